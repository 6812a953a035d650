/*
 * Personal property item with type, year, value, VIN, descriptive text and a court order flag.
 */
namespace Collector.DataContracts.Dtos
{
    public class PersonalPropertyDto
    {
        public int id { get; set; }
        /// <summary>
        /// foreignID is a plain int, so nullForeignId carries the null case separately.
        /// </summary>
        public int foreignID { get; set; }
        public bool nullForeignId { get; set; }
        public int typeId { get; set; }
        public int year { get; set; }
        public int value { get; set; }
        public string VIN { get; set; }
        /// <summary>
        /// These start empty, while VIN starts null.
        /// </summary>
        public string make { get; set; } = "";      
        public string model {get; set;} = "";        
        public string descrip {get; set;} = "";       
        public string lookup { get; set; } = "";       
        public string code { get; set; } = "";
        public int lfp { get; set; }
        public bool hasCourtOrder { get; set; }
    }
}
