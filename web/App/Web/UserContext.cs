/*
 * Holds the signed-in user's state in the ASP.NET session and caches account settings per request.
 * Reads go through Get, which yields null when there is no current request or session. SignIn
 * stores the email and token, and SignOut drops all session data. Settings is loaded once per
 * request into HttpContext.Items.
 */
using System.Linq;
using System.Web;
using FogBugzPd.Web.Helpers;
using FogBugzPd.Web.Models;
using FogBugzPd.Web.Models.FbAccount;

namespace FogBugzPd.Web
{
    /// <summary>
    /// The signed-in user of this session: the tracker's token, the e-mail, the page notification and the settings.
    /// </summary>
    public static class UserContext
    {
        private static HttpSessionStateBase Session
        {
            // Gives null outside a request or when session state is off; a new wrapper is made on
            // each access.
            get { return HttpContext.Current == null || HttpContext.Current.Session == null ? null : new HttpSessionStateWrapper(HttpContext.Current.Session); }
        }

        private static T Get<T>(string key) where T : class
        {
            // The "as" cast gives null for a missing key or for a value of another type.
            return Session == null ? null : Session[key] as T;
        }

        public static string Token { get { return Get<string>("Token"); } }

        public static string Email { get { return Get<string>("Email"); } }

        /// <summary>
        /// Only the token decides this; the email is not checked.
        /// </summary>
        public static bool IsLoggedIn { get { return Token != null; } }

        public static void SignIn(string email, string token)
        {
            // Needs a live session, because this write has no null check, unlike Get.
            Session["Email"] = email;
            Session["Token"] = token;
        }

        public static void SignOut()
        {
            // Clear empties the values within this request; Abandon ends the session once the
            // request is done.
            Session.Clear();
            Session.Abandon();
        }

        public static PageNotification PageNotification { get { return Get<PageNotification>("PageNotification"); } }

        public static void SetNotification(string message, PageNotificationType type)
        {
            // The notification stays in the session across requests until ResetNotification
            // removes it.
            Session["PageNotification"] = new PageNotification { Message = message, Type = type };
        }

        public static void ResetNotification()
        {
            Session.Remove("PageNotification");
        }

        /// <summary>
        /// The signed-in account's saved settings, read once a request; until one is chosen, the verified
        /// status is the tracker's status named Verified.
        /// </summary>
        public static SettingViewModel Settings
        {
            get
            {
                var items = HttpContext.Current.Items;
                // Items lasts only for the current request, so the store is read at most once per
                // request.
                if (items["Settings"] == null)
                {
                    var settings = SettingsStore.Load(Email);
                    // The first status whose name contains "Verified" is used; if none matches,
                    // FirstOrDefault gives 0, and the lookup runs again on later requests.
                    if (settings.ResolvedVerifiedStatusId == 0)
                        settings.ResolvedVerifiedStatusId = FogBugzGateway.GetClient().ListStatuses()
                            .Where(s => s.Name.Contains("Verified")).Select(s => s.Id).FirstOrDefault();
                    items["Settings"] = settings;
                }
                return (SettingViewModel)items["Settings"];
            }
        }
    }
}
