/*
 * Holds a personal-property item together with court figures: a property id, a summed court value
 * and a value change. Instances are either filled property by property or built in one call by the
 * full constructor.
 */
using MelriRia.cops2.interfaces;

namespace MelriRia.cops2.classes
{
    public class CopsPersPropCourt : IPersPropBase, IPersPropCourt
    {
        public CopsPersPropCourt() { }

        /// <summary>
        /// The hasLFP argument sets hasLateFee. valueChange is not among the arguments, so it stays
        /// 0.
        /// </summary>
        public CopsPersPropCourt(int vehTypeId, int year, string make, string model, string descr, string vin, int value, string code, int propId, int sumCourtValue, bool hasLFP)
        {
            this.vehTypeId = vehTypeId;
            this.year = year;
            this.make = make;
            this.model = model;
            this.descr = descr;
            this.vin = vin;
            this.value = value;
            this.code = code;
            this.propId = propId;
            this.sumCourtValue = sumCourtValue;
            this.hasLateFee = hasLFP;
        }
        
        public int vehTypeId { get; set; }
        public int year { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string descr { get; set; }
        public int value { get; set; }
        public string vin { get; set; }
        public string code { get; set; }
        public bool hasLateFee { get; set; }
        //IPersPropCourt
        public int propId {get;set;}
        public int sumCourtValue {get;set;}
        public int valueChange {get; set;}
    }
}
