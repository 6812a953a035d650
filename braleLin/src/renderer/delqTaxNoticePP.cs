using System;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Summary block of a personal property (mobile home) delinquent notice: its years and total.</summary>
    public class delqTaxNoticePP : delqTaxNoticeREAL
    {
        public delqTaxNoticePP(delinquentNoticeItem item, DateTime calcDate, DateTime mailDate) : base(item, calcDate, mailDate) { }
    }
}
