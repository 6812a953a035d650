/*
 * Builds a one-third-page receipt by rendering each page group from reportListFunction.getList as
 * a triFoldPaperRep and collecting their first pages, once per copy.
 */
using System.Collections.Generic;
using braleLin.reportbuilders;
using braleLin.generic;
using braleLin.renderer;
using braleLinService;

namespace braleLin.reportbuilders
{
    class receiptThirdPage : IreceiptReport
    {
        DevExpress.XtraReports.UI.XtraReport rep;
        public receiptThirdPage(receipt rec, receiptParameters rparams)
        {
            rep = new DevExpress.XtraReports.UI.XtraReport();
            reportListFunction rptFunc = new reportListFunction();
            List<List<DevExpress.XtraReports.UI.XtraReport>> repList = new List<List<DevExpress.XtraReports.UI.XtraReport>>();
            repList = rptFunc.getList(rec);

            triFoldPaperRep fp = null;

            rep = new DevExpress.XtraReports.UI.XtraReport();
            // The document is created empty so that pages can be inserted into it.
            rep.CreateDocument();
            for (int i = 0; i < rparams.copies; i++)
            {
                for (int x = 0; x < repList.Count; x++)
                {
                    fp = new triFoldPaperRep(repList[x]);
                    fp.CreateDocument();
                    // Inserting at index x keeps copies grouped: with groups A and B and 2 copies,
                    // the pages go [A], [A,B], [A,A,B], then [A,B,A,B].
                    rep.Pages.Insert(x, fp.Pages[0]);
                }
            }
        }

        public DevExpress.XtraReports.UI.XtraReport getReport()
        {
            return rep;
        }
    }
}
