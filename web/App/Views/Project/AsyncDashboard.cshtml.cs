/*
 * Renders one CaseStats as an HTML table fragment: counts for each status, then the estimated,
 * elapsed and remaining hours. As CaseStats.Compute defines them, these hours cover active cases
 * only. Each value cell has a fixed id that a page can address.
 */
#pragma warning disable 1591
namespace ASP
{
    using FogBugzPd.Core.FogBugzApi.Types;
    using FogBugzPd.Web.Models.Project;

    /// <summary>
    /// The attribute gives the path directly, so the engine does not derive it from the class name.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Project/AsyncDashboard.cshtml")]
    public class _Page_Views_Project_AsyncDashboard_cshtml : System.Web.Mvc.WebViewPage<CaseStats>
    {
        /// <summary>
        /// The cast works because the application's class is global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
WriteLiteral("<table class=\"table table-striped summary\">\r\n\t<tr><th>Cases</th><td id=\"total\">");

            Write(Model.Total);

WriteLiteral("</td></tr>\r\n\t<tr><th>Active</th><td id=\"active\">");

            Write(Model.ActiveCount);

WriteLiteral("</td></tr>\r\n\t<tr><th>Resolved</th><td id=\"resolved\">");

            Write(Model.ResolvedCount);

WriteLiteral("</td></tr>\r\n\t<tr><th>Verified</th><td id=\"verified\">");

            Write(Model.VerifiedCount);

WriteLiteral("</td></tr>\r\n\t<tr><th>Closed</th><td id=\"closed\">");

            Write(Model.ClosedCount);

WriteLiteral("</td></tr>\r\n\t<tr><th>Estimated (active)</th><td id=\"estimated\">");

            Write(Model.EstimatedTime.FormatDuration());

WriteLiteral("</td></tr>\r\n\t<tr><th>Elapsed (active)</th><td id=\"elapsed\">");

            Write(Model.ElapsedTime.FormatDuration());

WriteLiteral("</td></tr>\r\n\t<tr><th>Remaining (active)</th><td id=\"remaining\">");

            Write(Model.RemainingTime.FormatDuration());

WriteLiteral("</td></tr>\r\n</table>\r\n");

        }
    }
}
#pragma warning restore 1591
