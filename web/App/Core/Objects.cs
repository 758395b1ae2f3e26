/*
 * Plain objects for what the tracker returns, filled by ApiClient. The case status rule sorts
 * cases into the four groups the statistics count. FormatDuration turns decimal hours into the
 * short text shown on pages.
 */
using System;
using System.Collections.Generic;
using FogBugzPd.Core.FogBugzApi.Enums;

namespace FogBugzPd.Core.FogBugzApi.Objects
{
    public class Project
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A milestone.</summary>
    public class FixFor
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ProjectId { get; set; }
        /// <summary>
        /// Null when the milestone has no due date; otherwise UTC, as ApiClient parses it.
        /// </summary>
        public DateTime? Due { get; set; }
    }

    public class Status
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsResolved { get; set; }
    }

    public class Case
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public int ProjectId { get; set; }
        public int FixForId { get; set; }
        public string AssignedTo { get; set; }
        public int StatusId { get; set; }
        public bool IsOpen { get; set; }
        public decimal Estimate { get; set; }
        public decimal Elapsed { get; set; }
        public int ParentId { get; set; }
        public List<int> ChildIds { get; set; }
        public List<string> Tags { get; set; }

        /// <summary>
        /// Closed when not open; Verified when in the status chosen as verified; Resolved in any other resolved status; else Active.
        /// </summary>
        public CaseStatus GetStatus(ICollection<int> resolvedStatusIds, int verifiedStatusId)
        {
            // The order of the checks matters. A closed case counts as Closed even in the verified
            // status, and the verified status is checked before the resolved list, so an id in
            // both counts as Verified.
            if (!IsOpen) return CaseStatus.Closed;
            if (StatusId == verifiedStatusId) return CaseStatus.Verified;
            return resolvedStatusIds.Contains(StatusId) ? CaseStatus.Resolved : CaseStatus.Active;
        }
    }
}

namespace FogBugzPd.Core.FogBugzApi.Enums
{
    public enum CaseStatus
    {
        Active,
        Resolved,
        Verified,
        Closed
    }
}

namespace FogBugzPd.Core.FogBugzApi.Types
{
    public static class DurationExtensions
    {
        /// <summary>
        /// Hours as a readable duration: "12h 30m", "45m", "0h".
        /// </summary>
        public static string FormatDuration(this decimal hours)
        {
            // Rounds to whole minutes first. For example, 12.5 hours is 750 minutes and reads "12h
            // 30m", 0.75 is 45 minutes and reads "45m", and 0.004 rounds to 0 and reads "0h".
            var minutes = (long)Math.Round(hours * 60);
            if (minutes == 0) return "0h";
            var h = minutes / 60;
            var m = minutes % 60;
            return h == 0 ? m + "m" : m == 0 ? h + "h" : h + "h " + m + "m";
        }
    }
}
