using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Merchant license with tear-off: the merchant license statement.</summary>
    public class ZalnenexMerchantLicense : statementMerchantLicenseQuadavex
    {
        public ZalnenexMerchantLicense(tracxItem ti, systemInfo sysInfo) : base(ti, sysInfo) { }
    }
}
