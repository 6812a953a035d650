/*
 * Builds the landscape third-page statement report: reportListFunction groups the statement into
 * lists of item reports, using lender mode, thirdPaperRep lays out each list, and the first page
 * of each layout goes into one container.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace braleLin.reportbuilders
{
    public class taxStatementThirdPageLandscape : ItaxStatementReport
    {
        DevExpress.XtraReports.UI.XtraReport rep = null;
        #region Interface definition
        public XtraReport getReport()
        {
            return rep;
        }
        #endregion
        public taxStatementThirdPageLandscape(taxStatement tax, bool lenderTaxStatement)
        {
            thirdPaperRep thirdPage = null;
            List<List<XtraReport>> reports = new List<List<XtraReport>>();
            reportListFunction list = new reportListFunction();
            reports = list.getList(tax, lenderTaxStatement);    // Get List<list<report>>
            
            rep = new DevExpress.XtraReports.UI.XtraReport();
            rep.CreateDocument(); 
            
            // Create page
            for (int j = 0; j < reports.Count; j++)
            {
                thirdPage = new thirdPaperRep(reports[j]);
                thirdPage.CreateDocument();
                // Pages are inserted at index j, so their order follows the order of the lists
                // from getList.
                rep.Pages.Insert(j, thirdPage.Pages[0]);
            }
        }
    }
}
