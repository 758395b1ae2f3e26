/*
 * Renders the HTML fragment that the project list page loads. For each project it shows a heading
 * and a list of milestones, each linked to its dashboard and followed by its due time. Any
 * sub-projects are nested under their milestone with their own dashboard links.
 */
#pragma warning disable 1591
namespace ASP
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using FogBugzPd.Web.Models.Project;

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Project/AsyncList.cshtml")]
    public class _Page_Views_Project_AsyncList_cshtml : System.Web.Mvc.WebViewPage<List<ProjectListItem>>
    {
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            foreach (var project in Model)
            {
WriteLiteral("<div class=\"project\">\r\n\t<h3>");

                Write(project.Project.Name);

WriteLiteral("</h3>\r\n\t<ul class=\"milestones\">\r\n");

                foreach (var milestone in project.Milestones)
                {
WriteLiteral("\t\t<li><a href=\"");

                    // With no sub-project this matches the ProjectPages route, for example
                    // /Project/Dashboard/12/34.
                    Write(Url.Action("Dashboard", "Project", new { projectId = project.Project.Id, milestoneId = milestone.Milestone.Id }));

WriteLiteral("\">");

                    Write(milestone.Milestone.Name);

WriteLiteral("</a> <span class=\"due\">");

                    // A 24-hour format; for example, 14:05 is written as 14:05, not 2:05 PM.
                    Write(milestone.LocalDue == null ? "no due date" : "due " + milestone.LocalDue.Value.ToString("yyyy-MM-dd HH:mm"));

WriteLiteral("</span>\r\n");

                    // The nested list is written only when the milestone has sub-projects.
                    if (milestone.SubProjects.Count > 0)
                    {
WriteLiteral("\t\t\t<ul class=\"sub-projects\">\r\n");

                        foreach (var subProject in milestone.SubProjects)
                        {
WriteLiteral("\t\t\t\t<li><a href=\"");

                            // The parent case id adds a last segment, for example
                            // /Project/Dashboard/12/34/567, which TabsViewModel.Setup reads back.
                            Write(Url.Action("Dashboard", "Project", new { projectId = project.Project.Id, milestoneId = milestone.Milestone.Id, subProjectParentCaseId = subProject.Id }));

WriteLiteral("\">");

                            Write(subProject.Title);

WriteLiteral("</a></li>\r\n");

                        }
WriteLiteral("\t\t\t</ul>\r\n");

                    }
WriteLiteral("\t\t</li>\r\n");

                }
WriteLiteral("\t</ul>\r\n</div>\r\n");

            }
        }
    }
}
#pragma warning restore 1591
