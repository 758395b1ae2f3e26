/*
 * View models for page notifications and the sign-in form. The form's labels and messages come
 * from the Resources constants.
 */
using System.ComponentModel.DataAnnotations;
using FogBugzPd.Web.Properties;

namespace FogBugzPd.Web.Models
{
    /// <summary>
    /// FormExtensions.PageNotification lower-cases the name to form the alert class, so Danger
    /// becomes "alert-danger".
    /// </summary>
    public enum PageNotificationType
    {
        Success,
        Info,
        Danger
    }

    public class PageNotification
    {
        public string Message { get; set; }
        public PageNotificationType Type { get; set; }
    }
}

namespace FogBugzPd.Web.Models.Account
{
    public class LoginViewModel
    {
    }

    public class LocalLoginViewModel
    {
        [Required(ErrorMessage = Resources.EmailRequired)]
        [Display(Name = Resources.EmailLabel)]
        public string Email { get; set; }

        /// <summary>
        /// As attribute arguments these messages must be constants, which is why Resources holds
        /// const strings.
        /// </summary>
        [Required(ErrorMessage = Resources.PasswordRequired)]
        [Display(Name = Resources.PasswordLabel)]
        [DataType(DataType.Password)]
        public string Password { get; set; }
    }
}
