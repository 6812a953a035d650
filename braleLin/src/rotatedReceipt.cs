using System.Linq;
using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>The receipt printed sideways: every receipt slip of the payment on a landscape page.</summary>
    public class rotatedReceipt : XtraReport
    {
        public rotatedReceipt(braleLinService.receipt rec)
        {
            Landscape = true;
            plainReport.stack(this, new reportListFunction().getList(rec, 1).SelectMany(slips => slips).Select(slip => new XRSubreport { ReportSource = slip }));
        }
    }
}
