/*
 * View models for password-change and log-on forms; their attributes supply labels, required
 * checks, length limits and field matching for MVC validation.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace MvcApplicationAdvogados.Models
{
    public class ChangePasswordModel
    {
        [Display(Name = "Current password")]
        [Required]
        [DataType(DataType.Password)]
        public string OldPassword { get; set; }

        [Display(Name = "New password")]
        [Required]
        [StringLength(100, ErrorMessage = "The {0} must be at least {2} characters long.", MinimumLength = 6)]
        [DataType(DataType.Password)]
        public string NewPassword { get; set; }

        /// <summary>
        /// ConfirmPassword has no Required attribute; Compare fails whenever its value differs from
        /// NewPassword.
        /// </summary>
        [Compare("NewPassword", ErrorMessage = "The new password and confirmation password do not match.")]
        [Display(Name = "Confirm new password")]
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }
    }

    public class LogOnModel
    {
        [Display(Name = "User name")]
        [Required]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        public string Password { get; set; }

        [Display(Name = "Remember me?")]
        public bool RememberMe { get; set; }
    }
}
