/*
 * Renders an error page whose nullable integer model picks the heading text. Execute sets the page
 * title and the shared layout, then writes an h2 whose message depends on the status code held in
 * the model.
 */
#pragma warning disable 1591

namespace ASP
{
    #line 1 "E:\dev\FogBuggPd\FogBugzPd.Web\Views\Shared\Error.cshtml"
    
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

    #line 2 "E:\dev\FogBuggPd\FogBugzPd.Web\Views\Shared\Error.cshtml"
    using StackExchange.Profiling;

    public class _Page_Views_Shared_Error_cshtml : System.Web.Mvc.WebViewPage<int?>
    {
public _Page_Views_Shared_Error_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, so an application of any other type
        /// makes this getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        #pragma warning restore 1998
        /// <summary>
        /// Output goes in a fixed order: a newline, the opening h2, exactly one message, then the
        /// closing h2.
        /// </summary>
        public override void Execute()
        {
            WriteLiteral("\r\n");
            
            #line 4 "E:\dev\FogBuggPd\FogBugzPd.Web\Views\Shared\Error.cshtml"
              
                ViewBag.Title = "Error"; 
                Layout = "~/Views/Shared/_Layout.cshtml";
            
            #line default
            #line hidden
WriteLiteral(@"
<h2>
");
            
            #line 7 "E:\dev\FogBuggPd\FogBugzPd.Web\Views\Shared\Error.cshtml"
 // A null model matches no case label and goes to default, so it gets the same generic text as
 // 500. A model of 403 does too.
 switch (Model)
    {
        case 404:
            
            #line default
            #line hidden
Write("Sorry, the requested page not found");
            
            #line 9 "E:\dev\FogBuggPd\FogBugzPd.Web\Views\Shared\Error.cshtml"
            break;
        case 500:
            
            #line default
            #line hidden
Write("Sorry, an error occurred while processing your request.");
            
            #line 11 "E:\dev\FogBuggPd\FogBugzPd.Web\Views\Shared\Error.cshtml"
            break;
        default:
            
            #line default
            #line hidden
Write("Sorry, an error occurred while processing your request.");
            
            #line 13 "E:\dev\FogBuggPd\FogBugzPd.Web\Views\Shared\Error.cshtml"
            break;
    }

            
            #line default
            #line hidden
// Closes the h2 opened before the switch, whichever branch ran.
WriteLiteral("</h2>\r\n");
        }
    }
}
#pragma warning restore 1591
