#pragma warning disable 1591

namespace ASP
{
    #line 4 "..\..\Views\Shared\_Layout.cshtml"
    using FogBugzPd.Web.Utils;
    
    #line default
    #line hidden
    using StackExchange.Profiling;
    
    
    #line 3 "..\..\Views\Shared\_Layout.cshtml"
    using FogBugzPd.Web;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\_Layout.cshtml"
    using FogBugzPd.Infrastructure.Web;
    
    #line default
    #line hidden
    using StackExchange.Profiling.UI;
    using System;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_Layout.cshtml")]
    public class _Page_Views_Shared__Layout_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
#line hidden

        public _Page_Views_Shared__Layout_cshtml()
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
WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n\t<head>\r\n\t\t<title>");


           Write(ViewBag.Title);

WriteLiteral("</title>\r\n\t    \r\n        ");


   Write(RenderSection("Meta", false));

WriteLiteral("\r\n\t\t\r\n        <link href=\"");


              Write(Url.Content("~/Content/packages/bootstrap/css/bootstrap.css"));

WriteLiteral("\" rel=\"stylesheet\" type=\"text/css\" />\r\n\t    <link href=\"");


              Write(Url.ContentV("~/Content/css/style.css"));

WriteLiteral("\" rel=\"stylesheet\" type=\"text/css\" />\r\n        \r\n\t    <style>\r\n\t\t\thtml,\r\n\t\t\tb" +
"ody {\r\n\t\t\t\theight: 100%;\r\n\t\t\t}\r\n \r\n\t\t\t#wrap {\r\n\t\t\t\tmin-height: 100%;\r\n\t\t\t\thei" +
"ght: auto !important;\r\n\t\t\t\theight: 100%;\r\n\t\t\t\tmargin: 0 auto -30px;\r\n\t\t\t" +
"}\r\n\t\t\t#push,\r\n\t\t\t#footer {\r\n\t\t\t\theight: 30px;\r\n\t\t\t}\r\n\t\t\t.profiler-resu" +
"lt .label{\r\n\t\t\t\ttext-transform:none;\r\n\t\t\t}\r\n\t\t</style>\r\n\r\n\t\t");


   Write(RenderSection("Css", false));

WriteLiteral("\r\n\t\t\r\n\t</head>\r\n\r\n<body>\r\n\t<div id=\"wrap\">\r\n");


           
            if (UserContext.IsLoggedIn)
            {
                Write(Html.Partial("_TopNavigation"));
            }

WriteLiteral("        \r\n\t\t<div class=\"container page-notification\">\r\n\t\t\t<div class=\"notificatio" +
"n\" id=\"notification-div\">\r\n");


                 if (UserContext.PageNotification != null)
                {
                    Write(Html.PageNotification(UserContext.PageNotification.Message, UserContext.PageNotification.Type));
                    UserContext.ResetNotification();
                }

WriteLiteral("\t\t\t</div>\r\n\t\t</div>\r\n\r\n\t    <div class=\"container\">\r\n\t\t\t<h2>");


          Write(ViewBag.MasterTitle);

WriteLiteral("\r\n\t\t\t\t<small>\r\n");


                     if (ViewBag.WikiPageId != null)
					 {

WriteLiteral("\t\t\t\t\t\t<a class=\"wikilink\" target=\"_blank\" href=\"");


                                                    Write(FogBugzUrlUtils.GetWikiUrl(ViewBag.WikiPageId));

WriteLiteral("\"><i class=\"icon-book\"></i></a>\r\n");


					 }

WriteLiteral("\t\t\t\t</small>\r\n\t\t\t</h2>\r\n\t\t\t");


          Write(RenderBody());

WriteLiteral("\r\n\t\t</div>\r\n\t\t<div id=\"push\"></div>\r\n\t</div>\r\n\t\r\n\t<div id=\"footer\">\r\n\t\t<a hr" +
"ef=\"http://www.pelnevia.com\" style=\"text-decoration: none;\"><div class=" +
"\"footer-copy\">&copy; 2012 BelraDor Solutions &trade;</div></a>\r\n\t</div>\r\n\t\r\n\t<scrip" +
"t src=\"");


         Write(Url.Content("~/Content/js/jquery-1.8.2.min.js"));

WriteLiteral("\"></script>\r\n\t<script src=\"");


