using System;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>
    /// Summary block of the final notice before the tax sale: its years and total, and the
    /// publication cost that is added when the notice's total does not include it yet.
    /// </summary>
    public class delqTaxNoticeREALFinal : delqTaxNoticeREAL
    {
        public delqTaxNoticeREALFinal(delinquentNoticeItem item, DateTime calcDate, DateTime mailDate, decimal pubcost, bool includePubcostInDelinquentIfNotIncluded)
            : base(item, calcDate, mailDate, includePubcostInDelinquentIfNotIncluded && item.totalCombinedPublicationCost == 0 && pubcost > 0
                ? new[] { string.Format("Publication cost {0:c} is added if unpaid at publication: total {1:c}", pubcost, item.totalCombinedAmountIncludingPubcost + pubcost) }
                : new string[0]) { }
    }
}
