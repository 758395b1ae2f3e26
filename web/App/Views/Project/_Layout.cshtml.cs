namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using FogBugzPd.Web;
    using FogBugzPd.Web.Models.Project;
    
    
    #line 1 "..\..\Views\Project\_Layout.cshtml"
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Project/_Layout.cshtml")]
    public class _Page_Views_Project__Layout_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        #line hidden
        public _Page_Views_Project__Layout_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
WriteLiteral("\r\n");

            
            #line 2 "..\..\Views\Project\_Layout.cshtml"
  
    Layout = "~/Views/Shared/_Layout.cshtml";
    var t = new TabsViewModel();
    t.Setup(ViewContext.RequestContext.RouteData);
    ViewBag.MasterTitle = ViewBag.ProjectName + " : " + ViewBag.MilestoneName + (ViewBag.SubProjectName == null ? string.Empty : " : " + ViewBag.SubProjectName);

            
            #line default
            #line hidden
            
            #line 10 "..\..\Views\Project\_Layout.cshtml"
  
    var currentAction = Request.Url.AbsoluteUri;
    var dashboardAction = Url.Action("Dashboard", "Project", t.RouteValues);
    var priorityAction = Url.Action("Priority", "Project", t.RouteValues);
    var devAction = Url.Action("Developer", "Project", t.RouteValues);
    var qaAction = Url.Action("Qa", "Project", t.RouteValues);

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 16 "..\..\Views\Project\_Layout.cshtml"
 if (ViewBag.CountdownUnixTime != null) { 
            
            #line default
            #line hidden
WriteLiteral("\t<span time=\"");

            
            #line 17 "..\..\Views\Project\_Layout.cshtml"
            Write(ViewBag.CountdownUnixTime);

            
            #line default
            #line hidden
WriteLiteral("\" class=\"kkcountdown\" style=\"display: none;\">");

            
            #line 17 "..\..\Views\Project\_Layout.cshtml"
                                                                              Write(ViewBag.CountdownLabel);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n");

            
            #line 18 "..\..\Views\Project\_Layout.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<ul class=\"nav nav-tabs\" id=\"tabs\" style=\"margin-bottom: 0;\">\r\n    <li class=\"");

            
            #line 21 "..\..\Views\Project\_Layout.cshtml"
            Write(currentAction.Contains(dashboardAction) ? "active" : "");

            
            #line default
            #line hidden
WriteLiteral("\"><a href=\"");

            
            #line 21 "..\..\Views\Project\_Layout.cshtml"
                                                                                                                                              Write(dashboardAction);

            
            #line default
            #line hidden
WriteLiteral("\">Dashboard</a> </li>\r\n    <li class=\"");

            
            #line 22 "..\..\Views\Project\_Layout.cshtml"
            Write(currentAction.Contains(priorityAction) ? "active" : "");

            
            #line default
            #line hidden
WriteLiteral("\"><a href=\"");

            
            #line 22 "..\..\Views\Project\_Layout.cshtml"
                                                                                                                                              Write(priorityAction);

            
            #line default
            #line hidden
WriteLiteral("\">Cases by Priority</a> </li>\r\n    <li class=\"");

            
            #line 23 "..\..\Views\Project\_Layout.cshtml"
            Write(currentAction.Contains(devAction) ? "active" : "");

            
            #line default
            #line hidden
WriteLiteral("\"><a href=\"");

            
            #line 23 "..\..\Views\Project\_Layout.cshtml"
                                                                                                                                           Write(devAction);

            
            #line default
            #line hidden
WriteLiteral("\">Cases by User</a> </li>\r\n    <li class=\"");

            
            #line 24 "..\..\Views\Project\_Layout.cshtml"
            Write(currentAction.Contains(qaAction) ? "active" : "");

            
            #line default
            #line hidden
WriteLiteral("\"><a href=\"");

            
            #line 24 "..\..\Views\Project\_Layout.cshtml"
                                                                                                                                          Write(qaAction);

            
            #line default
            #line hidden
WriteLiteral("\">QA</a>\r\n    </li>\r\n</ul>\r\n\r\n<div id=\"loader\" class=\"container\" style=\"display: none;\">\r\n" +
"\t<img src=\"");

            
            #line 29 "..\..\Views\Project\_Layout.cshtml"
            Write(Url.Content("~/Content/img/loader.gif"));

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n</div>\r\n\r\n<div class=\"container ");

            
            #line 32 "..\..\Views\Project\_Layout.cshtml"
                             Write(currentAction.Contains(dashboardAction) ? "dashboard" : "");

            
            #line default
            #line hidden
