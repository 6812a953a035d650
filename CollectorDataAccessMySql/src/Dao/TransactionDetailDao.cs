/*
 * Reads rows of the detail_trans link table, each pairing a detail id with a transaction id, and
 * returns them as TransactionDetailDto objects. Single lookups use the pair as the key; list
 * lookups go by transaction, by detail, or by the detail's tax year. Most list queries join detail
 * and trans so each row also carries d.taxyear and t.post_date for the DTO mapping.
 */
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Collector.DataAccess.MySql.Dao
{
    public class TransactionDetailDao : ITransactionDetailDao
    {
        private readonly IDatabase _database;

        public TransactionDetailDao(IDatabase database)
        {
            this._database = database;
        }

        public TransactionDetailDto get(int detailId, int trans_id)
        {
            // Both ids are needed to pick one link row; if more than one matched, FirstOrDefault
            // would return the first.
            TransactionDetailTable t = _database.FirstOrDefault<TransactionDetailTable> ("where detail_id = @0 and trans_id = @1", detailId, trans_id);
            if (t == null) return null;
            return  t.asDto();
        }

        public List<TransactionDetailDto> get(int trans_id)
        {
            List<TransactionDetailTable> ts = _database.Fetch<TransactionDetailTable>("where trans_id = @0", trans_id);
            if (ts == null) return null;
            return ts.Select(transactiondetail => transactiondetail.asDto()).ToList();
        }

        public List<TransactionDetailDto> getByDetail(int DetailId)
        {
            // Selecting dt.* plus the joined taxyear and post_date columns gives each returned row
            // values that detail_trans itself does not hold.
            List<TransactionDetailTable> ts = _database.Fetch<TransactionDetailTable>(new Sql()
                .Append("select  dt.*,d.taxyear,t.post_date from detail_trans dt")
                .Append("join detail d on d.id = dt.detail_id")
                .Append("join trans t on t.id = dt.trans_id")
                .Append("where d.id = @0", DetailId)
                );
            if (ts == null) return null;
            return ts.Select(transactiondetail => transactiondetail.asDto()).ToList();
        }

        public List<TransactionDetailDto> getByDetail(int DetailId, DateTime CutOffDate)
        {
            // The cutoff is inclusive: a transaction posted exactly at CutOffDate is kept, one
            // posted later is left out.
            List<TransactionDetailTable> ts = _database.Fetch<TransactionDetailTable>(new Sql()
                .Append("select  dt.*,d.taxyear,t.post_date from detail_trans dt")
                .Append("join detail d on d.id = dt.detail_id")
                .Append("join trans t on t.id = dt.trans_id")
                .Append("where d.id = @0 and t.post_date <= @1 ", DetailId, CutOffDate)
                );
            if (ts == null) return null;
            return ts.Select(transactiondetail => transactiondetail.asDto()).ToList();
        }

        public List<TransactionDetailDto> getForYear(int TaxYear)
        {
            // Unlike the other joined queries this one does not join trans, so post_date is not
            // selected and only the tax year is added.
            List<TransactionDetailTable> ts = _database.Fetch<TransactionDetailTable>(new Sql()
                .Append("SELECT detail_trans.*, detail.taxYear FROM detail_trans")
                .Append("join detail on (detail.id = detail_trans.detail_id)")
                .Append("where detail.taxYear = @0 ", TaxYear)
                );
            if (ts == null) return null;
            return ts.Select(transactiondetail => transactiondetail.asDto()).ToList();
        }

        public List<TransactionDetailDto> getForYear(int TaxYear, bool IncludePia, bool IncludeRegular)
        {
            // pia is matched as in TransactionDao: both flags true allow pia 1 and 0, IncludePia
            // alone allows only 1, and IncludeRegular alone allows only 0.
            List<TransactionDetailTable> ts = _database.Fetch<TransactionDetailTable>(new Sql()
                .Append("select  dt.*,d.taxyear,t.post_date from detail_trans dt")
                .Append("join detail d on d.id = dt.detail_id")
                .Append("join trans t on t.id = dt.trans_id")
                .Append("where d.taxYear = @0 and (pia=@1 or pia=@2) ", TaxYear, IncludePia?1:0, IncludeRegular?0:1)
                );
            if (ts == null) return null;
            return ts.Select(transactiondetail => transactiondetail.asDto()).ToList();
        }
    }
}
