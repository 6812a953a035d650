/*
 * Builds a printed report of delinquent tax accounts: one detail per account, each drawing its own
 * detail and entity subreports, then a footer page of district and grand totals. The constructor
 * builds all per-account subreports, per-account totals and the footer subreports up front, in
 * data source order. As printing proceeds, onRowChanged swaps the current account's subreport pair
 * into the Detail band, Detail_AfterPrint adds each printed row's total to a per-page subtotal,
 * and onPageChanged writes that subtotal into the page footer. The counters, the totals array and
 * the subreport lists are shared across these handlers, and each is indexed by data row position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PetaPoco;
using MelriRia;
using braleLin.generic;
using braleLin.renderer;

namespace braleLin
{
    /// <summary>
    /// Report for a delinquent search result whose Detail band is refilled per data row with
    /// prebuilt subreports, while the page footer carries a running per-page amount.
    /// </summary>
    public class delinquentRep : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Index of the account whose subreport pair onRowChanged attaches next; it advances once
        /// per data row.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// Document page count seen by the previous Detail_AfterPrint call, used to detect that a
        /// row started a new page.
        /// </summary>
        private int pageCount = 0;
        /// <summary>
        /// Index into totals of the next detail row to be counted in the page subtotals.
        /// </summary>
        private int detailcounter = 0;
        /// <summary>
        /// Per-account amount owed, in the same order as the data source rows.
        /// </summary>
        private decimal[] totals;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.XRLine topLine;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        private DevExpress.XtraReports.UI.XRLabel lblTitleDetails;
        private DevExpress.XtraReports.UI.XRLabel lblTitleTotals;
        private DevExpress.XtraReports.UI.XRLabel m_cutOffDateFooter;
        private DevExpress.XtraReports.UI.XRLabel m_titleFooter;
        private DevExpress.XtraReports.UI.XRSubreport m_subTotal;
        private DevExpress.XtraReports.UI.XRSubreport m_subLeft;
        private DevExpress.XtraReports.UI.XRSubreport m_subRight;
        private DevExpress.XtraReports.UI.XRLabel m_cutOffDate;
        private DevExpress.XtraReports.UI.XRSubreport m_subDetail;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime2;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPageSub;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblDelinquentCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Entity subreports, one per account, indexed by data row position.
        /// </summary>
        private List<DevExpress.XtraReports.UI.XRSubreport> lxrCE = new List<DevExpress.XtraReports.UI.XRSubreport>();
        /// <summary>
        /// Detail subreports indexed by data row position, holding the real estate, levee or
        /// personal property layout chosen for each account.
        /// </summary>
        private List<DevExpress.XtraReports.UI.XRSubreport> lxrD = new List<DevExpress.XtraReports.UI.XRSubreport>();
        /// <summary>
        /// Running amount per page index, filled by Detail_AfterPrint and read by onPageChanged.
        /// </summary>
        private List<decimal> page_subtotals = new List<decimal>();
        /// <summary>
        /// totalsOnly hides the per-account bands, a non-empty onlyEntity drops the late file total
        /// row, compactReport picks the compact subreport variants, and reportTitle follows the tax
        /// year in both titles.
        /// </summary>
        public delinquentRep(delinquent delq, bool totalsOnly, String onlyEntity, Boolean compactReport, string reportTitle)
        {
            // Sorted so that the grouping loop below meets each group's entities together.
            List<taxEntityItem> tei = delq.taxEntityItem.OrderBy(te => te.groupCode).ThenBy(te => te.entityCode).ToList();
            List<taxEntityItem> lTei = new List<taxEntityItem>();
            // One district totals subreport per run of equal groupDesc values.
            List<DevExpress.XtraReports.UI.XRSubreport> l_xrs = new List<DevExpress.XtraReports.UI.XRSubreport>();
            List<DevExpress.XtraReports.UI.XRSubreport> left = new List<DevExpress.XtraReports.UI.XRSubreport>();
            List<DevExpress.XtraReports.UI.XRSubreport> right = new List<DevExpress.XtraReports.UI.XRSubreport>();
            string groupTitle = string.Empty;
            String taxTitle = "";
            List<decimal> tmpTotals = new List<decimal>();

            // Creates the bands and labels that every following step reads or formats.
            InitializeComponent();
            DataSource = delq.tracxItList;

            // Any search type other than REAL or PP is labelled Combined, matching the else branch
            // of the totals section below.
            switch (delq.searchType)
            {
                case SEARCH_TYPES.REAL:
                    taxTitle = "Real";
                    break;
                case SEARCH_TYPES.PP:
                    taxTitle = "PersProp";
                    break;
                default:
                    taxTitle = "Combined";
                    break;
            }

            // The label texts set in InitializeComponent hold {0} placeholders, so this formatting
            // must run after InitializeComponent and only once.
            m_cutOffDate.Text = string.Format(m_cutOffDate.Text, delq.cutOffDate.ToShortDateString());
            // The title's {0} template from InitializeComponent is discarded here and replaced
            // with the tax year and the given title.
            m_title.Text = delq.taxYear + " " + reportTitle;
            // The footer page repeats the header's title and cut-off date because it starts on its
            // own page.
            m_cutOffDateFooter.Text = m_cutOffDate.Text;
            m_titleFooter.Text = m_title.Text;
            lblTitleDetails.Text = string.Format(lblTitleDetails.Text, taxTitle);
            lblTitleTotals.Text = string.Format(lblTitleTotals.Text, taxTitle);
            // The account count is the number of data rows, formatted with thousands separators.
            lblDelinquentCount.Text = delq.tracxItList.Count.ToString("n0");

            foreach (tracxItem ti in delq.tracxItList)
            {
                // One total per account, in data source order; Detail_AfterPrint reads these by
                // position to build the page subtotals.
                tmpTotals.Add(ti.amtDue + ti.lf + ti.cityStkr + ti.merch + ti.pubcost);
                
                // Both branches add exactly one detail and one entity subreport per account so
                // lxrD and lxrCE stay index-aligned with the data rows. An account type outside
                // the three handled ones adds no detail subreport, which shifts that alignment.
                if (!compactReport)
                {
                    if (ti.acctType == ACCT_TYPES.REAL)
                    {
                        // Each detail subreport takes m_subDetail's position so it fills the
                        // designer's slot in the Detail band.
                        var realEstate = new DevExpress.XtraReports.UI.XRSubreport
                        {
                            ReportSource = new delqRealEstate(ti),
                            TopF = m_subDetail.TopF,
                            LeftF = m_subDetail.LeftF
                        };
                        lxrD.Add(realEstate);
                    }
                    else if (ti.acctType == ACCT_TYPES.LEVEE)
                    {
                        var levee = new DevExpress.XtraReports.UI.XRSubreport
                        {
                            ReportSource = new delqLevee(ti),
                            TopF = m_subDetail.TopF,
                            LeftF = m_subDetail.LeftF
                        };
                        lxrD.Add(levee);
                    }
                    else if (ti.acctType == ACCT_TYPES.PP)
                    {
                        var pers = new DevExpress.XtraReports.UI.XRSubreport
                        {
                            ReportSource = new delqPersonalProperty(ti),
                            TopF = m_subDetail.TopF,
                            LeftF = m_subDetail.LeftF
                        };
                        lxrD.Add(pers);
                    }

                    // Takes the position of m_subCourtEntities, which InitializeComponent hides,
                    // so only this per-account copy shows in that place.
                    var ce = new DevExpress.XtraReports.UI.XRSubreport
                    {
                        ReportSource = new courtEntities(ti.taxEntity),
                        TopF = m_subCourtEntities.TopF,
                        LeftF = m_subCourtEntities.LeftF
                    };
                    lxrCE.Add(ce);

                    
                }
                else
                {
                    // Compact mode swaps in compact layouts for real estate and personal property;
                    // levee accounts use the same layout in both modes.
                    if (ti.acctType == ACCT_TYPES.REAL)
                    {
                        var realEstate = new DevExpress.XtraReports.UI.XRSubreport
                        {
                            ReportSource = new delqCompactRealEstate(ti),
                            TopF = m_subDetail.TopF,
                            LeftF = m_subDetail.LeftF
                        };
                        lxrD.Add(realEstate);
                    }
                    else if (ti.acctType == ACCT_TYPES.LEVEE)
                    {
                        var levee = new DevExpress.XtraReports.UI.XRSubreport
                        {
                            ReportSource = new delqLevee(ti),
                            TopF = m_subDetail.TopF,
                            LeftF = m_subDetail.LeftF
                        };
                        lxrD.Add(levee);
                    }
                    else if (ti.acctType == ACCT_TYPES.PP)
                    {
                        var pers = new DevExpress.XtraReports.UI.XRSubreport
                        {
                            ReportSource = new delqCompactPersonalProperty(ti),
                            TopF = m_subDetail.TopF,
                            LeftF = m_subDetail.LeftF
                        };
                        lxrD.Add(pers);
                    }

                    // Compact form collapses every non-fee entity amount into one "Amount Due" row
                    // at index 0 and lists each fee on its own row. Example: entities of 40, 60
                    // and a 5 fee give rows Amount Due 100 and the fee 5.
                    List<entity> tempEnt = new List<entity>();
                    // The summary row is created per account, so each account's amount due starts
                    // from zero.
                    entity ent = new entity { calcAmt = 0M, entityDesc = "Amount Due", groupDesc="Sum" };
                    tempEnt.Add(ent);

                    foreach (entity e in ti.taxEntity)
                    {
                        //fees are listed on their own rows
                        if (e.groupDesc == "Fees")
                        {
                            // Fee entities keep their original order after the Amount Due row.
                            tempEnt.Add(e);
                            continue;
                        }
                        //add to the amount due
                        tempEnt[0].calcAmt += e.calcAmt;
                    }

                    var ce = new DevExpress.XtraReports.UI.XRSubreport
                    {
                        ReportSource = new courtEntities(tempEnt),
                        TopF = m_subCourtEntities.TopF,
                        LeftF = m_subCourtEntities.LeftF
                    };
                    lxrCE.Add(ce);
                }
               
            }
            // Fixed here and read by Detail_AfterPrint during printing.
            totals = tmpTotals.ToArray();
            // With totalsOnly the detail, header and group header bands are hidden, leaving only
            // the footer sections.
            Detail.Visible = ReportHeader.Visible = GroupHeader1.Visible = !totalsOnly;
            // Subscribed at run time, after totals exists, while the other handlers are wired in
            // InitializeComponent.
            Detail.AfterPrint += Detail_AfterPrint;

            // tei is sorted by groupCode then entityCode, so entities of one group are adjacent; a
            // new district subreport starts each time groupDesc changes. Grouping compares
            // groupDesc while sorting uses groupCode, so two codes sharing a description merge
            // only when adjacent.
            foreach (var ti in tei)
            {
                // The first entity opens the first group.
                if (lTei.Count == 0)
                {
                    groupTitle = ti.groupDesc;
                    lTei.Add(ti);
                }
                else if (lTei.Count > 0)
                {
                    // An entity with the same description as the open group joins it.
                    if (groupTitle == ti.groupDesc)
                    {
                        lTei.Add(ti);
                    }
                    else
                    {
                        // A new list is created below instead of clearing the old one, so the list
                        // given to this group's subreport is not changed afterwards.
                        var xrs = new DevExpress.XtraReports.UI.XRSubreport { ReportSource = new totalDistrictItem(lTei) };
                        l_xrs.Add(xrs);

                        groupTitle = ti.groupDesc;
                        lTei = new List<taxEntityItem>();
                        lTei.Add(ti);
                    }
                }
                
            }
            //handle last group
            if (lTei.Count > 0)
            {
                var xrs = new DevExpress.XtraReports.UI.XRSubreport { ReportSource = new totalDistrictItem(lTei) };
                l_xrs.Add(xrs);
            }

            //calculate the number of districts to print on the left side
            foreach (var s in l_xrs)
            {
                // The first three district groups go in the left column and all remaining ones in
                // the right.
                if (left.Count < 3)
                {
                    // Example: five district groups give three on the left and two on the right.
                    left.Add(s);
                }
                else
                {
                    right.Add(s);
                }
            }


            // Each column becomes one wrapper subreport holding its district subreports.
            m_subLeft.ReportSource = new totalItemWrapper(left);
            m_subRight.ReportSource = new totalItemWrapper(right);

            
            //totals
            if (delq.searchType == SEARCH_TYPES.REAL)
            {
                // Real estate totals always have exactly two rows, even when publication cost is
                // zero.
                var totalCollectionsItems = new List<taxEntityItem>();
                var item = new taxEntityItem { entityDesc = "Total Taxes", calcTax = delq.taxes };
                totalCollectionsItems.Add(item);
                item = new taxEntityItem { entityDesc = "Publication Cost", calcTax = delq.pubcost };
                totalCollectionsItems.Add(item);

                var totalsubrep = new totalCollectionsItem(totalCollectionsItems);
                m_subTotal.ReportSource = totalsubrep;
            }
            else if(delq.searchType == SEARCH_TYPES.PP)
            {
                // Example: with an empty onlyEntity, cityStkr 0 and merch 12, the rows are Total
                // Taxes, Total Late File and Merchant License.
                var totalCollectionsItems = new List<taxEntityItem>();
                var item = new taxEntityItem { entityDesc = "Total Taxes", calcTax = delq.taxes };
                totalCollectionsItems.Add(item);
                // Late file totals are shown only when the report is not limited to a single
                // entity; onlyEntity must not be null here.
                if (onlyEntity.Length == 0)
                {
                    item = new taxEntityItem { entityDesc = "Total Late File", calcTax = delq.lateFile };
                    totalCollectionsItems.Add(item);
                }
                // Vehicle fee and merchant license rows appear only when their totals are
                // positive.
                if (delq.cityStkr > 0)
                {
                    item = new taxEntityItem { entityDesc = "Total Veh. Fee", calcTax = delq.cityStkr };
                    totalCollectionsItems.Add(item);
                }
                // Only the personal property branch lists merchant licenses; combined totals never
                // do.
                if (delq.merch > 0)
                {
                    item = new taxEntityItem { entityDesc = "Merchant License", calcTax = delq.merch };
                    totalCollectionsItems.Add(item);
                }

                var totalsubrep = new totalCollectionsItem(totalCollectionsItems);
                m_subTotal.ReportSource = totalsubrep;
            }
            else//Combined
            {
               
                    // Combined totals list the vehicle fee when it is positive but never a
                    // merchant license row.
                    var totalCollectionsItems = new List<taxEntityItem>();
                    var item = new taxEntityItem { entityDesc = "Total Taxes", calcTax = delq.taxes };
                    totalCollectionsItems.Add(item);
                    // Combined reports show publication cost only when there is some, unlike the
                    // real-estate totals, which always list it.
                    if (delq.pubcost > 0)
                    {
                        item = new taxEntityItem { entityDesc = "Publication Cost", calcTax = delq.pubcost };
                        totalCollectionsItems.Add(item);
                    }
                    if (onlyEntity.Length == 0)
                    {
                        item = new taxEntityItem { entityDesc = "Total Late File", calcTax = delq.lateFile };
                        totalCollectionsItems.Add(item);
                    }
                    if (delq.cityStkr > 0)
                    {
                        item = new taxEntityItem { entityDesc = "Total Veh. Fee", calcTax = delq.cityStkr };
                        totalCollectionsItems.Add(item);
                    }

                    var totalsubrep = new totalCollectionsItem(totalCollectionsItems);
                    m_subTotal.ReportSource = totalsubrep;
                
            }


        }
        /// <summary>
        /// Runs on DataSourceRowChanged as the report moves to each data row. Example: on the third
        /// row counter is 2, so pair 1 is removed and pair 2 added before it advances to 3.
        /// </summary>
        private void onRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // The per-account subreports were built in the same order as delq.tracxItList, so
            // counter is both the row index and the list index. Each new row swaps out the
            // previous account's pair so the single Detail band shows only the current account.
            if (counter == 0)
            {
                // The first row has no previous pair to remove.
                this.Detail.Controls.Add(this.lxrCE[counter]);
                this.Detail.Controls.Add(this.lxrD[counter]);

            }
            else
            {
                Detail.Controls.Remove(this.lxrCE[counter - 1]);
                Detail.Controls.Add(this.lxrCE[counter]);
                Detail.Controls.Remove(this.lxrD[counter - 1]);
                Detail.Controls.Add(this.lxrD[counter]);
            }

            ++counter;
        }

        /// <summary>
        /// Runs after each Detail band prints and keeps page_subtotals aligned with the document's
        /// pages, so the entry at index n holds the amounts of the rows printed on page n.
        /// </summary>
        private void Detail_AfterPrint(object sender, EventArgs e)
        {
            // The document's page count is compared with its value at the previous call to detect
            // that this row opened a new page.
            if (this.PrintingSystem.Document.PageCount != pageCount)
            {
                pageCount = this.PrintingSystem.Document.PageCount;
                // A page count change means the row just printed landed on a new page: its total
                // was added to the previous page's subtotal on the prior call, so it is moved off
                // that page and seeds the new page's entry. Example: page 1 holds 100 + 50, the
                // next row of 30 spills to page 2, so page 1 goes back from 180 to 150 and page 2
                // starts at 30.
                this.page_subtotals[pageCount - 1] -= totals[detailcounter - 1];
                this.page_subtotals.Add(totals[detailcounter - 1]);
            }
            // An indexing failure here is logged rather than thrown, so a bad count leaves a wrong
            // or missing subtotal instead of stopping the report.
            try
            {
                // The first printed row creates the first page's entry; later rows add to the
                // entry for the current page index. detailcounter advances once per printed
                // detail, so it lines up with totals only while every account prints exactly one
                // detail in data source order.
                if(this.page_subtotals.Count == 0) this.page_subtotals.Add(totals[detailcounter++]);
                else this.page_subtotals[pageCount] += totals[detailcounter++];
            }
            catch (Exception ex)
            {
                // A failure is written to the program log and printing continues.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, ex.Message);
            }

        }
        /// <summary>
        /// Runs from lblPageSub's PrintOnPage event for each page, choosing the label text from the
        /// page's index. Example: a subtotal of 150 prints as "Subtotal: $150.00", and 1234.5 as
        /// "Subtotal: $1234.50", because the format has no thousands separator.
        /// </summary>
        private void onPageChanged(object sender, PrintOnPageEventArgs e)
        {
            // The last page is the report footer, which already shows the grand totals, so no
            // running subtotal is printed there.
            if (e.PageIndex == e.PageCount - 1)
            {
                ((XRLabel)sender).Text = "";
            }
            else
            {
                // A page index with no subtotal entry throws here, and the error is logged instead
                // of stopping the page.
                try
                {
                    ((XRLabel)sender).Text = string.Format("Subtotal: ${0:0.00}", this.page_subtotals[e.PageIndex]);
                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, ex.Message);
                }
            }
        }

        /// <summary>
        /// Disposes the components container when disposing, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bands and controls with their fixed positions. It sets the {0} label
        /// templates that the constructor formats, places the hidden m_subCourtEntities and visible
        /// m_subDetail slots whose positions the per-account subreports copy, and wires
        /// onRowChanged and onPageChanged. The report footer starts on a new page, and the group
        /// header and footer repeat on every page.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subDetail = new DevExpress.XtraReports.UI.XRSubreport();
            this.topLine = new DevExpress.XtraReports.UI.XRLine();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_title = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.m_cutOffDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblDelinquentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleTotals = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cutOffDateFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoTime2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDate2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_titleFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subTotal = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subLeft = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subRight = new DevExpress.XtraReports.UI.XRSubreport();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblPageSub = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subDetail,
            this.topLine,
            this.m_subCourtEntities});
            this.Detail.HeightF = 64.99998F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subDetail
            // 
            this.m_subDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999987F);
            this.m_subDetail.Name = "m_subDetail";
            this.m_subDetail.SizeF = new System.Drawing.SizeF(525F, 60F);
            // 
            // topLine
            // 
            this.topLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.topLine.Name = "topLine";
            this.topLine.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 4.999987F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 60F);
            this.m_subCourtEntities.Visible = false;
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoTime,
            this.pageInfoDate,
            this.m_title});
            this.ReportHeader.HeightF = 40F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.m_title.StylePriority.UseFont = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "{0} Delinquent Tax Book";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_cutOffDate,
            this.lblTitleDetails});
            this.GroupHeader1.HeightF = 35F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // m_cutOffDate
            // 
            this.m_cutOffDate.LocationFloat = new DevExpress.Utils.PointFloat(275F, 0F);
            this.m_cutOffDate.Name = "m_cutOffDate";
            this.m_cutOffDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cutOffDate.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_cutOffDate.Text = "Cut Off Date:  {0}";
            // 
            // lblTitleDetails
            // 
            this.lblTitleDetails.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitleDetails.Name = "lblTitleDetails";
            this.lblTitleDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleDetails.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.lblTitleDetails.StylePriority.UseFont = false;
            this.lblTitleDetails.Text = "{0} Details";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLine});
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // footerLine
            // 
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDelinquentCount,
            this.xrLabel1,
            this.lblTitleTotals,
            this.m_cutOffDateFooter,
            this.pageInfoTime2,
            this.pageInfoDate2,
            this.m_titleFooter,
            this.m_subTotal,
            this.m_subLeft,
            this.m_subRight});
            this.ReportFooter.HeightF = 323F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // lblDelinquentCount
            // 
            this.lblDelinquentCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelinquentCount.LocationFloat = new DevExpress.Utils.PointFloat(525F, 300F);
            this.lblDelinquentCount.Name = "lblDelinquentCount";
            this.lblDelinquentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.lblDelinquentCount.SizeF = new System.Drawing.SizeF(225F, 23F);
            this.lblDelinquentCount.StylePriority.UseFont = false;
            this.lblDelinquentCount.StylePriority.UsePadding = false;
            this.lblDelinquentCount.StylePriority.UseTextAlignment = false;
            this.lblDelinquentCount.Text = "99,999";
            this.lblDelinquentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(525F, 280.0001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(225F, 20F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Number of Delinquent Accounts";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTitleTotals
            // 
            this.lblTitleTotals.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.lblTitleTotals.Name = "lblTitleTotals";
            this.lblTitleTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleTotals.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.lblTitleTotals.StylePriority.UseFont = false;
            this.lblTitleTotals.Text = "{0} Totals";
            // 
            // m_cutOffDateFooter
            // 
            this.m_cutOffDateFooter.LocationFloat = new DevExpress.Utils.PointFloat(275F, 40.00003F);
            this.m_cutOffDateFooter.Name = "m_cutOffDateFooter";
            this.m_cutOffDateFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cutOffDateFooter.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_cutOffDateFooter.Text = "Cut Off Date:  {0}";
            // 
            // pageInfoTime2
            // 
            this.pageInfoTime2.Format = "{0:h:mm tt}";
            this.pageInfoTime2.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20.00001F);
            this.pageInfoTime2.Name = "pageInfoTime2";
            this.pageInfoTime2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime2.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime2.StylePriority.UseTextAlignment = false;
            this.pageInfoTime2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoDate2
            // 
            this.pageInfoDate2.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate2.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate2.Name = "pageInfoDate2";
            this.pageInfoDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate2.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate2.StylePriority.UseTextAlignment = false;
            this.pageInfoDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_titleFooter
            // 
            this.m_titleFooter.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.m_titleFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_titleFooter.Name = "m_titleFooter";
            this.m_titleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_titleFooter.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.m_titleFooter.StylePriority.UseFont = false;
            this.m_titleFooter.StylePriority.UseTextAlignment = false;
            this.m_titleFooter.Text = "{0} Delinquent Tax Book";
            this.m_titleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // m_subTotal
            // 
            this.m_subTotal.LocationFloat = new DevExpress.Utils.PointFloat(225F, 180F);
            this.m_subTotal.Name = "m_subTotal";
            this.m_subTotal.SizeF = new System.Drawing.SizeF(300F, 100F);
            // 
            // m_subLeft
            // 
            this.m_subLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            this.m_subLeft.Name = "m_subLeft";
            this.m_subLeft.SizeF = new System.Drawing.SizeF(320F, 100F);
            // 
            // m_subRight
            // 
            this.m_subRight.LocationFloat = new DevExpress.Utils.PointFloat(390F, 80F);
            this.m_subRight.Name = "m_subRight";
            this.m_subRight.SizeF = new System.Drawing.SizeF(320F, 100F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPageSub,
            this.pageNumber});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblPageSub
            // 
            this.lblPageSub.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblPageSub.Name = "lblPageSub";
            this.lblPageSub.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageSub.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.lblPageSub.Text = "lblPageSub";
            this.lblPageSub.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.onPageChanged);
            // 
            // pageNumber
            // 
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // delinquentRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter,
            this.PageFooter});
            this.DetailPrintCountOnEmptyDataSource = 0;
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.onRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
