/*
 * Adds nothing to its base class: the constructor passes the item and system info straight through
 * to statementMerchantLicenseQuadavex.
 */
using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Full-page merchant license: the merchant license statement.</summary>
    public class statementMerchantLicenseFull : statementMerchantLicenseQuadavex
    {
        public statementMerchantLicenseFull(tracxItem ti, systemInfo sysInfo) : base(ti, sysInfo) { }
    }
}
