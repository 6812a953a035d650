using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Personal property statement of the Quadavex layout run: taxStatementPersonalProperty.</summary>
    public class statementPersonalPropertyQuadavex : taxStatementPersonalProperty
    {
        public statementPersonalPropertyQuadavex(tracxItem ti, systemInfo sysInfo, string boilerplate) : base(ti, sysInfo, boilerplate) { }
    }
}
