using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the app with its stand-ins by the README's start command, and stops them at the end.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:8700";
        /// <summary>
        /// Walks up from the test binaries to the first folder that holds start.sh.
        /// </summary>
        public static readonly string Root = FindRoot();
        private readonly Process _start;

        public AppFixture()
        {
            // Standard output is redirected so the constructor can wait for the script's readiness
            // line.
            _start = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "start.sh")) { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            // Blocks until a line starting "The app:" appears. If the script's output ends first,
            // ReadLine gives null and the tests start anyway.
            while ((line = _start.StandardOutput.ReadLine()) != null && !line.StartsWith("The app:")) { }
        }

        public void Dispose()
        {
            Process.Start("bash", Path.Combine(Root, "start.sh") + " stop").WaitForExit();
            // Waits at most 10 seconds for the first script to end after the stop command.
            _start.WaitForExit(10000);
        }

        private static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "start.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static string ErrorLogText
        {
            get { var file = Path.Combine(Root, ".run", "errors.log"); return File.Exists(file) ? File.ReadAllText(file) : ""; }
        }

        /// <summary>The last error record that holds the marker, waited for: the client sends on a thread of its own.</summary>
        public static string RecordOf(string marker)
        {
            var log = ErrorLogText;
            // Polls up to 100 times at 100 ms, about 10 seconds in all, before the assertion
            // fails.
            for (var i = 0; i < 100 && log.IndexOf(marker) < 0; i++) { System.Threading.Thread.Sleep(100); log = ErrorLogText; }
            var at = log.LastIndexOf(marker);
            Assert.True(at >= 0, "no record with " + marker);
            // Records begin with "=== ", so the record runs from the header before the marker's
            // last occurrence up to the next header, or to the end of the log.
            var start = log.LastIndexOf("=== ", at);
            var end = log.IndexOf("=== ", at);
            return end < 0 ? log.Substring(start) : log.Substring(start, end - start);
        }

        public static HttpClient Client()
        {
            // Each client gets its own CookieContainer, so a sign-in cookie stays with that client
            // only.
            return new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url) };
        }

        public static HttpClient SignedIn(string user)
        {
            var client = Client();
            Post(client, "/Account/LocalLogin", "Email", user + "@example.com", "Password", user);
            return client;
        }

        public static HttpResponseMessage Post(HttpClient client, string path, params string[] fields)
        {
            var form = new System.Collections.Generic.Dictionary<string, string>();
            // Fields alternate name, value. A later duplicate name overwrites an earlier one, and
            // an odd count throws IndexOutOfRangeException.
            for (var i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            return client.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }

        public static string Text(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        public static string Get(HttpClient client, string path)
        {
            return Text(client.GetAsync(path).Result);
        }

        /// <summary>Saves the user's settings through the Settings form.</summary>
        public static HttpResponseMessage SaveSettings(HttpClient client, int verifiedStatusId, bool subProjects, params string[] more)
        {
            // The extra fields are appended after the fixed ones, so through Post's dictionary a
            // name repeated in them replaces the fixed value.
            var fields = new[] { "ResolvedVerifiedStatusId", verifiedStatusId.ToString(), "AllowSubProjects", subProjects ? "true" : "false",
                "SubProjectTag", "subproject", "AllowQaEstimates", "false", "QaPercentage", "20", "AllowTestRail", "false" };
            return Post(client, "/FbAccount/Settings", fields.Concat(more).ToArray());
        }

        public static string Cell(string html, string id)
        {
            // Gives the text between id="x"> and the next tag. `<span id="count">3</span>` gives
            // "3", and a missing id gives "".
            return Regex.Match(html, "id=\"" + id + "\">([^<]*)<").Groups[1].Value;
        }
    }

    /// <summary>
    /// Puts the tests of the "app" collection under one shared AppFixture, and xUnit runs them one
    /// after another.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
