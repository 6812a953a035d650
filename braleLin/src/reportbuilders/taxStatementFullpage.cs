/*
 * Builds one report for a statement set by rendering each detail with the renderer for its account
 * type and copying the first page of each into a single container report. Real and levee details
 * give one page each, and personal property details give one page per block of 14 items. Other
 * account types add nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Web;
using braleLin.generic;
using MelriRia;

namespace braleLin.reportbuilders
{
    public class taxStatementFullpage : ItaxStatementReport
    {
        DevExpress.XtraReports.UI.XtraReport rep = null;

        public taxStatementFullpage(taxStatement tax, bool lenderTaxStatement)
        {   // very bare-bones for a taxStatement without tearoff at the bottom of each page: each parcel has its own page
            rep = new DevExpress.XtraReports.UI.XtraReport();
            // The container's document is created first so that pages from the per-item reports
            // can be added to it.
            rep.CreateDocument();

            String realBoilerPlate="";
            String persBoilerPlate="";
            String levBoilerPlate="";
            String appPath =HttpContext.Current.Server.MapPath("");
            systemInfo sysinfo = new systemInfo();

            try
            {
                persBoilerPlate = galvomexUtil.LoadBoilerplate(ref sysinfo, appPath, "personalPropertyStatement");
                realBoilerPlate = galvomexUtil.LoadBoilerplate(ref sysinfo, appPath, "realPropertyStatement");
                levBoilerPlate = galvomexUtil.LoadBoilerplate(ref sysinfo, appPath, "leveePropertyStatement");
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", ex.Message));
                // After a boilerplate load failure the container has no item pages, and getReport
                // still returns it.
                return;
            }


            foreach (tracxItem t in tax.details)
            {
                switch (t.acctType)
                {
                    case ACCT_TYPES.REAL:
                        DevExpress.XtraReports.UI.XtraReport r = new renderer.taxStatementRealEstate(t, sysinfo, lenderTaxStatement, realBoilerPlate);
                        r.CreateDocument();
                        // Only the first page of each rendered item report is kept.
                        rep.Pages.Add(r.Pages[0]);
                        break;
                    case ACCT_TYPES.PP:
                        List<indivPersPropItem> thisPpItem = t.ppItem;
                        // thisPpItem is the same list as t.ppItem. Each pass gives the renderer a
                        // copy of the first 14 entries and then removes them from that list, so 30
                        // items give pages of 14, 14 and 2, and an empty list still gives one
                        // page. After the loop, t.ppItem holds the last block.
                        do
                        {   // handle multiple pages:  needs to have its pp items broken up into 14-entry blocks
                            t.ppItem = thisPpItem.GetRange(0, Math.Min(thisPpItem.Count, 14));
                            DevExpress.XtraReports.UI.XtraReport r2 = new renderer.taxStatementPersonalProperty(t, sysinfo, persBoilerPlate);
                            r2.CreateDocument();
                            rep.Pages.Add(r2.Pages[0]);
                            thisPpItem.RemoveRange(0, Math.Min(thisPpItem.Count, 14));
                        } while (thisPpItem.Count > 0);
                        break;
                    case ACCT_TYPES.MERCHANT_ACCOUNT:   // we no longer have a statement for this statement type
                        break;
                    case ACCT_TYPES.LEVEE:
                        DevExpress.XtraReports.UI.XtraReport r4 = new renderer.taxStatementLevee(t, sysinfo, lenderTaxStatement, levBoilerPlate);
                        r4.CreateDocument();
                        rep.Pages.Add(r4.Pages[0]);
                        break;
                }
            }
        }

        public XtraReport getReport()
        {
            return rep;
        }
    }
}
