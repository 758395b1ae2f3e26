/*
 * Serves the static pages and the environment page, clears the page cache, and raises a test
 * error. ErrorController renders the error view for a given HTTP status code.
 */
using System;
using System.Web.Mvc;
using FogBugzPd.Core;
using FogBugzPd.Web.Models;

namespace FogBugzPd.Web.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult ContactUs()
        {
            return View();
        }

        public ActionResult Environment()
        {
            return View();
        }

        public ActionResult ClearCache()
        {
            MsCache.Clear();
            UserContext.SetNotification("The cache is cleared.", PageNotificationType.Success);
            return RedirectToAction("Environment");
        }

        public ActionResult TestException()
        {
            // Thrown on purpose so the error view and error log can be checked.
            throw new InvalidOperationException("Test exception from the Environment page.");
        }
    }

    public class ErrorController : Controller
    {
        public ActionResult Index(int? code)
        {
            // A request without a code is shown as a server error, 500.
            Response.StatusCode = code ?? 500;
            // Asks IIS not to replace this response with its own error page for the status.
            Response.TrySkipIisCustomErrors = true;
            return View("Error", code);
        }
    }
}
