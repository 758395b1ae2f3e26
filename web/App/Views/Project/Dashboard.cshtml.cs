namespace ASP {
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using FogBugzPd.Web.Models.Project;
    
    #line 1 "..\..\Views\Project\Dashboard.cshtml"
    using FogBugzPd.Web.Models;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.11.1.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Project/Dashboard.cshtml")]
    public class _Page_Views_Project_Dashboard_cshtml : System.Web.Mvc.WebViewPage<FogBugzPd.Web.Models.Project.DashboardViewModel> {
        public _Page_Views_Project_Dashboard_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 2 "..\..\Views\Project\Dashboard.cshtml"
  
	ViewBag.Title = "Dashboard";
	Layout = "~/Views/Project/_Layout.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 8 "..\..\Views\Project\Dashboard.cshtml"
 DefineSection("Js", () => {
            
            #line default
            #line hidden
WriteLiteral(@"
	<script type=""text/javascript"">
		$(document).ready(function () {
			$(""#loader"").height($(""#project-content"").height());
			if ($(""#loader"").height() == 0)
				$(""#loader"").height(200);
			$(""#loader"").show();

			$.post(resolveUrl(""~/Project/AsyncDashboard""),
            {
            	projectId: """);
            
            #line 18 "..\..\Views\Project\Dashboard.cshtml"
                  Write(Model.ProjectId);
            
            #line default
            #line hidden
WriteLiteral("\",\r\n                milestoneId: \"");
            
            #line 19 "..\..\Views\Project\Dashboard.cshtml"
                        Write(Model.MilestoneId);
            
            #line default
            #line hidden
WriteLiteral("\",\r\n            \tsubProjectParentCaseId: \"");
            
            #line 20 "..\..\Views\Project\Dashboard.cshtml"
                                Write(Model.SubProjectParentCaseId);
            
            #line default
            #line hidden
WriteLiteral("\"\r\n            },\r\n            function (result) {\r\n            \t$(\"#dashboard" +
"-async-content\").empty();\r\n            \t$(\"#dashboard-async-content\").html(result" +
");\r\n            \t$(\"#dashboard-async-content\").show();\r\n            \t$(\"#loader\").hi" +
"de();\r\n            }, \"HTML\");\r\n\t\t});\r\n\t</script>\r\n");
            
            #line 29 "..\..\Views\Project\Dashboard.cshtml"
}); 

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div id=\"dashboard-async-content\">\r\n</div>\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
