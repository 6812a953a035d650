using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>The tax sale booklet: one line per tract of the sale list, with its total due.</summary>
    public class taxsaleBook : XtraReport
    {
        public taxsaleBook(delinquentNotice delqNote)
        {
            plainReport.layout(this, delqNote.taxSaleList, new[] { "TAX SALE BOOKLET" }, "trxItem.tractNumber", "trxItem.parcelNum", "trxItem.name",
                "trxItem.legalDesc1", "year1", "amount1", "totalCombinedPublicationCost", "totalCombinedAmountIncludingPubcost");
        }
    }
}
