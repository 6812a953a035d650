/*
 * Turns receipt, paid-in-advance and tax-statement inputs into pages of DevExpress reports, where
 * each inner list holds up to a per-page count of report objects. Each getList overload walks its
 * items in order and picks a report class by account type. It closes the current page when that
 * page is full and another report needs to be added. Personal property items with more lines than
 * a fixed limit are split into a first report followed by continuation reports. All overloads
 * append to the shared ReportPages field and return it.
 */
using braleLin.generic;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using braleLin.renderer;
using DevExpress.Printing.Core;
using MelriRia;
using Collector.DataAccess.MySql;

namespace braleLin
{
    public class reportListFunction
    {
        /// <summary>
        /// The most personal property lines one receipt report holds; longer lists spill into
        /// continuation receipts of the same size.
        /// </summary>
        static int persprop_per_receipt = 12;
        /// <summary>
        /// The line limit for personal property third statements, used the same way in the
        /// taxStatement overload.
        /// </summary>
        static int persprop_per_third_statement = 8;
        static int persprop_per_unpaid = 12;

        /// <summary>
        /// Pages built so far, kept on the instance, so a second getList call on the same object
        /// appends after the first call's pages.
        /// </summary>
        List<List<XtraReport>> ReportPages = new List<List<XtraReport>>();

        /// <summary>
        /// Builds receipt pages for rec.details. With receiptsPerPage 3, a real estate item, then a
        /// personal property item of 30 lines: the real estate receipt, the first 12 lines and a
        /// continuation of 12 fill page one, and the last 6 lines start page two.
        /// </summary>
        public List<List<XtraReport>> getList(braleLinService.receipt rec, int receiptsPerPage)
        {

            systemInfo si = new systemInfo();
            List<XtraReport> ReceiptPage = new List<XtraReport>();
            foreach (tracxItem ti in rec.details)
            {
                // The page is closed before adding, so a full page is only pushed once another
                // report needs room; the last partial page is added after the loop.
                if (ReceiptPage.Count == receiptsPerPage)
                {
                    ReportPages.Add(ReceiptPage);
                    ReceiptPage = new List<XtraReport>();
                }

                if (ti.acctType == ACCT_TYPES.REAL)
                {
                    receiptRealEstate receiptt = new receiptRealEstate(ti, si);
                    ReceiptPage.Add(receiptt);
                }
                else if (ti.acctType == ACCT_TYPES.PP)
                {
                    // Exactly 12 lines still fit in one receipt; only longer lists are split.
                    if (ti.ppItem.Count > persprop_per_receipt)
                    {
                        int ppItemCount = ti.ppItem.Count;
                        int iStart = 0;
                        // The first chunk uses the full receipt layout; the rest go to
                        // continuation reports.
                        receiptPersonalProperty receiptTax = new receiptPersonalProperty(ti, ti.ppItem.GetRange(iStart, persprop_per_receipt), si);
                        ReceiptPage.Add(receiptTax);
                        ppItemCount -= persprop_per_receipt;
                        iStart += persprop_per_receipt;

                        // The strict comparison leaves a remainder of exactly 12 to the block
                        // below, so 24 lines give one receipt plus one continuation of 12.
                        while (ppItemCount > persprop_per_receipt)
                        {
                            if (ReceiptPage.Count == receiptsPerPage)
                            {
                                ReportPages.Add(ReceiptPage);
                                ReceiptPage = new List<XtraReport>();
                            }

                            receiptPersonalPropertyContinued xReceipt;
                            xReceipt = new receiptPersonalPropertyContinued(ti, ti.ppItem.GetRange(iStart, persprop_per_receipt), si);

                            ReceiptPage.Add(xReceipt);
                            ppItemCount -= persprop_per_receipt;
                            iStart += persprop_per_receipt;
                        }
                        if (ppItemCount > 0)
                        {
                            if (ReceiptPage.Count == receiptsPerPage)
                            {
                                ReportPages.Add(ReceiptPage);
                                ReceiptPage = new List<XtraReport>();
                            }

                            receiptPersonalPropertyContinued receiptTaxContinued = new receiptPersonalPropertyContinued(ti, ti.ppItem.GetRange(iStart, ppItemCount), si);
                            ReceiptPage.Add(receiptTaxContinued);
                        }
                    }
                    else
                    {
                        receiptPersonalProperty receiptTax = new receiptPersonalProperty(ti, ti.ppItem, si);
                        ReceiptPage.Add(receiptTax);
                    }
                }
                else if (ti.acctType == ACCT_TYPES.MISC)
                {
                    receiptMisc receiptMisc = new receiptMisc(ti, si);
                    ReceiptPage.Add(receiptMisc);
                }
                else if (ti.acctType == ACCT_TYPES.LEVEE && tiedToDummyParcel(ti))  // that's really LEVEE
                {
                    receiptLevee receiptLevee = new receiptLevee(ti, si);
                    ReceiptPage.Add(receiptLevee);
                    // Unlike the other branches, this one checks fullness after adding, so the
                    // page is closed as soon as a levee receipt fills it. If no item follows, the
                    // empty new page is dropped by the check after the loop.
                    if (ReceiptPage.Count == receiptsPerPage)
                    {
                        ReportPages.Add(ReceiptPage);
                        ReceiptPage = new List<XtraReport>();
                    }
                }
            }

            if (ReceiptPage.Count > 0)
            {
                ReportPages.Add(ReceiptPage);
            }

            return ReportPages;
            
        }

