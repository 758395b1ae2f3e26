#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Views\Home\Environment.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Home\Environment.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Home\Environment.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Home\Environment.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Home\Environment.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Home\Environment.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Home\Environment.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Home\Environment.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Home\Environment.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Home\Environment.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Home\Environment.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Home\Environment.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Home\Environment.cshtml"
    
    #line default
    #line hidden
    
    using System.Net.Mail;
    
    
    
    using System.Web.UI.HtmlControls;
    
    using System.Web.UI.WebControls;
    
    using System.Web.Routing;
    
    using System.Data.Linq;
    
    using System.Security.Cryptography;
    
    
    #line 6 "..\..\Views\Home\Environment.cshtml"
    using FogBugzPd.Web;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Home\Environment.cshtml"
    using FogBugzPd.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Home\Environment.cshtml"
    using FogBugzPd.Core.FogBugzApi.Objects;
    
    #line default
    #line hidden
    
    using FogBugzPd.Core;
    
    using FogBugzPd.Core.FogBugzApi;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Web.Razor", "1.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Home/Environment.cshtml")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Home_Environment_cshtml : System.Web.Mvc.WebViewPage<object>
    {
#line hidden




        public _Page_Views_Home_Environment_cshtml()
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
            
            #line 3 "..\..\Views\Home\Environment.cshtml"
  
    ViewBag.Title = "Environment";
    Layout = "~/Views/Shared/_Layout.cshtml";

#line default
#line hidden
WriteLiteral("\r\n\r\n");


 if (UserContext.IsLoggedIn)
{

#line default
#line hidden
WriteLiteral("    <span>Current fogbugz token: ");


       Write(FogBugzGateway.GetToken());

#line default
#line hidden
WriteLiteral("</span> <br/><br/>\r\n");


}

#line default
#line hidden
WriteLiteral("\r\nEnvironment.ProcessorCount: ");


                       Write(Environment.ProcessorCount);

#line default
#line hidden
WriteLiteral("<br/><br/>\r\n\r\n\r\nItems in cache: ");


           Write(MsCache.Count());

#line default
#line hidden
WriteLiteral(" ");


                      Write(Html.ActionLink("Clear Cache", "ClearCache"));

#line default
#line hidden
WriteLiteral("<br/><br/>\r\nTest exception: ");


             Write(Html.ActionLink("Test Exception", "TestException"));

#line default
#line hidden
WriteLiteral("<br/><br/>\r\n");


        }
    }
}

#pragma warning restore 1591