         Write(Url.Content("~/Content/packages/bootstrap/js/bootstrap.js"));

WriteLiteral("\"></script>\r\n\t<script src=\"");


         Write(Url.Content("~/Content/js/jquery.validate.min.js"));

WriteLiteral("\"></script>\r\n\t<script src=\"");


         Write(Url.Content("~/Content/js/jquery.validate.unobtrusive.min.js"));

WriteLiteral("\"></script>\r\n\t<script src=\"");


         Write(Url.Content("~/Content/js/additional-methods.min.js"));

WriteLiteral("\"></script>\r\n    <script src=\"");


         Write(Url.Content("~/Content/js/cache.js"));

WriteLiteral("\"></script>\r\n\t<script src=\"");


         Write(Url.Content("~/Content/js/common.js"));

WriteLiteral("\"></script>\r\n\t");


   Write(RenderSection("Js",false));

WriteLiteral("\r\n\t\r\n\t<script type=\"text/javascript\">\r\n\t\tfunction resolveUrl(relativeUrl) \r"+
"\n\t\t{\r\n\t\t\tvar webAppRoot = \"");


                     Write(Url.Content("~/"));

WriteLiteral("\";\r\n\t\t\tvar absoluteUrl;\r\n\t\t   \r\n\t\t\tif (relativeUrl==\"~\")\r\n\t\t\t\tabsolu" +
"teUrl=webAppRoot;\r\n\t\t\telse\r\n\t\t\t\tabsoluteUrl=relativeUrl.replace(\"~/\", webApp" +
"Root);\r\n\r\n\t\t\treturn absoluteUrl;\r\n\t\t}\r\n\t</script>\r\n\r\n");


   
        if (!string.IsNullOrEmpty(EnvironmentConfig.GoogleAnalyticsCode))
        {

WriteLiteral("\t\t<!-- Google Analytics -->\r\n");

WriteLiteral("\t\t<script type=\"text/javascript\">\r\n\t\t\t(function(i, s, o, g, r, a, m) {\r\n\t\t\t\ti[" +
"\'GoogleAnalyticsObject\'] = r;\r\n\t\t\t\ti[r] = i[r] || function() {\r\n\t\t\t\t\t(i[r]." +
"q = i[r].q || []).push(arguments)\r\n\t\t\t\t}, i[r].l = 1 * new Date();\r\n\t\t\t\ta = s" +
".createElement(o), m = s.getElementsByTagName(o)[0];\r\n\t\t\t\ta.async = 1;\r\n\t\t\t\ta." +
"src = g;\r\n\t\t\t\tm.parentNode.insertBefore(a, m)\r\n\t\t\t})(window, document, \'scrip" +
"t\', \'//www.google-analytics.com/analytics.js\', \'ga\');\r\n\r\n\t\t\tga(\'create\', \'");


                           Write(EnvironmentConfig.GoogleAnalyticsCode);

WriteLiteral("\', \'tracker-site.example\');\r\n\t\t\tga(\'send\', \'pageview\');\r\n\r\n\t\t</script>\r\n");


        }

WriteLiteral("\r\n");


   
        if(!string.IsNullOrEmpty(EnvironmentConfig.SnapEngageCode)) {

WriteLiteral("\t\t\t<!-- begin SnapEngage code -->\r\n");


WriteLiteral("\t\t\t<script type=\"text/javascript\">\r\n \t\t\t(function() {\r\n \t\t\t\tvar se = doc" +
"ument.createElement(\'script\');\r\n \t\t\t\tse.type = \'text/javascript\';\r\n \t\t\t\tse" +
".async = true;\r\n \t\t\t\tse.src = \'//commondatastorage.googleapis.com/code.snapeng" +
"age.com/js/");


                                                    Write(EnvironmentConfig.SnapEngageCode);

WriteLiteral(".js\';\r\n \t\t\t\tvar s = document.getElementsByTagName(\'script\')[0];\r\n \t\t\t\ts" +
".parentNode.insertBefore(se, s);\r\n \t\t\t})();\r\n \t\t</script>\r\n");


WriteLiteral("\t\t\t<!-- end SnapEngage code -->\r\n");


        }

WriteLiteral("\t\t\r\n\t");


   Write(MiniProfiler.RenderIncludes());

WriteLiteral("\r\n</body>\r\n</html>\r\n");


        }
    }
}
#pragma warning restore 1591
