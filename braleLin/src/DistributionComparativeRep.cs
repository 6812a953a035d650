using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>
    /// The comparative distribution: one line per ComparativeReportLineItem (the caller's data
    /// source), the left-hand group's entity beside the right-hand group's.
    /// </summary>
    public class DistributionComparativeRep : XtraReport
    {
        public DistributionComparativeRep()
        {
            plainReport.layout(this, null, new[] { "Comparative Distribution" }, "LeftHandEntityName", "LeftHandTax", "LeftHandInterest", "LeftHandCommission",
                "RightHandEntityName", "RightHandTax", "RightHandInterest", "RightHandCommission");
        }
    }
}
