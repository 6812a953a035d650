/*
 * Holds an account ID, and neither constructor sets any field, so acctID starts at zero.
 */
using braleLin.generic;
using MelriRia;

namespace braleLin
{
    public class TaxPayer
    {
        public int acctID;
        public TaxPayer()
        {
        }

        public TaxPayer(tracxItem ti)
        {
        }
    }

}
