/*
 * Renders the shell of the project list page. It writes a hidden loader image and an empty
 * container, then fills the layout's Js and Css sections. Once the document is ready, the script
 * shows the loader and posts the browser's time-zone offset to Project/AsyncList. It then swaps
 * the container's content for the HTML that comes back, so the list itself is built by the
 * AsyncList view.
 */
#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Views\Project\List.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Project\List.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Project\List.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Project\List.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using FogBugzPd.Core;
    using FogBugzPd.Web;
    
    #line 5 "..\..\Views\Project\List.cshtml"
    using fbx = FogBugzPd.Web.FormExtensions;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Project\List.cshtml"
    using ux = FogBugzPd.Web.UrlExtensions;
    
    #line default
    #line hidden
    
    
    public partial class _Page_Views_Project_List_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Project_List_cshtml()
        {
        }
        /// <summary>
        /// Casts to global_asax, which the application's class inherits from.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Views\Project\List.cshtml"
  
    ViewBag.Title = "Projects and Milestones";
    // The layout is found by path through the precompiled engine.
    Layout = "~/Views/Shared/_Layout.cshtml";


            
            #line default
            #line hidden

// DefineSection only stores the delegate; it runs when the layout renders the "Js" section, not at
// this point.
DefineSection("Js", () => {

// getTimezoneOffset returns minutes, positive west of UTC, so UTC+2 sends -120. The key is posted
// as "timeOffest", and the server action must bind that exact name. The response is taken as HTML
// and replaces the container's content.
WriteLiteral("\r\n\t<script type=\"text/javascript\">\r\n\r\n\t\t$(document).ready(function () {\r\n    \t\t$(\"#loader\"" +
").height(200);\r\n    \t\t$(\"#loader\").show();\r\n\r\n    \t\tvar date = new Date();\r\n    " +
"\t\tvar offset = date.getTimezoneOffset();\r\n\r\n    \t\t$.post(resolveUrl(\"~/Proje" +
"ct/AsyncList\"),\r\n            {\r\n            \ttimeOffest:offset\r\n            },\r" +
"\n            function (result) {\r\n            \t$(\"#loader\").hide();\r\n       " +
"     \t$(\"#projects-milestones-div\").empty();\r\n            \t$(\"#projects-milestone" +
"s-div\").html(result);\r\n            \t$(\"#projects-milestones-div\").show();\r\n     " +
"       }, \"HTML\");\r\n\r\n        });\r\n\t</script>\r\n");

});

WriteLiteral("\r\n\r\n");

DefineSection("Css", () => {

WriteLiteral("\r\n\t<link rel = \"stylesheet\" href=\"");


            
            #line 62 "..\..\Views\Project\List.cshtml"
                            // The stylesheet address carries its file's version, so the browser
                            // fetches it again after every change.
                            Write(Url.ContentV("~/Content/css/project.css"));

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n");

});

WriteLiteral("\r\n\r\n<div id=\"loader\" class=\"container\" style=\"display: none;margin: auto;\">\r\n" +
"\t<img src=\"");


            
            #line 66 "..\..\Views\Project\List.cshtml"
         // Plain Url.Content with no version, so a changed loader image can still be served from
         // cache.
         Write(Url.Content("~/Content/img/loader.gif"));

            
            #line default
            #line hidden
// The container stays empty until the AsyncList response replaces its content.
WriteLiteral("\"/>\r\n</div>\r\n\r\n<div id=\"projects-milestones-div\" class=\"container\">\r\n</div>\r\n");


        }
    }
}
#pragma warning restore 1591
