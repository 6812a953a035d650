using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>Drainage (levee) tax statement of one bill: the full-page levee statement, which shows no lender.</summary>
    public class taxStatementLevee : statementLeveeFull2
    {
        public taxStatementLevee(tracxItem ti, systemInfo sysInfo, bool lenderTaxStatement, string boilerplate) : base(ti, sysInfo, boilerplate) { }
    }
}
