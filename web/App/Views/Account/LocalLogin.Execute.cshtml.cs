/*
 * Writes the sign-in page into the shared layout. The page holds one form that posts to
 * Account/LocalLogin; for Email and Password it shows a label, an input and that field's
 * validation message. The title and button text come from the Resources constants.
 */
#pragma warning disable 1591
namespace ASP
{
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using FogBugzPd.Web.Properties;

    public partial class _Page_Views_Account_LocalLogin_cshtml
    {
        public override void Execute() {
            
            #line 7 "..\..\Views\Account\LocalLogin.cshtml"
  
    // Set before any output, because the layout reads the title and the engine uses Layout to find
    // the layout page.
    ViewBag.Title = Resources.SignIn;
    Layout = "~/Views/Shared/_Layout.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n<div class=\"login-form\">\r\n\t<h3>");

            Write(Resources.SignIn);

WriteLiteral("</h3>\r\n");

            // Disposing the form helper writes the closing form tag, so the submit button must be
            // written before the using block ends.
            using (Html.BeginForm("LocalLogin", "Account", FormMethod.Post)) {

            // true keeps field errors out of the summary; they appear next to each field instead.
            Write(Html.ValidationSummary(true));

WriteLiteral("\r\n\t\t<div class=\"form-group\">\r\n\t\t\t");

            Write(Html.LabelFor(m => m.Email));

WriteLiteral("\r\n\t\t\t");

            Write(Html.TextBoxFor(m => m.Email, new { @class = "form-control" }));

WriteLiteral("\r\n\t\t\t");

            Write(Html.ValidationMessageFor(m => m.Email));

WriteLiteral("\r\n\t\t</div>\r\n\t\t<div class=\"form-group\">\r\n\t\t\t");

            Write(Html.LabelFor(m => m.Password));

WriteLiteral("\r\n\t\t\t");

            Write(Html.PasswordFor(m => m.Password, new { @class = "form-control" }));

WriteLiteral("\r\n\t\t\t");

            Write(Html.ValidationMessageFor(m => m.Password));

WriteLiteral("\r\n\t\t</div>\r\n\t\t<input type=\"submit\" value=\"");

            Write(Resources.SignIn);

WriteLiteral("\" class=\"btn btn-primary\" />\r\n");

            }

WriteLiteral("</div>\r\n");

        }
    }
}
#pragma warning restore 1591
