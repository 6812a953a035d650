/*
 * Plain holder for a court-order automation outcome: three flags, a tax year, a message and a row
 * id, with no logic.
 */
namespace Collector.Integration.DataContracts.CourtOrder
{
    public class CourtAutomationResult
    {
        public bool courtOrderWasForNewTaxyear { get; set; }
        public bool processed { get; set; }
        public bool success { get; set; }
        public int taxYear { get; set; }
        public string message { get; set; }
        public int courtTableRowId { get; set; }
    }
}
