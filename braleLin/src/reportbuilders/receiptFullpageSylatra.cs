/*
 * Builds a full-page receipt in the Sylatra layout, with the Cal renderers for personal property,
 * real estate and levee details and the full renderer for misc. Personal property may need
 * continuation pages; these are created until the renderers report no items left, and the whole
 * set is repeated per copy.
 */
using System.Collections.Generic;
using braleLin.renderer;
using braleLinService;
using braleLin.reportbuilders;

namespace braleLin.reportbuilders
{
    public class receiptFullpageSylatra : IreceiptReport
    {
        DevExpress.XtraReports.UI.XtraReport rep;
        public receiptFullpageSylatra(receipt rec, receiptParameters rparams)
        {
            rep = new DevExpress.XtraReports.UI.XtraReport();

            MelriRia.systemInfo sinfo = new MelriRia.systemInfo();

            foreach (var detail in rec.details)
            {
                // create a report for the account type and add its pages
                switch (detail.acctType)
                {
                    case MelriRia.ACCT_TYPES.PP:
                        var pprList = new List<DevExpress.XtraReports.UI.XtraReport>();
                        var ppr =  new receiptPersonalPropertyCal(detail, sinfo );

                        // set a small top margin so it prints right where the boxes were cut away.  
						ppr.Margins.Top = 25;
						ppr.Margins.Bottom = 0;
						// if there is an additional page, print that.
						int remainingItems = detail.ppItem?.Count - ppr.itemsPerColumn ?? 0;
						int pageNum = 1;
                        pprList.Add(ppr);
                        // Each continuation page reports what still remains after it, and the loop
                        // stops once that is 0 or less; pageNum starts at 1 and counts the
                        // continuation pages.
                        while (remainingItems > 0)
						{
							var pprc = new receiptPersonalPropertyContinuedCal(detail, sinfo, pageNum);
                            pprList.Add(pprc);
                            pageNum++;
							remainingItems = pprc.remainingItems;
						}

						// Every copy renders the full list in order, so copy 2 starts after copy
						// 1's last continuation page.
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
							var rer = new receiptRealEstateCal(detail, sinfo);

							for (int cpy = 0; cpy < rparams.copies; cpy++)
                            {
								rer.CreateDocument();
								rep.Pages.AddRange(rer.Pages);
							}
						}
                        break;
                    case MelriRia.ACCT_TYPES.MISC:
						
                        {
							// Misc details use the same full renderer as the other full-page
							// layouts.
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
							var lfr = new receiptLeveeCal(detail, sinfo);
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
