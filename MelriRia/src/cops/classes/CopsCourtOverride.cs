/*
 * Value holder for three override values, their decimal total and an exact-fit flag.
 */
namespace MelriRia.cops.classes
{
    public struct CopsCourtOverride
    {
        public int res_val { get; set; }
        public int ag_val { get; set; }
        public int comm_val { get; set; }
        public decimal overrideTotal { get; set; }
        public bool exactFit { get; set; }
    }
}
