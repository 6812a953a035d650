/*
 * Maps one row of taxsalebidders and copies it to and from TaxSaleBiddersDto. Each bidder row
 * carries a number and a TaxSaleYear alongside name and address fields. The DTO constructor and
 * asDto move the same ten values in both directions.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("taxsalebidders")]
    [PrimaryKey("id")]
    public class TaxSaleBiddersTable
    {
        public int id { get; set; }
        /// <summary>
        /// Kept apart from id, so a bidder's number is stored as its own column and is not tied to
        /// the key PetaPoco assigns.
        /// </summary>
        public int number { get; set; }
        public int TaxSaleYear { get; set; }
        public string bidderName { get; set; }
        public string bidderICO { get; set; }
        public string bidderAddress { get; set; }
        public string bidderCity { get; set; }
        public string bidderState { get; set; }
        public string bidderZip { get; set; }
        /// <summary>
        /// A bool column, so a bidder can be switched off without deleting the row.
        /// </summary>
        public bool enabled { get; set; }
        public TaxSaleBiddersTable() { }
        /// <summary>
        /// Builds a row object from a DTO for PetaPoco to save; a null dto throws on the first
        /// read.
        /// </summary>
        public TaxSaleBiddersTable(TaxSaleBiddersDto dto)
        {
            this.id = dto.id;
            this.number = dto.number;
            this.TaxSaleYear = dto.TaxSaleYear;
            this.bidderName = dto.bidderName;
            this.bidderICO = dto.bidderICO;
            this.bidderAddress = dto.bidderAddress;
            this.bidderCity = dto.bidderCity;
            this.bidderState = dto.bidderState;
            this.bidderZip = dto.bidderZip;
            this.enabled = dto.enabled;
        }
        public TaxSaleBiddersDto asDto()
        {
            return new TaxSaleBiddersDto()
            {
                id = this.id,
                number = this.number,
                TaxSaleYear = this.TaxSaleYear,
                bidderName = this.bidderName,
                bidderICO = this.bidderICO,
                bidderAddress = this.bidderAddress,
                bidderCity = this.bidderCity,
                bidderState = this.bidderState,
                bidderZip = this.bidderZip,
                enabled = enabled
            };
        }
    }
}
