/*
 * Maps rows of the acct table, keyed by id, to and from AccountDto, one property per column with
 * no joined or result-only data. The DTO constructor and asDto copy the same sixteen fields in
 * both directions under renamed names, such as name to TaxPayerName and ico to
 * InCareOfMailingName.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// account
    /// </summary>
    [TableName("acct")]
    [PrimaryKey("id")]
    public class AccountTable
    {
        public int id { get; set; }
        public int type { get; set; }
        public string name { get; set; }
        public string ico { get; set; }
        public string addr1 { get; set; }
        public string addr2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        /// <summary>
        /// country and phone start as empty strings; the other text columns start null until
        /// something sets them.
        /// </summary>
        public string country { get; set; } = "";
        public string phone { get; set; } = "";
        /// <summary>
        /// Not nullable, unlike addOnDate on AccountDetailTable, so an instance built without a
        /// value carries DateTime.MinValue.
        /// </summary>
        public DateTime addOnDate { get; set; }
        public string note { get; set; }
        public string email { get; set; }
        public bool PayInAdvanceAcct { get; set; }
        public bool merchantLicenseAcct { get; set; }

        public AccountTable()
        {
            
        }

        /// <summary>
        /// Copies every DTO field onto a column property, including AccountId into id, so the
        /// primary key travels with the values.
        /// </summary>
        public AccountTable(AccountDto dto)
        {
            id = dto.AccountId;
            type = dto.AccountType;
            name = dto.TaxPayerName;
            ico = dto.InCareOfMailingName;
            addr1 = dto.Address1;
            addr2 = dto.Address2;
            city = dto.City;
            state = dto.State;
            zip = dto.Zip;
            country = dto.Country;
            phone = dto.phone;
            addOnDate = dto.AddOnDate;
            note = dto.note;
            email = dto.email;
            PayInAdvanceAcct = dto.PayInAdvance;
            merchantLicenseAcct = dto.merchantLicenseAcct;
        }

        public AccountDto asDto()
        {
            return new AccountDto
            {
                AccountId = id,
                AccountType = type,
                TaxPayerName = name,
                InCareOfMailingName = ico,
                Address1 = addr1,
                Address2 = addr2,
                City = city,
                State = state,
                Zip = zip,
                AddOnDate = addOnDate,
                note = note,
                email = email,
                PayInAdvance = PayInAdvanceAcct,
                merchantLicenseAcct = merchantLicenseAcct,
                Country = country,
                phone = phone
        };
        }
    }
}
