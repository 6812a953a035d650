/*
 * Reads and writes rows of the acct table, each keyed by id together with type; type 0 is labeled
 * real and any other value personal. Save looks the row up to choose between insert and update. An
 * insert either uses the caller's id or lets the database assign one, and every save returns the
 * row read back from the table. Each insert and update is also written to the log under the
 * acctUpdate tag.
 */
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;

namespace Collector.DataAccess.MySql.Dao
{
    public class AccountDao : IAccountDao, IAccessible<AccountDto>
    {
        private readonly IDatabase _database;
        private readonly LogDao _log;

        /// <summary>
        /// Log type tag on every message this class writes.
        /// </summary>
        private string logType = "acctUpdate";

        public AccountDao(IDatabase database)
        {
            _database = database;
            _log = new LogDao(_database);
        }

        public void Delete(AccountDto dto)
        {
            _database.Execute("delete from acct WHERE (id=@0 AND type=@1)", dto.AccountId, dto.AccountType);
        }

        public AccountDto Get(int _accountId, int Acct_type)
        {
            var account = _database.FirstOrDefault<AccountTable>("where id = @0 and type = @1", _accountId, Acct_type);
            if (account == null) return null;

            return account.asDto();
        }

        public AccountDto GetMostRecentAccount()
        {
            // Returns the row with the highest id of any type, or null on an empty table.
            var account = _database.FirstOrDefault<AccountTable>("where 1 = 1 order by id desc limit 1");
            if (account == null) return null;

            return account.asDto();
        }

        /// <summary>
        /// Returns the next id after the highest in use, of any type: with 4500 highest it returns
        /// 4501. On an empty table it returns -1.
        /// </summary>
        public int GetNextAcctid()
        {
            var account = _database.FirstOrDefault<AccountTable>("where 1 = 1 order by id desc limit 1");
            if (account == null) return -1;

            return account.id + 1;
        }



        public AccountDto Save(AccountDto _accountDto)
        {

            var table = new AccountTable(_accountDto);
            // Existence is checked on id and type together, so the same id under the other type
            // counts as not found.
            var notFound = (Get(table.id, _accountDto.AccountType) == null);

            // Null country and phone become empty strings before either write.
            _accountDto.Country = (_accountDto.Country == null) ? "" : _accountDto.Country;
            _accountDto.phone = (_accountDto.phone == null) ? "" : _accountDto.phone;

            if (notFound)
            {

                // A positive AccountId is inserted as given. Zero or less lets the database assign
                // the id.
                if (_accountDto.AccountId > 0) //we have an Id to insert with
                {
                    InsertWithId(_accountDto);
                }
                else
                {
                    // PetaPoco's Insert returns the new row's key, which becomes the AccountId
                    // that the final read uses.
                    var rowsAffected = _database.Insert(table);
                    _accountDto.AccountId = Convert.ToInt32(rowsAffected);
                    _log.logMessage(-1, logType, "added " + acctType(_accountDto) + " account db assigned new id " + rowsAffected.ToString() );
                }
            }
            else
            {
                // Parameters are positional: @10 is InCareOfMailingName for ico, and @11 and @12
                // are the id and type keys. Country, phone and merchantLicenseAcct are not touched
                // by this update.
                var _affectedRow = _database.Execute("update acct" +
                    "                    set name=@0, ico=@10,addr1=@1,addr2=@2,city=@3,state=@4,zip=@5,addOnDate=@6,"+
                    "                    note=@7,email=@8,payinadvanceacct=@9 WHERE (id=@11 AND type=@12)",
                    _accountDto.TaxPayerName,
                    _accountDto.Address1,
                    _accountDto.Address2,
                    _accountDto.City,
                    _accountDto.State,
                    _accountDto.Zip,
                    _accountDto.AddOnDate,
                    _accountDto.note,
                    _accountDto.email,
                    _accountDto.PayInAdvance,
                    _accountDto.InCareOfMailingName,
                    _accountDto.AccountId,
                    _accountDto.AccountType);

                _log.logMessage(-1, logType,"updated " + acctType(_accountDto) + " account  with id " + _accountDto.AccountId.ToString() +  "id and type were not updated in this query");
            }
            // Returns the stored row, or null if nothing matches the id and type.
            return Get(_accountDto.AccountId, _accountDto.AccountType);
        }

        private AccountDto InsertWithId(AccountDto _accountDto)
        {

            // The insert names no columns, so these 16 values must stay in the acct table's column
            // order. Each Append numbers its own parameters from @0, and PetaPoco renumbers them
            // when the pieces are joined.
            var sql = Sql
                .Builder.Append("insert into acct ")
                .Append("values (@0,@1,@2,", 
                    _accountDto.AccountId, 
                    _accountDto.AccountType, 
                    _accountDto.TaxPayerName)
                .Append("@0,@1,@2,", 
                    _accountDto.InCareOfMailingName, _accountDto.Address1, _accountDto.Address2)
                .Append("@0,@1,@2,",
                    _accountDto.City, _accountDto.State, _accountDto.Zip)
                .Append("@0,@1,@2,",
                    _accountDto.Country, _accountDto.phone, _accountDto.AddOnDate)
                .Append("@0,@1,",
                    _accountDto.note, _accountDto.email)
                .Append("@0,@1)",
                    _accountDto.PayInAdvance, _accountDto.merchantLicenseAcct);

            var rowsAffected = _database.Execute(sql);

            _log.logMessage(-1, logType,"added new " + acctType(_accountDto) +
                " account; inserted using id " + _accountDto.AccountId.ToString());

            return Get(_accountDto.AccountId, _accountDto.AccountType);
        }

        private string acctType(AccountDto dto)
        {
            // Only type 0 is labeled real; any other type is labeled personal.
            if (dto.AccountType == 0)        //real  
            {
                return "real ( type=0)";
            }
            return "personal (type=1)";
            
        }

    }
}