WriteLiteral("\" id=\"project-content\" style=\"padding-top: 20px;\">\r\n\t");

            
            #line 33 "..\..\Views\Project\_Layout.cshtml"
Write(RenderBody());

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n");

            
            #line 36 "..\..\Views\Project\_Layout.cshtml"
DefineSection("Js", () => {

            
            #line default
            #line hidden
WriteLiteral("\r\n\t<script src=\"");

            
            #line 38 "..\..\Views\Project\_Layout.cshtml"
			   Write(Url.Content("~/Content/js/kkcountdown.js"));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n\t<script src=\"");

            
            #line 39 "..\..\Views\Project\_Layout.cshtml"
			   Write(Url.Content("~/Content/packages/flot/excanvas.js"));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n\t<script src=\"");

            
            #line 40 "..\..\Views\Project\_Layout.cshtml"
			   Write(Url.Content("~/Content/packages/flot/jquery.flot.js"));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n\t<script src=\"");

            
            #line 41 "..\..\Views\Project\_Layout.cshtml"
			   Write(Url.Content("~/Content/packages/flot/jquery.flot.stack.js"));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n\t<script src=\"");

            
            #line 42 "..\..\Views\Project\_Layout.cshtml"
			   Write(Url.Content("~/Content/packages/flot/jquery.flot.pie.js"));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n\t<script type=\"text/javascript\">\r\n" +
"\t\t$(document).ready(function () {\r\n" +
"\t\t\t$(\"#tabs a\").click(function (e) {\r\n" +
"\t\t\t\tif (e.which == 1 && $(this).attr('class') != \"wikilink\") {\r\n" +
"\t\t\t\t\t$(\"#loader\").height($(\"#project-content\").height());\r\n" +
"\t\t\t\t\tif ($(\"#loader\").height() == 0)\r\n" +
"\t\t\t\t\t\t$(\"#loader\").height(200);\r\n" +
"\t\t\t\t\t$(\"#loader\").show();\r\n" +
"\t\t\t\t}\r\n" +
"\t\t\t});\r\n" +
"\r\n" +
"\t\t\t$(\".kkcountdown\").kkcountdown({\r\n" +
"\t\t\t\tdayText: 'day ',\r\n" +
"\t\t\t\tdaysText: 'days ',\r\n" +
"\t\t\t\thoursText: 'h ',\r\n" +
"\t\t\t\tminutesText: 'm ',\r\n" +
"\t\t\t\tsecondsText: 's',\r\n" +
"\t\t\t\tdisplayZeroDays: false,\r\n" +
"\t\t\t\taddClass: 'shadow',\r\n" +
"\t\t\t\tuseLocalTimezone:true\r\n" +
"\t\t\t});\r\n" +
"\r\n" +
"\t\t\t$(\".kkcountdown\").fadeIn(400);\r\n" +
"\t\t});\r\n" +
"\t</script>\r\n" +
"\t");

            
            #line 68 "..\..\Views\Project\_Layout.cshtml"
Write(RenderSection("Js", required: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 69 "..\..\Views\Project\_Layout.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 71 "..\..\Views\Project\_Layout.cshtml"
DefineSection("Css", () => {

            
            #line default
            #line hidden
WriteLiteral("\r\n\t<link rel = \"stylesheet\" href=\"");

            
            #line 73 "..\..\Views\Project\_Layout.cshtml"
							  Write(Url.ContentV("~/Content/css/project.css"));

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n\t<link rel = \"stylesheet\" href=\"");

            
            #line 74 "..\..\Views\Project\_Layout.cshtml"
							  Write(Url.ContentV("~/Content/css/tablesorter.css"));

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n\t");

            
            #line 75 "..\..\Views\Project\_Layout.cshtml"
Write(RenderSection("Css", required: false));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 76 "..\..\Views\Project\_Layout.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
