/*
 * Maps one row of the taxsale table, which links a ParcelNumber to a TaxSaleYear with its tract
 * number and advertisement count, and copies it to and from TaxSaleDto.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("taxsale")]
    public class TaxSaleTable
    {
        public int TaxSaleYear { get; set; }
        public string ParcelNumber { get; set; }
        public int TractNumber { get; set; }
        public int AdvertisementCount { get; set; }
        public TaxSaleTable() { }

        /// <summary>
        /// Copies all four values; no id exists on this row type.
        /// </summary>
        public TaxSaleTable(TaxSaleDto dto)
        {
            TaxSaleYear = dto.TaxSaleYear;
            ParcelNumber = dto.ParcelNumber;
            TractNumber = dto.TractNumber;
            AdvertisementCount = dto.AdvertisementCount;
        }
        public TaxSaleDto asDto()
        {
            return new TaxSaleDto()
            {
                TaxSaleYear = TaxSaleYear,
                ParcelNumber = ParcelNumber,
                TractNumber = TractNumber,
                AdvertisementCount = AdvertisementCount
            };
        }
    }
}
