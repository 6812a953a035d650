namespace Collector.Core.PersonalProperty
{
    /// <summary>
    /// The part of a payment applied to one bill: base tax, surtax, late fee and late fee penalty.
    /// </summary>
    public class TransactionLineItem
    {
        public decimal BaseCollected { get; set; }

        public decimal SurtaxCollected { get; set; }

        public decimal LateFeeCollected { get; set; }

        public decimal LateFeePenalties { get; set; }
    }
}
