#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Views\Home\ContactUs.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Home\ContactUs.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Home\ContactUs.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Home\ContactUs.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Home\ContactUs.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Home\ContactUs.cshtml"
    
    #line default
    #line hidden
    
    using System.Net.Mail;
    
    
    
    using System.Web.UI.HtmlControls;
    
    using System.Web.UI.WebControls;
    
    using System.Web.Routing;
    
    using System.Data.Linq;
    
    using System.Security.Cryptography;
    
    
    #line 6 "..\..\Views\Home\ContactUs.cshtml"
    using FogBugzPd.Web;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Home\ContactUs.cshtml"
    using FogBugzPd.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Home\ContactUs.cshtml"
    using FogBugzPd.Core.FogBugzApi.Objects;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Web.Razor", "1.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Home/ContactUs.cshtml")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Views_Home_ContactUs_cshtml : System.Web.Mvc.WebViewPage<object>
    {
#line hidden




        public _Page_Views_Home_ContactUs_cshtml()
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
            
            #line 3 "..\..\Views\Home\ContactUs.cshtml"
  
    ViewBag.Title = "Contact Us";
    Layout = "~/Views/Shared/_Layout.cshtml";

#line default
#line hidden
WriteLiteral("\r\nContact Us <br/>\r\nE-mail: <a href=\"mailto:hello@support.example\">hello@supp" +
"ort.example</a>");


        }
    }
}

#pragma warning restore 1591
