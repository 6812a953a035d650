using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Merchant license without tear-off: the merchant license statement.</summary>
    public class WeldaniaMerchantLicense : statementMerchantLicenseQuadavex
    {
        public WeldaniaMerchantLicense(tracxItem ti, systemInfo sysInfo) : base(ti, sysInfo) { }
    }
}
