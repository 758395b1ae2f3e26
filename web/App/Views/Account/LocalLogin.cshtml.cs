namespace ASP
{
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\Account\LocalLogin.cshtml"
    using FogBugzPd.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Account\LocalLogin.cshtml"
    using FogBugzPd.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Account\LocalLogin.cshtml"
    using FogBugzPd.Web.Models;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Account\LocalLogin.cshtml"
    using FogBugzPd.Web.Models.Account;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Account\LocalLogin.cshtml"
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Account/LocalLogin.cshtml")]
    public partial class _Page_Views_Account_LocalLogin_cshtml : System.Web.Mvc.WebViewPage<FogBugzPd.Web.Models.Account.LocalLoginViewModel> {
        public _Page_Views_Account_LocalLogin_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
#pragma warning restore 1591
