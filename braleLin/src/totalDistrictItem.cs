/*
 * Passes the entity list and the adjusted TIF valuation flag, off by default, unchanged to
 * totalDistrictAssessmentItem under this name.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin
{
    /// <summary>A district's entity totals: totalDistrictAssessmentItem.</summary>
    public class totalDistrictItem : renderer.totalDistrictAssessmentItem
    {
        public totalDistrictItem(List<taxEntityItem> ltei, bool showAdjustedTifValuation = false) : base(ltei, showAdjustedTifValuation) { }
    }
}
