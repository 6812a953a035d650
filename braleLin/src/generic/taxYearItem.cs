namespace braleLin.generic
{
    /// <summary>One unpaid tax year of an account: base tax, fees and the total due for that year.</summary>
    public class taxYearItem
    {
        public int taxYear { get; set; }
        public int detailID { get; set; }
        public int parcelID { get; set; }
        public int entitycode { get; set; }
        public decimal yearBaseAmountWithoutFees { get; set; }
        public decimal yearTotalAmountDue { get; set; }
        public decimal yearTotalFees { get; set; }
        public decimal yearTotalFeesWithoutPubcost { get; set; }
        public decimal yearPubcost { get; set; }
        public decimal lf { get; set; }
        public decimal merch { get; set; }
        public decimal vehfee { get; set; }
        public int vehcount { get; set; }
    }
}
