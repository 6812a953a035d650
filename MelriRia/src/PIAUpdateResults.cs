/*
 * Carries two counts as a plain result object: bills updated and total bills.
 */
namespace MelriRia
{
    public class PIAUpdateResults
    {
        public int BillsUpdated { get; set; }
        public int TotalBills { get; set; }
    }
}
