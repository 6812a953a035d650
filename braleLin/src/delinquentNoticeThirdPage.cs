/*
 * Builds a third-page notice report whose detail band is laid out by plainReport.layout from a
 * fixed list of field names, using page margins and a minimum band height from the caller.
 */
using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>
    /// Third-page delinquent notice, one per Models.DelinquentNoticeItem of the caller's data source,
    /// at the configured top and left margins and height.
    /// </summary>
    public class delinquentNoticeThirdPage : XtraReport
    {
        public delinquentNoticeThirdPage(int topMargin, int leftMargin, int totalHeight)
        {
            // The left margin is used for both sides and the bottom margin is zero, so content can
            // run to the page's lower edge.
            Margins = new System.Drawing.Printing.Margins(leftMargin, leftMargin, topMargin, 0);
            DetailBand detail = plainReport.layout(this, null, new string[0], true, "NoteNotPaidHeader", "Address1", "Address2", "Address3", "Address4", "ParcelOrAccountNumber", "SitusAddress",
                "TaxYear1", "TaxAmount1", "TaxYear2", "TaxAmount2", "TaxYear3", "TaxAmount3", "TaxYear4", "TaxAmount4", "TaxYear5", "TaxAmount5",
                "NotePaidDuringMonthPlusTotal", "NoteTaxSaleWarning", "NotePublicationCostAddedDuringMonth", "NoteCertMailingAndTitleSearchFee", "NoteAdditionalTaxSaleNotice",
                "CollectorInfo1", "CollectorInfo2", "CollectorInfo3", "CollectorInfo4", "CollectorInfo5");
            // The height only ever grows: a 300 band with totalHeight 250 stays 300, while a 200
            // band becomes 250.
            if (totalHeight > detail.HeightF) detail.HeightF = totalHeight;
        }
    }
}
