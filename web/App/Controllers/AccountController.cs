/*
 * Signs users in and out against the bug tracker. A posted sign-in is validated first, then sent
 * to the tracker's logon. The returned token is kept with the e-mail in UserContext, which later
 * tracker calls and every SignedInController depend on.
 */
using System.Web.Mvc;
using FogBugzPd.Core.FogBugzApi;
using FogBugzPd.Web.Helpers;
using FogBugzPd.Web.Models.Account;

namespace FogBugzPd.Web.Controllers
{
    public class AccountController : Controller
    {
        public ActionResult Login()
        {
            return View(new LoginViewModel());
        }

        public ActionResult LocalLogin()
        {
            return View(new LocalLoginViewModel());
        }

        [HttpPost]
        public ActionResult LocalLogin(LocalLoginViewModel model)
        {
            // Invalid input is shown again without calling the tracker.
            if (!ModelState.IsValid)
                return View(model);
            try
            {
                var client = FogBugzGateway.GetClient();
                UserContext.SignIn(model.Email, client.Logon(model.Email, model.Password));
            }
            catch (ApiException ex)
            {
                // An empty key makes this a form-wide error, so the tracker's own message shows in
                // the validation summary.
                ModelState.AddModelError("", ex.Message);
                return View(model);
            }
            return RedirectToAction("List", "Project");
        }

        public ActionResult Logout()
        {
            if (UserContext.IsLoggedIn)
            {
                // A failed logoff at the tracker is ignored so the local sign-out below still
                // happens.
                try { FogBugzGateway.GetClient().Logoff(); }
                catch (ApiException) { }
                UserContext.SignOut();
            }
            return RedirectToAction("LocalLogin");
        }
    }

    /// <summary>
    /// Pages for a signed-in user: a signed-out one is sent to the sign-in page.
    /// </summary>
    public abstract class SignedInController : Controller
    {
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // Setting Result before the action runs stops the action, so a signed-out user gets
            // the redirect instead of the page.
            if (!UserContext.IsLoggedIn)
                filterContext.Result = RedirectToAction("LocalLogin", "Account");
        }
    }
}
