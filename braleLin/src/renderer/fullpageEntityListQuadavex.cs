using braleLin.generic;
using braleLin.renderer.statement.fullpagev2;

namespace braleLin.renderer
{
    /// <summary>The tax levies block of the Quadavex statement: the full-page entity list.</summary>
    public class fullpageEntityListQuadavex : fullpage2EntityList
    {
        public fullpageEntityListQuadavex(tracxItem ti) : base(ti) { }
    }
}
