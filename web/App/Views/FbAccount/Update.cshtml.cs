namespace ASP {
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

#line 1 "..\..\FbAccount\Update.cshtml"
using FogBugzPd.Web.Models;

#line default
#line hidden

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MvcRazorClassGenerator", "1.5.2.14234")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/FbAccount/Update.cshtml")]
    public class _Page_Views_FbAccount_Update_cshtml : System.Web.Mvc.WebViewPage<FogBugzPd.Web.Models.FbAccount.SettingViewModel> {

#line hidden
        public _Page_Views_FbAccount_Update_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {

        #line 4 "..\..\FbAccount\Update.cshtml"
 


        #line default
        #line hidden
        
        #line 5 "..\..\FbAccount\Update.cshtml"
ViewBag.Title = "Settings";

        #line default
        #line hidden
        
        #line 6 "..\..\FbAccount\Update.cshtml"
ViewBag.MasterTitle = "Settings";

        #line default
        #line hidden
        
        #line 7 "..\..\FbAccount\Update.cshtml"
  
    Layout = "~/Views/Shared/_Layout.cshtml";

        #line default
        #line hidden
WriteLiteral("\r\n");


DefineSection("Css", delegate() {

WriteLiteral("\r\n\t<style type=\"text/css\">\r\n\t.row {\r\n\t\tmin-height: 50px;\r\n\t\tline-height: 50" +
"px;\r\n\t\tvertical-align: middle;\r\n\t}\r\n\r\n\tinput, select {\r\n\t\tmargin-bottom: 0p" +
"x;\r\n\t}\r\n\r\n\t#testrail-legend{\r\n\t\tfont-size: 1.2em;\r\n\t\tfont-weight: bold;\r\n\t\t" +
"border: none;\r\n\t\tmargin-bottom: 0;\r\n\t\twidth: auto;\r\n\t}\r\n\r\n\t.input-prepend {" +
"\r\n\t\tmargin-bottom: 0;\r\n\t}\r\n\r\n\t\r\n\r\n\t\r\n\t.form-horizontal .control-label {" +
"\r\n\t\twidth: 250px;\r\n\t}\r\n\r\n\t</style>\r\n");


});


WriteLiteral("\r\n\r\n<div class=\"settings-form\">\r\n\r\n");


#line 106 "..\..\FbAccount\Update.cshtml"
   using (Html.BeginForm("Settings", "FbAccount", FormMethod.Post, new { @class = "form-horizontal", })) { 

        
        #line default
        #line hidden
        
        #line 107 "..\..\FbAccount\Update.cshtml"
Write(Html.HiddenFor(model => model.Id));

        #line default
        #line hidden
WriteLiteral("\t\t\t<div class=\"control-group\">\r\n\t\t\t\t");


        #line 109 "..\..\FbAccount\Update.cshtml"
           Write(Html.LabelFor(m => m.ResolvedVerifiedStatusId, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggle" +
"=\"tooltip\" data-original-title=\"Case status when it is verified by QA team\"></a>\r" +
"\n\t\t\t\t<div class=\"controls\">\r\n\t\t\t\t\t");


        #line 112 "..\..\FbAccount\Update.cshtml"
               Write(Html.DropDownListFor(m => m.ResolvedVerifiedStatusId, Model.StatusesAvailable));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n");


WriteLiteral("\t\t\t<div class=\"control-group\">\r\n\t\t\t\t");


        #line 116 "..\..\FbAccount\Update.cshtml"
           Write(Html.LabelFor(m => m.AllowSubProjects, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggle" +
"=\"tooltip\" data-original-title=\"For grouping of all the cases under specific pa" +
"rent case as a separate project\"></a>\r\n\t\t\t\t<div class=\"controls\">\r\n\t\t\t\t\t");


        #line 119 "..\..\FbAccount\Update.cshtml"
               Write(Html.CheckBoxFor(m => m.AllowSubProjects));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n");


WriteLiteral("\t\t\t<div class=\"control-group\" id=\"projectParentCasePane\">\r\n\t\t\t\t");


        #line 123 "..\..\FbAccount\Update.cshtml"
           Write(Html.LabelFor(m => m.SubProjectTag, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggle" +
"=\"tooltip\" data-original-title=\"Tag name for sub-project parent cases\"></a>\r\n\t\t\t" +
"\t<div class=\"controls\">\r\n\t\t\t\t\t");


        #line 125 "..\..\FbAccount\Update.cshtml"
               Write(Html.TextBoxFor(m => m.SubProjectTag));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t\t<span>");


        #line 126 "..\..\FbAccount\Update.cshtml"
                     Write(Html.ValidationMessageFor(m => m.SubProjectTag));

        #line default
        #line hidden
WriteLiteral("</span>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n");


WriteLiteral("\t\t\t<div class=\"control-group\">\r\n\t\t\t\t");


        #line 130 "..\..\FbAccount\Update.cshtml"
           Write(Html.LabelFor(m => m.AllowQaEstimates, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggle" +
"=\"tooltip\" data-original-title=\"Get test estimates from custom field for each c" +
"ase \"></a>\r\n\t\t\t\t<div class=\"controls\">\r\n\t\t\t\t\t");


        #line 133 "..\..\FbAccount\Update.cshtml"
               Write(Html.CheckBoxFor(m => m.AllowQaEstimates));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n");


WriteLiteral("\t\t\t<div class=\"control-group\" id=\"paneQaPercentage\">\r\n\t\t\t\t");


        #line 137 "..\..\FbAccount\Update.cshtml"
           Write(Html.LabelFor(m => m.QaPercentage, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggle" +
"=\"tooltip\" data-original-title=\"Percentage of time per case that will be spent " +
"on testing. Calculated based on estimated/elapsed development time.\"></a>\r\n\t\t" +
"\t\t<div class=\"controls\">\r\n\t\t\t\t\t<div class=\"input-prepend\">\r\n\t\t\t\t\t\t");


        #line 140 "..\..\FbAccount\Update.cshtml"
                   Write(Html.TextBoxFor(m => m.QaPercentage, new {maxlength=3, style="width: 35px;"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t\t\t<span class=\"add-on\">%</span>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t<span cla" +
"ss=\"help-inline error\">");


        #line 143 "..\..\FbAccount\Update.cshtml"
                                     Write(Html.ValidationMessageFor(m => m.QaPercentage));

        #line default
        #line hidden
WriteLiteral("</span>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n");


WriteLiteral("\t\t\t<div class=\"control-group\" id=\"paneQaCustomField\">\r\n\t\t\t\t");


        #line 147 "..\..\FbAccount\Update.cshtml"
           Write(Html.LabelFor(m => m.QaEstimateCustomFieldname, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggle" +
"=\"tooltip\" data-original-title=\"Name of custom field for testing estimate.  Sto" +
"res a number in minutes.\"></a>\r\n\t\t\t\t<div class=\"controls\">\r\n\t\t\t\t\t");


        #line 150 "..\..\FbAccount\Update.cshtml"
               Write(Html.TextBoxFor(m => m.QaEstimateCustomFieldname, new {maxlength=32}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t\t<span class=\"help-inline error\">");


        #line 151 "..\..\FbAccount\Update.cshtml"
                                             Write(Html.ValidationMessageFor(m => m.QaEstimateCustomFieldname));

        #line default
        #line hidden
WriteLiteral("</span>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n");


WriteLiteral("\t\t\t<div class=\"control-group\">\r\n\t\t\t\t");


        #line 155 "..\..\FbAccount\Update.cshtml"
           Write(Html.LabelFor(m => m.AllowTestRail, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggle" +
"=\"tooltip\" data-original-title=\"Enable TestRail integration\"></a>\r\n\t\t\t\t<div " +
"class=\"controls\">\r\n\t\t\t\t\t");


        #line 157 "..\..\FbAccount\Update.cshtml"
               Write(Html.CheckBoxFor(m => m.AllowTestRail));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n");


WriteLiteral("\t\t\t<div id=\"testRailInfoPane\" style=\"display: none;\">\r\n\t\t\t\t<fieldset style" +
"=\"width: 700px;\">\r\n\t\t\t\t\t<legend id=\"testrail-legend\">TestRail</legend>\r\n\t\t\t" +
"\t\t<div class=\"control-group\" style=\"margin-left: -30px;\">\r\n\t\t\t\t\t\t");


        #line 166 "..\..\FbAccount\Update.cshtml"
                   Write(Html.LabelFor(m => m.TestRailUrl, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-to" +
"ggle=\"tooltip\" data-original-title=\"Url of TestRail API\"></a>\r\n\t\t\t\t\t\t<div cl" +
"ass=\"controls \">\r\n\t\t\t\t\t\t\t");


        #line 168 "..\..\FbAccount\Update.cshtml"
                       Write(Html.TextBoxFor(m => m.TestRailUrl, new {@class="long"}));

        #line default
        #line hidden
WriteLiteral(" <br />\r\n\t\t\t\t\t\t\t<span style=\"margin-left: 100px;\">\r\n\t\t\t\t\t\t\t\t");


        #line 170 "..\..\FbAccount\Update.cshtml"
                           Write(Html.ValidationMessageFor(m => m.TestRailUrl));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t<div class=\"control" +
"-group\" style=\"margin-left: -30px;\">\r\n\t\t\t\t\t");


        #line 175 "..\..\FbAccount\Update.cshtml"
               Write(Html.LabelFor(m => m.TestRailToken, new {@class="control-label"}));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t\t<a href=\"javascript:void(0);\" class=\"icon-question-sign tip\" data-toggl" +
"e=\"tooltip\" data-original-title=\"Token used to access TestRail API\"></a>\r\n\t\t\t\t" +
"\t<div class=\"controls\">\r\n\t\t\t\t\t\t");


        #line 177 "..\..\FbAccount\Update.cshtml"
                   Write(Html.TextBoxFor(m => m.TestRailToken));

        #line default
        #line hidden
WriteLiteral(" <br />\r\n\t\t\t\t\t\t<span style=\"margin-left: 100px;\">\r\n\t\t\t\t\t\t\t");


        #line 179 "..\..\FbAccount\Update.cshtml"
                       Write(Html.ValidationMessageFor(m => m.TestRailToken));

        #line default
        #line hidden
WriteLiteral("\r\n\t\t\t\t\t\t</span>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t\t</fieldset>\r\n\t\t\t</d" +
"iv>\r\n");


WriteLiteral("\t\t\t<div class=\"form-actions\">\r\n\t\t\t\t<input type=\"submit\" value=\"Update\" na" +
"me=\"submit\" class=\"btn btn-primary\" />\r\n\t\t\t</div>\r\n");



        #line 185 "..\..\FbAccount\Update.cshtml"
    }

        #line default
        #line hidden
WriteLiteral("</div>\r\n\r\n");


DefineSection("Js", delegate() {

WriteLiteral("\r\n\t<script type=\"text/javascript\">\r\n\t\t/*\r\n\t\t$(\"form\").validate({\r\n\t\t\thigh" +
"light: function (element, errorClass, validClass) {\r\n\t\t\t\t$(element).addClass(e" +
"rrorClass).removeClass(validClass);\r\n\t\t\t\t$(element.form).find(\"label[for=\" + " +
"element.id + \"]\")\r\n\t\t\t\t.addClass(errorClass);\r\n\t\t\t\t$(element).css(\"border\", " +
"\"1px solid #ff0000\");\r\n\t\t\t\t$(element).css(\"background-color\", \"#ffeeee\");\r\n\t\t" +
"\t},\r\n\t\t\tunhighlight: function (element, errorClass, validClass) {\r\n\t\t\t\t$(el" +
"ement).removeClass(errorClass).addClass(validClass);\r\n\t\t\t\t$(element.form).find" +
"(\"label[for=\" + element.id + \"]\")\r\n\t\t\t\t.removeClass(errorClass);\r\n\t\t\t\t$(ele" +
"ment).css(\"border\", \"1px solid #CCCCCC\");\r\n\t\t\t\t$(element).css(\"background-colo" +
"r\", \"#FFFFFF\");\r\n\t\t\t}\r\n\t\t});\r\n\t\t*/\r\n\t\t/*\r\n\t\t$(\'form\').submit(function () " +
"{\r\n\t\t\t$(this).validate();\r\n\r\n\t\t\thighlightValidation();\r\n\t\t\treturn false;" +
"\r\n\t\t});\r\n\t\t*/\r\n\t\t\r\n\t\t/*\r\n\t\t$(\'form\').live(\"#TestRailUrl\", function () {" +
"\r\n\t\t\talert(\"g\");\r\n\t\t});\r\n\t\t/*\r\n\t\t$(\'form\').submit(function () {\r\n\t\t\tif ($(t" +
"his).valid()) {\r\n\t\t\t\t$(this).find(\'div.span3\').each(function () {\r\n\t\t\t\t\tif ($" +
"(this).find(\'span.field-validation-error\').length == 0) {\r\n\t\t\t\t\t\t$(this).find" +
"(\'input\').each(function () {\r\n\t\t\t\t\t\t\t$(this).removeClass(\"error\");\r\n\t\t\t\t\t\t}" +
");\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\t$(this).find(\'div.span3\')" +
".each(function () {\r\n\t\t\t\t\tif ($(this).find(\'span.field-validation-error\').length" +
" > 0) {\r\n\t\t\t\t\t\t$(this).find(\'span.field-validation-error\').each(function () {" +
"\r\n\t\t\t\t\t\t\tvar elementName = $(this).attr(\"data-valmsg-for\");\r\n\t\t\t\t\t\t\t$(\"#" +
"\" + elementName).addClass(\"error\");\r\n\t\t\t\t\t\t});\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t}\r\n" +
"\t\t\t\t});\r\n\t\t\t}\r\n\t\t});\r\n\t\t*/\r\n\r\n\t\tfunction highlightValidation() {\r\n\t\t\t$(" +
"\"form\").find(\'div.span3\').each(function() {\r\n\t\t\t\tif ($(this).find(\'span.field-va" +
"lidation-error\').length == 0) {\r\n\t\t\t\t\t$(this).find(\'input\').each(function() {\r\n" +
"\t\t\t\t\t\t//$(this).removeClass(\"error\");\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t$(this).css(\"border" +
"\", \"1px solid #CCCCCC\");\r\n\t\t\t\t\t\t$(this).css(\"background-color\", \"#FFFFFF\");\r\n" +
"\t\t\t\t\t});\r\n\t\t\t\t} else {\r\n\t\t\t\t\t$(this).find(\'span.field-validation-error" +
"\').each(function() {\r\n\t\t\t\t\t\tvar elementName = $(this).attr(\"data-valmsg-for\");" +
"\r\n\t\t\t\t\t\t//$(\"#\" + elementName).addClass(\"error\");\r\n\t\t\t\t\t\t$(\"#\" + elementNam" +
"e).css(\"border\", \"1px solid #ff0000\");\r\n\t\t\t\t\t\t$(\"#\" + elementName).css(\"backgro" +
"und-color\", \"#ffeeee\");\r\n\t\t\t\t\t});\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t}\r\n\r\n\t\tfunction " +
"ShowTestRailInfo() {\r\n\t\t\tif ($(\'#AllowTestRail\').is(\':checked\')) {\r\n\t\t\t\t$(\"#tes" +
"tRailInfoPane\").show();\r\n\t\t\t} else {\r\n\t\t\t\t$(\"#testRailInfoPane\").hide();\r\n\t\t\t" +
"}\r\n\t\t}\r\n\r\n\t\tfunction ShowProjectParentCase() {\r\n\t\t\tif ($(\'#AllowSubProjects\'"+
").is(\':checked\')) {\r\n\t\t\t\t$(\"#projectParentCasePane\").show();\r\n\t\t\t} else {\r\n\t\t\t" +
"\t$(\"#projectParentCasePane\").hide();\r\n\t\t\t}\r\n\t\t}\r\n\t\t\r\n\t\tfunction ShowQaEstimat" +
"es() {\r\n\t\t    if ($(\'#AllowQaEstimates\').is(\':checked\')) {\r\n\t\t        $(\"#paneQa" +
"CustomField\").show();\r\n\t\t        $(\"#paneQaPercentage\").hide();\r\n            } el" +
"se {\r\n\t\t        $(\"#paneQaCustomField\").hide();\r\n\t\t        $(\"#paneQaPercentage\")" +
".show();\r\n\t\t    }\r\n\t\t}\r\n\r\n\t\t$(function() {\r\n\t\t\tShowTestRailInfo();\r\n\t\t\t$(\"#Al" +
"lowTestRail\").click(ShowTestRailInfo);\r\n\r\n\t\t\tShowProjectParentCase();\r\n\t\t\t$(\"#Al" +
"lowSubProjects\").click(ShowProjectParentCase);\r\n\t\t    \r\n\t\t\tShowQaEstimates();\r\n\t\t" +
"\t$(\"#AllowQaEstimates\").click(ShowQaEstimates);\r\n\t\t\t\r\n\r\n\t\t});\r\n\r\n\t\t(function($" +
") {\r\n\t\t\tjQuery.validator.addMethod(\'correctUrl\', function(value, element, param" +
"s) {\r\n\t\t\t\tif (!$(\"#testRailInfoPane\").is(\":visible\")) return true;\r\n\t\t\t\tvar re" +
"gExp = /^(https?:\\/\\/)?([\\da-z\\.-]+)\\.([a-z\\.]{2,6})([\\/\\w \\.-?&]*)*\\/?$/;\r\n\t\t\t\tretu" +
"rn regExp.test(value);\r\n\t\t\t}, \'\');\r\n\r\n\t\t\tjQuery.validator.unobtrusive.adapte" +
"rs.add(\'customurl\', {}, function(options) {\r\n\t\t\t\toptions.rules[\'correctUrl\'] =" +
" true;\r\n\t\t\t\toptions.messages[\'correctUrl\'] = options.message;\r\n\t\t\t});\r\n\r\n\t\t\tjQ" +
"uery.validator.addMethod(\'testrailconfigRequire\', function(value, element, par" +
"ams) {\r\n\t\t\t\tif ($(\"#testRailInfoPane\").is(\":visible\") && value == \"\") return fa" +
"lse;\r\n\t\t\t\treturn true;\r\n\t\t\t}, \'\');\r\n\r\n\t\t\tjQuery.validator.unobtrusive.adapters" +
".add(\'testrailconfig\', {}, function(options) {\r\n\t\t\t\toptions.rules[\'testrailconfi" +
"gRequire\'] = true;\r\n\t\t\t\toptions.messages[\'testrailconfigRequire\'] = options.me" +
"ssage;\r\n\t\t\t});\r\n\r\n\t\t\tjQuery.validator.addMethod(\'allowparentcaseRequire\', fun" +
"ction(value, element, params) {\r\n\t\t\t\tif ($(\"#projectParentCasePane\").is(\":visib" +
"le\") && $.trim(value) == \"\") return false;\r\n\t\t\t\treturn true;\r\n\t\t\t}, \'\');\r\n\r\n\t" +
"\t\tjQuery.validator.unobtrusive.adapters.add(\'allowparentcase\', {}, function(optio" +
"ns) {\r\n\t\t\t\toptions.rules[\'allowparentcaseRequire\'] = true;\r\n\t\t\t\toptions.messag" +
"es[\'allowparentcaseRequire\'] = options.message;\r\n\t\t\t});\r\n            /*\r\n\t\t\tjQuer" +
"y.validator.addMethod(\'compareIt\',\r\n\t\t\t\tfunction(value, element, params) {\r\n\t\t\t\t\ti" +
"f (parseInt(value) >= params.minpercentage && parseInt(value) <= params.maxpercen" +
"tage)\r\n\t\t\t\t\t\treturn true;\r\n\t\t\t\t\telse\r\n\t\t\t\t\t\treturn false;\r\n\t\t\t\t},\r\n\t\t\t" +
"\t\'\');\r\n\t\t\tjQuery.validator.unobtrusive.adapters.add(\'percentagerange\',\r\n\t\t\t\t[\'minpe" +
"rcentage\', \'maxpercentage\'],\r\n\t\t\t\tfunction(options) {\r\n\t\t\t\t\toptions.rules[\'c" +
"ompareIt\'] = options.params;\r\n\t\t\t\t\toptions.messages[\'compareIt\'] = options.messa" +
"ge;\r\n\t\t\t\t});*/\r\n\t\t    \r\n\t\t\tjQuery.validator.addMethod(\'qapercentage\', functi" +
"on (value, element, params) {\r\n\t\t\t    if (!$(\"#paneQaPercentage\").is(\":visible\")) " +
"return true;\r\n\t\t\t    if ($(\"#paneQaPercentage\").is(\":visible\") && $.trim(value) " +
"== \"\") return false;\r\n\r\n\t\t\t    var regExp = /^\\d{1,3}?$/;\r\n\r\n\t\t\t    if (!regEx" +
"p.test(value)) return false;\r\n\r\n\t\t\t    var intVal = parseInt(value, 10);\r\n\r\n\t\t\t" +
"    if (intVal > 100 || intVal < 0)\r\n\t\t\t        return false;\r\n\r\n\t\t\t    return " +
"true;\r\n\t\t\t}, \'\');\r\n\r\n\t\t\tjQuery.validator.unobtrusive.adapters.add(\'qapercentag" +
"e\', {}, function (options) {\r\n\t\t\t    options.rules[\'qapercentage\'] = true;\r\n\t\t\t " +
"   options.messages[\'qapercentage\'] = options.message;\r\n\t\t\t});\r\n\r\n\t\t\tjQuery.val" +
"idator.addMethod(\'qacustomfield\', function (value, element, params) {\r\n\t\t\t    if (" +
"!$(\"#paneQaCustomField\").is(\":visible\")) return true;\r\n\t\t\t    if ($(\"#paneQaCust" +
"omField\").is(\":visible\") && $.trim(value) == \"\") return false;\r\n\r\n\t\t\t    return tru" +
"e;\r\n\t\t\t}, \'\');\r\n\r\n\t\t\tjQuery.validator.unobtrusive.adapters.add(\'qacustomfiel" +
"d\', {}, function (options) {\r\n\t\t\t    options.rules[\'qacustomfield\'] = true;\r\n\t\t\t   " +
" options.messages[\'qacustomfield\'] = options.message;\r\n\t\t\t});\r\n\t\t}(jQuery));\r\n\r\n\t\t" +
"$(document).ready(function() {\r\n\t\t\t$(\".tip\").tooltip({\r\n\t\t\t\t\'placement\': \'top\'\r\n" +
"\t\t\t});\r\n\t\t});\r\n\t</script>\r\n");


});


WriteLiteral("\r\n");


        }
    }
}
#pragma warning restore 1591
