/*
 * Builds one full-page receipt document by rendering each detail with the full-page renderer for
 * its account type and appending its pages once per copy. Details of any other account type add
 * nothing.
 */
using System.Collections.Generic;
using braleLin.renderer;
using braleLinService;
using braleLin.reportbuilders;

namespace braleLin.reportbuilders
{
    public class receiptFullpage : IreceiptReport
    {
        DevExpress.XtraReports.UI.XtraReport rep;
        public receiptFullpage(receipt rec, receiptParameters rparams)
        {
            rep = new DevExpress.XtraReports.UI.XtraReport();

            MelriRia.systemInfo sinfo = new MelriRia.systemInfo();

            // Details are rendered in their list order, and each detail's copies are grouped
            // together before the next detail starts.
            foreach (var detail in rec.details)
            {
                // create a report for the account type and add its pages
                switch (detail.acctType)
                {

                    case MelriRia.ACCT_TYPES.PP:
                        var pprList = new List<DevExpress.XtraReports.UI.XtraReport>();
                        // Personal property is the only type whose item list is handed to the
                        // renderer separately.
                        var ppr =  new receiptPersonalPropertyFull(detail, detail.ppItem, sinfo);
                        // CreateDocument is rerun on every pass and its pages are appended again,
                        // so copies = 2 puts the same pages in twice in a row.
                        for (int cpy = 0; cpy < rparams.copies; cpy++)
                        {
							ppr.CreateDocument();
							rep.Pages.AddRange(ppr.Pages);
						}

                        break;
                    case MelriRia.ACCT_TYPES.REAL:
                        {
                            var rer = new receiptRealEstateFull(detail, sinfo);
                            for (int cpy = 0; cpy < rparams.copies; cpy++)
                            {
								rer.CreateDocument();
								rep.Pages.AddRange(rer.Pages);
							}

						}
                        break;
                    case MelriRia.ACCT_TYPES.MISC:
                        {
                            var mir = new receiptMiscFull(detail, sinfo);
                            for (int cpy = 0; cpy < rparams.copies; cpy++)
                            {
								mir.CreateDocument();
								rep.Pages.AddRange(mir.Pages);
							}

						}
                        break;
                    case MelriRia.ACCT_TYPES.LEVEE:
                        {
                            // Levee details use the Full2 renderer even in this layout.
                            var lfr = new receiptLeveeFull2(detail, sinfo);
                            for (int cpy = 0; cpy < rparams.copies; cpy++)
                            {
								lfr.CreateDocument();
								rep.Pages.AddRange(lfr.Pages);
							}

						}
						break;
                    default:
                        break;
                }
            }
        }

        public DevExpress.XtraReports.UI.XtraReport getReport()
        {
            return rep;
        }
    }
}
