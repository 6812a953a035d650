using System.Collections.Generic;
using MelriRia;

namespace braleLin.generic
{
    /// <summary>
    /// Per-year totals for a distribution, with the entity breakdown for that year.
    /// </summary>
    public class distributionSingleYearDetails
    {
        public int taxYear { get; set; }
        public decimal yearTotalTax { get; set; } // this is the tax the account owes
        /// <summary>
        /// Calculated tax includes tfc, while yearTotalTax does not, so the two can differ.
        /// </summary>
        public decimal yearCalcTax { get; set; } // this is the tax the account owes + tfc
        public decimal yearInterest { get; set; }
        public decimal yearCalcInterest { get; set; }
        public decimal yearLateFile { get; set; }
        
        public decimal yearCitySticker { get; set; }         
        public decimal yearCityStickerPen { get; set; }

        public decimal yearSurInt { get; set; } // not really used but here for completeness

        public List<taxEntityItem> yearTaxEntityItems { get { return (m_taxEntityItem); } set { m_taxEntityItem = value; } }

        private List<taxEntityItem> m_taxEntityItem = new List<taxEntityItem>();
    }
}
