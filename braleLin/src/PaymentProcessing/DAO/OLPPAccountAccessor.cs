/*
 * Reads and upserts OLPPAccount rows through a PetaPoco Database that each instance builds from
 * the connection string with a MySQL provider. Every query passes only a where clause, and
 * PetaPoco fills in the select for the mapped table. The list searches match by prefix with LIKE
 * and return the newest Tax_Year first. save decides between insert and update by BillNo, then
 * reads the same bill back so the caller gets the stored row.
 */
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using PetaPoco.Providers;
using PetaPoco.Core;
using braleLin.generic;


namespace PaymentProcessing.DAO
{
    public class OLPPAccountAccessor
    {
        private Database _database;
        private IProvider _provider = new MySqlDatabaseProvider();

        public OLPPAccountAccessor(string connectionstring)
        {
            // default to MYsql Database Provider
            _database = new Database(connectionstring, _provider);
        }


        public OLPPAccount getAccountByDetail(string detailID)
        {
            OLPPAccount account = new OLPPAccount();
            return _database.FirstOrDefault<OLPPAccount>("where BillNo = @0", detailID);
        }


        public List<OLPPAccount> getAccountByAccountAndType(string acctID, string type)
        {
            List<OLPPAccount> accounts = new List<OLPPAccount>();
            // The "%" added to acctID makes this a prefix match, so "12" also returns "123";
            // prop_type must match exactly.
            return _database.Fetch<OLPPAccount>("where AcctNo like @0 and prop_type = @1 order by Tax_Year desc", acctID + "%", type);
        }


        public List<OLPPAccount> getAccountByAccountName(string acctName)
        {
            List<OLPPAccount> accounts = new List<OLPPAccount>();
            return _database.Fetch<OLPPAccount>("where (Taxpayer like @0 or Taxpayer2 like @0 or Taxpayer3 like @0) order by Tax_Year desc", acctName + "%");
        }

        public List<OLPPAccount> getAccountByParcel(string parcelnum)
        {
            // Dashes and dots are removed from the input and from the stored ParcelNo, so
            // "01-02.3" and a stored "0102-3" both reduce to "01023" and match.
            parcelnum = parcelnum.Replace("-", "").Replace(".", "");

            List<OLPPAccount> accounts = new List<OLPPAccount>();
            return _database.Fetch<OLPPAccount>("where REPLACE(REPLACE(ParcelNo, '-', ''), '.', '') like @0 order by Tax_Year desc", parcelnum + "%");
        }

        
        public OLPPAccount save(OLPPAccount account)
        {
            // SingleOrDefault throws if more than one row shares this BillNo; no row means insert,
            // one row means update.
            OLPPAccount accountexist = _database.SingleOrDefault<OLPPAccount>("where BillNo = @0", account.BillNo);

            if (accountexist == null)
            {
                _database.Insert(account);
            }
            else
            {
                _database.Update(account);
            }

            return this.getAccountByDetail(account.BillNo);
        }
    }
}
