/*
 * User account record with login fields, permission flags, names and session token data, validated
 * through data annotations.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Collector.DataContracts.Dtos
{
    public class ApplicationUserDto
    {        
        /// <summary>
        /// Validators that read these attributes reject a missing Id or one longer than 10
        /// characters, and Description gives it the label Username.
        /// </summary>
        [Description("Username")]
        [Required]
        [StringLength(10)]
        public string Id { get; set; }

        /// <summary>
        /// Required only, with no length limit.
        /// </summary>
        [Required]
        public string Password { get; set; }

        public bool CanEditData { get; set; }
        public bool CanRecost { get; set; }
        public bool CanPrintData { get; set; }
        public bool CanUseAnnualMenu { get; set; }
        public bool CanUseAdministrativeMenu { get; set; }
        public string Initials { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public DateTime LastLogin { get; set; }
        public string AuthenticationToken { get; set; }
        public DateTime Expires { get; set; }
        public bool UserEnabled { get; set; }
        public string LogoutReason { get; set; }
    }
}
