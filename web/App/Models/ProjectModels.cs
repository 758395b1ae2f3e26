/*
 * View models for the project pages. TabsViewModel reads project, milestone and optional
 * sub-project ids from the route and can turn them back into route values for links. CaseStats
 * sorts a set of cases by status and sums the hours of the active ones. Chart turns a list of
 * CaseStats into the JSON of a grouped bar chart. The list-item classes carry the projects,
 * milestones and sub-projects that the project list renders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Routing;
using System.Web.Script.Serialization;
using FogBugzPd.Core;
using FogBugzPd.Core.FogBugzApi.Enums;
using FogBugzPd.Core.FogBugzApi.Objects;
using FogBugzPd.Web._App_Code.Extensions;

namespace FogBugzPd.Web.Models.Project
{
    /// <summary>
    /// The project, milestone and sub-project that a project page and its tabs show.
    /// </summary>
    public class TabsViewModel
    {
        public int ProjectId { get; set; }
        public int MilestoneId { get; set; }
        public int? SubProjectParentCaseId { get; set; }

        /// <summary>
        /// Expects the ProjectPages route, whose constraints guarantee digits for both ids. A
        /// missing value converts to 0 instead of throwing.
        /// </summary>
        public void Setup(RouteData routeData)
        {
            int subProjectParentCaseId;
            ProjectId = Convert.ToInt32(routeData.Values["projectId"]);
            MilestoneId = Convert.ToInt32(routeData.Values["milestoneId"]);
            // Any value that does not parse as an int gives null, including an absent optional
            // segment, which converts to an empty string.
            SubProjectParentCaseId = int.TryParse(Convert.ToString(routeData.Values["subProjectParentCaseId"]), out subProjectParentCaseId)
                ? subProjectParentCaseId : (int?)null;
        }

        public RouteValueDictionary RouteValues
        {
            get
            {
                var values = new RouteValueDictionary { { "projectId", ProjectId }, { "milestoneId", MilestoneId } };
                // The key is added only when a sub-project is set, so links without one use the
                // shorter URL /Project/{action}/{projectId}/{milestoneId}.
                if (SubProjectParentCaseId != null) values["subProjectParentCaseId"] = SubProjectParentCaseId;
                return values;
            }
        }
    }

    public class DashboardViewModel : TabsViewModel
    {
    }

    public class DeveloperViewModel : TabsViewModel
    {
        public List<CaseStats> Items { get; set; }
        public List<Chart> Charts { get; set; }
        public MsCacheItem MsCache { get; set; }
    }

    public enum ChartType
    {
        /// <summary>
        /// EnumExtensions.GetStringValue returns these texts; a value without the attribute falls
        /// back to its name.
        /// </summary>
        [StringValue("Cases by status")] Cases = 1,
        [StringValue("Hours")] Hours = 2
    }

    public class Chart
    {
        public ChartType Type { get; set; }

        /// <summary>{Series, Ticks} JSON that the view plots with flot.</summary>
        public string Data { get; set; }

        /// <summary>
        /// Splits a bar group of width 0.8 evenly among the series. With two series, each width is
        /// 0.4: item i of series 0 sits at x = i and of series 1 at x = i + 0.4, and the tick
        /// label, the item's Person, sits at i + 0.4. Empty items give empty data and tick arrays.
        /// </summary>
        public static Chart Build(ChartType type, List<CaseStats> items, params Tuple<string, Func<CaseStats, decimal>>[] series)
        {
            const double barWidth = 0.8;
            var width = barWidth / series.Length;
            var data = new
            {
                Series = series.Select((s, k) => new
                {
                    label = s.Item1,
                    bars = new { barWidth = width },
                    data = items.Select((item, i) => new object[] { i + k * width, s.Item2(item) }).ToArray()
                }).ToArray(),
                Ticks = items.Select((item, i) => new object[] { i + barWidth / 2, item.Person }).ToArray()
            };
            // The anonymous member names, Series, Ticks, label, bars, barWidth and data, become
            // the JSON keys that the view reads.
            return new Chart { Type = type, Data = new JavaScriptSerializer().Serialize(data) };
        }
    }

    /// <summary>
    /// Counts and hours of a set of cases (one user's, or a whole milestone's).
    /// </summary>
    public class CaseStats
    {
        public string Person { get; set; }
        public int Total { get; set; }
        public int WithoutEstimate { get; set; }
        public decimal EstimatedTime { get; set; }
        public decimal ElapsedTime { get; set; }
        public decimal RemainingTime { get; set; }
        public int ActiveCount { get; set; }
        public int ResolvedCount { get; set; }
        public int VerifiedCount { get; set; }
        public int ClosedCount { get; set; }

        /// <summary>
        /// Hours and "without estimate" count active cases only; remaining is estimate less elapsed, not below zero, per case.
        /// </summary>
        public static CaseStats Compute(string person, ICollection<Case> cases, ICollection<int> resolvedStatusIds, int verifiedStatusId)
        {
            // The statuses are computed once, in the same order as the cases. The indexed Where
            // relies on that order to pair each case with its own status.
            var statuses = cases.Select(c => c.GetStatus(resolvedStatusIds, verifiedStatusId)).ToList();
            var active = cases.Where((c, i) => statuses[i] == CaseStatus.Active).ToList();
            return new CaseStats
            {
                Person = person,
                Total = cases.Count,
                WithoutEstimate = active.Count(c => c.Estimate == 0 && c.ChildIds.Count == 0),
                EstimatedTime = active.Sum(c => c.Estimate),
                ElapsedTime = active.Sum(c => c.Elapsed),
                RemainingTime = active.Sum(c => Math.Max(0, c.Estimate - c.Elapsed)),
                ActiveCount = active.Count,
                ResolvedCount = statuses.Count(s => s == CaseStatus.Resolved),
                VerifiedCount = statuses.Count(s => s == CaseStatus.Verified),
                ClosedCount = statuses.Count(s => s == CaseStatus.Closed)
            };
        }
    }

    public class MilestoneListItem
    {
        public FixFor Milestone { get; set; }
        /// <summary>
        /// AsyncList shows "no due date" when this is null.
        /// </summary>
        public DateTime? LocalDue { get; set; }
        /// <summary>
        /// Must not be null, because AsyncList reads its Count.
        /// </summary>
        public List<Case> SubProjects { get; set; }
    }

    public class ProjectListItem
    {
        public Core.FogBugzApi.Objects.Project Project { get; set; }
        public List<MilestoneListItem> Milestones { get; set; }
    }
}