        /// <summary>
        /// Looks up the parcel by the item's parcel number and tax year in the tracx store. Returns
        /// false when no parcel is found, otherwise the parcel's dummyParcel flag; this is one
        /// query per levee item.
        /// </summary>
        private static bool tiedToDummyParcel(tracxItem ti)
        {
            var tied = false;
            var parcel = new PersistenceFactory("tracx").GetParcelDao().GetByFormattedAndYear(ti.parcelNum, ti.taxYear);
            if (parcel != null)
            {
                tied = parcel.dummyParcel;
            }
            return tied;
        }

        public List<List<XtraReport>> getList(braleLinService.receipt rec)
        {
            // Default layout of three receipts per page.
            return getList(rec, 3);
        }

        /// <summary>
        /// Builds paid-in-advance statement pages. Items whose totalDue is zero are skipped and
        /// take no slot on a page. The title, the input's statement flag and TransId are passed
        /// unchanged to each report.
        /// </summary>
        public List<List<XtraReport>> getList(piaReceipt PaidInAdvanceStatementsToPrint, int receiptsPerPage, string reportTitle, string TransId = "")
        {
            systemInfo si = new systemInfo();
            List<XtraReport> PageOfStatements = new List<XtraReport>();
            var WeAreGeneratingStatements = PaidInAdvanceStatementsToPrint.WeAreGeneratingStatements;

            foreach (generic.piaItem piaItem in PaidInAdvanceStatementsToPrint.piaItems)
            {
                if (piaItem.totalDue != 0)
                {
                    if (PageOfStatements.Count == receiptsPerPage)
                    {
                        ReportPages.Add(PageOfStatements);
                        // Returns a new empty list; the full one is already held in ReportPages.
                        PageOfStatements = NewBlankPage(PageOfStatements);
                    }
                    PIAReceiptRep PiaStatement = new PIAReceiptRep(piaItem, si, reportTitle, WeAreGeneratingStatements, TransId);
                    PageOfStatements.Add(PiaStatement);
                }
            }
            RemoveBlankLastPageWeMayHaveGenerated(PageOfStatements);
            return ReportPages;
        }

        /// <summary>
        /// Adds the trailing page when it holds at least one statement, so an input whose items all
        /// have zero due adds no page.
        /// </summary>
        private void RemoveBlankLastPageWeMayHaveGenerated(List<XtraReport> PageOfStatements)
        {
            if (PageOfStatements.Count > 0)
            {
                ReportPages.Add(PageOfStatements);
            }
        }

        private static List<XtraReport> NewBlankPage(List<XtraReport> PageOfStatements)
        {
            PageOfStatements = new List<XtraReport>();
            return PageOfStatements;
        }

        public List<List<XtraReport>> getList(piaReceipt rec, string reportTitle, string TransId = "")
        {
            return getList(rec, 3, reportTitle, TransId);
        }

