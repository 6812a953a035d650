/*
 * Parcel for one tax year with optional TIF and lender links, acreage, legal description, location
 * and situs address parts.
 */
namespace Collector.DataContracts.Dtos
{
    public class ParcelDto
    {
        public int id { get; set; }
        public string parcel { get; set; }
        public int taxYear { get; set; }
        /// <summary>
        /// Nullable, so a parcel need not have a TIF or a lender.
        /// </summary>
        public int? tifsId { get; set; }
        public int? lenderId { get; set; }
        public decimal deedAcre { get; set; }
        public decimal calcAcre { get; set; }        
        public string PropertyAddress { get; set; }
        public string LegalDescription1 { get; set; }
        public string LegalDescription2 { get; set; }
        public string section { get; set; }
        public string township { get; set; }
        public string rng { get; set; }
        /// <summary>
        /// Kept alongside parcel, so the two strings can differ, and neither is derived here.
        /// </summary>
        public string formattedParcel { get; set; }
        public string situsAddress { get; set; }        
        public string situsDirection { get; set; }
        public string situsStreet { get; set; }
        public string situsSuffix { get; set; }
        public bool dummyParcel { get; set; }
    }
}
