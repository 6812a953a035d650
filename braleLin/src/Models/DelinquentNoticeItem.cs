/*
 * Holds one delinquent notice record as plain strings: notes, five tax-year and tax-amount slots,
 * address and collector lines, and parcel details. There is no logic here.
 */
namespace braleLin.Models
{    
    /// <summary>
    /// csv output file delinquent notice model
    /// </summary>
    public class DelinquentNoticeItem
    {
        /// <summary>
        /// Every field is a string, so dates and amounts must be formatted by whoever fills the
        /// record.
        /// </summary>
        public string NoteNotPaidHeader { get; set; }
        public string TaxYear1 { get; set; }
        public string TaxYear2 { get; set; }
        public string TaxYear3 { get; set; }
        public string TaxYear4 { get; set; }
        public string TaxYear5 { get; set; }
        public string TaxAmount1 { get; set; }
        public string TaxAmount2 { get; set; }
        public string TaxAmount3 { get; set; }
        public string TaxAmount4 { get; set; }
        public string TaxAmount5 { get; set; }
        public string NotePaidDuringMonthPlusTotal { get; set; }
        public string NoteTaxSaleWarning { get; set; }
        public string NotePublicationCostAddedDuringMonth { get; set; }
        public string NoteCertMailingAndTitleSearchFee { get; set; }
        public string NoteAdditionalTaxSaleNotice { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string CollectorInfo1 { get; set; }
        public string CollectorInfo2 { get; set; }
        public string CollectorInfo3 { get; set; }
        public string CollectorInfo4 { get; set; }
        public string CollectorInfo5 { get; set; }
        public string ParcelOrAccountNumber { get; set; }
        public string SitusAddress { get; set; }
    }
}
