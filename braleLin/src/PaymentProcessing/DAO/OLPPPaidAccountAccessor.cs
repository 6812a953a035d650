/*
 * Does the same lookups and upsert as the unpaid account accessor, but against OLPPPaidAccount
 * rows. It uses its own PetaPoco Database with a MySQL provider, built from the given connection
 * string. Each method sends only a where clause, which PetaPoco completes for the mapped table.
 * The searches match by prefix with LIKE and return rows ordered by Tax_Year, newest first. save
 * picks insert or update by BillNo, then reads the bill back.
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
    public class OLPPPaidAccountAccessor
    {
        private Database _database;
        private IProvider _provider = new MySqlDatabaseProvider();

        public OLPPPaidAccountAccessor(string connectionstring)
        {
            // default to MYsql Database Provider
            _database = new Database(connectionstring, _provider);
        }


        public OLPPPaidAccount getAccountByDetail(string detailID)
        {
            OLPPPaidAccount account = new OLPPPaidAccount();
            return _database.FirstOrDefault<OLPPPaidAccount>("where BillNo = @0", detailID);
        }


        public List<OLPPPaidAccount> getAccountByAccountAndType(string acctID, string type)
        {
            List<OLPPPaidAccount> accounts = new List<OLPPPaidAccount>();
            // Because "%" is appended, acctID works as a prefix, while prop_type must match
            // exactly.
            return _database.Fetch<OLPPPaidAccount>("where AcctNo like @0 and prop_type = @1 order by Tax_Year desc", acctID + "%", type);
        }


        public List<OLPPPaidAccount> getAccountByAccountName(string acctName)
        {
            List<OLPPPaidAccount> accounts = new List<OLPPPaidAccount>();
            // The single @0 is reused for all three taxpayer columns, so a row matches if any of
            // those names starts with acctName.
            return _database.Fetch<OLPPPaidAccount>("where (Taxpayer like @0 or Taxpayer2 like @0 or Taxpayer3 like @0) order by Tax_Year desc", acctName + "%");
        }

        public List<OLPPPaidAccount> getAccountByParcel(string parcelnum)
        {
            parcelnum = parcelnum.Replace("-", "").Replace(".", "");

            List<OLPPPaidAccount> accounts = new List<OLPPPaidAccount>();
            return _database.Fetch<OLPPPaidAccount>("where REPLACE(REPLACE(ParcelNo, '-', ''), '.', '') like @0 order by Tax_Year desc", parcelnum + "%");
        }

        
        public OLPPPaidAccount save(OLPPPaidAccount account)
        {
            // If more than one paid row has this BillNo, SingleOrDefault throws.
            OLPPPaidAccount accountexist = _database.SingleOrDefault<OLPPPaidAccount>("where BillNo = @0", account.BillNo);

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
