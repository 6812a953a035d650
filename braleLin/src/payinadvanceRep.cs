/*
 * Builds a pay-in-advance collections report with one detail block per item, each showing its own
 * payment schedule, followed by summary subreports on a new page. The constructor turns each item
 * into a row of display strings, using the designer label text as format templates. For each row
 * it also builds a quarterly or monthly schedule subreport and stores it in lxrCE in the same
 * order. While the report renders, onRowChanged uses the current row index to put the matching
 * subreport into the Detail band, so the table rows and lxrCE must stay parallel.
 * InitializeComponent must run before the constructor reads any template text, and it also hooks
 * up onRowChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.UI;
using System.Data;

namespace braleLin
{
    /// <summary>
    /// Summary description for payinadvanceRep.
    /// </summary>
    public class payinadvanceRep : DevExpress.XtraReports.UI.XtraReport
    {

        #region Private Members
        /// <summary>
        /// Design-time placeholder. Only its position is used for the payment subreports created
        /// per item.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subPayments;
        /// <summary>
        /// Designer template "Acres:     {0}". The constructor formats it into the acres column,
        /// and the binding then replaces this label's text row by row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_acres;
        private DevExpress.XtraReports.UI.XRLabel m_sectwprng;
        /// <summary>
        /// Six one-cell rows stacked in the Detail band: parcel, name, ico, addr1, addr2 and
        /// city/state/zip.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell m_parcelNum;
        private XRTableRow xrTableRow3;
        private XRTableCell m_name;
        private XRTableRow xrTableRow2;
        private XRTableCell m_addr1;
        private XRTableRow xrTableRow4;
        private XRTableCell m_ico;
        private XRTableRow xrTableRow5;
        private XRTableCell m_addr2;
        private XRTableRow xrTableRow6;
        private XRTableCell m_citystatezip;
        private XRLine xrLine1;
        /// <summary>
        /// Set from DataSourceRowEventArgs.CurrentRow on every row change, so its value only has
        /// meaning inside onRowChanged.
        /// </summary>
        private int counter;
        #endregion
        /// <summary>
        /// One payment subreport per item, in item order. onRowChanged takes them out of this list
        /// by row index.
        /// </summary>
        List<XRSubreport> lxrCE = new List<XRSubreport>();

        #region Construction & Data
        /// <summary>
        /// Builds one detail row and one payment-schedule subreport per item in pia.piaItems, then
        /// sets up the footer summaries. When totalsOnly is true, only the footer summaries and
        /// page furniture print.
        /// </summary>
        public payinadvanceRep(piaCollections pia, DateTime start, DateTime end, bool totalsOnly, bool allActiveAccounts)
        {
            // Reused for each new row in the item loop below.
            DataRow row;
            // Holds only display strings. Its rows are read when the report renders, not while it
            // is built here.
            DataTable table = new DataTable();
            // Must come first, because the Text values read below as templates are only assigned
            // inside InitializeComponent.
            InitializeComponent();

            // Fills the two placeholders of "Date Range:  {0} - {1}" with the short-date strings
            // of pia's own range, not with the start and end parameters.
            m_dateRange.Text = string.Format(m_dateRange.Text, pia.dateStart.ToShortDateString(), pia.dateEnd.ToShortDateString());
            m_taxYear.Text = string.Format(m_taxYear.Text, pia.taxYear);
            if (m_taxYear.Text == string.Empty)
            {
                // The only place pia.taxYear is changed, and it only happens when the formatted
                // label text is empty.
                pia.taxYear = "ALL";
            }
            // A DataColumn created from a name alone has the string type. These names must match
            // both the row assignments in the loop and the DataBindings further down.
            table.Columns.AddRange(new DataColumn[]{new System.Data.DataColumn("name"),
                                                    new System.Data.DataColumn("acctID"),
                                                    new System.Data.DataColumn("taxYear"),
                                                    new System.Data.DataColumn("parcelNum"),
                                                    new System.Data.DataColumn("sectwprng"),
                                                    new System.Data.DataColumn("acres"),
                                                    new System.Data.DataColumn("ico"),
                                                    new System.Data.DataColumn("addr1"),
                                                    new System.Data.DataColumn("addr2"),
                                                    new System.Data.DataColumn("citystatezip")});               
            // The table is set as the data source while it is still empty. The rows added in the
            // loop are picked up at render time.
            DataSource = table;

            // The rows in table and the entries in lxrCE are added in the same order, one each per
            // item. onRowChanged relies on index i of lxrCE belonging to row i.
            foreach (braleLin.generic.piaItem p in pia.piaItems)
            {
                // The row is added to the table before its fields are filled. This works because
                // the DataRow object itself is then filled in place.
                table.Rows.Add((row = table.NewRow()));
                row["name"] = p.name;
                // The label's designer text acts as the format template, so "Acct: {0}" with
                // acctID 1234 gives "Acct: 1234". If a template in the designer is changed, the
                // stored text changes with it.
                row["acctID"] = String.Format(m_accountNum.Text, p.acctID);
                // No template is used here. The value is bound to m_detailTaxyear, whose designer
                // text "2012" is replaced for each row.
                row["taxYear"] = p.taxYear.ToString();
                // With the template "Parcel {0}", a parcelNum of 17 gives "Parcel 17".
                row["parcelNum"] = String.Format(m_parcelNum.Text, p.parcelNum);
                // With sec 12, twn 3 and rng 4, the template "Sec {0} Twp {1} Rng {2}" gives "Sec
                // 12 Twp 3 Rng 4".
                row["sectwprng"] = String.Format(m_sectwprng.Text, p.sec, p.twn, p.rng);
                // With a deedAcres of 40, the template gives "Acres:     40", keeping the five
                // spaces from the designer text.
                row["acres"] = String.Format(m_acres.Text, p.deedAcres);
                // ico, addr1 and addr2 are copied as they are, with no template applied.
                row["ico"] = p.ico;
                row["addr1"] = p.addr1;
                row["addr2"] = p.addr2;
                // The pattern is fixed in code rather than taken from a label. A city X, state Y
                // and zip Z give "X, Y  Z", with two spaces before the zip.
                row["citystatezip"] = String.Format("{0}, {1}  {2}", p.city, p.state, p.zip);
                
                // If the key is missing, the schedule defaults to 4 (quarterly). If the key is
                // present, int.Parse throws on any non-numeric value.
                int quarterType = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("PIANumberofPayments")
                    ? int.Parse(System.Configuration.ConfigurationManager.AppSettings["PIANumberofPayments"])
                    : 4;

                // 4 selects the quarterly schedule. 12 and every other number select the monthly
                // schedule.
                if (4 == quarterType)
                {

                    // Each item gets a new XRSubreport. None is added to a band here; the Detail
                    // band receives them one at a time in onRowChanged.
                    xr = new XRSubreport();
                    // The subreport is built from the single item p and the report's start and end
                    // parameters, not from pia's own date range.
                    xr.ReportSource = new braleLin.renderer.PIAquarterlypayment(p, start, end, false, false, true, allActiveAccounts, "");
                    // The new subreport takes its position from the designer placeholder
                    // m_subPayments, at (400, 30).
                    xr.TopF = m_subPayments.TopF;
                    xr.LeftF = m_subPayments.LeftF;

                }else if (12 == quarterType)
                {

                    xr = new XRSubreport();
                    // This branch and the else branch build the same monthly subreport with the
                    // same arguments.
                    xr.ReportSource = new braleLin.renderer.PIAMonthlypayments(p, start, end, false, false, allActiveAccounts, "");
                    xr.TopF = m_subPayments.TopF;
                    xr.LeftF = m_subPayments.LeftF;

                }
                else {

                    xr = new XRSubreport();
                    // Reached for any configured count other than 4 or 12, such as 6.
                    xr.ReportSource = new braleLin.renderer.PIAMonthlypayments(p, start, end, false, false, allActiveAccounts, "");
                    xr.TopF = m_subPayments.TopF;
                    xr.LeftF = m_subPayments.LeftF;

                }
                // Added once per item, so lxrCE.Count always equals table.Rows.Count.
                lxrCE.Add(xr);
            }

            // d is only a local alias for Detail. The braces that follow form a plain block.
            DetailBand d = this.Detail;
            {
                // Hiding these bands leaves only the report footer, with its real estate, personal
                // property and totals subreports, plus the page footer.
                d.Visible = GroupHeader1.Visible = ReportHeader.Visible = !totalsOnly;
                // These summary subreports receive the whole collection and the report's date
                // range, not any single item.
                m_subRealEstate.ReportSource = new braleLin.renderer.listRealEstateYears(pia, start, end);
                m_subPersonalProperty.ReportSource = new braleLin.renderer.listPersonalPropertyYears(pia, start, end);
                // The summary list always starts with "Total Taxes". Each fee line after it is
                // added only when its amount is non-zero.
                List<braleLin.generic.taxEntityItem> taxEntityItems = new List<braleLin.generic.taxEntityItem>();
                braleLin.generic.taxEntityItem taxEntityItem;
                taxEntityItem = new braleLin.generic.taxEntityItem();
                // Always the first line, even when pia.taxes is zero.
                taxEntityItem.entityDesc = "Total Taxes"; taxEntityItem.calcTax = pia.taxes;
                taxEntityItems.Add(taxEntityItem);

                if (pia.cityStkr != 0)
                {
                    taxEntityItem = new braleLin.generic.taxEntityItem();
                    taxEntityItem.entityDesc = "Vehicle Fee"; taxEntityItem.calcTax = pia.cityStkr;
                    taxEntityItems.Add(taxEntityItem);
                }
                if (pia.lateFile != 0)
                {
                    taxEntityItem = new braleLin.generic.taxEntityItem();
                    taxEntityItem.entityDesc = "Late File Penalty"; taxEntityItem.calcTax = pia.lateFile;
                    taxEntityItems.Add(taxEntityItem);
                }
                if (pia.merch != 0)
                {
                    taxEntityItem = new braleLin.generic.taxEntityItem();
                    taxEntityItem.entityDesc = "Merch License"; taxEntityItem.calcTax = pia.merch;
                    taxEntityItems.Add(taxEntityItem);
                }
                // The totals subreport takes the whole list, so the order of the lines here is the
                // order in which they print.
                braleLin.renderer.totalCollectionsItem t = new braleLin.renderer.totalCollectionsItem(taxEntityItems);
                // Takes its place in the ReportFooter, so it prints whether or not totalsOnly is
                // set.
                m_subTotal.ReportSource = t;

                string searchType = "";
                // A personal property search hides the real estate summary, and a real estate
                // search hides the personal property summary. A combined search shows both. Any
                // other search type leaves searchType empty, so the titles become " Details" and "
                // Totals".
                if (pia.searchType == MelriRia.SEARCH_TYPES.PP)
                {
                    searchType = "PersProp";
                    m_subRealEstate.Visible = false;
                }
                if (pia.searchType == MelriRia.SEARCH_TYPES.REAL)
                {
                    searchType = "Real";
                    m_subPersonalProperty.Visible = false;
                }
                if (pia.searchType == MelriRia.SEARCH_TYPES.REALPP)
                {
                    searchType = "Combined";
                }
                // With searchType "Real", the template "{0} Details" becomes "Real Details".
                lblTitleDetails.Text = String.Format(lblTitleDetails.Text, searchType);
                lblTitleTotalsB.Text = String.Format(lblTitleTotalsB.Text, searchType);

                // The footer label copies the header label's text instead of formatting its own
                // "Tax Year: {0}" template, so the two always show the same string.
                m_taxYear.Text = m_taxYearFooterB.Text = String.Format(m_taxYear.Text, pia.taxYear);
                // Gives the footer copy the same text as the header date label.
                m_dateRange.Text = m_dateRangeFooterB.Text = String.Format(m_dateRange.Text, start.ToString("MM/dd/yyyy"), end.ToString("MM/dd/yyyy"));
                // Every binding points at a column added above. If a column is renamed there, the
                // matching binding here must be renamed too.
                m_name.DataBindings.Add("Text", table, "name");
                m_accountNum.DataBindings.Add("Text", table, "acctID");
                m_parcelNum.DataBindings.Add("Text", table, "parcelNum");
                m_sectwprng.DataBindings.Add("Text", table, "sectwprng");
                m_acres.DataBindings.Add("Text", table, "acres");
                // The binding takes the place of the designer text "2012" for every printed row.
                m_detailTaxyear.DataBindings.Add("Text", table, "taxYear");
                m_addr1.DataBindings.Add("Text", table, "addr1");
                m_addr2.DataBindings.Add("Text", table, "addr2");
                m_ico.DataBindings.Add("Text", table, "ico");
                m_citystatezip.DataBindings.Add("Text", table, "citystatezip");
            }

        }
        /// <summary>
        /// Holds the most recently created payment subreport. After the constructor runs, that is
        /// the one for the last item.
        /// </summary>
        public XRSubreport xr { get; private set; }
#endregion

        #region Row Events
        /// <summary>
        /// Fires once per data row as the report moves through the table. It swaps the previous
        /// row's payment subreport out of the Detail band and puts this row's subreport in, so each
        /// detail shows only its own schedule. counter is taken from the current row, so a new pass
        /// over the rows starts again at 0 and first takes out the last row's subreport.
        /// </summary>
        private void onRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // The row index comes from the report engine, so the schedule chosen is always lxrCE
            // at the same index as the table row.
            counter = e.CurrentRow;
            // At the start of a pass, the subreport left over from the previous pass's last row is
            // taken out. With only one item, this removes lxrCE[0], and the next step puts it
            // straight back.
            if (counter == 0 && this.Detail.Controls.Contains(lxrCE[lxrCE.Count - 1]))
                this.Detail.Controls.Remove(lxrCE[lxrCE.Count - 1]);
              
            if (counter == 0)
            {
                          
                // Row 0 has no earlier row in this pass, so there is nothing else to remove.
                this.Detail.Controls.Add(lxrCE[counter]);
                

            }
            else
            {

               // On row 2, for example, this removes lxrCE[1] and the next line adds lxrCE[2], so
               // only one schedule is ever in the band.
               this.Detail.Controls.Remove(lxrCE[counter - 1]);
               
                this.Detail.Controls.Add(lxrCE[counter]);

              

            }
            // The band is sized to the bottom edge of the subreport. For example, a top of 30 and
            // a height of 10 give a band height of 40.
            this.Detail.HeightF = lxrCE[counter].HeightF + lxrCE[counter].TopF;

            // The incremented value is not read again, because the next call overwrites counter
            // with the new row index.
            counter++;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only set if the designer adds components. The null check lets the base
            // Dispose still run when it is not set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer
        // Report Designer Auto Generated
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        /// <summary>
        /// RepeatEveryPage prints the details title, date range and tax year at the top of every
        /// page. The constructor hides this band when totalsOnly is set.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel m_accountNum;
        private DevExpress.XtraReports.UI.XRLabel m_taxYear;
        private DevExpress.XtraReports.UI.XRLabel m_dateRange;
        /// <summary>
        /// PrintOn NotWithReportHeaderAndFooter leaves out the page number on the first page and on
        /// the summary page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        
        /// <summary>
        /// Holds the title, the date labels and the three summary subreports. Its
        /// PageBreak.BeforeBand always moves it onto a page of its own.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        
        
        
        /// <summary>
        /// Designer template "{0} Details", filled with the search type in the constructor.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTitleDetails;
        
        private DevExpress.XtraReports.UI.XRLabel m_pageTitle;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        /// <summary>
        /// Placed at y 150, just below the real estate subreport at y 120. Both can be hidden
        /// depending on the search type.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subPersonalProperty;
        private DevExpress.XtraReports.UI.XRSubreport m_subRealEstate;
        /// <summary>
        /// The totals subreport at y 200 prints below the two year lists.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subTotal;
        private DevExpress.XtraReports.UI.XRLabel m_detailTaxyear;
        /// <summary>
        /// These FooterB labels repeat the header values on the summary page, because the
        /// GroupHeader band does not print there.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_dateRangeFooterB;
        private DevExpress.XtraReports.UI.XRLabel m_taxYearFooterB;
        private DevExpress.XtraReports.UI.XRLabel lblTitleTotalsB;
        /// <summary>
        /// Repeats the report title, since the ReportHeader band prints only on the first page and
        /// is hidden when totalsOnly is set.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTitleFooterB;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate3;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The ReportFooter has PageBreak.BeforeBand, so the summaries always start on a new page.
        /// The DataSourceRowChanged handler hooked up at the end of this method drives the per-row
        /// subreport swap.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_name = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_ico = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_addr1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_addr2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_citystatezip = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_acres = new DevExpress.XtraReports.UI.XRLabel();
            this.m_sectwprng = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subPayments = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_detailTaxyear = new DevExpress.XtraReports.UI.XRLabel();
            this.m_accountNum = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblTitleDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.m_dateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_pageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.m_dateRangeFooterB = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYearFooterB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleTotalsB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleFooterB = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDate3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoTime3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_subTotal = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subPersonalProperty = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subRealEstate = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Detail.BorderWidth = 1F;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLine1,
            this.m_acres,
            this.m_sectwprng,
            this.m_subPayments,
            this.m_detailTaxyear,
            this.m_accountNum});
            this.Detail.HeightF = 142.9999F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorders = false;
            this.Detail.StylePriority.UseBorderWidth = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 29F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow2,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable1.SizeF = new System.Drawing.SizeF(300F, 113.9999F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_parcelNum});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.StylePriority.UseFont = false;
            this.m_parcelNum.Text = "Parcel {0}";
            this.m_parcelNum.Weight = 1D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_name});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // m_name
            // 
            this.m_name.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_name.Name = "m_name";
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "m_name";
            this.m_name.Weight = 1D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_ico});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // m_ico
            // 
            this.m_ico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_ico.Name = "m_ico";
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.Text = "m_ico";
            this.m_ico.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_addr1});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // m_addr1
            // 
            this.m_addr1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_addr1.Name = "m_addr1";
            this.m_addr1.StylePriority.UseFont = false;
            this.m_addr1.Text = "m_addr1";
            this.m_addr1.Weight = 1D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_addr2});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // m_addr2
            // 
            this.m_addr2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_addr2.Name = "m_addr2";
            this.m_addr2.StylePriority.UseFont = false;
            this.m_addr2.Text = "m_addr2";
            this.m_addr2.Weight = 1D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_citystatezip});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // m_citystatezip
            // 
            this.m_citystatezip.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_citystatezip.Name = "m_citystatezip";
            this.m_citystatezip.StylePriority.UseFont = false;
            this.m_citystatezip.Text = "m_citystatezip";
            this.m_citystatezip.Weight = 1D;
            // 
            // m_acres
            // 
            this.m_acres.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_acres.BorderWidth = 2F;
            this.m_acres.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_acres.LocationFloat = new DevExpress.Utils.PointFloat(450F, 10.99999F);
            this.m_acres.Name = "m_acres";
            this.m_acres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_acres.SizeF = new System.Drawing.SizeF(175F, 19F);
            this.m_acres.StylePriority.UseBorders = false;
            this.m_acres.StylePriority.UseBorderWidth = false;
            this.m_acres.StylePriority.UseFont = false;
            this.m_acres.Text = "Acres:     {0}";
            // 
            // m_sectwprng
            // 
            this.m_sectwprng.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_sectwprng.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_sectwprng.LocationFloat = new DevExpress.Utils.PointFloat(210F, 10F);
            this.m_sectwprng.Name = "m_sectwprng";
            this.m_sectwprng.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_sectwprng.SizeF = new System.Drawing.SizeF(175F, 19F);
            this.m_sectwprng.StylePriority.UseBorders = false;
            this.m_sectwprng.StylePriority.UseFont = false;
            this.m_sectwprng.Text = "Sec {0} Twp {1} Rng {2}";
            // 
            // m_subPayments
            // 
            this.m_subPayments.LocationFloat = new DevExpress.Utils.PointFloat(400F, 30F);
            this.m_subPayments.Name = "m_subPayments";
            this.m_subPayments.SizeF = new System.Drawing.SizeF(350F, 10F);
            // 
            // m_detailTaxyear
            // 
            this.m_detailTaxyear.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_detailTaxyear.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.m_detailTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.m_detailTaxyear.Name = "m_detailTaxyear";
            this.m_detailTaxyear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_detailTaxyear.SizeF = new System.Drawing.SizeF(60F, 19F);
            this.m_detailTaxyear.StylePriority.UseBorders = false;
            this.m_detailTaxyear.StylePriority.UseFont = false;
            this.m_detailTaxyear.Text = "2012";
            // 
            // m_accountNum
            // 
            this.m_accountNum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_accountNum.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_accountNum.LocationFloat = new DevExpress.Utils.PointFloat(60F, 10F);
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountNum.SizeF = new System.Drawing.SizeF(150F, 19F);
            this.m_accountNum.StylePriority.UseBorders = false;
            this.m_accountNum.StylePriority.UseFont = false;
            this.m_accountNum.Text = "Acct: {0}";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoTime,
            this.pageInfoDate,
            this.lblTitle});
            this.ReportHeader.HeightF = 40F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20.00001F);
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
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "Pre-Pay Collections Report";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTitleDetails,
            this.m_taxYear,
            this.m_dateRange});
            this.GroupHeader1.HeightF = 40F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblTitleDetails
            // 
            this.lblTitleDetails.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleDetails.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            this.lblTitleDetails.Name = "lblTitleDetails";
            this.lblTitleDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleDetails.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.lblTitleDetails.StylePriority.UseFont = false;
            this.lblTitleDetails.Text = "{0} Details";
            // 
            // m_taxYear
            // 
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(455F, 0F);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.m_taxYear.Text = "Tax Year: {0}";
            // 
            // m_dateRange
            // 
            this.m_dateRange.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.m_dateRange.Name = "m_dateRange";
            this.m_dateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_dateRange.SizeF = new System.Drawing.SizeF(280F, 20F);
            this.m_dateRange.Text = "Date Range:  {0} - {1}";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageNumber,
            this.m_pageTitle});
            this.PageFooter.HeightF = 20F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportHeaderAndFooter;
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
            // m_pageTitle
            // 
            this.m_pageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_pageTitle.Name = "m_pageTitle";
            this.m_pageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pageTitle.SizeF = new System.Drawing.SizeF(375F, 20F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_dateRangeFooterB,
            this.m_taxYearFooterB,
            this.lblTitleTotalsB,
            this.lblTitleFooterB,
            this.pageInfoDate3,
            this.pageInfoTime3,
            this.m_subTotal,
            this.m_subPersonalProperty,
            this.m_subRealEstate});
            this.ReportFooter.HeightF = 852.08F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // m_dateRangeFooterB
            // 
            this.m_dateRangeFooterB.LocationFloat = new DevExpress.Utils.PointFloat(175F, 40F);
            this.m_dateRangeFooterB.Name = "m_dateRangeFooterB";
            this.m_dateRangeFooterB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_dateRangeFooterB.SizeF = new System.Drawing.SizeF(280F, 20F);
            this.m_dateRangeFooterB.Text = "Date Range:  {0} - {1}";
            // 
            // m_taxYearFooterB
            // 
            this.m_taxYearFooterB.LocationFloat = new DevExpress.Utils.PointFloat(455F, 40F);
            this.m_taxYearFooterB.Name = "m_taxYearFooterB";
            this.m_taxYearFooterB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYearFooterB.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.m_taxYearFooterB.Text = "Tax Year: {0}";
            // 
            // lblTitleTotalsB
            // 
            this.lblTitleTotalsB.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleTotalsB.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.lblTitleTotalsB.Name = "lblTitleTotalsB";
            this.lblTitleTotalsB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleTotalsB.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.lblTitleTotalsB.StylePriority.UseFont = false;
            this.lblTitleTotalsB.Text = "{0} Totals";
            // 
            // lblTitleFooterB
            // 
            this.lblTitleFooterB.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitleFooterB.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitleFooterB.Name = "lblTitleFooterB";
            this.lblTitleFooterB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleFooterB.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.lblTitleFooterB.StylePriority.UseFont = false;
            this.lblTitleFooterB.StylePriority.UseTextAlignment = false;
            this.lblTitleFooterB.Text = "Pre-Pay Collections Report";
            this.lblTitleFooterB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfoDate3
            // 
            this.pageInfoDate3.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate3.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate3.Name = "pageInfoDate3";
            this.pageInfoDate3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate3.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate3.StylePriority.UseTextAlignment = false;
            this.pageInfoDate3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoTime3
            // 
            this.pageInfoTime3.Format = "{0:h:mm tt}";
            this.pageInfoTime3.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20F);
            this.pageInfoTime3.Name = "pageInfoTime3";
            this.pageInfoTime3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime3.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime3.StylePriority.UseTextAlignment = false;
            this.pageInfoTime3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_subTotal
            // 
            this.m_subTotal.LocationFloat = new DevExpress.Utils.PointFloat(222.92F, 200F);
            this.m_subTotal.Name = "m_subTotal";
            this.m_subTotal.SizeF = new System.Drawing.SizeF(300F, 100F);
            // 
            // m_subPersonalProperty
            // 
            this.m_subPersonalProperty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.m_subPersonalProperty.Name = "m_subPersonalProperty";
            this.m_subPersonalProperty.SizeF = new System.Drawing.SizeF(750F, 20F);
            // 
            // m_subRealEstate
            // 
            this.m_subRealEstate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            this.m_subRealEstate.Name = "m_subRealEstate";
            this.m_subRealEstate.SizeF = new System.Drawing.SizeF(750F, 20F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.629395E-06F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 10F);
            // 
            // payinadvanceRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.PageFooter,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.onRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
