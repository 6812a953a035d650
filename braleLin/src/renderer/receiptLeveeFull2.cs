using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Full-page (v2) drainage receipt: receiptLeveeCal, the levee receipt with the full-page entity list.</summary>
    public class receiptLeveeFull2 : receiptLeveeCal
    {
        public receiptLeveeFull2(tracxItem ti, systemInfo sysInfo) : base(ti, sysInfo) { }
    }
}
