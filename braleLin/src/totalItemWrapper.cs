using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace braleLin
{
    /// <summary>A column of subtotal blocks: the given subreports one under the other.</summary>
    public class totalItemWrapper : XtraReport
    {
        public totalItemWrapper(List<XRSubreport> subreports)
        {
            plainReport.stack(this, subreports);
        }

        public totalItemWrapper(XRSubreport subreport) : this(new List<XRSubreport> { subreport }) { }
    }
}
