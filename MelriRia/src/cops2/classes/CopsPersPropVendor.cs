/*
 * Holds a personal-property item as IPersPropBase describes it, plus a foreign id and two match
 * strings from IPersPropVendor. Every member is an auto-property with no logic.
 */
using MelriRia.cops2.interfaces;

namespace MelriRia.cops2.classes
{
    public class CopsPersPropVendor : IPersPropBase, IPersPropVendor
    {
        public int vehTypeId { get; set; }
        public int year { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string descr { get; set; }
        public string vin { get; set; }
        public int value { get; set; }
        public string code { get; set; }
        public bool hasLateFee { get; set; }
        
        //IPersPropVendor
        public int foreignId {get;set;}
        public string propMatchString {get;set;}
        public string propExtendedMatchString {get; set;}
    }
}
