using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Real estate tax statement of one bill: the full-page statement without its tear-off stub.</summary>
    public class taxStatementRealEstate : statementRealEstateFull2
    {
        public taxStatementRealEstate(tracxItem ti, systemInfo sysInfo, bool lenderTaxStatement, string boilerplate) : base(ti, sysInfo, lenderTaxStatement, false, boilerplate, true) { }
    }
}
