/*
 * Flat account record, built empty or copied from an AccountDetailDto, plus a small match record
 * holding id, name, address, zip and fPNum.
 */
using System;

namespace Collector.DataContracts.Dtos
{
    public class AccountDto
    {
        public int AccountId { get; set; }

        public int AccountType { get; set; }

        public string TaxPayerName { get; set; }

        public string InCareOfMailingName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }
        public string note { get; set; }

        public string State { get; set; }

        public string Country { get; set; }

        public string Zip { get; set; }

        /// <summary>
        /// Non-nullable, so an account copied from a detail without AddOnDate keeps
        /// DateTime.MinValue.
        /// </summary>
        public DateTime AddOnDate { get; set; }

        public string email { get; set; }
        /// <summary>
        /// phone and merchantLicenseAcct are public fields, not properties, so property-only
        /// reflection or binding skips them.
        /// </summary>
        public string phone;

        public bool merchantLicenseAcct;

        public bool PayInAdvance { get; set; }

        public AccountDto() { }

        /// <summary>
        /// Copies contact values and flags one by one, while DetailId, TaxYear, commercialAddr, the
        /// amounts and merchantLicenseAcct stay at their defaults. A null argument throws
        /// NullReferenceException on the first access.
        /// </summary>
        public AccountDto(AccountDetailDto _ad)
        {
            this.AccountId = _ad.AccountId;

            this.AccountType = _ad.AccountType;

            this.TaxPayerName = _ad.TaxPayerName;

            this.InCareOfMailingName = _ad.InCareOfMailingName;

            this.Address1 = _ad.Address1;

            this.Address2 = _ad.Address2;

            this.City = _ad.City;

            this.State = _ad.State;

            this.Zip = _ad.Zip;
            if (_ad.AddOnDate.HasValue)
            {
                this.AddOnDate = _ad.AddOnDate.Value;
            }
            this.Country = _ad.Country;

            this.phone = _ad.Phone;

            this.email = _ad.email;

            this.PayInAdvance = _ad.PayInAdvance;

            // Maps a null note to an empty string, so note is never null after this copy.
            this.note = _ad.note == null?"": _ad.note;
        }
    }

    
    public class accountMatchDto
    {
        public int id { get; set; }
        public string name { get; set; }
        public string addr1 { get; set; }
        public string zip { get; set; }
        public string fPNum { get; set; }
    }
}
