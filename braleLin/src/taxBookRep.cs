/*
 * Builds a tax book report over txb.details. The constructor first creates, in row order, a detail
 * subreport for each account and a court-entity subreport for each non-levee account. It also
 * records one amount per row in totals and builds the district and summary totals for the report
 * footer. While the report prints, onRowChanged swaps the current row's subreports into the single
 * Detail band, and Detail_AfterPrint adds each row's amount to the subtotal of the page it lands
 * on. onPageChanged then writes that page subtotal into the page footer label. All of these
 * handlers index lists the constructor filled, so the constructor must run fully before any
 * printing.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;
using braleLin.renderer;


namespace braleLin
{
    /// <summary>
    /// Summary description for taxBookRep
    /// </summary>
    public class taxBookRep : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Running amounts per printed page, indexed by zero-based page number. Detail_AfterPrint
        /// writes it and onPageChanged reads it.
        /// </summary>
        List<decimal> page_subtotals = new List<decimal>();
        /// <summary>
        /// Index of the data row being entered in onRowChanged; it also points into lxrCE and lxrD.
        /// </summary>
        int counter = 0;
        /// <summary>
        /// Index into totals of the next detail row whose amount is still to be added to a page
        /// subtotal.
        /// </summary>
        int detailcounter = 0;
        /// <summary>
        /// Court-entity subreports in txb.details order, with a null entry for each levee row.
        /// </summary>
        List<XRSubreport> lxrCE = new List<XRSubreport>();
        /// <summary>
        /// Detail subreports in txb.details order, one for each real estate, personal property or
        /// levee row.
        /// </summary>
        List<XRSubreport> lxrD = new List<XRSubreport>();
        /// <summary>
        /// Page count seen before the most recent change; it is the page a carried-over amount is
        /// taken from.
        /// </summary>
        int lastPage=0;
        /// <summary>
        /// Document page count recorded after the last detail row that changed it; it starts at
        /// zero.
        /// </summary>
        int pageCount = 0;
        /// <summary>
        /// Amount for each row in txb.details order, used to build the page subtotals.
        /// </summary>
        decimal[] totals = null;
        tracxItem dummy = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private DevExpress.XtraReports.UI.XRSubreport m_subDetail;
        private XRLine topLine;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine1;
        private PageFooterBand PageFooter;
        private XRPageInfo pageNumber;
        private XRLabel m_groupTitle;
        private XRPageInfo pageInfoDate;
        private XRPageInfo pageInfoTime;
        private ReportFooterBand ReportFooter;
        private XRPageInfo pageInfoDateFooter;
        private XRPageInfo pageInfoTimeFooter;
        private XRLabel m_footerTitle;
        private XRSubreport m_subTotal;
        private XRSubreport m_subLeft;
        private XRSubreport m_subRight;
        private XRLabel lblPageSub;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// totalsOnly hides the detail rows so that only the report footer carries content. listPP
        /// is passed unchanged to each personal property item.
        /// </summary>
        public taxBookRep(taxBook txb, bool totalsOnly, bool listPP)
        {
            // Holds the taxEntityTotals items of the group being collected; it is replaced each
            // time groupDesc changes.
            List<taxEntityItem> lte = new List<taxEntityItem>();
            List<XRSubreport> lxrLeft = new List<XRSubreport>();
            List<XRSubreport> lxrRight = new List<XRSubreport>();
            systemInfo sys = new systemInfo();

            string taxEntity = string.Empty;
            // Collects each row's amount in the same order as the detail subreports are built.
            List<decimal> lst = new List<decimal>();

            InitializeComponent();

            // Binding to txb.details is what raises DataSourceRowChanged once per row, which
            // drives onRowChanged.
            this.DataSource = txb.details;

            // Only the "countyName" setting fills the title; if it is missing, the "{0} - {1}"
            // placeholders stay in the text.
            foreach ( systemValue sv in sys.SystemConfigurationProperty)
            {
                if (sv.name == "countyName")
                {
                    string suffix="";
                    string searchType = txb.singleEntity;
                    // A trailing space is added only when singleEntity is non-empty, so the year
                    // and search type are not separated by a double space.
                    if( searchType.Length > 0) 
                        searchType += " ";
                    // With singleEntity empty and searchType REAL, the suffix is the tax year, a
                    // space and the enum name REAL. With DONT_SEARCH it is the year followed by
                    // "Consolidated".
                    if (txb.searchType != SEARCH_TYPES.DONT_SEARCH)
                        suffix = string.Format("{0} {1}{2}", txb.taxYear, searchType, txb.searchType);
                    else
                        suffix = string.Format("{0} Consolidated", txb.taxYear);

                    // sv.value fills {0} and the suffix fills {1} of "{0} - {1} Tax Book".
                    this.m_groupTitle.Text = string.Format(this.m_groupTitle.Text, sv.value, suffix);
                }
            }
            // This copies the finished group title, so the footer's own "Totals" design text is
            // replaced.
            this.m_footerTitle.Text = this.m_groupTitle.Text;

            foreach (tracxItem ti in txb.details)
            {
                if ( ti.acctType == ACCT_TYPES.REAL)
                {
                    XRSubreport m_sub = new XRSubreport();
                    m_sub.ReportSource = new taxBookRealEstateItem(ti);
                    // Each new subreport takes its position from the design-time placeholder, so
                    // it prints where the placeholder sits in the Detail band.
                    m_sub.TopF = this.m_subDetail.TopF;
                    m_sub.LeftF = this.m_subDetail.LeftF;
                    lxrD.Add(m_sub);
                }
                else if (ti.acctType == ACCT_TYPES.PP)
                {
                    XRSubreport m_sub = new XRSubreport();
                    m_sub.ReportSource = new taxBookPersonalPropertyItem(ti, listPP);
                    m_sub.TopF = this.m_subDetail.TopF;
                    m_sub.LeftF = this.m_subDetail.LeftF;
                    lxrD.Add(m_sub);
                }
                else if (ti.acctType == ACCT_TYPES.LEVEE)
                {
                    XRSubreport m_sub = new XRSubreport();
                    m_sub.ReportSource = new taxBookLeveeItem(ti);
                    m_sub.TopF = this.m_subDetail.TopF;
                    m_sub.LeftF = this.m_subDetail.LeftF;
                    lxrD.Add(m_sub);
                    // A levee row's page amount is its amtDue, because it has no court-entity
                    // subreport to total.
                    lst.Add(ti.amtDue);
                }

                // Levee accounts get no court-entity subreport; a null entry keeps lxrCE aligned
                // with lxrD, one entry per row.
                if (ti.acctType != ACCT_TYPES.LEVEE )
                {
                    courtEntities vce = new courtEntities(ti.taxEntity);
                    XRSubreport m_sub = new XRSubreport();
                    m_sub.ReportSource = vce;
                    m_sub.TopF = this.m_subCourtEntities.TopF;
                    m_sub.LeftF = this.m_subCourtEntities.LeftF;
                    lxrCE.Add(m_sub);
                    // Each non-levee account adds its court-entity total here, and each levee
                    // account adds amtDue above. That gives one entry in totals per detail row,
                    // which Detail_AfterPrint relies on.
                    lst.Add(vce.total);
                }
                else
                    lxrCE.Add(null);
            }

            // Detail_AfterPrint reads this array by detailcounter.
            totals = lst.ToArray();

            // In totals-only mode the detail rows and repeating header are hidden, so
            // Detail_AfterPrint never fires and no page subtotals are built.
            this.Detail.Visible = this.GroupHeader1.Visible = !totalsOnly;
            // This handler is attached here rather than in InitializeComponent, so it is active
            // only once totals exists.
            this.Detail.AfterPrint += new EventHandler(Detail_AfterPrint);
            
            // taxEntityTotals is grouped on consecutive equal groupDesc values, so the input must
            // already be sorted by groupDesc. A group that appears again later becomes a second
            // subreport. The "GENERAL" group (any case) goes in the left column and every other
            // group in the right.
            foreach(taxEntityItem te in txb.taxEntityTotals)
            {
                // The first item opens a group, and groupDesc becomes the key that later items are
                // compared against.
                if (lte.Count == 0)
                {
                    taxEntity = te.groupDesc;
                    lte.Add(te);
                }
                else if (lte.Count > 0)
                {
                    // For groupDesc values GENERAL, GENERAL, SCHOOL, GENERAL, this loop gives a
                    // left subreport of two items and a right one of one item. The flush after the
                    // loop then adds a second left subreport of one item.
                    if (taxEntity == te.groupDesc)
                        lte.Add(te);
                    else
                    {
                        if (taxEntity.ToUpper() == "GENERAL")
                        {
                            XRSubreport m_sub = new XRSubreport();
                            m_sub.ReportSource = new totalDistrictItem(lte, true);
                            lxrLeft.Add(m_sub);
                        }
                        else
                        {
                            XRSubreport m_sub = new XRSubreport();
                            m_sub.ReportSource = new totalDistrictAssessmentItem(lte, true);
                            lxrRight.Add(m_sub);
                        }
                        taxEntity = te.groupDesc;
                        // A fresh list is needed because the finished group's list is now held by
                        // its subreport.
                        lte = new List<taxEntityItem>();
                        lte.Add(te);
                    }
                }
            }
            // Flushes the last group, which the loop leaves open. This is skipped when
            // taxEntityTotals is empty.
            if (lte.Count > 0)
            {
                if (taxEntity.ToUpper() == "GENERAL")
                {
                    XRSubreport m_sub = new XRSubreport();
                    m_sub.ReportSource = new totalDistrictItem(lte, true);
                    lxrLeft.Add(m_sub);
                }
                else 
                {
                    XRSubreport m_sub = new XRSubreport();
                    m_sub.ReportSource = new totalDistrictAssessmentItem(lte, true);
                    lxrRight.Add(m_sub);
                }
            }
            // Either column can receive an empty list when no group of that kind exists.
            totalItemWrapper tiw = new totalItemWrapper(lxrLeft);
            this.m_subLeft.ReportSource = tiw;
            tiw = new totalItemWrapper(lxrRight);
            this.m_subRight.ReportSource = tiw;

            // Each search type gets its own summary lines. Levee passes zero valuation. City
            // sticker and merchant lines appear only when their totals are positive.
            if (txb.searchType == SEARCH_TYPES.REAL)
            {
                List<taxEntityItem> lsumRE = new List<taxEntityItem>();
                // Real estate summary shows taxes and surtax, with the book's valuation passed
                // alongside.
                taxEntityItem tiRE = new taxEntityItem() { entityDesc = "Total Taxes", calcTax = txb.taxes };
                lsumRE.Add(tiRE);
                tiRE = new taxEntityItem() { entityDesc = "Total Surtax", calcTax = txb.surtax };
                lsumRE.Add(tiRE);

                totalAssessmentItem tasRE = new totalAssessmentItem(lsumRE, txb.searchType,txb.valuation );
                this.m_subTotal.ReportSource = tasRE;
            }
            else if (txb.searchType == SEARCH_TYPES.PP)
            {
                List<taxEntityItem> lsumPP = new List<taxEntityItem>();
                taxEntityItem tiPP = new taxEntityItem() { entityDesc = "Total Taxes", calcTax = txb.taxes };
                lsumPP.Add(tiPP);

                tiPP = new taxEntityItem() { entityDesc = "Total Late File", calcTax = txb.lateFees };
                lsumPP.Add(tiPP);
                if (txb.cityStkr > 0)
                {
                    tiPP = new taxEntityItem() { entityDesc = "Total City Sticker Fee", calcTax = txb.cityStkr };
                    lsumPP.Add(tiPP);
                }
                if (txb.merch > 0)
                {
                    tiPP = new taxEntityItem() { entityDesc = "Total Merchant License", calcTax = txb.merch };
                    lsumPP.Add(tiPP);
                }

                totalAssessmentItem tasPP = new totalAssessmentItem(lsumPP, txb.searchType,txb.valuation);
                this.m_subTotal.ReportSource = tasPP;
            }
            else if (txb.searchType == SEARCH_TYPES.LEVEE)
            {
                List<taxEntityItem> lsumLevee = new List<taxEntityItem>();
                taxEntityItem tiLevee = new taxEntityItem() { entityDesc = "Total Taxes", calcTax = txb.taxes };
                lsumLevee.Add(tiLevee);

                totalAssessmentItem tasLevee = new totalAssessmentItem(lsumLevee, txb.searchType, 0);
                this.m_subTotal.ReportSource = tasLevee;
            }
            else
            {
                // DONT_SEARCH and any other search type reach this branch and get taxes, surtax
                // and late file.
                List<taxEntityItem> lsumC = new List<taxEntityItem>();

                // always there
                taxEntityItem tic = new taxEntityItem() { entityDesc = "Total Taxes", calcTax = txb.taxes };
                lsumC.Add(tic);
                tic = new taxEntityItem() { entityDesc = "Total Surtax", calcTax = txb.surtax };
                lsumC.Add(tic);
                tic = new taxEntityItem() { entityDesc = "Total Late File", calcTax = txb.lateFees };
                lsumC.Add(tic);

                totalAssessmentItem tas = new totalAssessmentItem(lsumC, txb.searchType,txb.valuation );
                this.m_subTotal.ReportSource = tas;
            }            
        }

        /// <summary>
        /// Swaps the per-row subreports into the single Detail band as each data row is reached.
        /// Removing the previous row's controls keeps only the current account's blocks in the
        /// band. counter must stay aligned with the row index of txb.details.
        /// </summary>
        private void onRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // The first row has no previous controls to remove, so it only adds its own
            // subreports.
            if (counter == 0)
            {
                if (lxrCE[counter] != null)
                    this.Detail.Controls.Add(lxrCE[counter]);
                else if (!lxrCE.Exists(ce => ce != null))
                    this.Detail.HeightF = lxrD[counter].HeightF + 5f;
                this.Detail.Controls.Add(lxrD[counter]);
            }
            else
            {
                // Before the current row's subreports are added, the previous row's are removed by
                // the same index minus one.
                if (lxrCE[counter - 1] != null)
                    this.Detail.Controls.Remove(lxrCE[counter - 1]);
                if (lxrCE[counter] != null)
                    this.Detail.Controls.Add(lxrCE[counter]);
                this.Detail.Controls.Remove(lxrD[counter - 1]);
                this.Detail.Controls.Add(lxrD[counter]);
            }
            // Advances once per row change, so the next call finds the next row's subreports.
            counter++;

        }

        /// <summary>
        /// Runs after each printed detail row. It carries amounts between pages when the page count
        /// changes, then adds the current row's amount.
        /// </summary>
        private void Detail_AfterPrint(object sender, EventArgs e)
        {
            // A change in PrintingSystem page count after a detail prints means that block was
            // pushed onto a new page, since KeepTogether stops it from splitting.
            if (this.PrintingSystem.Document.PageCount != pageCount)
            {
                // the detail pane has been printed and the page has changed.
                // therefore substract the last detail total from that page
                // and add it to the next page
                lastPage = pageCount;
                pageCount = this.PrintingSystem.Document.PageCount;

                // Pads page_subtotals with zeros so both pageCount and lastPage + 1 are valid
                // indexes before the carry-over below.
                while (pageCount >= page_subtotals.Count)
                    page_subtotals.Add(0);

                // When a detail block lands on a new page, its amount was already added to the
                // previous page's subtotal on the last call, so it is moved from lastPage to
                // lastPage + 1 before this block's own amount is added.
                page_subtotals[lastPage] -= totals[detailcounter - 1];
                // With totals 10, 20 and 30, rows one and two leave 30 on page p. If the page
                // count changes after row three, page p keeps 10 and page p + 1 becomes 20, then
                // 20 + 30 = 50 once row three is added below.
                page_subtotals[lastPage + 1] += totals[detailcounter - 1];
            }

            // Errors here are written to the report log and printing goes on, so the subtotal for
            // that row is simply left out.
            try
            {
                // detailcounter indexes totals in detail print order, so totals must hold exactly
                // one entry per printed row in the same order as txb.details.
                if (page_subtotals.Count == 0)
                    page_subtotals.Add(totals[detailcounter++]);
                else
                    page_subtotals[pageCount] += totals[detailcounter++];
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, ex.Message);
            }
        }

        /// <summary>
        /// Fills the page-footer subtotal label as each page is printed. The last page gets a
        /// blank, because the ReportFooter forces its own page for the totals.
        /// </summary>
        private void onPageChanged(object sender, PrintOnPageEventArgs e)
        {
            // just before the page is about to go out, if it is on the 
            // last page, clear out the subtotal
            if (e.PageIndex == e.PageCount - 1)
            {
                ((XRLabel)sender).Text = "";
                // Returning here skips the subtotal lookup, so the blank stays on the last page.
                return;
            }

            try
            {
                // e.PageIndex is zero-based like page_subtotals. A subtotal of 1234.5 prints as
                // "Subtotal: $1234.50".
                if (e.PageIndex < page_subtotals.Count)
                    ((XRLabel)sender).Text = string.Format("Subtotal: ${0:0.00}", page_subtotals[e.PageIndex]);
                else
                    ((XRLabel)sender).Text = "(total on prior page)";
            }
            catch (Exception ex)
            {
                // Failures are logged and the label keeps whatever text it had before.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose call, not from a finalizer pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.topLine = new DevExpress.XtraReports.UI.XRLine();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subDetail = new DevExpress.XtraReports.UI.XRSubreport();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_groupTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblPageSub = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.pageInfoDateFooter = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoTimeFooter = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_footerTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subTotal = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subLeft = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subRight = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.topLine,
            this.m_subCourtEntities,
            this.m_subDetail});
            this.Detail.HeightF = 162.141F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // topLine
            // 
            this.topLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.topLine.Name = "topLine";
            this.topLine.SizeF = new System.Drawing.SizeF(750F, 5F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 5F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 155F);
            this.m_subCourtEntities.Visible = false;
            // 
            // m_subDetail
            // 
            this.m_subDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.m_subDetail.Name = "m_subDetail";
            this.m_subDetail.SizeF = new System.Drawing.SizeF(525F, 155F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoDate,
            this.pageInfoTime,
            this.m_groupTitle});
            this.GroupHeader1.HeightF = 28.00001F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new System.Drawing.Font("Verdana", 8F);
            this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(115F, 14F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Font = new System.Drawing.Font("Verdana", 8F);
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(635F, 14F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(115F, 14F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_groupTitle
            // 
            this.m_groupTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.m_groupTitle.LocationFloat = new DevExpress.Utils.PointFloat(115F, 0F);
            this.m_groupTitle.Name = "m_groupTitle";
            this.m_groupTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_groupTitle.SizeF = new System.Drawing.SizeF(520.0001F, 28.00001F);
            this.m_groupTitle.StylePriority.UseFont = false;
            this.m_groupTitle.StylePriority.UseTextAlignment = false;
            this.m_groupTitle.Text = "{0} - {1} Tax Book";
            this.m_groupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooter1.HeightF = 5F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 5F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPageSub,
            this.pageNumber});
            this.PageFooter.HeightF = 23.00002F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblPageSub
            // 
            this.lblPageSub.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblPageSub.Name = "lblPageSub";
            this.lblPageSub.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageSub.SizeF = new System.Drawing.SizeF(160.0001F, 20.00001F);
            this.lblPageSub.Text = "lblPageSub";
            this.lblPageSub.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPageSub.WordWrap = false;
            this.lblPageSub.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.onPageChanged);
            // 
            // pageNumber
            // 
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(549.9999F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(200.0001F, 20.00001F);
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoDateFooter,
            this.pageInfoTimeFooter,
            this.m_footerTitle,
            this.m_subTotal,
            this.m_subLeft,
            this.m_subRight});
            this.ReportFooter.HeightF = 250F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // pageInfoDateFooter
            // 
            this.pageInfoDateFooter.Font = new System.Drawing.Font("Verdana", 8F);
            this.pageInfoDateFooter.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDateFooter.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.pageInfoDateFooter.Name = "pageInfoDateFooter";
            this.pageInfoDateFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDateFooter.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDateFooter.SizeF = new System.Drawing.SizeF(115F, 14F);
            this.pageInfoDateFooter.StylePriority.UseFont = false;
            this.pageInfoDateFooter.StylePriority.UseTextAlignment = false;
            this.pageInfoDateFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoTimeFooter
            // 
            this.pageInfoTimeFooter.Font = new System.Drawing.Font("Verdana", 8F);
            this.pageInfoTimeFooter.Format = "{0:h:mm tt}";
            this.pageInfoTimeFooter.LocationFloat = new DevExpress.Utils.PointFloat(635F, 14F);
            this.pageInfoTimeFooter.Name = "pageInfoTimeFooter";
            this.pageInfoTimeFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTimeFooter.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTimeFooter.SizeF = new System.Drawing.SizeF(115F, 14F);
            this.pageInfoTimeFooter.StylePriority.UseFont = false;
            this.pageInfoTimeFooter.StylePriority.UseTextAlignment = false;
            this.pageInfoTimeFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_footerTitle
            // 
            this.m_footerTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.m_footerTitle.LocationFloat = new DevExpress.Utils.PointFloat(115F, 0F);
            this.m_footerTitle.Name = "m_footerTitle";
            this.m_footerTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_footerTitle.SizeF = new System.Drawing.SizeF(520F, 28F);
            this.m_footerTitle.StylePriority.UseFont = false;
            this.m_footerTitle.StylePriority.UseTextAlignment = false;
            this.m_footerTitle.Text = "{0} - {1} Tax Book Totals";
            this.m_footerTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_subTotal
            // 
            this.m_subTotal.LocationFloat = new DevExpress.Utils.PointFloat(225F, 150F);
            this.m_subTotal.Name = "m_subTotal";
            this.m_subTotal.SizeF = new System.Drawing.SizeF(300F, 100F);
            // 
            // m_subLeft
            // 
            this.m_subLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.m_subLeft.Name = "m_subLeft";
            this.m_subLeft.SizeF = new System.Drawing.SizeF(300F, 100F);
            // 
            // m_subRight
            // 
            this.m_subRight.LocationFloat = new DevExpress.Utils.PointFloat(350F, 40F);
            this.m_subRight.Name = "m_subRight";
            this.m_subRight.SizeF = new System.Drawing.SizeF(400F, 100F);
            // 
            // taxBookRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.PageFooter,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Version = "15.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.onRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
