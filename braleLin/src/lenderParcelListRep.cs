using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>A lender's parcels with taxes due, one line per search result of the caller's data source.</summary>
    public class lenderParcelListRep : XtraReport
    {
        public lenderParcelListRep(string lenderName)
        {
            plainReport.layout(this, null, new[] { string.Format("Parcels of {0} with taxes due", lenderName) }, "parcelNum", "name", "city", "year", "totalDue");
        }
    }
}
