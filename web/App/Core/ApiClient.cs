/*
 * Talks to the bug tracker's XML API. Each public method builds a command for Call, which adds the
 * token, sends an HTTP GET, and turns an error element into an ApiException. The returned XML is
 * then mapped onto the objects in Objects.cs. Logon stores the token it receives and Logoff clears
 * it, so calls made between them carry the session.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using FogBugzPd.Core.FogBugzApi.Objects;

namespace FogBugzPd.Core.FogBugzApi
{
    /// <summary>
    /// Error answered by the tracker's API (wrong password, bad token, ...).
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(string message) : base(message) { }
    }

    /// <summary>
    /// Client of the bug tracker's XML API: HTTP GET of api.asp?cmd=..., answers parsed from XML.
    /// </summary>
    public class ApiClient
    {
        private readonly string _apiUrl;

        public ApiClient(string trackerUrl, string token)
        {
            // Trimming first means a base URL ending in a slash does not produce a double slash.
            _apiUrl = trackerUrl.TrimEnd('/') + "/api.asp";
            Token = token;
        }

        public string Token { get; private set; }

        public string Logon(string email, string password)
        {
            // Keeps the token so later calls send it; the caller also gets it to store.
            Token = (string)Call("logon", "email", email, "password", password).Element("token");
            return Token;
        }

        public void Logoff()
        {
            Call("logoff");
            // Reached only when the logoff call succeeds; on an ApiException the token is kept.
            Token = null;
        }

        public List<Project> ListProjects()
        {
            return Call("listProjects").Descendants("project").Select(p => new Project
            {
                Id = (int)p.Element("ixProject"),
                Name = (string)p.Element("sProject")
            }).ToList();
        }

        public List<FixFor> ListFixFors(int projectId)
        {
            // AdjustToUniversal turns the tracker's timestamp into UTC, which AsyncList and
            // SetHeader rely on.
            return Call("listFixFors", "ixProject", projectId.ToString()).Descendants("fixfor").Select(f => new FixFor
            {
                Id = (int)f.Element("ixFixFor"),
                Name = (string)f.Element("sFixFor"),
                ProjectId = (int)f.Element("ixProject"),
                Due = string.IsNullOrEmpty((string)f.Element("dt"))
                    ? (DateTime?)null
                    : DateTime.Parse((string)f.Element("dt"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal)
            }).ToList();
        }

        public List<Status> ListStatuses()
        {
            return Call("listStatuses").Descendants("status").Select(s => new Status
            {
                Id = (int)s.Element("ixStatus"),
                Name = (string)s.Element("sStatus"),
                IsResolved = (bool)s.Element("fResolved")
            }).ToList();
        }

        public const string CaseColumns = "ixBug,sTitle,ixProject,ixFixFor,sPersonAssignedTo,ixStatus,fOpen,hrsCurrEst,hrsElapsed,ixBugParent,ixBugChildren,tags";

        public List<Case> Search(string query)
        {
            // The int, bool and decimal casts throw when their element is missing, so every listed
            // column must be present. The comma-separated child ids become an empty list when
            // absent. Tags are read from each tag element under the case.
            return Call("search", "q", query, "cols", CaseColumns).Descendants("case").Select(c => new Case
            {
                Id = (int)c.Element("ixBug"),
                Title = (string)c.Element("sTitle"),
                ProjectId = (int)c.Element("ixProject"),
                FixForId = (int)c.Element("ixFixFor"),
                AssignedTo = (string)c.Element("sPersonAssignedTo"),
                StatusId = (int)c.Element("ixStatus"),
                IsOpen = (bool)c.Element("fOpen"),
                Estimate = (decimal)c.Element("hrsCurrEst"),
                Elapsed = (decimal)c.Element("hrsElapsed"),
                ParentId = (int)c.Element("ixBugParent"),
                ChildIds = ((string)c.Element("ixBugChildren") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList(),
                Tags = c.Descendants("tag").Select(t => t.Value).ToList()
            }).ToList();
        }

        private XElement Call(string cmd, params string[] args)
        {
            var url = _apiUrl + "?cmd=" + cmd;
            // Args come as name and value pairs, so their count must be even. A null value is sent
            // as an empty string, and values are URL-escaped.
            for (var i = 0; i < args.Length; i += 2)
                url += "&" + args[i] + "=" + Uri.EscapeDataString(args[i + 1] ?? "");
            // Logon is sent without a token because it is the call that obtains one.
            if (Token != null && cmd != "logon")
                url += "&token=" + Uri.EscapeDataString(Token);

            using (var web = new WebClient())
            {
                web.Encoding = System.Text.Encoding.UTF8;
                // An answer that is not XML makes Parse throw an XmlException rather than an
                // ApiException.
                var response = XElement.Parse(web.DownloadString(url));
                var error = response.Element("error");
                if (error != null)
                    throw new ApiException(error.Value);
                return response;
            }
        }
    }
}
