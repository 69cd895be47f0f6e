/*
 * Sets up the MVC application at startup: it registers the default controller/action/id route and
 * makes Razor pages compile with the MVC host, with the HTML helpers namespace imported.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Razor;
using System.Web.Routing;
using System.Web.WebPages.Razor;

namespace Prueba10
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // Missing segments fall back to Home and Index, and the id may be left out.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            //Vistas con el host Razor de MVC
            RazorBuildProvider.CompilingPath += (s, e) => e.Host = new MvcWebPageRazorHost(e.VirtualPath, e.Host.PhysicalPath) { NamespaceImports = { "System.Web.Mvc.Html" } };
        }
    }
}
