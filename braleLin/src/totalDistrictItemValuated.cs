using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin
{
    /// <summary>A district's entity totals with their valuation: totalDistrictAssessmentItem.</summary>
    public class totalDistrictItemValuated : renderer.totalDistrictAssessmentItem
    {
        public totalDistrictItemValuated(List<taxEntityItem> ltei) : base(ltei) { }
    }
}
