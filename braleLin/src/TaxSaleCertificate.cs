/*
 * Lays out the certificate of purchase entirely through one plainReport.layout call made in the
 * constructor. The report holds no data of its own.
 */
using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>Certificate of purchase at the tax sale, from the caller's TaxSaleCertificateModel.</summary>
    public class TaxSaleCertificate : XtraReport
    {
        public TaxSaleCertificate()
        {
            // The field names are plain strings, so renaming a data-source property without
            // changing the name here is not caught at compile time.
            plainReport.layout(this, null, new[] { "CERTIFICATE OF PURCHASE" }, true, "CertificateNo", "CountyName", "BidderName", "BidderFullAddress", "OwnerName", "OwnerFullAddress",
                "ParcelNumber", "SecTwpRng", "LegalDescription", "delinquentYears", "delinquentTaxTotals", "delinquentBidAmounts", "TotalTax", "TotalBid", "TotalSurplus",
                "ClerkFee", "PubCost", "CertFee", "RecordingFee", "OtherFee", "TotalPaid", "ReceivedMoneyString", "GuaranteedAccurateString", "InWitnessEtcString",
                "NameAndCollectorTitleString", "NotaryPublicString");
        }
    }
}
