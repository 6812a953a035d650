/*
 * Describes one property item by its id, type, year, make, model, description, value, vin, lookup,
 * code and court id, plus further fields that the constructor leaves for the caller to fill.
 */
using System.Web;

namespace MelriRia.cops.classes
{
    public class CopsPersPropItem
    {
        public CopsPersPropItem()
        {

        }

        /// <summary>
        /// Fills the first group of properties and vin; detail_id, court_id, sumCourtValue,
        /// cappsPropId and hasLFP keep their defaults of 0 or false until set.
        /// </summary>
        public CopsPersPropItem(uint propId
        , int typeId
        , int year
        , string make
        , string model
        , string descrip
        , int value
        , string vin
        , string lookup
        , string code
        , uint courtId)
        {
            this.propId = propId;
            this.typeId = typeId;
            this.year = year;
            this.make = make;
            this.model = model;
            this.descrip = descrip;
            this.value = value;
            this.vin = vin;
            this.lookup = lookup;
            this.code = code;
            this.courtId = courtId;
        }

        public uint propId { get; set; }
        public int typeId { get; set; }
        public int year { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string descrip { get; set; }
        public int value { get; set; }
        public string lookup { get; set; }
        public string code { get; set; }
        /// <summary>
        /// courtId (uint, set by the constructor) and court_id (int) are separate properties;
        /// setting one does not change the other.
        /// </summary>
        public uint courtId { get; set; }

        public int detail_id { get; set; }
        public int court_id { get; set; }
        public string vin { get; set; }
        public int sumCourtValue { get; set; }
        public int cappsPropId { get; set; }
        public bool hasLFP { get; set; }
    }
}
