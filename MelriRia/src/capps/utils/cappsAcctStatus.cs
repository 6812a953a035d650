/*
 * Status flags for an account check, together with the related detail id.
 */
namespace MelriRia.capps.utils
{
    public struct cappsAcctStatus
    {
        public bool success;
        public bool needsAcct;
        public bool needsAcctUpdate;
        public bool needsDetail;
        public int detailId;
    }
}
