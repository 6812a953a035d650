using Collector.DataContracts;
using System.Collections.Generic;
using System.Linq;

namespace Collector.Core.PersonalProperty
{
    /// <summary>
    /// A payment on a personal property bill: its amount, the fees it collected and its split
    /// over the bill's parts.
    /// </summary>
    public class Transaction
    {
        public decimal amt { get; set; }

        public decimal FeesCollected { get; set; }

        public IEnumerable<TransactionLineItem> TransactionItems { get; set; } = new List<TransactionLineItem>();

        /// <summary>
        /// The bill's payments, one per transaction, from its detail_trans rows: the amount applied
        /// to this bill, and as fees the parts that PersonalTaxBill.PersonalPropertyFees sums.
        /// </summary>
        internal static List<Transaction> GetForTaxBill(int DetailId, IPersistenceFactory StorageFactory)
        {
            return StorageFactory.GetTransactionDetailDao().getByDetail(DetailId)
                                 .GroupBy(dt => dt.trans_id)
                                 .Select(g => new Transaction
                                 {
                                     amt = g.Sum(dt => dt.amt),
                                     FeesCollected = g.Sum(dt => dt.lf + dt.lfp + dt.citystkr + dt.merch + dt.interest + dt.comm + dt.clerk + dt.coll),
                                     TransactionItems = g.Select(dt => new TransactionLineItem
                                     {
                                         BaseCollected = dt.@base,
                                         SurtaxCollected = dt.surtax,
                                         LateFeeCollected = dt.lf,
                                         LateFeePenalties = dt.lfp
                                     }).ToList()
                                 }).ToList();
        }
    }
}
