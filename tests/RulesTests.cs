/*
 * Unit tests of two rules checked without a web server. The first test checks the case counts and
 * hour sums that CaseStats.Compute derives from a list of cases and a choice of resolved and
 * verified statuses. The second runs the settings form model through the DataAnnotations Validator
 * and checks which fields it reports.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FogBugzPd.Core.FogBugzApi.Objects;
using FogBugzPd.Web.Models.FbAccount;
using FogBugzPd.Web.Models.Project;
using Xunit;

namespace Tests
{
    public class RulesTests
    {
        /// <summary>
        /// Builds a case from only the fields the statistics read; title, assignee and tags stay
        /// unset.
        /// </summary>
        private static Case Case(int status, bool open, decimal estimate, decimal elapsed, params int[] children)
        {
            return new Case { StatusId = status, IsOpen = open, Estimate = estimate, Elapsed = elapsed, ChildIds = children.ToList() };
        }

        [Fact]
        public void CountsSeparateResolvedVerifiedAndClosedAndSumHoursOfActiveCasesOnly()
        {
            var cases = new List<Case>
            {
                Case(1, true, 0, 1, 7),  // active, no estimate but a parent: not "without"
                Case(1, true, 0, 0),     // active, without estimate
                Case(1, true, 3, 5),     // active, over its estimate: remaining 0, not -2
                Case(1, true, 4, 1),     // active, remaining 3
                Case(2, true, 9, 9),     // resolved
                Case(3, true, 9, 9),     // verified
                Case(3, false, 9, 9),    // closed, though in the verified status
            };
            // Statuses 2 and 3 are resolved, and 3 is the verified one. The test expects hours to
            // be summed over the four active cases only: estimate 0+0+3+4 = 7, elapsed 1+0+5+1 =
            // 7, and remaining 0+0+0+3 = 3, each case's remaining being floored at 0.
            var stats = CaseStats.Compute("Ann", cases, new[] { 2, 3 }, 3);
            Assert.Equal(new[] { 7, 4, 1, 1, 1, 1 }, new[] { stats.Total, stats.ActiveCount, stats.ResolvedCount, stats.VerifiedCount, stats.ClosedCount, stats.WithoutEstimate });
            Assert.Equal(new[] { 7m, 7m, 3m }, new[] { stats.EstimatedTime, stats.ElapsedTime, stats.RemainingTime });

            // With 2 as the verified status, the open status-3 case becomes Resolved and the
            // status-2 case becomes Verified. The two counts therefore swap places and both stay
            // at 1.
            var otherVerified = CaseStats.Compute("Ann", cases, new[] { 2, 3 }, 2);
            Assert.Equal(new[] { 1, 1 }, new[] { otherVerified.ResolvedCount, otherVerified.VerifiedCount });
        }

        /// <summary>
        /// Passes true for validateAllProperties so range and pattern attributes run, not just
        /// Required. Sorting the member names keeps the assertions independent of the order the
        /// validator reports them in.
        /// </summary>
        private static string[] Errors(SettingViewModel model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void SettingRulesHoldOnlyWhileTheirOptionAsksForThem()
        {
            // The percentage must be a whole number from 0 to 100, so "100" passes while "101" and
            // "5.5" fail.
            Assert.Empty(Errors(new SettingViewModel { QaPercentage = "100" }));
            Assert.Equal(new[] { "QaPercentage" }, Errors(new SettingViewModel { QaPercentage = "101" }));
            Assert.Equal(new[] { "QaPercentage" }, Errors(new SettingViewModel { QaPercentage = "5.5" }));
            // With QA estimates on, the percentage is not checked at all ("x" passes), and the
            // custom field name becomes required.
            Assert.Equal(new[] { "QaEstimateCustomFieldname" }, Errors(new SettingViewModel { AllowQaEstimates = true, QaPercentage = "x" }));
            // A tag of only whitespace counts as missing.
            Assert.Equal(new[] { "SubProjectTag" }, Errors(new SettingViewModel { AllowSubProjects = true, SubProjectTag = " ", QaPercentage = "0" }));
            Assert.Equal(new[] { "TestRailToken", "TestRailUrl" }, Errors(new SettingViewModel { AllowTestRail = true, TestRailUrl = "not a url", QaPercentage = "0" }));
            Assert.Empty(Errors(new SettingViewModel { AllowTestRail = true, TestRailUrl = "https://testrail.example.com/index.php?/api/v2", TestRailToken = "t", QaPercentage = "0" }));
        }
    }
}
