using System.Linq;
using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>
    /// The transactions of a drawer or period, one line each (by payment or by post date); with
    /// drawerTotals the drawer's cash, check and charge totals head it, and fully reversed
    /// transactions are left out unless includeReversed.
    /// </summary>
    public class transactionListRep : XtraReport
    {
        public transactionListRep(drawerClosing dc, bool drawerTotals, bool byPostDate, bool includeReversed, string title)
        {
            var header = drawerTotals
                ? new[] { title, string.Format("Drawer {0}   Cash {1:c}   Checks {2:c}   Charge {3:c}", dc.drawerID, dc.drawerCash, dc.drawerCheck, dc.drawerCharge) }
                : new[] { title };
            var rows = (dc.details ?? new System.Collections.Generic.List<generic.drawerItem>()).Where(d => includeReversed || !d.bCompletelyReversed).ToList();
            plainReport.layout(this, rows, header, "transID", byPostDate ? "postDate" : "datePd", "taxYear", "checkNumbers", "cashAmt", "chrgAmt", "amt");
        }
    }
}
