/*
 * Builds a full-page receipt for tearoff stock, rendering each detail by account type and
 * appending its pages once per copy. Personal property may span continuation pages until nothing
 * remains; misc uses the plain full renderer.
 */
using System.Collections.Generic;
using braleLin.renderer;
using braleLinService;
using braleLin.reportbuilders;
namespace braleLin.reportbuilders
{
    /// <summary>
    /// Same structure as the Sylatra layout, but built with the Full2 renderers for tearoff stock.
    /// </summary>
    public class receiptFullpageTearoff : IreceiptReport
    {
        DevExpress.XtraReports.UI.XtraReport rep;
        public receiptFullpageTearoff(receipt rec, receiptParameters rparams)
        {
            rep = new DevExpress.XtraReports.UI.XtraReport();

            MelriRia.systemInfo sinfo = new MelriRia.systemInfo();

            foreach (var detail in rec.details)
            {
                // create a report for the account type and add its pages
                switch (detail.acctType)
                {
                    case MelriRia.ACCT_TYPES.PP:
						List<DevExpress.XtraReports.UI.XtraReport> pprList = new List<DevExpress.XtraReports.UI.XtraReport>();
						var ppr = new receiptPersonalPropertyFull2(detail, sinfo);
						// set a small top margin so it prints right where the boxes were cut away.  
						ppr.Margins.Top = 25;
						ppr.Margins.Bottom = 0;
						// if there is an additional page, print that.
						int remainingItems = detail.ppItem?.Count - ppr.itemsPerColumn ?? 0;
						int pageNum = 1;
						pprList.Add(ppr);
						while (remainingItems > 0)
						{
							// Each continuation page takes its page number and supplies
							// remainingItems for the next check, so the loop ends when that count
							// reaches 0 or less.
							var pprc = new receiptPersonalPropertyContinuedFull2(detail, sinfo, pageNum);
							pprList.Add(pprc);
							pageNum++;
							remainingItems = pprc.remainingItems;
						}

						// The first page and its continuation pages are rendered together on every
						// copy, keeping each copy's pages contiguous.
						for (int cpy = 0; cpy < rparams.copies; cpy++)

						{
							foreach (var tppr in pprList)
							{
								tppr.CreateDocument();
								rep.Pages.AddRange(tppr.Pages);
							}
						}

						break;
                    case MelriRia.ACCT_TYPES.REAL:
                        {
                            var rer = new receiptRealEstateFull2(detail, sinfo);
                            for (int cpy = 0; cpy < rparams.copies; cpy++)
                            {
								// Rebuilt on each copy and appended, so the real estate pages
								// repeat once per copy.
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
                            var lfr = new receiptLeveeFull2(detail, sinfo);
                            for (int cpy = 0; cpy < rparams.copies; cpy++)
                            {
								// The same levee renderer as in receiptFullpage.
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