        /// <summary>
        /// Uses the same paging as the receipt overload, but with third statement reports and an
        /// 8-line limit. Levee items need no dummy-parcel check here; other account types are
        /// skipped.
        /// </summary>
        public List<List<XtraReport>> getList(taxStatement tax, int receiptsPerPage)
        {

            systemInfo si = new systemInfo();
            List<XtraReport> ReceiptPage = new List<XtraReport>();
            try
            {
                int irep = 0;
                foreach (tracxItem ti in tax.details)
                {
                    if (ReceiptPage.Count == receiptsPerPage)
                    {
                        ReportPages.Add(ReceiptPage);
                        ReceiptPage = new List<XtraReport>();
                    }

                    if (ti.acctType == ACCT_TYPES.REAL)
                    {
                        thirdStatementRealEstate thirdStatement = new thirdStatementRealEstate(ti, si);
                        ReceiptPage.Add(thirdStatement);
                    }
                    else if (ti.acctType == ACCT_TYPES.PP)
                    {
                        if (ti.ppItem.Count > persprop_per_third_statement)
                        {
                            int ppItemCount = ti.ppItem.Count;
                            int iStart = 0;
                            // The first report gets the whole item list plus a count, not a
                            // sub-range; here the count exceeds 8, so Math.Min gives 8.
                            // Continuations below get GetRange slices starting at offset 8.
                            thirdStatementPersonalProperty ppThird = new thirdStatementPersonalProperty(ti, ti.ppItem, Math.Min(ppItemCount, persprop_per_third_statement), si);
                            ReceiptPage.Add(ppThird);
                            ppItemCount -= persprop_per_third_statement;
                            iStart += persprop_per_third_statement;

                            // With 20 lines: the first report shows 8, the remaining 12 exceed 8
                            // and give a continuation of 8, then the final 4 go to the block
                            // below.
                            while (ppItemCount > persprop_per_third_statement)
                            {
                                if (ReceiptPage.Count == receiptsPerPage)
                                {
                                    ReportPages.Add(ReceiptPage);
                                    ReceiptPage = new List<XtraReport>();
                                }

                                thirdStatementPersonalPropertyContinued ppxThird = new thirdStatementPersonalPropertyContinued(ti, ti.ppItem.GetRange(iStart, persprop_per_third_statement), si);
                                ReceiptPage.Add(ppxThird);
                                ppItemCount -= persprop_per_third_statement;
                                iStart += persprop_per_third_statement;
                            }
                            if (ppItemCount > 0)
                            {
                                if (ReceiptPage.Count == receiptsPerPage)
                                {
                                    ReportPages.Add(ReceiptPage);
                                    ReceiptPage = new List<XtraReport>();
                                }

                                thirdStatementPersonalPropertyContinued ppxThird = new thirdStatementPersonalPropertyContinued(ti, ti.ppItem.GetRange(iStart, ppItemCount), si);
                                ReceiptPage.Add(ppxThird);
                            }
                        }
                        else
                        {
                            // Short lists pass their own count so the report shows every line.
                            thirdStatementPersonalProperty ppThird = new thirdStatementPersonalProperty(ti, ti.ppItem, ti.ppItem.Count, si);
                            ReceiptPage.Add(ppThird);

                        }
                    }
                    else if (ti.acctType == ACCT_TYPES.LEVEE)
                    {
                        thirdStatementDrainage thirdStatementDrainage = new thirdStatementDrainage(ti, si);
                        ReceiptPage.Add(thirdStatementDrainage);
                    }

                }

                if (ReceiptPage.Count > 0)
                {
                    ReportPages.Add(ReceiptPage);
                }

                ++irep;
            }
            catch (Exception ex)
            {
                // Any exception ends the loop and is logged. Pages pushed before the failure are
                // returned, but the page in progress is not added.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in tax statement reportListFunction: {0}, {1}, {2}", ex.Message, ex.TargetSite.ToString(), ex.StackTrace));
            }

            return ReportPages;
        }

        public List<List<XtraReport>> getList(taxStatement tax)
        {
            return getList(tax, 3);
        }


        /// <summary>
        /// Lender tax statements are laid out one statement per page.
        /// </summary>
        public List<List<XtraReport>> getList(taxStatement tax, bool lenderTaxStatement)
        {
            return getList(tax, 1);

        }



    }
}
