/*
 * Holds one entity's share of a transaction: its group code, entity id and name, tax, interest and
 * commission.
 */
namespace braleLin.Models
{
    public class TransactionDistributionDetail
    {
        public string GroupCode { get; set; }
        public int EntityId { get; set; }
        public string EntityName { get; set; }
        public decimal Tax { get; set; }
        public decimal Interest { get; set; }
        public decimal Commission { get; set; }
    }
}
