// Stand-in for the bug tracker that the web app signs in to. It answers the XML API commands that the app calls
// (api.asp?cmd=logon, logoff, listProjects, listFixFors, listStatuses, search with q and cols) and the case-list
// page that the app's case links open (default.asp?pg=pgList&searchFor=...), all computed from data.xml.
// The API and the page use the same search parser, so a link's count equals the cases its page lists.
// Usage: BugTracker.exe [port] [data file]     (default 8701, data.xml beside the program)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

static class Program
{
    static XElement _data;
    static readonly HashSet<string> Tokens = new HashSet<string>();

    static void Main(string[] args)
    {
        var port = args.Length > 0 ? args[0] : "8701";
        _data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("Bug tracker stand-in on http://127.0.0.1:" + port + "/");
        while (true)
        {
            var context = listener.GetContext();
            string body, type = "text/xml";
            try
            {
                var query = context.Request.QueryString;
                if (context.Request.Url.AbsolutePath.EndsWith("/api.asp"))
                    body = Api(query).ToString();
                else
                {
                    body = CaseList(query["searchFor"] ?? "");
                    type = "text/html";
                }
            }
            catch (Exception ex)
            {
                body = Error(99, ex.Message).ToString();
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = type + "; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    static XElement Error(int code, string message)
    {
        return new XElement("response", new XElement("error", new XAttribute("code", code), message));
    }

    static XElement Api(System.Collections.Specialized.NameValueCollection query)
    {
        var cmd = query["cmd"];
        if (cmd == "logon")
        {
            var person = _data.Elements("person").FirstOrDefault(p =>
                string.Equals((string)p.Attribute("email"), query["email"], StringComparison.OrdinalIgnoreCase)
                && (string)p.Attribute("password") == query["password"]);
            if (person == null)
                return Error(1, "Incorrect password or username");
            var token = Guid.NewGuid().ToString("N");
            Tokens.Add(token);
            return new XElement("response", new XElement("token", token));
        }
        if (query["token"] == null || !Tokens.Contains(query["token"]))
            return Error(3, "Not logged on");

        switch (cmd)
        {
            case "logoff":
                Tokens.Remove(query["token"]);
                return new XElement("response");
            case "listProjects":
                return new XElement("response", new XElement("projects", _data.Elements("project").Select(p =>
                    new XElement("project", new XElement("ixProject", (int)p.Attribute("id")), new XElement("sProject", (string)p.Attribute("name"))))));
            case "listFixFors":
                return new XElement("response", new XElement("fixfors", _data.Elements("milestone")
                    .Where(m => query["ixProject"] == null || (string)m.Attribute("project") == query["ixProject"])
                    .Select(m => new XElement("fixfor", new XElement("ixFixFor", (int)m.Attribute("id")), new XElement("sFixFor", (string)m.Attribute("name")),
                        new XElement("ixProject", (int)m.Attribute("project")), new XElement("dt", (string)m.Attribute("due"))))));
            case "listStatuses":
                return new XElement("response", new XElement("statuses", _data.Elements("status").Select(s =>
                    new XElement("status", new XElement("ixStatus", (int)s.Attribute("id")), new XElement("sStatus", (string)s.Attribute("name")),
                        new XElement("fResolved", (bool)s.Attribute("resolved"))))));
            case "search":
                var cases = Search(query["q"] ?? "");
                var cols = (query["cols"] ?? "ixBug,sTitle").Split(',');
                return new XElement("response", new XElement("cases", new XAttribute("count", cases.Count),
                    cases.Select(c => new XElement("case", new XAttribute("ixBug", (int)c.Attribute("id")), cols.Select(col => Column(c, col))))));
            default:
                return Error(2, "Unknown command: " + cmd);
        }
    }

    static XElement Column(XElement c, string col)
    {
        switch (col)
        {
            case "ixBug": return new XElement(col, (int)c.Attribute("id"));
            case "sTitle": return new XElement(col, (string)c.Attribute("title"));
            case "ixProject": return new XElement(col, (int)c.Attribute("project"));
            case "ixFixFor": return new XElement(col, (int)c.Attribute("milestone"));
            case "sPersonAssignedTo": return new XElement(col, (string)c.Attribute("assignedto"));
            case "ixStatus": return new XElement(col, (int)c.Attribute("status"));
            case "fOpen": return new XElement(col, (bool)c.Attribute("open"));
            case "hrsCurrEst": return new XElement(col, (decimal)c.Attribute("estimate"));
            case "hrsElapsed": return new XElement(col, (decimal)c.Attribute("elapsed"));
            case "ixBugParent": return new XElement(col, (int)c.Attribute("parent"));
            case "ixBugChildren": return new XElement(col, string.Join(",", Children(c).Select(k => (int)k.Attribute("id"))));
            case "tags": return new XElement(col, ((string)c.Attribute("tags")).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => new XElement("tag", t)));
            default: return new XElement(col);
        }
    }

    static XElement StatusOf(XElement c)
    {
        return _data.Elements("status").First(s => (string)s.Attribute("id") == (string)c.Attribute("status"));
    }

    static IEnumerable<XElement> Children(XElement c)
    {
        return _data.Elements("case").Where(k => (string)k.Attribute("parent") == (string)c.Attribute("id"));
    }

    static bool HasAncestor(XElement c, string ancestorId)
    {
        for (var parent = (string)c.Attribute("parent"); parent != "0"; parent = (string)_data.Elements("case").First(k => (string)k.Attribute("id") == parent).Attribute("parent"))
            if (parent == ancestorId) return true;
        return false;
    }

    /// <summary>
    /// Cases that meet every term of the query. A term is axis:value or axis:"value", and a leading '-' negates it.
    /// Axes: project, milestone, ancestor (a case id), assignedto, status (active, resolved, closed, open), ixstatus,
    /// hasestimate and haschildren (yes, no).
    /// </summary>
    static List<XElement> Search(string q)
    {
        // Only axis:value terms match this pattern, so a bare word in the query adds no condition
        // and the result is the same as without it, unlike the real tracker's search, which treats
        // bare words as a text search of the cases.
        var terms = Regex.Matches(q, "(-?)(\\w+):(\"([^\"]*)\"|\\S+)").Cast<Match>().ToList();
        return _data.Elements("case").Where(c => terms.All(t =>
        {
            var value = t.Groups[4].Success ? t.Groups[4].Value : t.Groups[3].Value;
            return Matches(c, t.Groups[2].Value.ToLowerInvariant(), value) != (t.Groups[1].Value == "-");
        })).ToList();
    }

    static bool Matches(XElement c, string axis, string value)
    {
        var open = (bool)c.Attribute("open");
        var resolved = (bool)StatusOf(c).Attribute("resolved");
        switch (axis)
        {
            case "project": return (string)c.Attribute("project") == value;
            case "milestone": return (string)c.Attribute("milestone") == value;
            case "ancestor": return HasAncestor(c, value);
            case "assignedto": return string.Equals((string)c.Attribute("assignedto"), value, StringComparison.OrdinalIgnoreCase);
            case "ixstatus": return (string)c.Attribute("status") == value;
            case "hasestimate": return ((decimal)c.Attribute("estimate") > 0) == (value == "yes");
            case "haschildren": return Children(c).Any() == (value == "yes");
            case "status":
                switch (value.ToLowerInvariant())
                {
                    case "active": return open && !resolved;
                    case "resolved": return open && resolved;
                    case "closed": return !open;
                    case "open": return open;
                }
                break;
        }
        throw new ArgumentException("Unknown search term " + axis + ":" + value);
    }

    static string CaseList(string q)
    {
        var cases = Search(q);
        var html = new StringBuilder("<!DOCTYPE html><html><head><title>Cases</title></head><body>");
        html.AppendFormat("<h1><span id=\"count\">{0}</span> cases</h1><p>Search: {1}</p><table>", cases.Count, HttpUtility.HtmlEncode(q));
        html.Append("<tr><th>Case</th><th>Title</th><th>Assigned to</th><th>Status</th><th>Estimate</th><th>Elapsed</th></tr>");
        foreach (var c in cases)
            html.AppendFormat("<tr class=\"case\"><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}{4}</td><td>{5}</td><td>{6}</td></tr>",
                (int)c.Attribute("id"), HttpUtility.HtmlEncode((string)c.Attribute("title")), HttpUtility.HtmlEncode((string)c.Attribute("assignedto")),
                HttpUtility.HtmlEncode((string)StatusOf(c).Attribute("name")), (bool)c.Attribute("open") ? "" : " (closed)",
                ((decimal)c.Attribute("estimate")).ToString(CultureInfo.InvariantCulture), ((decimal)c.Attribute("elapsed")).ToString(CultureInfo.InvariantCulture));
        return html.Append("</table></body></html>").ToString();
    }
}
