<%@ Application Inherits="Prueba10.MvcApplication" %>
