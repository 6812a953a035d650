/*
 * Converts a staff login row to and from ApplicationUserDto. The row keeps each permission as a
 * "Y" or "N" string, and the DTO keeps it as a bool. The DTO constructor writes "Y" for true and
 * "N" for false. AsDto reads a permission as true only for "Y". All other fields are copied one to
 * one in both directions. As a result, a stored permission holding any other text, such as "y",
 * comes back from a round trip as "N".
 */
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// Staff login row. Permission columns are stored as strings.
    /// </summary>
    [TableName("tblCamaSecurity")]
    [PrimaryKey("UserID")]
    internal class ApplicationUserTable
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public string EditData { get; set; }
        public string Recost { get; set; }
        public string PrintData { get; set; }
        public string AnnualMenu { get; set; }
        public string AdministrativeMenu { get; set; }
        public string Initials { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string email { get; set; }
        /// <summary>
        /// These are non-nullable, so a missing value reads as DateTime.MinValue.
        /// </summary>
        public DateTime lastlogin { get; set; }
        public string authtoken { get; set; }
        public DateTime expires { get; set; }
        public bool userEnabled { get; set; }
        public string logoutReason { get; set; }

        /// <summary>
        /// PetaPoco creates rows through this parameterless constructor when it reads query
        /// results, so removing it breaks loading.
        /// </summary>
        public ApplicationUserTable(){}

        public ApplicationUserTable(ApplicationUserDto dto)
        {
            UserID = dto.Id;
            Password = dto.Password;
            // Each flag is always written as "Y" or "N" and never as null. For example, CanRecost
            // false with CanPrintData true gives Recost "N" and PrintData "Y".
            EditData = dto.CanEditData ? "Y" : "N";
            Recost = dto.CanRecost ? "Y" : "N";
            PrintData = dto.CanPrintData ? "Y" : "N";
            AnnualMenu = dto.CanUseAnnualMenu ? "Y" : "N";
            AdministrativeMenu = dto.CanUseAdministrativeMenu ? "Y" : "N";
            Initials = dto.Initials;
            firstname = dto.FirstName;
            lastname = dto.LastName;
            email = dto.Email;
            lastlogin = dto.LastLogin;
            authtoken = dto.AuthenticationToken;
            expires = dto.Expires;
            userEnabled = dto.UserEnabled;
            logoutReason = dto.LogoutReason;
        }

        /// <summary>
        /// A permission reads as true only for exactly "Y". Null, lowercase "y" or any other text
        /// gives false.
        /// </summary>
        public ApplicationUserDto AsDto()
        {
            return new ApplicationUserDto
            {
                Id = UserID,
                Password = Password,
                CanEditData = EditData == "Y",
                CanRecost = Recost == "Y",
                CanPrintData = PrintData == "Y",
                CanUseAnnualMenu = AnnualMenu == "Y",
                CanUseAdministrativeMenu = AdministrativeMenu == "Y",
                Initials = Initials,
                FirstName = firstname,
                LastName = lastname,
                Email = email,
                LastLogin = lastlogin,
                AuthenticationToken = authtoken,
                Expires = expires,
                UserEnabled = userEnabled,
                LogoutReason = logoutReason
            };
        }
    }
}
