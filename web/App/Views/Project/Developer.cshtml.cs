/*
 * Renders a per-developer summary page for one project, milestone and sub-project parent case,
 * taken from a DeveloperViewModel. The page has a row of chart-type buttons, a bar-chart area and
 * a table with one row per person showing case counts and estimated, elapsed and remaining time. A
 * footer row sums each column over all people. Most counts are links built by FogBugzCasesLink:
 * each row's links filter by that person, and the footer links drop the person filter. A "Js"
 * section emits each chart's data as a JavaScript variable whose name matches a button value. It
 * then wires the buttons to draw bars with $.plot and makes the table sortable, using hidden
 * inputs as the sort keys for time columns.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using FogBugzPd.Web;
    using FogBugzPd.Web.Utils;
    using FogBugzPd.Web._App_Code.Extensions;
    using FogBugzPd.Core.FogBugzApi.Types;
    
    /// <summary>
    /// The page is strongly typed to DeveloperViewModel, so Model exposes Charts, Items, ProjectId,
    /// MilestoneId, SubProjectParentCaseId and MsCache. Execute writes the markup strictly in the
    /// order its Write calls run.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Project_Developer_cshtml : System.Web.Mvc.WebViewPage<FogBugzPd.Web.Models.Project.DeveloperViewModel>
    {
        
        public _Page_Views_Project_Developer_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; if the application object is of
        /// another type, the cast throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds the page body top to bottom. The HTML literals and the written values interleave,
        /// so moving a Write changes where its output lands in the markup.
        /// </summary>
        public override void Execute()
        {
#line 2 "..\..\Views\Project\Developer.cshtml"
// ViewBag is shared by this view and its layout for the current request, so the title is set here
// before any output is written.
ViewBag.Title = "Cases by Developer"
;
            
            #line default
            #line hidden
        
        #line 3 "..\..\Views\Project\Developer.cshtml"
  
    // The body written below is wrapped by this layout, which is also where the "Js" section
    // defined at the end gets rendered.
    Layout = "~/Views/Project/_Layout.cshtml";

        
        #line default
        #line hidden
// The script finds these buttons through the "#chart-types button" selector, so this id must stay
// in step with the JavaScript below.
WriteLiteral("<div id=\"chart-types\" class=\"btn-group\">\r\n");

            
            #line 7 "..\..\Views\Project\Developer.cshtml"
  
    // Each chart gets one button. The Js section loops over the same Model.Charts collection in
    // the same order to emit the matching data variables.
    foreach (var item in Model.Charts)
    {

        
        #line default
        #line hidden
// The button value becomes, for example, "chart_3_data" when the type casts to 3. That is the
// exact name of the variable emitted in the Js section, and the click handler evals the value to
// look it up.
WriteLiteral("\t\t<button value=\"chart_");

            
            #line 11 "..\..\Views\Project\Developer.cshtml"
                    Write((int)item.Type);

            
            #line default
            #line hidden
WriteLiteral("_data\" class=\"btn\">\r\n\t\t\t");

            
            #line 12 "..\..\Views\Project\Developer.cshtml"
       // The button label is the chart type's string value; the numeric cast above is used only
       // for the name.
       Write(item.Type.GetStringValue());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t</button>\r\n");

            
            #line 14 "..\..\Views\Project\Developer.cshtml"
    }

            
            #line default
            #line hidden
// #project-chart is the plot target, and its 400px height is read back by the script to place
// rotated tick labels. #priority-table is the tablesorter target. The first header row only groups
// columns, such as "Estimates (Active only)"; the second names the ten data columns.
WriteLiteral("</div>\r\n<br />\r\n<br />\r\n<div id=\"project-chart\" style=\"width: 100%; height: 400px;\">\r\n</d" +
"iv>\r\n<table class=\"table table-hover table-striped sortable\" id=\"priority-" +
"table\">\r\n\t<thead>\r\n\t\t<tr>\r\n\t\t\t<th style=\"width: 22%;\">\r\n\t\t\t</th>\r\n\t\t\t" +
"<th style=\"width: 8%;\">\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 14%;\">\r\n\t\t\t\t" +
"Estimates (Active only)\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 1%;\">\r\n\t\t\t</" +
"th>\r\n\t\t\t<th style=\"width: 8%;\">\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 8%;" +
"\">\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 6%;\">\r\n\t\t\t\tStatus\r\n\t\t\t</th>" +
"\r\n\t\t\t<th style=\"width: 7%;\">\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 6%;" +
"\">\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 5%;\">\r\n\t\t\t</th>\r\n\t\t</tr>\r\n\t\t<" +
"tr>\r\n\t\t\t<th style=\"width: 22%;\">\r\n\t\t\t\tUser Name\r\n\t\t\t</th>\r\n\t\t\t<th" +
" style=\"width: 8%;\">\r\n\t\t\t\tTotal\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 7%;" +
"\">\r\n\t\t\t\tWithout\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 8%;\">\r\n\t\t\t\tEstim" +
"ated\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 8%;\">\r\n\t\t\t\tElapsed\r\n\t\t\t</th>" +
"\r\n\t\t\t<th style=\"width: 8%;\">\r\n\t\t\t\tRemaining\r\n\t\t\t</th>\r\n\t\t\t<th sty" +
"le=\"width: 5%;\">\r\n\t\t\t\tActive\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 7%;\">" +
"\r\n\t\t\t\tResolved\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 6%;\">\r\n\t\t\t\tVerifie" +
"d\r\n\t\t\t</th>\r\n\t\t\t<th style=\"width: 6%;\">\r\n\t\t\t\tClosed\r\n\t\t\t</th>\r\n\t\t<" +
"/tr>\r\n\t</thead>\r\n\t<tbody>\r\n");

            
            #line 63 "..\..\Views\Project\Developer.cshtml"
  
    // Each item becomes one table row, and every link in that row carries the item's Person as the
    // PersonName filter.
    foreach (var item in Model.Items)
    {

        
        #line default
        #line hidden
WriteLiteral("\t\t\t<tr>\r\n\t\t\t\t<td style=\"width: 22%;\">\r\n\t\t\t\t\t");

            
            #line 67 "..\..\Views\Project\Developer.cshtml"
         // Write HTML-encodes the person's name before it goes into the cell.
         Write(item.Person);

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 8%;\">\r\n\t\t\t\t\t");

            
            #line 70 "..\..\Views\Project\Developer.cshtml"
               // The Total link carries only the project, milestone, sub-project parent and person
               // filters, with no status. It therefore covers every case of that person in scope.
               Write(Html.FogBugzCasesLink(item.Total, new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    PersonName = item.Person,
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 7%;\">\r\n\t\t\t\t\t");

            
            #line 80 "..\..\Views\Project\Developer.cshtml"
               // HasEstimate = false, HasChildren = false and Active status narrow the link to
               // active leaf cases with no estimate, matching the "Estimates (Active only)" group
               // heading.
               Write(Html.FogBugzCasesLink(item.WithoutEstimate, new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    PersonName = item.Person,
                    HasEstimate = false,
                    HasChildren = false,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Active
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 8%;\">\r\n\t\t\t\t\t<span>");

            
            #line 93 "..\..\Views\Project\Developer.cshtml"
                      // The visible text is the formatted duration. The raw value goes into the
                      // hidden input on the next line so that sorting uses numbers, not display
                      // text.
                      Write(item.EstimatedTime.FormatDuration());

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n\t\t\t\t\t");

            
            #line 94 "..\..\Views\Project\Developer.cshtml"
               // This renders an input of type hidden named "value". The tablesorter
               // textExtraction function takes the first hidden input in a cell and sorts by its
               // value, and only falls back to innerText when none exists.
               Write(Html.Hidden("value", item.EstimatedTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 8%;\">\r\n\t\t\t\t\t<span>");

            
            #line 97 "..\..\Views\Project\Developer.cshtml"
                      Write(item.ElapsedTime.FormatDuration());

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n\t\t\t\t\t");

            
            #line 98 "..\..\Views\Project\Developer.cshtml"
               Write(Html.Hidden("value", item.ElapsedTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 8%;\">\r\n\t\t\t\t\t<span>");

            
            #line 101 "..\..\Views\Project\Developer.cshtml"
                      Write(item.RemainingTime.FormatDuration());

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n\t\t\t\t\t");

            
            #line 102 "..\..\Views\Project\Developer.cshtml"
               Write(Html.Hidden("value", item.RemainingTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 5%;\">\r\n\t\t\t\t\t");

            
            #line 105 "..\..\Views\Project\Developer.cshtml"
               // The Active, Resolved, Verified and Closed links use identical filters except for
               // Status. Each link opens the cases behind its own count.
               Write(Html.FogBugzCasesLink(item.ActiveCount, new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    PersonName = item.Person,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Active
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 7%;\">\r\n\t\t\t\t\t");

            
            #line 115 "..\..\Views\Project\Developer.cshtml"
               Write(Html.FogBugzCasesLink(item.ResolvedCount, new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    PersonName = item.Person,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Resolved
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 6%;\">\r\n\t\t\t\t\t");

            
            #line 125 "..\..\Views\Project\Developer.cshtml"
               Write(Html.FogBugzCasesLink(item.VerifiedCount, new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    PersonName = item.Person,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Verified
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 6%;\">\r\n\t\t\t\t\t");

            
            #line 135 "..\..\Views\Project\Developer.cshtml"
               Write(Html.FogBugzCasesLink(item.ClosedCount, new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    PersonName = item.Person,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Closed
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n");

            
            #line 143 "..\..\Views\Project\Developer.cshtml"
    }

            
            #line default
            #line hidden
// The footer links leave out PersonName, so each one opens the cases for all people in the same
// project, milestone and sub-project scope.
WriteLiteral("\t</tbody>\r\n\t<tfoot>\r\n\t\t<tr>\r\n\t\t\t<td style=\"width: 22%;\">\r\n\t\t\t</td>\r\n\t\t\t<td s" +
"tyle=\"width: 8%;\">\r\n\t\t\t\t");

            
            #line 149 "..\..\Views\Project\Developer.cshtml"
           // Each footer number is computed by summing the rows with Enumerable.Sum. An empty
           // Items list therefore shows 0 rather than failing.
           Write(Html.FogBugzCasesLink(Model.Items.Sum(i => i.Total), new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 7%;\">\r\n\t\t\t\t");

            
            #line 155 "..\..\Views\Project\Developer.cshtml"
           // This link repeats the row-level "without estimate" filters (not estimated, no
           // children, Active) minus the person, so it lines up with the summed column.
           Write(Html.FogBugzCasesLink(Model.Items.Sum(i => i.WithoutEstimate), new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    HasEstimate = false,
                    HasChildren = false,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Active
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 8%;\">");

            
            #line 162 "..\..\Views\Project\Developer.cshtml"
                           // Footer times are plain formatted text, with no link and no hidden
                           // input. For example, rows of 2 and 3 hours are summed first and then
                           // formatted once.
                           Write(Model.Items.Sum(i => i.EstimatedTime).FormatDuration());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 8%;\">");

            
            #line 164 "..\..\Views\Project\Developer.cshtml"
                           Write(Model.Items.Sum(i => i.ElapsedTime).FormatDuration());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 8%;\">");

            
            #line 166 "..\..\Views\Project\Developer.cshtml"
                           Write(Model.Items.Sum(i => i.RemainingTime).FormatDuration());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 5%;\">\r\n\t\t\t\t");

            
            #line 168 "..\..\Views\Project\Developer.cshtml"
           Write(Html.FogBugzCasesLink(Model.Items.Sum(i => i.ActiveCount), new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Active
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 7%;\">\r\n\t\t\t\t");

            
            #line 174 "..\..\Views\Project\Developer.cshtml"
           Write(Html.FogBugzCasesLink(Model.Items.Sum(i => i.ResolvedCount), new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Resolved
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 6%;\">\r\n\t\t\t\t");

            
            #line 180 "..\..\Views\Project\Developer.cshtml"
           Write(Html.FogBugzCasesLink(Model.Items.Sum(i => i.VerifiedCount), new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Verified
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 6%;\">\r\n\t\t\t\t");

            
            #line 186 "..\..\Views\Project\Developer.cshtml"
           Write(Html.FogBugzCasesLink(Model.Items.Sum(i => i.ClosedCount), new FogBugzCasesLinkParams
                {
                    ProjectId = Model.ProjectId,
                    MilestoneId = Model.MilestoneId,
                    SubProjectParentCaseId = Model.SubProjectParentCaseId,
                    Status = FogBugzPd.Core.FogBugzApi.Enums.CaseStatus.Closed
                }, new { target = "_blank" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</tfoot>\r\n</table>\r\n<div style=\"float:right;\" clas" +
"s=\"mscache\">\r\n\t");

            
            #line 193 "..\..\Views\Project\Developer.cshtml"
// The refresh control receives the cache creation time, the same scope identifiers and
// MsCacheDataType.Developer. This ties the refresh to the cached data of this page's kind.
Write(Html.RefreshData(Model.MsCache.CreatedAt, Model.ProjectId, Model.MilestoneId, Model.SubProjectParentCaseId, FogBugzPd.Core.MsCacheDataType.Developer));

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n<div style=\"clear:both;\"></div>\r\n");

            
            #line 197 "..\..\Views\Project\Developer.cshtml"

// DefineSection stores this lambda instead of running it. The layout runs it when it renders the
// "Js" section, so Model.Charts is enumerated again at that point.
DefineSection("Js", () => {

            
            #line default
            #line hidden
WriteLiteral("\r\n\t<script type=\"text/javascript\" src=\"");

            
            #line 199 "..\..\Views\Project\Developer.cshtml"
                                   // The tablesorter plugin script tag is written before the
                                   // inline script, so the .tablesorter call below can find the
                                   // plugin when it runs.
                                   Write(Url.Content("~/Content/js/jquery.tablesorter.min.js"));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n\t<script type=\"text/javascript\">\r\n");

            
            #line 201 "..\..\Views\Project\Developer.cshtml"
 // Declares one global variable per chart. The names follow the same "chart_{type}_data" pattern
 // as the button values, so a button click can resolve its data.
 foreach (var c in Model.Charts) { 

            
            #line default
            #line hidden
WriteLiteral("\t\t\t");

WriteLiteral("var chart_");

            
            #line 202 "..\..\Views\Project\Developer.cshtml"
                      Write((int)c.Type);

            
            #line default
            #line hidden
WriteLiteral("_data = ");

            
            #line 202 "..\..\Views\Project\Developer.cshtml"
                                                // Html.Raw writes Data without encoding, so Data
                                                // must already be a JavaScript expression. FillPlot
                                                // expects an object with Series and Ticks
                                                // properties.
                                                Write(Html.Raw(c.Data));

            
            #line default
            #line hidden
WriteLiteral(";\r\n");

            
            #line 203 "..\..\Views\Project\Developer.cshtml"
}

            
            #line default
            #line hidden
// FillPlot draws unstacked bars in four fixed colors. With more than 10 x-axis labels, each label
// gets the "vertical" class and a top offset of chart height minus 95, which is 305px for the
// 400px chart. On window load, a button click clears "active" from all buttons, marks the clicked
// one, evals its value to get the data variable and redraws. The tablesorter setup starts with
// column 0 ascending and sets sorter to false for header indexes 0–9. It then clicks the second
// button, so the page expects at least two charts and opens on the second one.
WriteLiteral("\t\t\r\n\t\tfunction FillPlot(data) {\r\n\t\t\tvar series = data.Series;\r\n\t\t\tvar ticks = d" +
"ata.Ticks;\r\n\r\n\t\t\t$.plot($(\"#project-chart\"), series, {\r\n\t\t\t\tseries: {\r\n\t\t\t\t\t" +
"stack: false,\r\n\t\t\t\t\tbars: { show: true, fill: 1, lineWidth: 0, fillColors: [{ o" +
"pacity: 1 }] }\r\n\t\t\t\t},\r\n\t\t\t\txaxis: {\r\n\t\t\t\t\tticks: ticks\r\n\t\t\t\t},\r\n\t\t\t\tcolors: [" +
"\"#FAD232\", \"#BDDB4F\", \"#8CD164\", \"#51A351\"]\r\n\t\t\t});\r\n\r\n\t\t\t//show ticks verticall" +
"y\r\n\t\t\tif($(\".xAxis .tickLabel\").length>10) {\r\n\t\t\t\t$.each($(\".xAxis .tickLabel\")" +
", function(index, value) {\r\n\t\t\t\t\t$(value).addClass(\"vertical\");\r\n\t\t\t\t\t$(value).cs" +
"s(\"top\", $(\"#project-chart\").height() - 95);\r\n\t\t\t\t});\r\n\t\t\t}\r\n\t\t}\r\n\r\n\r\n\t\t$(windo" +
"w).load(function() {\r\n\r\n\t\t\t$(\"#chart-types button\").click(function() {\r\n\t\t\t\t$.ea" +
"ch($(\"#chart-types button\"), function(i, v) {\r\n\t\t\t\t\t$(v).removeClass(\"active\");\r" +
"\n\t\t\t\t});\r\n\t\t\t\t$(this).addClass(\"active\");\r\n\t\t\t\tvar data = eval($(this).val());\r\n" +
"\t\t\t\tFillPlot(data);\r\n\t\t\t});\r\n\t\t\t\r\n\t\t\t$(\"#priority-table\").tablesorter({\r\n\t\t\t\tso" +
"rtList: [[0, 0]],\r\n\t\t\t\theaders:{\r\n\t\t\t\t\t0:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t\t\t\t" +
"1:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t\t\t\t2:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t\t\t" +
"\t3:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t\t\t\t4:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t\t" +
"\t\t5:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t\t\t\t6:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t" +
"\t\t\t7:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t\t\t\t\t8:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t},\r\n\t" +
"\t\t\t\t9:{\r\n\t\t\t\t\t\tsorter:false\r\n\t\t\t\t\t}\r\n\t\t\t\t},\r\n\t\t\t\t onRenderHeader: function() {\r" +
"\n\t\t\t\t \tthis.append('<i class=\"icon-sort\"></i>');\r\n\t\t\t\t },\r\n\t\t\t\ttextExtraction: f" +
"unction(node) {\r\n\t\t\t\t\tvar hidden = $(node).find(\"input[type=hidden]\")[0];\r\n\t\t\t\t" +
"\tif (hidden != undefined)\r\n\t\t\t\t\t\treturn $(hidden).val();\r\n\t\t\t\t\treturn node.inner" +
"Text;\r\n\t\t\t\t}\r\n\t\t\t});\r\n\r\n\t\t\t$(\"#chart-types button\")[1].click();\r\n\r\n\t\t});\r\n\t</sc" +
"ript>\r\n");

            
            #line 287 "..\..\Views\Project\Developer.cshtml"
});

            
            #line default
            #line hidden
// Writes the newline that follows the section definition.
WriteLiteral("\r\n");

            
            #line 289 "..\..\Views\Project\Developer.cshtml"
   
}

        
        #line default
        #line hidden
    }
}
