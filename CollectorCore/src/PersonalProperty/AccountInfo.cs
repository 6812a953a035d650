using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using Mapster;

namespace Collector.Core.PersonalProperty
{
    /// <summary>
    /// The account-year record (acct_detail) of a personal property bill: who is billed and where.
    /// </summary>
    public class AccountInfo
    {
        private readonly AccountDetailDto _accountDetail;

        public int AccountId
        {
            get { return _accountDetail.AccountId; }
            set { _accountDetail.AccountId = value; }
        }

        public int AccountType
        {
            get { return _accountDetail.AccountType; }
            set { _accountDetail.AccountType = value; }
        }

        public int DetailId
        {
            get { return _accountDetail.DetailId; }
            set { _accountDetail.DetailId = value; }
        }

        public AccountInfo(AccountDetailDto dto, IPersistenceFactory StorageFactory)
        {
            _accountDetail = dto.Adapt(new AccountDetailDto());
        }

        /// <summary>
        /// Loads the personal property (type 1) account record of the tax year; with no record the
        /// account is empty.
        /// </summary>
        public AccountInfo(int AccountId, int TaxYear, IPersistenceFactory StorageFactory)
        {
            _accountDetail = StorageFactory.GetAccountDetailDao().Get(AccountId, TaxYear, 1);
        }

        /// <summary>
        /// Saves the account record against the bill's year and detail.
        /// </summary>
        public void Save(PersonalTaxBill TaxBill, IPersistenceFactory StorageFactory)
        {
            _accountDetail.TaxYear = TaxBill.taxYear;
            _accountDetail.DetailId = TaxBill.id;
            StorageFactory.GetAccountDetailDao().Save(BindToDto());
        }

        public AccountDetailDto BindToDto()
        {
            return _accountDetail.Adapt(new AccountDetailDto());
        }
    }
}
