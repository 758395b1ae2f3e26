/*
 * End-to-end tests that drive the running web app over HTTP through the AppFixture helpers and
 * assert on the rendered HTML. Settings saved for an account outlast the sign-in (a later sign-in
 * shows them), and several tests reuse the same accounts. For that reason each test saves the
 * verified status and the sub-project option it depends on before reading pages. The expected
 * counts and hours come from the cases the test tracker serves for project 1, milestone 1.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;
using static Tests.AppFixture;

namespace Tests
{
    /// <summary>
    /// Tests in one xUnit collection share its fixture and do not run in parallel, so the shared
    /// cache and saved settings are not changed under a running test.
    /// </summary>
    [Collection("app")]
    public class WebTests
    {
        [Fact]
        public void ContactUsShowsInTheLayoutAndItsStylesAndScriptsAnswer()
        {
            var client = Client();
            var html = Get(client, "/Home/ContactUs");
            Assert.Contains("<title>Contact Us</title>", html);
            Assert.Contains("mailto:hello@support.example", html);
            // Collects every /Content/ URL in href or src attributes. Values are HTML-decoded
            // because attribute values in markup can carry entities such as &amp;.
            var assets = Regex.Matches(html, "(?:href|src)=\"(/Content/[^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            // Requires a minimum count because Assert.All passes on an empty list, which would
            // hide a regex that matches nothing.
            Assert.True(assets.Count >= 8);
            Assert.All(assets, a => Assert.Equal(HttpStatusCode.OK, client.GetAsync(WebUtility.HtmlDecode(a)).Result.StatusCode));
        }

        [Fact]
        public void UnknownAddressGivesTheNotFoundErrorView()
        {
            // An unknown route is expected to answer 404 with the error view's text rather than a
            // server default page.
            var response = Client().GetAsync("/Nope").Result;
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            Assert.Contains("Sorry, the requested page not found", Text(response));
        }

        [Fact]
        public void SignInLandsOnProjectsAndLogoutSignsOut()
        {
            var client = SignedIn("alice");
            var html = Get(client, "/");
            Assert.Contains("Projects and Milestones", html);
            Assert.Contains(">Logout</a>", html);
            Assert.Contains(">Settings</a>", html);
            // The multi-tenant login page only shows a notice in this mode.
            Assert.Contains("Not used in SingleTenant mode", Get(client, "/Account/Login"));

            // Logout redirects to the sign-in form. After that, a SignedInController page such as
            // the project list redirects there too.
            Assert.Contains("<h3>Sign in</h3>", Get(client, "/Account/Logout"));
            Assert.Contains("<h3>Sign in</h3>", Get(client, "/Project/List"));
        }

        [Fact]
        public void SignInIsRefusedWithTheTrackersErrorOrARequiredMessage()
        {
            var client = Client();
            // A wrong password comes back as the tracker's error text in the form. The page must
            // not contain the navigation bar.
            var html = Text(Post(client, "/Account/LocalLogin", "Email", "alice@example.com", "Password", "wrong"));
            Assert.Contains("Incorrect password or username", html);
            Assert.DoesNotContain("navbar", html);
            // An empty e-mail fails model validation, which LocalLogin checks before calling the
            // tracker.
            Assert.Contains("The e-mail is required.", Text(Post(client, "/Account/LocalLogin", "Email", "", "Password", "x")));
        }

        [Fact]
        public void ProjectListShowsProjectsMilestonesAndSubProjects()
        {
            var client = SignedIn("bob");
            // Verified status 3 with sub-projects on, so tagged cases appear under their
            // milestone.
            SaveSettings(client, 3, true);
            // An offset of -60 is what a browser at UTC+1 reports. AsyncList subtracts it, so a
            // due time of 17:00 UTC is shown as 18:00.
            var html = Text(Post(client, "/Project/AsyncList", "timeOffest", "-60"));
            Assert.Contains("<h3>Website</h3>", html);
            Assert.Contains("<h3>Mobile App</h3>", html);
            Assert.Contains("<a href=\"/Project/Dashboard/1/1\">Release 1.0</a> <span class=\"due\">due 2027-06-30 18:00</span>", html);
            // A sub-project link adds the parent case id as a third route segment after project
            // and milestone.
            Assert.Contains("<a href=\"/Project/Dashboard/1/1/1\">Checkout flow</a>", html);
            Assert.Contains("<a href=\"/Project/Dashboard/2/3/13\">Offline mode</a>", html);

            SaveSettings(client, 3, false);
            // With the option off, no sub-project entries are listed.
            Assert.DoesNotContain("Checkout flow", Text(Post(client, "/Project/AsyncList", "timeOffest", "0")));
        }

        [Fact]
        public void DashboardShowsTitleCountdownTabsAndTheMilestoneSummary()
        {
            var client = SignedIn("alice");
            SaveSettings(client, 3, false);
            var html = Get(client, "/Project/Dashboard/1/1");
            Assert.Contains("<h2>Website : Release 1.0", html);
            // The countdown appears only while the milestone's due time lies ahead. It carries
            // that time as Unix seconds.
            Assert.Contains("<span time=\"1814374800\" class=\"kkcountdown\"", html);
            Assert.Contains("<a href=\"/Project/Developer/1/1\">Cases by User</a>", html);
            Assert.Contains("<h2>Website : Release 1.0 : Checkout flow", Get(client, "/Project/Dashboard/1/1/1"));
            // An unknown project makes SetHeader throw a 404, rendered by the error view.
            Assert.Contains("Sorry, the requested page not found", Get(client, "/Project/Dashboard/9/1"));

            // An empty subProjectParentCaseId binds to null, so the whole milestone is counted.
            // The totals add up: 6 active + 2 resolved + 2 verified + 1 closed = 11.
            var summary = Text(Post(client, "/Project/AsyncDashboard", "projectId", "1", "milestoneId", "1", "subProjectParentCaseId", ""));
            // Hours are rendered through FormatDuration, which is why they read "15h" and not 15.
            Assert.Equal(new[] { "11", "6", "2", "2", "1", "15h", "10h", "9h" },
                new[] { "total", "active", "resolved", "verified", "closed", "estimated", "elapsed", "remaining" }.Select(id => Cell(summary, id)));
        }

        [Fact]
        public void SubProjectCountsOnlyTheParentsDescendants()
        {
            var client = SignedIn("alice");
            SaveSettings(client, 3, true);
            // Only the parent case's descendants are counted, so 4 = 3 active + 1 resolved + 0
            // verified.
            var summary = Text(Post(client, "/Project/AsyncDashboard", "projectId", "1", "milestoneId", "1", "subProjectParentCaseId", "1"));
            Assert.Equal(new[] { "4", "3", "1", "0", "10h", "7h", "5h" },
                new[] { "total", "active", "resolved", "verified", "estimated", "elapsed", "remaining" }.Select(id => Cell(summary, id)));
        }

        [Fact]
        public void CasesByUserCountsLinkToExactlyThoseCasesAndAreCached()
        {
            var client = SignedIn("alice");
            SaveSettings(client, 3, false);
            var html = Get(client, "/Project/Developer/1/1");
            Assert.Contains("value=\"chart_1_data\"", html);
            Assert.Contains("var chart_2_data = {\"Series\":[{\"label\":\"Estimated\"", html);

            // Takes Bob's table row up to its closing tag. Singleline lets the lazy match run
            // across line breaks.
            var bob = Regex.Match(html, "Bob Baker(.*?)</tr>", RegexOptions.Singleline).Groups[1].Value;
            Assert.Equal(new[] { "3", "0", "1", "1", "1", "0" }, Regex.Matches(bob, ">(\\d+)</a>").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Equal(new[] { "3", "5", "0" }, Regex.Matches(bob, "name=\"value\" type=\"hidden\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));

            // Every per-user count links to a tracker search in a new window. Opening each link
            // must show a "count" cell equal to the number on the link.
            var links = Regex.Matches(html, "<a href=\"(http://127.0.0.1:8701/[^\"]+)\" target=\"_blank\">(\\d+)</a>").Cast<Match>().ToList();
            Assert.Equal(24, links.Count);
            foreach (var link in links)
                Assert.Equal(link.Groups[2].Value, Cell(Get(client, WebUtility.HtmlDecode(link.Groups[1].Value)), "count"));

            var cachedAt = Regex.Match(html, "Cached at ([^<]+)<").Groups[1].Value;
            // Waits over a second so that a rebuilt entry would show a different "Cached at" time;
            // the same time on the second visit proves the data came from the cache.
            Thread.Sleep(1100);
            var again = Get(client, "/Project/Developer/1/1");
            Assert.Contains("Cached at " + cachedAt, again);
            // The Refresh link goes to RefreshData, which drops the entry, so the page that
            // follows has a new creation time.
            var refresh = WebUtility.HtmlDecode(Regex.Match(again, "<a href=\"([^\"]+)\">Refresh</a>").Groups[1].Value);
            Assert.DoesNotContain("Cached at " + cachedAt, Get(client, refresh));
        }

        [Fact]
        public void SettingsAreSavedShownOnceAndChangeTheVerifiedCounts()
        {
            var client = SignedIn("carol");
            // With status 2 as verified, the saved page shows the success notice and preselects
            // that status.
            var saved = Text(SaveSettings(client, 2, false));
            Assert.Contains("Settings are saved.", saved);
            Assert.Contains("<option selected=\"selected\" value=\"2\">Resolved (Fixed)</option>", saved);
            // The notice is shown once; a second visit no longer has it.
            Assert.DoesNotContain("Settings are saved.", Get(client, "/FbAccount/Settings"));

            // TestRail on with an empty token is refused, so the saved verified status 2 remains.
            var refused = Text(SaveSettings(client, 3, false, "AllowTestRail", "true", "TestRailUrl", "http://testrail.example.com", "TestRailToken", ""));
            Assert.Contains("The TestRail token is required.", refused);

            // A fresh sign-in still shows status 2, so the setting outlasts the session and the
            // refused post stored nothing.
            client = SignedIn("carol");
            Assert.Contains("<option selected=\"selected\" value=\"2\">Resolved (Fixed)</option>", Get(client, "/FbAccount/Settings"));
            var summary = Text(Post(client, "/Project/AsyncDashboard", "projectId", "1", "milestoneId", "1"));
            // The same four resolved-or-verified cases split 3 and 1 here, against 2 and 2 with
            // status 3 as verified.
            Assert.Equal(new[] { "3", "1" }, new[] { "resolved", "verified" }.Select(id => Cell(summary, id)));
        }

        [Fact]
        public void EnvironmentShowsTokenAndCacheCountThatClearCacheEmpties()
        {
            var client = Client();
            var html = Get(client, "/Home/Environment");
            // Signed out, the page shows machine data but no tracker token.
            Assert.Contains("Environment.ProcessorCount: " + System.Environment.ProcessorCount, html);
            Assert.DoesNotContain("Current fogbugz token", html);

            client = SignedIn("alice");
            // Opening a Developer page stores an entry, so the cache count is at least 1.
            Get(client, "/Project/Developer/1/2");
            html = Get(client, "/Home/Environment");
            Assert.Matches("Current fogbugz token: [0-9a-f]{32}", html);
            Assert.Matches("Items in cache: [1-9]", html);
            // ClearCache redirects to this page, which then reports an empty cache.
            Assert.Contains("Items in cache: 0 ", Get(client, "/Home/ClearCache"));
        }

        [Fact]
        public void TestExceptionShowsTheErrorViewAndGoesToTheErrorLog()
        {
            // A fixed user agent lets the record's browser fields be checked exactly.
            const string Firefox = "Mozilla/5.0 (Windows; U; Windows NT 6.0; en-US; rv:1.9.0.1) Gecko/2008070208 Firefox/3.0.1";
            var client = Client();
            client.DefaultRequestHeaders.Add("User-Agent", Firefox);
            // A unique marker in the query string lets RecordOf find this request's record among
            // others.
            var marker = System.Guid.NewGuid().ToString("N");
            var response = client.GetAsync("/Home/TestException?" + marker).Result;
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("Sorry, an error occurred while processing your request.", Text(response));

            var record = RecordOf(marker);
            Assert.Contains("Type: WebSiteError", record);
            Assert.Contains("Url: http://127.0.0.1:8700/Home/TestException", record);
            Assert.Contains("UserAgent: " + Firefox, record);
            Assert.Contains("BrowserName: Firefox", record);
            Assert.Contains("ErrorMessage: Test exception from the Environment page.", record);
        }
    }
}
