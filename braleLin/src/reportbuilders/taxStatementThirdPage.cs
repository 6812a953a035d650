/*
 * Builds the third-page statement report: reportListFunction groups the statement into lists of
 * item reports, triFoldPaperRep lays out each list, and the first page of each layout goes into
 * one container.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace braleLin.reportbuilders
{
    public class taxStatementThirdPage : ItaxStatementReport
    {
        DevExpress.XtraReports.UI.XtraReport rep = null;
        #region Interface definition
        public XtraReport getReport()
        {
            return rep;
        }
        #endregion
        public taxStatementThirdPage(taxStatement tax)
        {
            triFoldPaperRep triFold = null;
            List<List<XtraReport>> reports = new List<List<XtraReport>>();
            reportListFunction list = new reportListFunction();
            reports = list.getList(tax);    // Get List<list<report>>
            
            rep = new DevExpress.XtraReports.UI.XtraReport();
            rep.CreateDocument(); 
            
            // Create page
            for (int j = 0; j < reports.Count; j++)
            {
                triFold = new triFoldPaperRep(reports[j]);
                triFold.CreateDocument();
                // Inserting at j keeps the page order the same as the order of the lists.
                rep.Pages.Insert(j, triFold.Pages[0]);
            }
        }
    }
}
