/*
 * HTML and URL helpers for the views: a Bootstrap alert for a notification, a count that links to
 * the tracker's search for the cases counted, a cache stamp with a refresh link, and content URLs
 * with versions. FogBugzCasesLinkParams builds the tracker search text. The same text serves these
 * links and FogBugzGateway.GetCases, so a link's count and the search behind it follow the same
 * rules.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using FogBugzPd.Core;
using FogBugzPd.Core.FogBugzApi.Enums;
using FogBugzPd.Web.Models;
using FogBugzPd.Web.Utils;

namespace FogBugzPd.Web
{
    public static class FormExtensions
    {
        public static MvcHtmlString PageNotification(this HtmlHelper html, string message, PageNotificationType type)
        {
            var div = new TagBuilder("div");
            // For example, Danger gives "alert alert-danger". SetInnerText HTML-encodes the
            // message.
            div.AddCssClass("alert alert-" + type.ToString().ToLowerInvariant());
            div.SetInnerText(message);
            return MvcHtmlString.Create(div.ToString());
        }

        /// <summary>
        /// The count as a link to the tracker's case list that shows exactly the cases counted.
        /// </summary>
        public static MvcHtmlString FogBugzCasesLink(this HtmlHelper html, int count, FogBugzCasesLinkParams linkParams, object htmlAttributes)
        {
            var a = new TagBuilder("a");
            // The caller's attributes are merged first. MergeAttribute does not replace an
            // existing key, so an href passed in htmlAttributes would win over the computed one.
            a.MergeAttributes(HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
            // The signed-in user's settings supply the status id that separates verified cases
            // from active and resolved ones.
            a.MergeAttribute("href", FogBugzUrlUtils.GetCasesUrl(linkParams.ToQuery(UserContext.Settings.ResolvedVerifiedStatusId)));
            a.SetInnerText(count.ToString());
            return MvcHtmlString.Create(a.ToString());
        }

        /// <summary>
        /// When the shown data was cached, and a link that drops it and shows the page with fresh data.
        /// </summary>
        public static MvcHtmlString RefreshData(this HtmlHelper html, DateTime createdAt, int projectId, int milestoneId, int? subProjectParentCaseId, MsCacheDataType type)
        {
            // A null subProjectParentCaseId leaves that value empty, so the link has no
            // sub-project segment.
            var url = new UrlHelper(html.ViewContext.RequestContext).Action("RefreshData", "Project",
                new { projectId, milestoneId, subProjectParentCaseId, type });
            // createdAt is written as given, with no time-zone conversion.
            return MvcHtmlString.Create(string.Format("Cached at {0:yyyy-MM-dd HH:mm:ss} <a href=\"{1}\">Refresh</a>", createdAt, url));
        }
    }

    public static class UrlExtensions
    {
        /// <summary>
        /// Content address with the file's version, so a changed file is fetched anew.
        /// </summary>
        public static string ContentV(this UrlHelper url, string contentPath)
        {
            var file = System.Web.Hosting.HostingEnvironment.MapPath(contentPath);
            // Example: "~/Content/css/project.css" becomes the app-relative address plus "?v=" and
            // the ticks of the file's last UTC write time. A new write changes the value.
            return url.Content(contentPath) + "?v=" + System.IO.File.GetLastWriteTimeUtc(file).Ticks;
        }
    }

    public class FogBugzCasesLinkParams
    {
        public int ProjectId { get; set; }
        public int MilestoneId { get; set; }
        public int? SubProjectParentCaseId { get; set; }
        public string PersonName { get; set; }
        public CaseStatus? Status { get; set; }
        public bool? HasEstimate { get; set; }
        public bool? HasChildren { get; set; }

        /// <summary>
        /// The tracker's search for these cases; the status rules are those of Case.GetStatus.
        /// </summary>
        public string ToQuery(int verifiedStatusId)
        {
            // Example: ProjectId 12, MilestoneId 34, sub-project 567, Status Resolved and
            // verifiedStatusId 7 give "project:12 milestone:34 ancestor:567 status:resolved
            // -ixstatus:7".
            var q = new List<string> { "project:" + ProjectId, "milestone:" + MilestoneId };
            if (SubProjectParentCaseId != null) q.Add("ancestor:" + SubProjectParentCaseId);
            if (PersonName != null) q.Add("assignedto:\"" + PersonName + "\"");
            // A null Status adds no term, so cases of every status match.
            switch (Status)
            {
                case CaseStatus.Active: q.Add("status:active -ixstatus:" + verifiedStatusId); break;
                case CaseStatus.Resolved: q.Add("status:resolved -ixstatus:" + verifiedStatusId); break;
                // Verified means open and in the verified status, and the Active and Resolved
                // terms exclude that status, so no case falls into two groups.
                case CaseStatus.Verified: q.Add("status:open ixstatus:" + verifiedStatusId); break;
                case CaseStatus.Closed: q.Add("status:closed"); break;
            }
            // Null means no filter; true and false map to "yes" and "no".
            if (HasEstimate != null) q.Add("hasestimate:" + (HasEstimate.Value ? "yes" : "no"));
            if (HasChildren != null) q.Add("haschildren:" + (HasChildren.Value ? "yes" : "no"));
            return string.Join(" ", q);
        }
    }
}
