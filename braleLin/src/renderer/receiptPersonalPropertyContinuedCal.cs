using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Continuation page of a full-page personal property receipt (items and remainingItems): receiptPersonalPropertyContinuedFull2.</summary>
    public class receiptPersonalPropertyContinuedCal : receiptPersonalPropertyContinuedFull2
    {
        public receiptPersonalPropertyContinuedCal(tracxItem ti, systemInfo sysInfo, int page) : base(ti, sysInfo, page) { }
    }
}
