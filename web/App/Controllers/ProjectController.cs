/*
 * Pages of projects, milestones and their case statistics, all loaded from the bug tracker.
 * Dashboard and Developer first run SetHeader, which fills the title and countdown or throws a
 * 404. Dashboard renders a shell whose numbers come from AsyncDashboard. Developer's per-user
 * statistics and charts are built once per key in MsCache, and RefreshData drops that entry.
 * CaseStats gets the tracker's resolved statuses and the account's chosen verified status through
 * Stats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FogBugzPd.Core;
using FogBugzPd.Core.FogBugzApi.Objects;
using FogBugzPd.Web.Helpers;
using FogBugzPd.Web.Models.Project;

namespace FogBugzPd.Web.Controllers
{
    public class ProjectController : SignedInController
    {
        public ActionResult List()
        {
            return View();
        }

        /// <summary>
        /// Projects with their milestones; timeOffest is the browser's minutes from UTC (as getTimezoneOffset gives).
        /// </summary>
        [HttpPost]
        public ActionResult AsyncList(int timeOffest)
        {
            var client = FogBugzGateway.GetClient();
            var settings = UserContext.Settings;
            // One tracker call per project lists its milestones. LocalDue shifts the UTC due time
            // by the browser offset: an offset of -60 adds 60 minutes. With sub-projects on, each
            // milestone also fetches its cases and keeps those tagged with the account's tag,
            // matched case-insensitively.
            var model = client.ListProjects().Select(p => new ProjectListItem
            {
                Project = p,
                Milestones = client.ListFixFors(p.Id).Select(f => new MilestoneListItem
                {
                    Milestone = f,
                    LocalDue = f.Due == null ? (DateTime?)null : f.Due.Value.AddMinutes(-timeOffest),
                    SubProjects = settings.AllowSubProjects
                        ? FogBugzGateway.GetCases(p.Id, f.Id, null)
                            .Where(c => c.Tags.Contains(settings.SubProjectTag, StringComparer.OrdinalIgnoreCase)).ToList()
                        : new List<Case>()
                }).ToList()
            }).ToList();
            return PartialView("AsyncList", model);
        }

        public ActionResult Dashboard(int projectId, int milestoneId, int? subProjectParentCaseId)
        {
            SetHeader(projectId, milestoneId, subProjectParentCaseId);
            return View(new DashboardViewModel { ProjectId = projectId, MilestoneId = milestoneId, SubProjectParentCaseId = subProjectParentCaseId });
        }

        [HttpPost]
        public ActionResult AsyncDashboard(int projectId, int milestoneId, int? subProjectParentCaseId)
        {
            // A null person gives statistics for the whole milestone or sub-project rather than
            // one user.
            return PartialView("AsyncDashboard", Stats(null, FogBugzGateway.GetCases(projectId, milestoneId, subProjectParentCaseId)));
        }

        public ActionResult Developer(int projectId, int milestoneId, int? subProjectParentCaseId)
        {
            SetHeader(projectId, milestoneId, subProjectParentCaseId);
            // The key includes the e-mail because the result depends on that account's settings.
            // The builder below runs only when no entry exists for the key.
            var cached = MsCache.GetOrAdd(MsCache.Key(UserContext.Email, projectId, milestoneId, subProjectParentCaseId, MsCacheDataType.Developer), () =>
            {
                var cases = FogBugzGateway.GetCases(projectId, milestoneId, subProjectParentCaseId);
                // One statistics row per assignee, ordered by assignee name.
                var items = cases.GroupBy(c => c.AssignedTo).OrderBy(g => g.Key).Select(g => Stats(g.Key, g.ToList())).ToList();
                return new DeveloperViewModel
                {
                    ProjectId = projectId,
                    MilestoneId = milestoneId,
                    SubProjectParentCaseId = subProjectParentCaseId,
                    Items = items,
                    Charts = new List<Chart>
                    {
                        Chart.Build(ChartType.Cases, items,
                            Tuple.Create<string, Func<CaseStats, decimal>>("Active", i => i.ActiveCount),
                            Tuple.Create<string, Func<CaseStats, decimal>>("Resolved", i => i.ResolvedCount),
                            Tuple.Create<string, Func<CaseStats, decimal>>("Verified", i => i.VerifiedCount),
                            Tuple.Create<string, Func<CaseStats, decimal>>("Closed", i => i.ClosedCount)),
                        Chart.Build(ChartType.Hours, items,
                            Tuple.Create<string, Func<CaseStats, decimal>>("Estimated", i => i.EstimatedTime),
                            Tuple.Create<string, Func<CaseStats, decimal>>("Elapsed", i => i.ElapsedTime),
                            Tuple.Create<string, Func<CaseStats, decimal>>("Remaining", i => i.RemainingTime))
                    }
                };
            });
            var model = (DeveloperViewModel)cached.Data;
            // Hands the cache entry to the view so it can show when the data was built.
            model.MsCache = cached;
            return View(model);
        }

        /// <summary>
        /// Drops the cached data of a page and shows that page again.
        /// </summary>
        public ActionResult RefreshData(int projectId, int milestoneId, int? subProjectParentCaseId, MsCacheDataType type)
        {
            // The type names both the cache entry to drop and the action to redirect to, so
            // MsCacheDataType.Developer leads back to Developer.
            MsCache.Remove(MsCache.Key(UserContext.Email, projectId, milestoneId, subProjectParentCaseId, type));
            return RedirectToAction(type.ToString(), new { projectId, milestoneId, subProjectParentCaseId });
        }

        private static CaseStats Stats(string person, ICollection<Case> cases)
        {
            // Resolved status ids are fetched from the tracker on every call, so one Developer
            // page asks once per assignee.
            var resolved = FogBugzGateway.GetClient().ListStatuses().Where(s => s.IsResolved).Select(s => s.Id).ToList();
            return CaseStats.Compute(person, cases, resolved, UserContext.Settings.ResolvedVerifiedStatusId);
        }

        /// <summary>
        /// Title parts and countdown of a project page; an unknown project, milestone or sub-project is not found.
        /// </summary>
        private void SetHeader(int projectId, int milestoneId, int? subProjectParentCaseId)
        {
            var client = FogBugzGateway.GetClient();
            var project = client.ListProjects().FirstOrDefault(p => p.Id == projectId);
            // A missing project leaves the milestone null, so both cases end in the same 404.
            var milestone = project == null ? null : client.ListFixFors(projectId).FirstOrDefault(f => f.Id == milestoneId);
            if (milestone == null)
                throw new HttpException(404, "No such project or milestone");
            ViewBag.ProjectName = project.Name;
            ViewBag.MilestoneName = milestone.Name;
            if (subProjectParentCaseId != null)
            {
                // The parent must be one of this milestone's cases; any other id is a 404.
                var parent = FogBugzGateway.GetCases(projectId, milestoneId, null).FirstOrDefault(c => c.Id == subProjectParentCaseId);
                if (parent == null)
                    throw new HttpException(404, "No such sub-project");
                ViewBag.SubProjectName = parent.Title;
            }
            // A null due date compares as false, so a milestone without one gets no countdown.
            if (milestone.Due > DateTime.UtcNow)
            {
                // Due is UTC, as ApiClient parses it, so subtracting the epoch gives Unix seconds
                // for the countdown script.
                ViewBag.CountdownUnixTime = (long)(milestone.Due.Value - new DateTime(1970, 1, 1)).TotalSeconds;
                ViewBag.CountdownLabel = "Due " + milestone.Due.Value.ToString("yyyy-MM-dd") + " (UTC), in";
            }
        }
    }
}
