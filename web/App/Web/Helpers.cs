/*
 * Connects the app to the tracker and to its own storage. FogBugzGateway makes an API client from
 * the signed-in user's token and runs the standard case search. SettingsStore keeps each account's
 * settings in its own XML file. The rest builds tracker URLs, reads the StringValue text of enum
 * values, holds the constant UI strings and reads app settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using FogBugzPd.Core.FogBugzApi;
using FogBugzPd.Core.FogBugzApi.Objects;
using FogBugzPd.Infrastructure.Web;
using FogBugzPd.Web.Models.FbAccount;

namespace FogBugzPd.Web.Helpers
{
    /// <summary>
    /// The signed-in user's way to the tracker.
    /// </summary>
    public static class FogBugzGateway
    {
        public static string GetToken()
        {
            return UserContext.Token;
        }

        public static ApiClient GetClient()
        {
            // Creates a new client on every call, using the configured tracker address.
            return new ApiClient(EnvironmentConfig.TrackerUrl, UserContext.Token);
        }

        /// <summary>
        /// The milestone's cases, or a sub-project's: the descendants of its parent case.
        /// </summary>
        public static List<Case> GetCases(int projectId, int milestoneId, int? subProjectParentCaseId)
        {
            // Status is null here, so the 0 passed to ToQuery is never used. The query is, for
            // example, "project:12 milestone:34 ancestor:567".
            return GetClient().Search(new FogBugzCasesLinkParams
            {
                ProjectId = projectId,
                MilestoneId = milestoneId,
                SubProjectParentCaseId = subProjectParentCaseId
            }.ToQuery(0));
        }
    }

    /// <summary>
    /// Settings of each account, one XML file an account under App_Data/Settings.
    /// </summary>
    public static class SettingsStore
    {
        /// <summary>
        /// One serializer is shared by Load and Save. Properties marked XmlIgnore, such as
        /// StatusesAvailable, are not written.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(SettingViewModel));

        private static string PathOf(string email)
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Settings");
            // Creating an existing folder does nothing, so this only makes sure the folder exists
            // before any read or write.
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, Uri.EscapeDataString((email ?? "").ToLowerInvariant()) + ".xml");
        }

        public static SettingViewModel Load(string email)
        {
            var path = PathOf(email);
            if (!File.Exists(path))
                return new SettingViewModel { QaPercentage = "0" };
            using (var stream = File.OpenRead(path))
                return (SettingViewModel)Serializer.Deserialize(stream);
        }

        public static void Save(string email, SettingViewModel settings)
        {
            // File.Create overwrites any existing file, so each save replaces all of the account's
            // settings.
            using (var stream = File.Create(PathOf(email)))
                Serializer.Serialize(stream, settings);
        }
    }
}

namespace FogBugzPd.Web.Utils
{
    public static class FogBugzUrlUtils
    {
        public static string GetWikiUrl(object wikiPageId)
        {
            // TrackerUrl is joined directly, so it must end with a slash.
            return EnvironmentConfig.TrackerUrl + "default.asp?W" + wikiPageId;
        }

        public static string GetCasesUrl(string query)
        {
            // The query is escaped, so spaces and quotes in, for example, assignedto:"…" are safe
            // in the URL.
            return EnvironmentConfig.TrackerUrl + "default.asp?pg=pgList&searchFor=" + Uri.EscapeDataString(query);
        }
    }
}

namespace FogBugzPd.Web._App_Code.Extensions
{
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value) { Value = value; }
        public string Value { get; private set; }
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the value's StringValue attribute, else its name.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            // The field is looked up by the value's name. For example, ChartType.Cases gives
            // "Cases by status" and ChartType.Hours gives "Hours".
            var attribute = value.GetType().GetField(value.ToString())
                .GetCustomAttributes(typeof(StringValueAttribute), false).Cast<StringValueAttribute>().FirstOrDefault();
            return attribute == null ? value.ToString() : attribute.Value;
        }
    }
}

namespace FogBugzPd.Web.Properties
{
    /// <summary>
    /// These are constants because attribute arguments such as ErrorMessage and Display.Name must
    /// be compile-time values.
    /// </summary>
    public static class Resources
    {
        public const string EmailLabel = "E-mail";
        public const string EmailRequired = "The e-mail is required.";
        public const string PasswordLabel = "Password";
        public const string PasswordRequired = "The password is required.";
        public const string SignIn = "Sign in";
    }
}

namespace FogBugzPd.Infrastructure.Web
{
    using System.Configuration;

    public static class EnvironmentConfig
    {
        /// <summary>
        /// The setting is read on every access; a missing key gives null.
        /// </summary>
        public static string TrackerUrl { get { return ConfigurationManager.AppSettings["TrackerUrl"]; } }

        public static string GoogleAnalyticsCode { get { return ConfigurationManager.AppSettings["GoogleAnalyticsCode"]; } }

        public static string SnapEngageCode { get { return ConfigurationManager.AppSettings["SnapEngageCode"]; } }

        /// <summary>
        /// Only the exact text "true" turns this on; "True" or a missing key gives false.
        /// </summary>
        public static bool HideSettings { get { return ConfigurationManager.AppSettings["HideSettings"] == "true"; } }
    }
}
