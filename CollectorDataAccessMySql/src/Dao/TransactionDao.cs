/*
 * Reads and saves rows of the trans table through a PetaPoco IDatabase and returns them as
 * TransactionDto objects. Lookups go by id, by a linked detail, by the tax year of linked details,
 * or by the day of the paid or posted date; detail and year lookups reach trans through the
 * detail_trans link table.
 */
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Collector.DataAccess.MySql.Dao
{
    public class TransactionDao : ITransactionDao
    {
        private readonly IDatabase _database;

        public TransactionDao(IDatabase database)
        {
            this._database = database;
        }

        public TransactionDto get(int Transactionid)
        {
            TransactionTable t = new TransactionTable();
            // The "where" fragment lets PetaPoco build the SELECT for TransactionTable itself;
            // when nothing matches, null is returned instead of a DTO.
            t = _database.FirstOrDefault<TransactionTable>("where id = @0", Transactionid);
            if (t == null) return null;
            return t.asDto();
        }

        public List<TransactionDto> getByDetailId(int DetailId)
        {
            // A transaction can be linked to a detail more than once through detail_trans, so
            // group by t.id keeps each transaction to one row.
            List<TransactionTable> ts = _database.Fetch<TransactionTable>(new Sql()
                .Append("SELECT t.* FROM detail_trans dt")
                .Append("join detail d on d.id = dt.detail_id")
                .Append("join trans t on t.id = dt.trans_id")
                .Append("where d.id = @0 group by t.id", DetailId)
                );
            if (ts == null) return null;
            return ts.Select(transactions => transactions.asDto()).ToList();
        }

        public List<TransactionDto> getByTransactionsByYear(int TaxYear, bool IncludePia, bool IncludeRegular)
        {
            // The pia parameters pick detail rows: both flags true gives pia = 1 or pia = 0; only
            // IncludePia gives pia = 1 twice; only IncludeRegular gives pia = 0 twice.
            List<TransactionTable> ts = _database.Fetch<TransactionTable>(new Sql()
                .Append("SELECT t.* FROM detail_trans dt")
                .Append("join detail d on d.id = dt.detail_id")
                .Append("join trans t on t.id = dt.trans_id")
                .Append("where (d.pia = @0 or d.pia = @1) and d.taxyear = @2 group by t.id", 
                    IncludePia?1:0, 
                    IncludeRegular?0:1, 
                    TaxYear)
                );
            if (ts == null) return null;
            return ts.Select(transactions => transactions.asDto()).ToList();
        }

        public List<TransactionDto> getByDatepaid(DateTime DatePaid)
        {
            // DATE() drops the time from the stored value and DatePaid.Date drops it from the
            // argument, so any time on that day matches.
            List<TransactionTable> ts = _database.Fetch<TransactionTable>("where DATE(date_pd) = @0", DatePaid.Date);
            if (ts == null) return null;
            return ts.Select(transactions => transactions.asDto()).ToList();
        }

        public List<TransactionDto> getByPostdate(DateTime PostDate)
        {
            List<TransactionTable> ts = _database.Fetch<TransactionTable>("where DATE(post_date) = @0", PostDate.Date);
            if (ts == null) return null;
            return ts.Select(transactions => transactions.asDto()).ToList();
        }

        public List<TransactionDto> getByTransactionsByYear(int TaxYear)
        {
            // The IN subquery yields each transaction once even when several of its details fall
            // in the year, so no grouping is needed.
            List<TransactionTable> ts = _database.Fetch<TransactionTable>(new Sql()
                .Append("SELECT * FROM trans")
                .Append("where id in ")
                .Append("(SELECT trans_id from detail_trans")
                .Append("join detail on (detail.id = detail_trans.detail_id)")
                .Append("where detail.taxYear = @0)", TaxYear)
                );
            if (ts == null) return null;
            return ts.Select(transactions => transactions.asDto()).ToList();
        }

        public TransactionDto Save(TransactionDto _transactionDto)
        {
            TransactionTable t = new TransactionTable(_transactionDto);
            // PetaPoco's Save inserts or updates by primary key and sets the generated id on
            // insert, so the row is re-read by t.id to return what was stored.
            _database.Save(t);
            return this.get(t.id);
        }
    }
}
