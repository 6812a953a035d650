using braleLin.generic;

namespace braleLin.renderer.statement.fullpagev2
{
    /// <summary>The tax levies block with the levy rate column: entity, rate, amount.</summary>
    public class fullpage3ColEntityList : fullpage2EntityList
    {
        public fullpage3ColEntityList(tracxItem ti) : base(ti, true) { }
    }
}
