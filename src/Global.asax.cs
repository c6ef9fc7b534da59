/*
 * On startup, registers areas, adds a global error filter and then sets up the URL routes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcApplicationAdvogados
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // HandleErrorAttribute renders the shared Error view for unhandled action exceptions
            // when custom errors are on.
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // For example, /Home/About maps to HomeController.About with no id, and an empty path
            // falls back to Home/Index.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
