/*
 * Builds the full-page statement report with tearoff by rendering each detail with a Full2
 * renderer and appending the first page of each to one container report. hidetearoff is passed on
 * to the real and personal renderers. Personal property can span several pages and can be followed
 * by a merchant licence page. Levee details give one page each, and other account types add
 * nothing.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;

namespace braleLin.reportbuilders
{
    public class taxStatementFullpageTearoff : ItaxStatementReport
    {
        private DevExpress.XtraReports.UI.XtraReport rep = null;

        /// <summary>
        /// Because the field is static, the setting is read once when the class is first used and
        /// is shared by every instance; a present value that is not a boolean makes bool.Parse
        /// throw.
        /// </summary>
        private static bool statementIncludesLevyRate = ConfigurationManager.AppSettings.AllKeys.Contains("StatementIncludesLevyRates") ? bool.Parse(ConfigurationManager.AppSettings["StatementIncludesLevyRates"]) : false;

        public taxStatementFullpageTearoff(taxStatement tax, bool useMerchantLicenseWithTearoff, bool lenderTaxStatement, bool hidetearoff = false)
        {
            rep = new DevExpress.XtraReports.UI.XtraReport();
            rep.CreateDocument();

            // city stkr overrides
            var causeCityStkrDdelinquent = ConfigurationManager.AppSettings[consts.APP_SETTING_PP_CITYSTKR_CAUSE_DELINQUENT]!= null ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PP_CITYSTKR_CAUSE_DELINQUENT].ToString()) : false;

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
                // The failure is logged, and the container is left with no item pages.
                return;
            }

            foreach (var t in tax.details)
            {
                switch (t.acctType)
                {
                    case ACCT_TYPES.REAL:
                        var r = new renderer.statementRealEstateFull2(t, sysinfo, lenderTaxStatement, statementIncludesLevyRate, realBoilerPlate, hidetearoff);
                        r.CreateDocument();
                        rep.Pages.Add(r.Pages[0]);
                        break;

                    case ACCT_TYPES.PP:
                        // Personal property pages are printed only when an amount is due, or when
                        // a city sticker balance is due and the city sticker setting makes it
                        // count as delinquent. The merchant licence check below is separate.
                        if (t.amtDue > 0 || (t.CityStkrBalanceDue > 0 && causeCityStkrDdelinquent))
                        {
                            // A copy of the items, so that t.ppItem can be cut down while paging
                            // and restored afterwards.
                            var thisPpItem = t.ppItem.ToList();
                            // Each pass renders t with its current list and then drops the first
                            // 30 entries. With 65 items the renderer sees 65, 35 and then 5,
                            // giving three pages; an empty list gives one page.
                            do
                            {   // handle multiple pages:  needs to have its pp items broken up into 30-entry blocks
                                var r2 = new renderer.statementPersonalPropertyFull2(t, sysinfo, statementIncludesLevyRate, persBoilerPlate, hidetearoff);
                                r2.CreateDocument();
                                rep.Pages.Add(r2.Pages[0]);
                                if (t.ppItem.Count > 0)
                                    t.ppItem.RemoveRange(0, Math.Min(t.ppItem.Count, 30));
                            } while (t.ppItem.Count > 0);

                            // Puts the full item list back on t as a new list.
                            t.ppItem = thisPpItem.ToList();
                        }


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
