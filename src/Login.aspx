<%
    var usuario = Request.Form["usuario"];
    //RedirectFromLoginPage de Mono no usa defaultUrl
    if (FormsAuthentication.Authenticate(usuario, Request.Form["clave"]))
    {
        FormsAuthentication.SetAuthCookie(usuario, false);
        Response.Redirect(Request.QueryString["ReturnUrl"] ?? FormsAuthentication.DefaultUrl);
    }
%>
<form method="post">Usuario <input name="usuario" /> Clave <input name="clave" type="password" /> <button>Entrar</button></form>
