/*
 * Registers the global error filter and defines Admin, the authorization check on write actions.
 */
using System.Web;
using System.Web.Mvc;

namespace MVCCV
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }

    public class AdminAttribute : AuthorizeAttribute
    {
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            // A false result makes the base class answer with 401 Unauthorized.
            return httpContext.Session["USERNAME"] != null;
        }
    }
}
