/*
 * Gathers every tax bill of one account, one PersonalTaxBill per account-detail row, and picks the
 * account info of the most recent year as the current one. Bills are looked up by tax year and
 * account type; a year with no bill yields an unsaved bill tied to the current account. Adding a
 * court order finds or creates the bill for its year and type, adds the order unless a matching
 * unclerked one exists, and saves that bill at once. Loading is eager: each bill runs the full
 * PersonalTaxBill load, including its court orders and payments.
 */
using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using System.Collections.Generic;
using System.Linq;

namespace Collector.Core.PersonalProperty
{
    public class TaxPayer
    {
        public int id { get; set; }

        public bool PayInAdvance { get; set; }

        public string email { get; set; }

        public List<PersonalTaxBill> TaxBills { get; set; }

        public bool HasTaxBills { get; set; }

        public AccountInfo CurrentAccountInfo { get; set; }

        private IPersistenceFactory _storageFactory { get; set; }

        public TaxPayer()
        {
        }

        /// <summary>
        /// The id and CurrentAccountInfo are only set when at least one account-detail row is
        /// found; otherwise the payer has no bills and HasTaxBills is false.
        /// </summary>
        public TaxPayer(int ParamAccountID, IPersistenceFactory StorageFactory)
        {
            _storageFactory = StorageFactory;
            var accountYears = _storageFactory.GetAccountDetailDao();
            this.TaxBills = new List<PersonalTaxBill>();
            List<AccountDetailDto> AccountList = accountYears.Get(ParamAccountID, 1);
            if(AccountList.Count > 0)
            {
                GetAllTaxBillsForAccount(AccountList);
                this.id = ParamAccountID;

                //Reset Current AccountInfo
                CurrentAccountInfo = GetMostRecentTaxYearForAccount();
            }

            HasTaxBills = TaxBills.Count > 0;
        }

        /// <summary>
        /// RemoveAll works on a copy of TaxBills, so pay-in-advance bills stay on the account. If
        /// every bill is pay-in-advance, all bills are considered.
        /// </summary>
        private AccountInfo GetMostRecentTaxYearForAccount()
        {
            var orderedTaxBillsList = new List<PersonalTaxBill>(TaxBills);
            orderedTaxBillsList.RemoveAll(x => x.PayInAdvanceAccount);
            if (orderedTaxBillsList.Count == 0)
            {
                orderedTaxBillsList = TaxBills;
            }
            // Example: bills for 2019 (pay in advance), 2020 and 2021 (pay in advance) leave only
            // 2020, so 2020's account is returned. When several bills share the top year, the
            // first one in list order is used.
            int MostRecenttaxYear = orderedTaxBillsList.Max(x => x.taxYear);
            PersonalTaxBill mostRecentTaxBill = orderedTaxBillsList.First(x => x.taxYear == MostRecenttaxYear);
            return mostRecentTaxBill.TaxAccount;
        }

        private void GetAllTaxBillsForAccount(List<AccountDetailDto> AccountList)
        {
            foreach (AccountDetailDto accountYear in AccountList)
            {
                var taxBill = new PersonalTaxBill(accountYear.AccountId, accountYear.TaxYear, _storageFactory);

                TaxBills.Add(taxBill);
            }
        }

        private void SetAccountFields(List<AccountDetailDto> AccountList)
        {
            // The row with the highest DetailId supplies the payer-level fields; with ties the
            // first such row wins.
            var LargestDetailId = AccountList.Max(x => x.DetailId);
            AccountDetailDto accountInfoSummary = AccountList.First(x => x.DetailId == LargestDetailId);
            PayInAdvance = accountInfoSummary.PayInAdvance;
            email = accountInfoSummary.email;
        }

        public void Save()
        {
            foreach(PersonalTaxBill taxBill in TaxBills)
            {
                taxBill.Save();
            }
        }

        /// <summary>
        /// When no bill matches both year and account type, the returned bill is new and unsaved,
        /// carries CurrentAccountInfo as its account, and is not added to TaxBills.
        /// </summary>
        public PersonalTaxBill GetTaxBillForYear(int paramTaxYear, int Acct_type)
        {
            bool taxBillExists = TaxBills.Exists(x => x.taxYear == paramTaxYear && x.TaxAccount.AccountType == Acct_type);
            PersonalTaxBill taxBill = new PersonalTaxBill(_storageFactory);
            if (taxBillExists)
            {
                taxBill = TaxBills.First(x => x.taxYear == paramTaxYear && x.TaxAccount.AccountType == Acct_type);
            }
            else
            {
                taxBill.taxYear = paramTaxYear;
                taxBill.TaxAccount = this.CurrentAccountInfo;
            }

            return taxBill;
        }

