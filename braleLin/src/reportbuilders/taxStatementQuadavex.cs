/*
 * Renders each detail with a Quadavex or shared renderer and copies the first page of each into
 * one container report. Real and levee details give one page each. Personal property gives pages
 * only when an amount is due, and can add a merchant licence page. Other account types add
 * nothing.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Web;
using braleLin.generic;
using MelriRia;


namespace braleLin.reportbuilders
{
    /// <summary>
    /// Same page-per-item scheme as the full page layout, using the Quadavex renderers and an
    /// optional merchant licence page.
    /// </summary>
    public class taxStatementQuadavex : ItaxStatementReport
    {
        private DevExpress.XtraReports.UI.XtraReport rep = null;

        public taxStatementQuadavex(taxStatement tax, bool useMerchantLicenseWithTearoff, bool lenderTaxStatement)
        {
            rep = new DevExpress.XtraReports.UI.XtraReport();
            rep.CreateDocument();

            String realBoilerPlate;
            String persBoilerPlate;
            String appPath = HttpContext.Current.Server.MapPath("");
            var sysinfo = new systemInfo();
            String leveeBoilerplate;

            try
            {
                persBoilerPlate = galvomexUtil.LoadBoilerplate(ref sysinfo, appPath, "personalPropertyStatement");
                realBoilerPlate = galvomexUtil.LoadBoilerplate(ref sysinfo, appPath, "realPropertyStatement");
                leveeBoilerplate = galvomexUtil.LoadBoilerplate(ref sysinfo, appPath, "leveePropertyStatement");
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", ex.Message));
                // The failure is logged, and the container is left without item pages.
                return;
            }

            foreach (tracxItem t in tax.details)
            {
                switch (t.acctType)
                {
                    case ACCT_TYPES.REAL:
                        DevExpress.XtraReports.UI.XtraReport r = new renderer.statementRealEstateQuadavex(t, sysinfo, lenderTaxStatement, realBoilerPlate);
                        r.CreateDocument();
                        rep.Pages.Add(r.Pages[0]);
                        break;
                    case ACCT_TYPES.PP:
                        // Unlike the tearoff layout, a city sticker balance alone does not produce
                        // personal property pages here.
                        if (t.amtDue > 0)
                        {
                            // hold keeps a copy of the items so the paging loop can shrink
                            // t.ppItem and the full list can be restored afterwards.
                            var hold = t.ppItem.ToList();
                            // With 45 items the renderer is called with 45 and then 15 items,
                            // giving two pages; an empty list still gives one page.
                            do
                            {   // handle multiple pages:  needs to have its pp items broken up into 30-entry blocks
                                DevExpress.XtraReports.UI.XtraReport r2 = new renderer.statementPersonalPropertyQuadavex(t, sysinfo, persBoilerPlate);
                                r2.CreateDocument();
                                rep.Pages.Add(r2.Pages[0]);
                                if (t.ppItem.Count > 0)
                                    t.ppItem.RemoveRange(0, Math.Min(t.ppItem.Count, 30));
                            } while (t.ppItem.Count > 0);

                            // Puts the full list back on t as a new list.
                            t.ppItem = hold.ToList();
                        }

                        // The merchant licence page does not depend on the amount-due test above;
                        // it needs the setting on and a positive merch value.
                        if (useMerchantLicenseWithTearoff && t.merch > 0)
                        {
                            var r3 = new renderer.statementMerchantLicenseFull(t, sysinfo);
                            r3.CreateDocument();
                            rep.Pages.Add(r3.Pages[0]);
                        }
                        break;
                    case ACCT_TYPES.LEVEE:
                        var r4 = new renderer.statementLeveeFull2(t, sysinfo, leveeBoilerplate);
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
