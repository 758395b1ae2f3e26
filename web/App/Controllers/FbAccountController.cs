/*
 * Shows and saves the account's settings form. A valid post is stored under the signed-in e-mail,
 * then the user is redirected so the success notice appears once.
 */
using System.Linq;
using System.Web.Mvc;
using FogBugzPd.Core;
using FogBugzPd.Web.Helpers;
using FogBugzPd.Web.Models;
using FogBugzPd.Web.Models.FbAccount;

namespace FogBugzPd.Web.Controllers
{
    public class FbAccountController : SignedInController
    {
        public ActionResult Settings()
        {
            return Update(UserContext.Settings);
        }

        [HttpPost]
        public ActionResult Settings(SettingViewModel model)
        {
            // The form is shown again with its errors; Update reloads the status list, which a
            // post does not carry.
            if (!ModelState.IsValid)
                return Update(model);
            SettingsStore.Save(UserContext.Email, model);
            // Cached page data depends on settings such as the verified status. This clears the
            // whole cache, other accounts' entries included.
            MsCache.Clear();
            UserContext.SetNotification("Settings are saved.", PageNotificationType.Success);
            return RedirectToAction("Settings");
        }

        private ActionResult Update(SettingViewModel model)
        {
            model.StatusesAvailable = FogBugzGateway.GetClient().ListStatuses().Select(s => new SelectListItem { Value = s.Id.ToString(), Text = s.Name });
            return View("Update", model);
        }
    }
}
