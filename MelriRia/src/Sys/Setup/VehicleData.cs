/*
 * Declares verification levels zero to five and verification statuses, with missing-XML-doc
 * warnings turned off.
 */
#pragma warning disable 1591

namespace MelriRia.Sys.Setup
{
    public enum VerificationLevel
    {
        Level0,
        Level1,
        Level2,
        Level3,
        Level4,
        Level5
    }

    public enum VerificationStatus
    {
        undefined,
        verified,
        failed,
        info
    }
}
