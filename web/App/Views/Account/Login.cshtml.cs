namespace ASP
{
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\Account\Login.cshtml"
    using FogBugzPd.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Account\Login.cshtml"
    using FogBugzPd.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Account\Login.cshtml"
    using FogBugzPd.Web.Models;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Account\Login.cshtml"
    using FogBugzPd.Web.Models.Account;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Account\Login.cshtml"
    using FogBugzPd.Web.Properties;
    
    #line default
    #line hidden
    
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using FogBugzPd.Web;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Account/Login.cshtml")]
    public class _Page_Views_Account_Login_cshtml : System.Web.Mvc.WebViewPage<FogBugzPd.Web.Models.Account.LoginViewModel> {
        public _Page_Views_Account_Login_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 7 "..\..\Views\Account\Login.cshtml"
           ViewBag.Title = "Not used in SingleTenant mode"; 
            
            #line default
            #line hidden
            
            #line 8 "..\..\Views\Account\Login.cshtml"
  
    Layout = "~/Views/Shared/_Layout.cshtml";


            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
