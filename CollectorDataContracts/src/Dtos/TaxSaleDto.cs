/*
 * Parcel entry in a tax sale year with a tract number and an advertisement count.
 */
namespace Collector.DataContracts.Dtos
{
    public class TaxSaleDto
    {
        public int TaxSaleYear { get; set; }
        public string ParcelNumber { get; set; }
        public int TractNumber { get; set; }
        public int AdvertisementCount { get; set; }
    }
}
