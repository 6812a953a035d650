/*
 * Tax sale bidder for one sale year, with a number, name, address parts and an enabled flag.
 */
namespace Collector.DataContracts.Dtos
{
    public class TaxSaleBiddersDto
    {
        public int id { get; set; }
        public int number { get; set; }
        public int TaxSaleYear { get; set; }
        public string bidderName { get; set; }
        public string bidderICO { get; set; }
        public string bidderAddress { get; set; }
        public string bidderCity { get; set; }
        public string bidderState { get; set; }
        public string bidderZip { get; set; }
        /// <summary>
        /// Starts false, so new bidders are disabled until set.
        /// </summary>
        public bool enabled { get; set; }
    }
}
