/*
 * Builds the surtax distribution heading as a report with no item rows: plainReport.layout gets
 * null for items and three header lines, the date range, then surtax, interest and commission,
 * then assessment fund and disbursement.
 */
using DevExpress.XtraReports.UI;

namespace braleLin.renderer
{
    /// <summary>Heading of the surtax distribution: the period and its totals.</summary>
    public class distributionSurtaxHeader : XtraReport
    {
        public distributionSurtaxHeader(distributionSurtax dist)
        {
            plainReport.layout(this, null, new[] {
                string.Format("Surtax Distribution {0:MM/dd/yyyy} - {1:MM/dd/yyyy}", dist.dateStart, dist.dateEnd),
                string.Format("Surtax {0:c}   Interest {1:c}   Commission {2:c}", dist.taxes, dist.interest, dist.calcCommission),
                string.Format("Assessment Fund {0:c}   Disbursement {1:c}", dist.calcAssessmentFund, dist.calcDisbursment) });
        }
    }
}
