using System.Collections.Generic;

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
    }
}
