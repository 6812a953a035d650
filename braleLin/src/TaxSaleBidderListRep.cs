using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>The registered bidders of the tax sale, one line per bidder of the caller's data source.</summary>
    public class TaxSaleBidderListRep : XtraReport
    {
        public TaxSaleBidderListRep()
        {
            plainReport.layout(this, null, new[] { "Tax Sale Bidders" }, "number", "bidderName", "bidderICO", "bidderAddress", "bidderCity", "bidderState", "bidderZip");
        }
    }
}
