/*
 * Per-account settings form and the conditional validation rules for it. Each rule attribute tests
 * a value only while a named boolean property of the same model has a set value, and it emits a
 * client rule, under its own type name, with the same message. SettingsStore saves the model as
 * XML, except for the status choices, which the page fills in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using System.Xml.Serialization;

namespace FogBugzPd.Web.Models.FbAccount
{
    public class SettingViewModel
    {
        public int Id { get; set; }

        [Display(Name = "Resolved (Verified) status")]
        public int ResolvedVerifiedStatusId { get; set; }

        /// <summary>
        /// Only the selection shown in the dropdown is needed, so these options are left out of the
        /// saved settings file.
        /// </summary>
        [XmlIgnore]
        public IEnumerable<SelectListItem> StatusesAvailable { get; set; }

        [Display(Name = "Allow sub-projects")]
        public bool AllowSubProjects { get; set; }

        [Display(Name = "Sub-project tag")]
        [RequiredWhen("AllowSubProjects", "allowparentcase", ErrorMessage = "The sub-project tag is required.")]
        public string SubProjectTag { get; set; }

        [Display(Name = "Allow QA estimates")]
        public bool AllowQaEstimates { get; set; }

        [Display(Name = "QA percentage")]
        [QaPercentage(ErrorMessage = "Enter a whole number from 0 to 100.")]
        public string QaPercentage { get; set; }

        [Display(Name = "QA estimate custom field")]
        [RequiredWhen("AllowQaEstimates", "qacustomfield", ErrorMessage = "The custom field name is required.")]
        public string QaEstimateCustomFieldname { get; set; }

        [Display(Name = "Allow TestRail")]
        public bool AllowTestRail { get; set; }

        [Display(Name = "TestRail URL")]
        [CustomUrl(ErrorMessage = "Enter a valid URL.")]
        public string TestRailUrl { get; set; }

        [Display(Name = "TestRail token")]
        [RequiredWhen("AllowTestRail", "testrailconfig", ErrorMessage = "The TestRail token is required.")]
        public string TestRailToken { get; set; }
    }

    /// <summary>
    /// A rule that holds only while a flag of the model has a given value; it emits the client rule
    /// that the Update view's script adapts, and checks the same on the server.
    /// </summary>
    public abstract class SettingRuleAttribute : ValidationAttribute, IClientValidatable
    {
        /// <summary>
        /// Must name a public bool property of the model being validated; otherwise the lookup or
        /// the cast in IsValid throws.
        /// </summary>
        private readonly string _flagProperty;
        private readonly bool _flagValue;
        private readonly string _clientType;

        protected SettingRuleAttribute(string flagProperty, bool flagValue, string clientType)
        {
            _flagProperty = flagProperty;
            _flagValue = flagValue;
            _clientType = clientType;
        }

        protected abstract bool IsValidValue(string value);

        /// <summary>
        /// A null value is tested as "". Example: with AllowTestRail false, an empty TestRailToken
        /// passes; with it true, "   " fails.
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext context)
        {
            var flag = (bool)context.ObjectType.GetProperty(_flagProperty).GetValue(context.ObjectInstance, null);
            if (flag != _flagValue || IsValidValue((string)value ?? ""))
                return ValidationResult.Success;
            return new ValidationResult(FormatErrorMessage(context.DisplayName), new[] { context.MemberName });
        }

        public IEnumerable<ModelClientValidationRule> GetClientValidationRules(ModelMetadata metadata, ControllerContext context)
        {
            // The client rule carries no parameters, so the client script must know for itself
            // which flag each rule type depends on.
            yield return new ModelClientValidationRule { ValidationType = _clientType, ErrorMessage = FormatErrorMessage(metadata.GetDisplayName()) };
        }
    }

    /// <summary>Not blank while the flag is on.</summary>
    public class RequiredWhenAttribute : SettingRuleAttribute
    {
        public RequiredWhenAttribute(string flagProperty, string clientType) : base(flagProperty, true, clientType) { }

        protected override bool IsValidValue(string value)
        {
            // A value made only of whitespace counts as blank.
            return value.Trim() != "";
        }
    }

    /// <summary>The TestRail URL, while TestRail is on.</summary>
    public class CustomUrlAttribute : SettingRuleAttribute
    {
        private static readonly Regex Url = new Regex(@"^(https?://)?([\da-z\.-]+)\.([a-z\.]{2,6})([/\w \.-?&]*)/?$");

        public CustomUrlAttribute() : base("AllowTestRail", true, "customurl") { }

        protected override bool IsValidValue(string value)
        {
            return Url.IsMatch(value);
        }
    }

    /// <summary>A whole number from 0 to 100, while QA estimates are off.</summary>
    public class QaPercentageAttribute : SettingRuleAttribute
    {
        public QaPercentageAttribute() : base("AllowQaEstimates", false, "qapercentage") { }

        protected override bool IsValidValue(string value)
        {
            // Checking the digits before int.Parse means the parse cannot fail or overflow. " 42 "
            // and "100" pass; "101", "-5" and "" fail.
            return Regex.IsMatch(value.Trim(), @"^\d{1,3}$") && int.Parse(value.Trim()) <= 100;
        }
    }
}
