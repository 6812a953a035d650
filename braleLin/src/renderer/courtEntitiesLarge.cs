using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>The full-page receipts' entity list: courtEntities for the item's entities.</summary>
    public class courtEntitiesLarge : braleLin.courtEntities
    {
        public courtEntitiesLarge(List<entity> lent, tracxItem ti) : base(lent) { }
    }
}
