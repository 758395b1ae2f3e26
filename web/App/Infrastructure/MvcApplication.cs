/*
 * Sets up the web application and handles its unhandled errors. At start it makes precompiled
 * classes the only source of views, registers the routes and configures the error-log client from
 * app settings. When a request fails, it picks 404 or 500, logs only the 500s, clears the failed
 * response and runs the Error controller directly. The empty global_asax subclass gives the
 * precompiled views a concrete type to cast Context.ApplicationInstance to.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using ErrorLog.ApiClient;
using FogBugzPd.Infrastructure.Web;
using FogBugzPd.Web.Controllers;

namespace FogBugzPd.Web
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            var engine = new PrecompiledViewEngine(typeof(MvcApplication).Assembly);
            // Clearing first leaves this engine as the only one, so a view that has no precompiled
            // class is simply not found.
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(engine);
            // Layouts and partials that pages name by path, such as
            // "~/Views/Shared/_Layout.cshtml", are also resolved through the engine's map.
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
            // Value-type properties such as int and bool are not implicitly required, so only
            // explicit attributes decide what is mandatory.
            DataAnnotationsModelValidatorProvider.AddImplicitRequiredAttributeForValueTypes = false;
            RegisterRoutes(RouteTable.Routes);

            var settings = ConfigurationManager.AppSettings;
            // new Guid throws if the setting is missing or malformed, so startup fails before any
            // request is served.
            ErrorLogClient.Config.ApplicationGuid = new Guid(settings["ErrorLog.ApplicationGuid"]);
            ErrorLogClient.Config.ApiKey = settings["ErrorLog.ApiKey"];
            ErrorLogClient.Config.WebServiceUrl = settings["ErrorLog.WebServiceUrl"];
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // This route must come before Default because routes are tried in order. The
            // constraints need digits: /Project/Dashboard/12/34 gives projectId 12 and milestoneId
            // 34, while /Project/Dashboard/x/34 falls through to Default.
            routes.MapRoute("ProjectPages", "Project/{action}/{projectId}/{milestoneId}/{subProjectParentCaseId}",
                new { controller = "Project", subProjectParentCaseId = UrlParameter.Optional },
                new { projectId = @"\d+", milestoneId = @"\d+" });
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Project", action = "List", id = UrlParameter.Optional });
        }

        /// <summary>
        /// Shows the Error view with 404 for what is not found and 500 for any other error, which also goes to the error log.
        /// </summary>
        protected void Application_Error()
        {
            var ex = Server.GetLastError();
            var httpException = ex as HttpException;
            // Only an HttpException whose code is 404 gives 404. Any other exception gives 500,
            // including an HttpException with another code.
            var code = httpException != null && httpException.GetHttpCode() == 404 ? 404 : 500;
            if (code == 500)
            {
                // Page exceptions arrive wrapped in HttpUnhandledException, so the inner exception
                // is logged instead. A failure to log is swallowed so that the error page is still
                // shown.
                try { ErrorLogClient.AddErrorAsync(ex is HttpUnhandledException && ex.InnerException != null ? ex.InnerException : ex); }
                catch (Exception) { }
            }

            // Clearing the error stops ASP.NET from showing its own error page, and clearing the
            // response drops any half-written output.
            Server.ClearError();
            Response.Clear();
            var routeData = new RouteData();
            routeData.Values["controller"] = "Error";
            routeData.Values["action"] = "Index";
            // The ErrorController action receives the chosen status code as the route value
            // "code".
            routeData.Values["code"] = code;
            ((IController)new ErrorController()).Execute(new RequestContext(new HttpContextWrapper(Context), routeData));
        }
    }
}

namespace ASP
{
    /// <summary>
    /// The views' ApplicationInstance properties cast to this type.
    /// </summary>
    public class global_asax : FogBugzPd.Web.MvcApplication
    {
    }
}
