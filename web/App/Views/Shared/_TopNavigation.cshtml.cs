#pragma warning disable 1591

namespace ASP
{
    #line 4 "..\..\Views\Shared\_TopNavigation.cshtml"
    using FogBugzPd.Web.Utils;
    
    #line default
    #line hidden
    using StackExchange.Profiling;
    
    
    #line 3 "..\..\Views\Shared\_TopNavigation.cshtml"
    using FogBugzPd.Web;
    
    #line default
    #line hidden
    using StackExchange.Profiling.UI;
    
    #line 1 "..\..\Views\Shared\_TopNavigation.cshtml"
    using FogBugzPd.Infrastructure.Web;
    
    #line default
    #line hidden
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_TopNavigation.cshtml")]
    public class _Page_Views_Shared__TopNavigation_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
#line hidden

        public _Page_Views_Shared__TopNavigation_cshtml()
        {
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
WriteLiteral("\r\n<div class=\"navbar navbar-inverse\">\r\n    <div class=\"navbar-inner\">\r\n        " +
"<div class=\"container\">\r\n");


           
            var path = Request.Url.AbsoluteUri;
            var projectListUrl = Url.Action("List", "Project");

WriteLiteral("\r\n\t\t\t<ul class=\"nav\">\r\n\t\t\t\t<li class=\"");


                   Write(path.Contains(projectListUrl) ? "active" : "");

WriteLiteral("\"><a href=\"");


                                                     Write(projectListUrl);

WriteLiteral("\">Home</a>\r\n\t\t\t\t</li>\r\n\t\t\t</ul>\r\n\r\n            ");


       Write(Html.ActionLink("Logout", "Logout", "Account", null, new { @class = "btn btn-primary", style = "float:right" }));

WriteLiteral("\r\n            \r\n");


            
            if(!EnvironmentConfig.HideSettings)
            {

           Write(Html.ActionLink("Settings", "Settings", "FbAccount", null, new { @class = "btn btn-primary", style="float:right;margin-right:5px;" }));

            }

WriteLiteral("        </div>\r\n    </div>\r\n</div>\r\n");


        }
    }
}
#pragma warning restore 1591
