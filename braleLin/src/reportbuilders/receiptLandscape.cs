/*
 * Builds a landscape receipt from page groups that reportListFunction.getList derives from the
 * receipt, and renders each group as a thirdPaperRep, repeating the set per copy.
 */
using System.Collections.Generic;
using braleLin.reportbuilders;
using braleLin.generic;
using braleLin.renderer;
using braleLinService;

namespace braleLin.reportbuilders
{
    class receiptLandscape : IreceiptReport
    {
        private DevExpress.XtraReports.UI.XtraReport rep;
        public receiptLandscape(receipt rec, receiptParameters rparams)
        {
            rep = new DevExpress.XtraReports.UI.XtraReport();
            reportListFunction rptFunc = new reportListFunction();

            thirdPaperRep fp = null;
            List<List<DevExpress.XtraReports.UI.XtraReport>> repList = new List<List<DevExpress.XtraReports.UI.XtraReport>>();
            // The second argument selects the landscape grouping; each inner list is laid out as
            // one page.
            repList = rptFunc.getList(rec, 1);
            
            for (int i = 0; i < rparams.copies; i++)
            {
                for (int x = 0; x < repList.Count; x++)
                {
                    // The first group of the first copy becomes the result report itself, so all
                    // its pages stay; every later group adds only its first page. With 3 groups
                    // and 2 copies, the result gets 5 pages appended after the first report.
                    if (x == 0 && i == 0)
                    {
                        rep = new thirdPaperRep(repList[0]);
                        rep.CreateDocument();
                    }
                    else 
                    {
                        // fp is reused for every later group and only lends its first page.
                        fp = new thirdPaperRep(repList[x]);
                        fp.CreateDocument();
                        rep.Pages.Add(fp.Pages[0]);
                    }
                }
            }
        }
        public DevExpress.XtraReports.UI.XtraReport getReport()
        {
            return rep;
        }
    }
}
