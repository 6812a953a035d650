/*
 * Real estate receipt with no members of its own beyond a constructor; everything else comes from
 * receiptRealEstateFull.
 */
using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Full-page (v2) real estate receipt: receiptRealEstateFull.</summary>
    public class receiptRealEstateFull2 : receiptRealEstateFull
    {
        /// <summary>
        /// Passes both arguments unchanged to the base constructor and adds no setup of its own.
        /// </summary>
        public receiptRealEstateFull2(tracxItem ti, systemInfo sysInfo) : base(ti, sysInfo) { }
    }
}
