using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin
{
    /// <summary>Landscape sheet of third-page slips: up to three reports, one per section, as triFoldPaperRep.</summary>
    public class thirdPaperRep : triFoldPaperRep
    {
        public thirdPaperRep(List<XtraReport> reports) : base(reports) { }
    }
}
