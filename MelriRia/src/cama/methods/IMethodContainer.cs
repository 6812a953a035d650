using System.Linq;
using System.Web;

namespace MelriRia.cama.methods
{
    /// <summary>
    /// Table/view entries for the captured detail from the CAPPS search
    /// </summary>
    public struct detailMatch
    {
        public int dID;
        public int acctID;
        public string name;
        public string formattedparcel;
        public string name_mismatch;
    }
    /// <summary>
    /// Carries a prior bill's amount due, keyed by account and drainage code.
    /// </summary>
    public struct priorDrainageBill {
        public int acctID;
        public string parcelnum;
        public int drainageID;
        public decimal amt_due;
    }
}
