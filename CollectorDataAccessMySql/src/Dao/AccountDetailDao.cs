/*
 * Reads and writes acct_detail rows, each of which ties an account (acct_id with acct_type) to one
 * yearly bill in detail. Most reads run one joined query over acct_detail, detail, acct, payments
 * (detail_trans, trans) and court orders (detail_court, court), and hand each row to
 * AccountToTransactionRelator to build AccountDetailTable objects; they differ only in the where
 * clause. Save keeps the acct table in step by calling AccountDao before writing the acct_detail
 * row, and updateAccountForSpecificDetail moves a detail row from one account id to another. Two
 * matching queries supply name, address and parcel data for one tax year.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Mapster;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
    /// <summary>
    /// Data access for AccountsDetail account.
    /// </summary>
    public class AccountDetailDao : IAccountDetailDao, IAccessible<AccountDetailDto>
    {
        /// <summary>
        /// Passed on to the AccountDao and LogDao instances this class creates, so their writes go
        /// to the same database.
        /// </summary>
        private readonly IDatabase _database;
        private readonly LogDao _log;

        public AccountDetailDao(IDatabase database)
        {
            _database = database;
            _log = new LogDao(_database);
        }


        /// <summary>
        /// Get all AccountsDetails. 
        /// </summary>
        /// <returns></returns>
        public List<AccountDetailDto> Get()
        {
            // Returns every row, ordered by detail_id, without the joins that the other reads use.
            var accountDetails = _database.Fetch<AccountDetailTable>("order by detail_id");
            if (accountDetails == null) return null;

            return accountDetails.Select(account => account.asDto()).ToList();
        }

        /// <summary>
        /// MySql version of Get single acocuntDetail
        /// </summary>
        /// <param name="AccountToGet"></param>
        /// <param name="TaxYearToGet"></param>
        /// <param name="AccountType"></param>
        /// <returns></returns>
        public AccountDetailDto Get(int AccountToGet, int TaxYearToGet, int AccountType)
        {
           
            // The acct join is an inner join, so a detail whose account has no acct row of the
            // same type is not returned. The left joins keep details that have no payments or
            // court orders. Several payment or court rows for one detail yield several joined
            // rows, and the relator receives each of them.
            var AccountDetail = _database.Query<AccountDetailTable, DetailTable, TransactionDetailTable, CourtTable,AccountDetailTable>(new AccountToTransactionRelator().MapIt,
                "Select ad.*, d.TaxYear, acct.email, acct.payinadvanceAcct, d.*,dt.*, d.taxyear, t.post_date, c.*, ad.detail_id, d.taxyear " +
                " from Acct_Detail ad " +
                " join detail d on d.id = ad.detail_id" +
                " join acct on acct.id = ad.acct_id and acct.type = ad.acct_type" +
                " left join detail_trans dt on dt.detail_id = d.id" +
                " left join trans t on t.id = dt.trans_id" +
                " left join detail_court dc on dc.detail_id= d.id" +
                " left join court c on c.id = dc.court_id" +
                " where acct_id = @0 and d.TaxYear = @1 and ad.acct_type = @2", AccountToGet, TaxYearToGet,AccountType).ToList();

            // With no match this returns an empty DTO rather than null, so AccountInfo gets an
            // empty account for a year with no record. Otherwise it returns the first object built
            // from the rows.
            if (AccountDetail.Count == 0) { return new AccountDetailDto(); }

            if (AccountDetail == null) return null;

            return AccountDetail[0].asDto();
        }

        public bool accountExists(int AccountToGet, int TaxYearToGet, int AccountType)
        {

            // Runs the same query as Get for one account, year and type, and is true when that
            // query yields any object.
            var testDetail = _database.Query<AccountDetailTable, DetailTable, TransactionDetailTable, CourtTable,AccountDetailTable>(new AccountToTransactionRelator().MapIt,
                "Select ad.*, d.TaxYear, acct.email, acct.payinadvanceAcct, d.*,dt.*, d.taxyear, t.post_date, c.*, ad.detail_id, d.taxyear " +
                " from Acct_Detail ad " +
                " join detail d on d.id = ad.detail_id" +
                " join acct on acct.id = ad.acct_id and acct.type = ad.acct_type" +
                " left join detail_trans dt on dt.detail_id = d.id" +
                " left join trans t on t.id = dt.trans_id" +
                " left join detail_court dc on dc.detail_id= d.id" +
                " left join court c on c.id = dc.court_id" +
                " where acct_id = @0 and d.TaxYear = @1 and ad.acct_type = @2", AccountToGet, TaxYearToGet,AccountType).ToList();

            if (testDetail.Count == 0) return false;

            return true;
        }

        public AccountDetailDto Get(List<int> AccountsToGet, int TaxYearToGet,  int AccountType )
        {
            // PetaPoco expands the list given for @0 into one parameter per id. Unlike the
            // single-account Get, no match returns null; otherwise only the first object is
            // returned, for any of the listed accounts.
            var AccountDetail = _database.Query<AccountDetailTable, DetailTable, TransactionDetailTable, CourtTable, AccountDetailTable >(new AccountToTransactionRelator().MapIt,
                "Select ad.*, d.TaxYear, acct.email, acct.payinadvanceAcct, d.*,dt.*, d.taxyear, t.post_date, c.*, ad.detail_id, d.taxyear " +
                " from Acct_Detail ad " +
                " join detail d on d.id = ad.detail_id" +
                " join acct on acct.id = ad.acct_id and acct.type = ad.acct_type" +
                " left join detail_trans dt on dt.detail_id = d.id" +
                " left join trans t on t.id = dt.trans_id" +
                " left join detail_court dc on dc.detail_id= d.id" +
                " left join court c on c.id = dc.court_id" +
                " where acct_id in (@0) and d.TaxYear = @1 and ad.acct_type = @2",
                 AccountsToGet, TaxYearToGet, AccountType).ToList();
            if (AccountDetail == null || AccountDetail.Count == 0) return null;

            return AccountDetail[0].asDto();
        }

        public List<int> batchUpdateContactInfo(List<AccountDetailDto> updatedAccounts, int acctType)
        {
            List<int> updatedAccountIds = new List<int>();
            foreach (AccountDetailDto AccountDetailDto in updatedAccounts)
            {
                // Only when the loaded record carries the requested AccountId are the name,
                // care-of and address fields copied onto it and saved; its other fields keep their
                // stored values. The returned list holds the ids of the saved accounts.
                AccountDetailDto accountToUpdate = this.Get(AccountDetailDto.AccountId, AccountDetailDto.TaxYear, acctType);
                if (accountToUpdate.AccountId == AccountDetailDto.AccountId)
                {
                    accountToUpdate.TaxPayerName = AccountDetailDto.TaxPayerName;
                    accountToUpdate.InCareOfMailingName = AccountDetailDto.InCareOfMailingName;
                    accountToUpdate.Address1 = AccountDetailDto.Address1;
                    accountToUpdate.Address2 = AccountDetailDto.Address2;
                    accountToUpdate.City = AccountDetailDto.City;
                    accountToUpdate.State = AccountDetailDto.State;
                    accountToUpdate.Zip = AccountDetailDto.Zip;
                    AccountDetailDto updatedAccount = this.Save(accountToUpdate);
                    updatedAccountIds.Add(updatedAccount.AccountId);
                }
            }
            return updatedAccountIds;
        }

        /// <summary>
        /// Returns all account statements for an account  
        /// </summary>
        /// <param name="_accountId"></param>
        /// <returns></returns>
        public List<AccountDetailDto> Get(int _accountId, int _accountType)
        {
            // Returns all of one account's details across every tax year, one DTO per object the
            // relator builds. WeNeedToUpdateAccountTable uses it to find the newest year.
            var AccountDetail = _database.Query<AccountDetailTable, DetailTable, TransactionDetailTable, CourtTable, AccountDetailTable>(new AccountToTransactionRelator().MapIt,
                "Select ad.*, d.TaxYear, acct.email, acct.payinadvanceAcct, d.*,dt.*, d.taxyear, t.post_date, c.*, ad.detail_id, d.taxyear " +
                " from Acct_Detail ad " +
                " join detail d on d.id = ad.detail_id" +
                " join acct on acct.id = ad.acct_id and acct.type = ad.acct_type" +
                " left join detail_trans dt on dt.detail_id = d.id" +
                " left join trans t on t.id = dt.trans_id" +
                " left join detail_court dc on dc.detail_id= d.id" +
                " left join court c on c.id = dc.court_id" +
                " where acct_id = @0 and ad.acct_type = @1" , _accountId,_accountType).ToList();
            if (AccountDetail == null) return null;

            return AccountDetail.Select(account => account.asDto()).ToList(); 
        }

        public AccountDetailDto GetExplicit(int acct_id, int acctType, int detailID)
        {
            // Exact lookup on account, type and detail. This is the key Save uses to choose
            // between insert and update, and it returns null when no row matches.
            var AccountDetail = _database.Query<AccountDetailTable, DetailTable, TransactionDetailTable, CourtTable, AccountDetailTable>(new AccountToTransactionRelator().MapIt,
                "Select ad.*, d.TaxYear, acct.email, acct.payinadvanceAcct, d.*,dt.*, d.taxyear, t.post_date, c.*, ad.detail_id, d.taxyear " +
                " from Acct_Detail ad " +
                " join detail d on d.id = ad.detail_id" +
                " join acct on acct.id = ad.acct_id and acct.type = ad.acct_type" +
                " left join detail_trans dt on dt.detail_id = d.id" +
                " left join trans t on t.id = dt.trans_id" +
                " left join detail_court dc on dc.detail_id= d.id" +
                " left join court c on c.id = dc.court_id" +
                " where acct_id = @0 and ad.acct_type = @1 and ad.detail_id=@2",acct_id, acctType, detailID).ToList();
            if (AccountDetail.Count == 0) return null;

            return AccountDetail[0].asDto();
        }

        /// <summary>
        /// Get AccountDetails
        /// </summary>
        /// <param name="acct_id"></param>
        /// <returns></returns>
        public List<AccountDetailDto> Get(int acct_id, int acctType, bool IncludePia, bool IncludeRegular)
        {
            // pia is matched against two values: IncludePia adds pia = 1 and IncludeRegular adds
            // pia = 0. For example, (true, false) gives pia = 1 or pia = 1, so only pia rows;
            // (false, true) gives pia = 0 or pia = 0, so only regular rows; (true, true) gives
            // both.
            var AccountDetail = _database.Query<AccountDetailTable, DetailTable, TransactionDetailTable, CourtTable, AccountDetailTable>(new AccountToTransactionRelator().MapIt,
                "Select ad.*, d.TaxYear, acct.email, acct.payinadvanceAcct, d.*,dt.*, d.taxyear, t.post_date, c.*, ad.detail_id, d.taxyear " +
                " from Acct_Detail ad " +
                " join detail d on d.id = ad.detail_id" +
                " join acct on acct.id = ad.acct_id and acct.type = ad.acct_type" +
                " left join detail_trans dt on dt.detail_id = d.id" +
                " left join trans t on t.id = dt.trans_id" +
                " left join detail_court dc on dc.detail_id= d.id" +
                " left join court c on c.id = dc.court_id" +
                " where ad.acct_id = @0 and ad.acct_type = @1 and (pia = @2 or pia  = @3)",acct_id, acctType, IncludePia ? 1 : 0,  IncludeRegular ? 0 :1   ).ToList();
            if (AccountDetail == null) return null;

            return AccountDetail.Select(account => account.asDto()).ToList();
        }


        public List<AccountDetailDto> Get( int TaxYear,  bool IncludePia, bool IncludeRegular)
        {
            // Applies the same pia filter as above to every account for one tax year.
            // TaxBill.GetRealDelinquentByYear calls it with (false, true) to get the year's
            // regular bills.
            var AccountDetail = _database.Query<AccountDetailTable, DetailTable, TransactionDetailTable, CourtTable, AccountDetailTable>(new AccountToTransactionRelator().MapIt,
                "Select ad.*, d.TaxYear, acct.email, acct.payinadvanceAcct, d.*,dt.*, d.taxyear, t.post_date, c.*, ad.detail_id, d.taxyear " +
                " from Acct_Detail ad " +
                " join detail d on d.id = ad.detail_id" +
                " join acct on acct.id = ad.acct_id and acct.type = ad.acct_type" +
                " left join detail_trans dt on dt.detail_id = d.id" +
                " left join trans t on t.id = dt.trans_id" +
                " left join detail_court dc on dc.detail_id= d.id" +
                " left join court c on c.id = dc.court_id" +
                " where d.taxyear = @0 and (pia = @1 or pia  = @2)", TaxYear,  IncludePia ? 1 : 0, IncludeRegular ? 0 : 1).ToList();
            if (AccountDetail == null) return null;

            return AccountDetail.Select(account => account.asDto()).ToList();
        }


        public AccountDetailDto Save(AccountDetailDto _AccountDetailDto)
        {
            // Mapping to the table type yields the key columns acct_id, acct_type and detail_id
            // that every statement below uses.
            var AccountDetail = new AccountDetailTable(_AccountDetailDto);

            // There is no row for this account, type and detail yet, so the row is inserted.
            if (GetExplicit(AccountDetail.acct_id, AccountDetail.acct_type, AccountDetail.detail_id) == null)
            {

                // An insert needs a bill to link to, so a DetailId of 0 throws instead.
                if (_AccountDetailDto.DetailId != 0)
                {

                    // The acct row is rewritten only when this detail's year is the newest for the
                    // account, so a detail for an older year leaves the acct row as it is.
                    if(WeNeedToUpdateAccountTable(_AccountDetailDto) == true)
                    {
                        AccountDto accountDto = new AccountDto();

                        accountDto = Mapster.TypeAdapter.Adapt(_AccountDetailDto, accountDto);

                        var accountDao = new AccountDao(_database);

                        var savedAccounDto = accountDao.Save(accountDto);
                    }
                    // The acct row, when needed, is saved before this link row is inserted.
                    var rowsAffected = _database.Insert(AccountDetail);
                    
                }
                else
                {
                    Exception e = new Exception();
                    e.Source = "AccountDetailDao";
                    throw new Exception("AccountDetailDao Exception. Inserts on Acct_detail require a DetailID. AccountDetailDto was missing DetailID.");
                }
            }
            else
            {
                // An existing link row always rewrites the acct row as well, whatever its year.
                AccountDto accountDto = new AccountDto();

                accountDto = Mapster.TypeAdapter.Adapt(_AccountDetailDto, accountDto);

                var accountDao = new AccountDao(_database);

                var savedAccounDto = accountDao.Save(accountDto);

                // Rewrites the contact fields of the row found by its own key. The key columns are
                // set to the same values they are matched on, so they stay unchanged. Each Append
                // numbers its parameter from @0, and PetaPoco renumbers them.
                var sql = Sql.Builder.Append("Update Acct_detail").Append(" set")
                .Append("Acct_id=@0", AccountDetail.acct_id)
                .Append(",Acct_Type=@0", AccountDetail.acct_type)
                .Append(",Detail_id=@0", AccountDetail.detail_id)
                .Append(",name=@0", AccountDetail.name)
                .Append(",ico=@0",AccountDetail.ico)
                .Append(",addr1=@0", AccountDetail.addr1)
                .Append(",addr2=@0", AccountDetail.addr2)
                .Append(",city=@0", AccountDetail.city)
                .Append(",state=@0", AccountDetail.state)
                .Append(",zip=@0", AccountDetail.zip)
                .Append(",addOnDate=@0", AccountDetail.addOnDate)
                .Append(",note=@0", AccountDetail.note)
                .Append(",commercialAddr=@0", AccountDetail.commercialAddr)

                .Append(" where acct_id=@0", AccountDetail.acct_id)
                .Append(" and acct_type=@0", AccountDetail.acct_type)
                .Append(" and detail_id=@0", AccountDetail.detail_id);

                var updated = _database.Execute(sql);
            }

            // Both paths return the row read back by its key, with its joined bill data.
            return GetExplicit(AccountDetail.acct_id, AccountDetail.acct_type, AccountDetail.detail_id);
        }

        /// <summary>
        /// Used to update account when you only have account detail record saved. Needed for converting accepted accounts in lics mod.
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="oldAccountId"></param>
        /// <returns></returns>
        public ArrayList updateAccountForSpecificDetail(AccountDetailDto dto, int oldAccountId, int userId)
        {
            // Index 0 holds the success flag and index 1 a message.
            ArrayList retValue = new ArrayList();
            try
            {
                AccountDao ad = new AccountDao(_database);
                // Looks up the acct row of the new id. When there is none, one is built from the
                // detail and saved, so the moved detail has an account row to join to.
                AccountDto currenAccountDto = ad.Get(dto.AccountId, dto.AccountType);   //gets account DTO for details id - changes id not updated yet
                if (currenAccountDto == null)
                {
                    var accountDto = new AccountDto(dto);
                    ad.Save(accountDto);
                }
                // Moves the detail row from oldAccountId to dto.AccountId; the type and detail id
                // keys stay the same.
                var retVal = updateAccount(dto, oldAccountId); //on detail table.. updates the records - changes id not updated yet
                _log.logMessage(userId,"ACCTCHANGE", "updated " + dto.AccountType.ToString() + " account  with id " + dto.AccountId.ToString());
                // A second log entry records the change only when the id actually changed.
                if (oldAccountId != dto.AccountId)
                {
                    _log.logMessage(userId, "ACCTCHANGE", "updated " + dto.AccountType.ToString() + " account  changed id from " + oldAccountId.ToString() + "to this account id " + dto.AccountId.ToString());
                }
                retValue.Insert(0, true);
                retValue.Insert(1, "Account id " + oldAccountId.ToString() + " has been changed to " + dto.AccountId.ToString());
                return retValue;
            }
            catch (Exception ex)
            {
                // On failure, the error message is inserted at index 1 after the change message,
                // which pushes that message to index 2.
                retValue.Insert(0, false);
                retValue.Insert(1, "Account id " + oldAccountId.ToString() + " has been changed to " + dto.AccountId.ToString());
                retValue.Insert(1, "The error is " + ex.Message);
                return retValue;
            }
        }

        private int updateAccount(AccountDetailDto dto, int currentAcctId)
        {
            var tbl = new AccountDetailTable(dto);

            // Built like the update in Save, but matched on currentAcctId, so the row keyed by the
            // old id takes the new acct_id. Returns the affected row count.
            Sql sql = Sql.Builder;

            sql.Append("Update Acct_detail").Append(" set");

            sql.Append("Acct_id=@0", tbl.acct_id)
                .Append(",Acct_Type=@0", tbl.acct_type)
                .Append(",Detail_id=@0", tbl.detail_id)
                .Append(",name=@0", tbl.name)
                .Append(",ico=@0", tbl.ico)
                .Append(",addr1=@0", tbl.addr1)
                .Append(",addr2=@0", tbl.addr2)
                .Append(",city=@0", tbl.city)
                .Append(",state=@0", tbl.state)
                .Append(",zip=@0", tbl.zip)
                .Append(",addOnDate=@0", tbl.addOnDate)
                .Append(",note=@0", tbl.note)
                .Append(",commercialAddr=@0", tbl.commercialAddr)

                .Append(" where acct_id=@0", currentAcctId)
                .Append(" and acct_type=@0", tbl.acct_type)
                .Append(" and detail_id=@0", tbl.detail_id);

            return _database.Execute(sql);
        }


        public AccountDetailDto GetByDetail(int DetailId)
        {
            // Takes the first acct_detail row of the bill, for whichever account it belongs to.
            var detail = _database.Query<AccountDetailTable, DetailTable>(
                "select * from acct_detail join detail on detail.id = acct_detail.detail_id where detail_id = @0", DetailId);

            if (detail.Count() > 0)
                return detail.First().asDto();

            else
            {
                AccountDetailDto acctDetail = new AccountDetailDto();
                // -1 marks that no account is linked to the bill.
                acctDetail.AccountId = -1;
                return acctDetail; 

            }
        }

        /// <summary>
        /// Gets detail n address records only for if we're matching by account address and name.
        /// </summary>
        /// <returns></returns>
        public List<detailMatchDto> GetDetailRecordsForMatching(int acctType, int taxYearToMatch)
        {
            Sql sql = Sql.Builder;
            // Type 0 returns one row per parcel and any other type returns one row per account.
            // Both limit the year to details with a parcel, pia = 1 and amt_due above zero.
            if (acctType == 0) // parcel
            {
                sql.Append(@"SELECT d.id as 'detailID', ad.acct_id AS 'acctID', ad.name AS 'name', p.formattedParcel AS fPNum, 
                                    p.parcel as parcelNum
                                    FROM acct a
                                    JOIN acct_detail ad ON(a.id = ad.acct_id AND a.type = ad.acct_type)
                                    JOIN detail d ON(ad.detail_id = d.id)
                                    LEFT JOIN parcel p ON(d.parcel_id = p.id)
                                    WHERE d.parcel_id is not null
                                    AND d.taxYear = @0 
                                    AND d.pia = 1 AND d.amt_due > 0
                                    GROUP BY p.parcel;", taxYearToMatch);
            }
            else
            {
                sql.Append(@"SELECT d.id as 'detailID', ad.acct_id AS 'acctID', ad.name AS 'name', p.formattedParcel AS fPNum,
                                    p.parcel as parcelNum
                                    FROM acct a
                                    JOIN acct_detail ad ON(a.id = ad.acct_id AND a.type = ad.acct_type)
                                    JOIN detail d ON(ad.detail_id = d.id)
                                    LEFT JOIN parcel p ON(d.parcel_id = p.id)
                                    WHERE d.parcel_id is not null
                                    AND d.taxYear = @0 
                                    AND d.pia = 1 AND d.amt_due > 0
                                    GROUP BY a.id;", taxYearToMatch);
            }
                

            return _database.Fetch<detailMatchDto>(sql);
        }


        /// <summary>
        /// Gets account records (all account records)
        /// </summary>
        /// <returns></returns>
        public List<accountMatchDto> GetAccountRecordsForMatching(int acctType, int taxYearToMatch)
        {
            Sql sql = Sql.Builder;
            // Type 0 takes accounts that have a parcel detail for the year, through an inner
            // parcel join. Other types take accounts whose detail has no parcel, so fPNum comes
            // back null. Each account id gives one row.
            if (acctType == 0)
            {
                sql.Append(@"SELECT a.id, a.name, a.addr1, a.zip, p.formattedParcel AS fPNum
                               from acct a
                                    join acct_detail ad on ad.acct_id = a.id and ad.acct_type = a.type
                                    JOIN detail d ON(ad.detail_id = d.id)
                                    JOIN parcel p ON(d.parcel_id = p.id)
                                    WHERE d.parcel_id is not null 
                                    AND d.taxYear = @0
                                    GROUP BY ad.acct_id;", taxYearToMatch);
            }
            else
            {
                sql.Append(@"SELECT a.id, a.name, a.addr1, a.zip, p.formattedParcel AS fPNum
                                    from acct a
                                    join acct_detail ad on ad.acct_id = a.id and ad.acct_type = a.type
                                    JOIN detail d ON(ad.detail_id = d.id)
                                    LEFT JOIN parcel p ON(d.parcel_id = p.id)
                                    WHERE d.parcel_id is null 
                                    AND d.taxYear = @0
                                    GROUP BY ad.acct_id;", taxYearToMatch);
            }


                return _database.Fetch<accountMatchDto>(sql);
        }


        /// <summary>
        /// Returns true when the detail's tax year is the latest one known for the account
        /// </summary>
        /// <param name="AccountDetailDto"></param>
        /// <returns></returns>
        private bool WeNeedToUpdateAccountTable(AccountDetailDto AccountDetailDto)
        {
            // Reads every tax year stored for the account and type. Because that query inner-joins
            // acct, an account with no acct row yet returns nothing.
            var GetAllForYear = Get(AccountDetailDto.AccountId, AccountDetailDto.AccountType);

            // With no years found, the floor of 1990 is used, so any later year counts as newest
            // and the acct row gets written.
            var max = GetAllForYear.Count == 0 ? 1990 : GetAllForYear.Max(x => x.TaxYear);
            // True when the detail's year is at or above the newest stored year. For example,
            // stored years 2019 and 2021 give true for 2021 or 2022 and false for 2020.
            return (max == AccountDetailDto.TaxYear) || (max < AccountDetailDto.TaxYear);

        }

        public void Delete(AccountDetailDto dto)
        {
            // Deletes by account id and detail id only, so matching rows are removed for every
            // account type.
            _database.Execute("delete from acct_detail where Acct_id = @0 and Detail_id =@1", dto.AccountId, dto.DetailId);
        }
    }
}
