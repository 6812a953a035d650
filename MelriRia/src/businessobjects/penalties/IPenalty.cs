/*
 * Declares settable decimal amounts for a penalty breakdown: clerk and collector fees, interest,
 * commission, receipt fees and the totals.
 */
namespace MelriRia.businessobjects.penalties
{
    internal interface IPenalty
    {
        decimal clerk { get; set; }
        decimal coll { get; set; }
        decimal interest { get; set; }
        decimal commission { get; set; }
        decimal totalFees { get; set; }
        decimal receiptFeesInterest { get; set; }
        decimal total { get; set; }
    }
}
