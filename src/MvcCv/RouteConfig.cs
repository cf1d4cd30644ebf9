/*
 * Maps URLs as controller/action/id, falling back to the Default controller's Index action, with
 * id optional.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace MVCCV
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Default", action = "Index", id = UrlParameter.Optional });
        }
    }
}
