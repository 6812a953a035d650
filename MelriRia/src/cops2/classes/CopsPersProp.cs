/*
 * Plain data holder for one personal-property item as IPersPropBase describes it, with vehicle
 * details, a whole-number value, a code and a late-fee flag; it has no behavior.
 */
using MelriRia.cops2.interfaces;

namespace MelriRia.cops2.classes
{
    public class CopsPersProp : IPersPropBase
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
    }
}
