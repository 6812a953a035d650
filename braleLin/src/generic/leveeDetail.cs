/*
 * Plain value holder for one levee charge: identifiers, acreage, per-acre rate, minimum charge,
 * amount due and fees.
 */
namespace braleLin.generic
{
    public struct leveeDetail
    {
        public string leveeName { get; set; }
        public string leveeId { get; set; }
        public decimal acres { get; set; }
        public decimal amtDue { get; set; }
        public decimal minCharge { get; set; }
        public decimal chargePerAcre { get; set; }
        public decimal fees { get; set; }        
    }
}