        public bool AccountHasTaxBillsForYear(int ParamTaxYear)
        {
            // Matches on tax year alone, with any account type.
            return HasTaxBills && TaxBills.Exists(tb => tb.taxYear == ParamTaxYear);
        }

        /// <summary>
        /// Needs at least one bill, since Max throws InvalidOperationException on an empty list,
        /// and a non-null CurrentAccountInfo for the account-type lookup.
        /// </summary>
        public PersonalTaxBill GetMostRecentTaxBill()
        {
            int MostRecentTaxYear = TaxBills.Max(x => x.taxYear);
            return GetTaxBillForYear(MostRecentTaxYear, this.CurrentAccountInfo.AccountType);
        }

        private PersonalTaxBill AddPersonalTaxBillForCourtOrder(DetailDto DetailInfo, AccountDetailDto AccountInformationDto)
        {
            return new PersonalTaxBill(DetailInfo, AccountInformationDto, _storageFactory);
        }

        public PersonalCourtOrder CreateCourtOrderForAccount(PersonalCourtOrder CourtOrderToAdd, int EntityCodePassedWithNewCourtOrder)
        {
            PersonalTaxBill CurrentTaxBill = new PersonalTaxBill(_storageFactory);
            // The year check filters by account type, as the lookup below does.
            if (!TaxBills.Exists(tb => tb.taxYear == CourtOrderToAdd.taxYear && tb.TaxAccount.AccountType == CourtOrderToAdd.TaxAccount.AccountType))
            {
                CurrentTaxBill = CreateNewTaxBillForYear(CourtOrderToAdd, EntityCodePassedWithNewCourtOrder);
                TaxBills.Add(CurrentTaxBill);
                HasTaxBills = true;
            }
            else
            {
                CurrentTaxBill = GetTaxBillForYear(CourtOrderToAdd.taxYear, CourtOrderToAdd.TaxAccount.AccountType);
            }
            // A court order whose docId is already on the bill with clerkCode 0 is not added
            // again; the caller then gets a fresh, empty court order instead of a saved one. Only
            // the first order with that docId is checked.
            if(CurrentTaxBill.CourtOrders.Exists((x => x.docId == CourtOrderToAdd.docId)) && CurrentTaxBill.CourtOrders.Find(c => c.docId == CourtOrderToAdd.docId).clerkCode == 0)
            {
                return new PersonalCourtOrder(_storageFactory);
            }
            // AddNewCourtOrder sets clerkCode to 1 and the save that follows stores the whole
            // bill, so the returned order is the newest one that save created.
            CurrentTaxBill.AddNewCourtOrder(CourtOrderToAdd, EntityCodePassedWithNewCourtOrder);
            CurrentTaxBill.Save();
            return CurrentTaxBill.CourtOrderAddedLastSave;
        }

        private PersonalTaxBill CreateNewTaxBillForYear(PersonalCourtOrder CourtOrderToAdd, int EntityCodePassedWithNewCourtOrder)
        {
            // The detail row starts with only the year and the entity code passed in, so it
            // becomes a new row when the bill is saved.
            DetailDto DetailInfo = new DetailDto();
            DetailInfo.taxYear = CourtOrderToAdd.taxYear;
            DetailInfo.entityCode = EntityCodePassedWithNewCourtOrder;
            AccountInfo TempAccountInfo = CourtOrderToAdd.TaxAccount;
            TempAccountInfo.AccountId = CourtOrderToAdd.TaxAccount.AccountId;
            // The order's account becomes the current account only when the payer had none, such
            // as an account with no earlier bills.
            if (CurrentAccountInfo == null)
            {
                CurrentAccountInfo = TempAccountInfo;
            }
            AccountDetailDto AccountInfoDto = TempAccountInfo.BindToDto();
            return AddPersonalTaxBillForCourtOrder(DetailInfo, AccountInfoDto);
        }
    }
}
