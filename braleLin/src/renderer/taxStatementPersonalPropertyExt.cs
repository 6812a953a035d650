using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Personal property statement for bills whose items go on past the first page: taxStatementPersonalProperty.</summary>
    public class taxStatementPersonalPropertyExt : taxStatementPersonalProperty
    {
        public taxStatementPersonalPropertyExt(tracxItem ti, systemInfo sysInfo, string boilerplate) : base(ti, sysInfo, boilerplate) { }
    }
}
