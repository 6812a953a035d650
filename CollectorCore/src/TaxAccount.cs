/*
 * Represents one tax account as a set of mutable fields. It loads them from the account store and
 * saves them back as an account-detail record. The id-and-type constructor fetches the account
 * through a factory-supplied DAO and copies its fields in. Save maps the fields onto a new detail
 * DTO and hands it to the detail DAO, returning what that DAO gives back.
 */
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using Mapster;
using System;

namespace Collector.Core
{
    public class TaxAccount
    {
        IAccountDao _accountDao;
        IAccountDetailDao _accountDetailDao;

        public int id { get; set; } //AccountID
        public string type { get; set; }
        public string TaxPayerName { get; set; }
        public string InCareOfName { get; set; }
        public string Address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public DateTime addOnDate { get; set; }
        public string notes { get; set; }
        public string country { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public bool PayInAdvance { get; set; }
        public int TaxYear { get; set; }

        public TaxAccount(IAccountDao accountDao)
        {
            _accountDao = accountDao;
        }

        /// <summary>
        /// Both the account and detail DAOs come from the same factory. Because BindAccountInfo
        /// reads the fetched account directly, a lookup that finds nothing makes this constructor
        /// throw.
        /// </summary>
        public TaxAccount(int AccountId,int Account_type, IPersistenceFactory _storageFactory)
        {
            _accountDao = _storageFactory.GetAccountDao();
            var AccountInfo = _accountDao.Get(AccountId, Account_type);
            BindAccountInfo(AccountInfo);

            // Only this constructor sets the detail DAO; the one taking an IAccountDao leaves it
            // null.
            _accountDetailDao = _storageFactory.GetAccountDetailDao();
            _accountDetailDao.Get(AccountId,1);

        }

        /// <summary>
        /// Gets a fresh detail DAO from the given factory instead of using the stored field, so
        /// saving works after either constructor.
        /// </summary>
        public AccountDetailDto Save(IPersistenceFactory _storageFactory)
        {
            return _storageFactory.GetAccountDetailDao().Save(BindToDto());
        }

        /// <summary>
        /// Mapster copies members with exactly matching names onto the new detail record; the
        /// others are copied by hand, as BindAccountInfo reads them.
        /// </summary>
        AccountDetailDto BindToDto()
        {
            AccountDetailDto dto = new AccountDetailDto();
            // The automatic mapping runs first, so the explicit assignments below overwrite
            // anything it set for the same members.
            this.Adapt(dto);
            dto.AccountId = id;
            dto.InCareOfMailingName = InCareOfName;
            dto.Address2 = address2;
            dto.City = city;
            dto.State = state;
            dto.Zip = zip;
            dto.AddOnDate = addOnDate;
            dto.note = notes;
            dto.Country = country;
            dto.Phone = phone;
            return dto;
        }

        /// <summary>
        /// A null AccountInfo throws on the first read. Address1 is filled from
        /// the account's Address1.
        /// </summary>
        void BindAccountInfo(AccountDto AccountInfo)
        {
            id = AccountInfo.AccountId;
            TaxPayerName = AccountInfo.TaxPayerName;
            InCareOfName = AccountInfo.InCareOfMailingName;
            Address1 = AccountInfo.Address1;
            address2 = AccountInfo.Address2;
            city = AccountInfo.City;
            state = AccountInfo.State;
            zip = AccountInfo.Zip;
            addOnDate = AccountInfo.AddOnDate;
            notes = AccountInfo.note;
            country = AccountInfo.Country;
            phone = AccountInfo.phone;
            email = AccountInfo.email;
            PayInAdvance = AccountInfo.PayInAdvance;
        }
    }
}
