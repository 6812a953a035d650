/*
 * Builds a one-page continued tax payment receipt for personal property as a DevExpress report.
 * InitializeComponent lays out fixed labels whose design-time text the constructor then fills or
 * uses as format templates. Collector and county labels come from the system configuration,
 * header, payment and address fields come from the transaction item, and each property item
 * becomes a description and value label pair. Those pairs fill two side-by-side bordered panels
 * row by row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;
using Collector.DataAccess.MySql;

namespace braleLin.renderer
{
    public class receiptPersonalPropertyContinuedFull : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell m_datePost;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRLabel m_notes;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDatePrinted;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRPanel pnlRight;
        private DevExpress.XtraReports.UI.XRPanel pnlLeft;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_countyName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRLabel m_pdMethod;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRLabel lblPaid;

        /// <summary>
        /// ti.postDate must hold a value, because .Value on an empty nullable throws
        /// InvalidOperationException and the report is never finished.
        /// </summary>
        public receiptPersonalPropertyContinuedFull(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            // The top offset shared by the left and right items of one row; it only moves down
            // once both panels hold the same number of items.
            float yPos = 0;
            int cntLeft = 0;
            int cntRight = 0;
            string countyName = string.Empty;
            string countyState = string.Empty;
            // Must run before anything below, since it creates the labels and sets the "{0}"
            // templates that string.Format reads.
            InitializeComponent();
            // Names not listed in the switch are ignored, and a setting that is absent leaves that
            // label's design-time text in place.
            foreach (systemValue v in sysInfo.SystemConfigurationProperty)
            {
                switch (v.name)
                {
                    case "collectorName":
                        this.m_collectorName.Text = v.value;
                        break;

                    case "countyName":
                        // "{0} Collector" with a county value of "Lake" becomes "Lake Collector";
                        // if the name repeats, the template is already used up, so only countyName
                        // takes the later value.
                        this.m_countyName.Text = string.Format(this.m_countyName.Text, v.value);
                        countyName = v.value;
                        break;

                    case "countyState":
                        countyState = v.value;
                        break;

                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = v.value;
                        break;

                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = v.value;
                        break;

                    case "collectorPhoneNumber":
                         this.m_collectorPhone.Text = v.value;
                         break; 
                }
            }

            this.m_transID.Text = string.Format(this.m_transID.Text, ti.transID);
            // With neither county setting present this yields a single space.
            this.m_countyTitle.Text = string.Format("{0} {1}", countyName, countyState);  
            this.m_taxYear.Text = ti.taxYear.ToString();
            this.m_accountID.Text = ti.acctID.ToString();
            // Cleared, so the "Post Date: {0}" template never shows.
            this.m_datePost.Text = "";
            // In a custom format the "/" becomes the current culture's date separator.
            this.m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
            this.m_pdMethod.Text = ti.pdString;
            this.m_name.Text = ti.name;
            this.m_ico.Text = ti.ico;
            this.m_address1.Text = ti.addr1;
            this.m_address2.Text = ti.addr2;
            // City "Springfield", state "MO", zip "65801" gives "Springfield, MO 65801".
            this.m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            this.m_notes.Text = string.Format(this.m_notes.Text, ti.note);
            // Loop through the personal property items 
            foreach (indivPersPropItem ppi in ppItem)
            {
                // The 205-wide description at x 0 and the 65-wide value at x 205 together span the
                // 270-wide panel.
                XRLabel ltdesc = new XRLabel();
                ltdesc.SizeF = new System.Drawing.SizeF(205F, 14F);
                ltdesc.Text = ppi.desc;
                ltdesc.TopF = yPos;
                ltdesc.LeftF = 0F;
                ltdesc.Font = new Font("Verdana", 7);
                ltdesc.Borders = DevExpress.XtraPrinting.BorderSide.None;
                ltdesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                ltdesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                ltdesc.WordWrap = false;

                XRLabel ltval = new XRLabel();
                ltval.SizeF = new System.Drawing.SizeF(65F, 14F);
                // N0 rounds to whole numbers with group separators, so 12345.6 prints as "12,346"
                // under an en-US culture.
                ltval.Text = ppi.value.ToString("N0");
                ltval.TopF = yPos;
                ltval.LeftF = 205F;
                ltval.Font = new Font("Verdana", 7);
                ltval.Borders = DevExpress.XtraPrinting.BorderSide.None;
                ltval.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                ltval.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                ltval.WordWrap = false; 

                // Traced from 0/0: item 1 goes left (L=1), item 2 right (R=1), item 3 left (L=2),
                // item 4 right (R=2). Odd-numbered items land left and even-numbered items land
                // right, two per row.
                if (cntLeft % 2 == 0) // even, add to left
                {
                    if (cntRight % 2 == 0)  // right container equal left container
                    {
                        this.pnlLeft.Controls.Add(ltdesc);
                        this.pnlLeft.Controls.Add(ltval);
                        cntLeft = cntLeft+1;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(ltdesc);
                        this.pnlRight.Controls.Add(ltval);
                        cntRight = cntRight+1;
                    }
                }
                else // odd add to right
                {
                    if (cntRight % 2 != 0)
                    {
                        this.pnlLeft.Controls.Add(ltdesc);
                        this.pnlLeft.Controls.Add(ltval);
                        cntLeft = cntLeft+1;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(ltdesc);
                        this.pnlRight.Controls.Add(ltval);
                        cntRight = cntRight+1;
                    }
                }

                // True only after a right-hand item completes a row, so a row's left item and
                // right item share one top. Each row is 14 high, so the 168-high panels hold 12
                // rows, or 24 items.
                if (cntLeft == cntRight)
                {
                    yPos = yPos + ltdesc.HeightF;
                }
                
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so here only base.Dispose does the work.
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
        /// Sets the fixed layout: a 326.67-high detail band holding a non-growing panel, 25-unit
        /// margins, and the item panels at y 34. BeginInit/EndInit bracket the setup of the table
        /// and of the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.m_pdMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_datePost = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_notes = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlDetail});
            this.Detail.HeightF = 326.67F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_pdMethod,
            this.m_datePd,
            this.lblPaid,
            this.m_transID,
            this.pnlRight,
            this.pnlLeft,
            this.tblHeader,
            this.m_countyTitle,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlAddress,
            this.xrPanel1,
            this.m_collectorPhone});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 326.67F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // m_pdMethod
            // 
            this.m_pdMethod.CanGrow = false;
            this.m_pdMethod.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_pdMethod.LocationFloat = new DevExpress.Utils.PointFloat(380F, 291.9999F);
            this.m_pdMethod.Name = "m_pdMethod";
            this.m_pdMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pdMethod.SizeF = new System.Drawing.SizeF(150F, 15F);
            this.m_pdMethod.StylePriority.UseFont = false;
            this.m_pdMethod.StylePriority.UseTextAlignment = false;
            this.m_pdMethod.Text = "Check #000000";
            this.m_pdMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(417.5F, 276.9999F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(79.99997F, 15F);
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(417.5F, 232.17F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(80F, 40F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "PAID";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_transID
            // 
            this.m_transID.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(360F, 0F);
            this.m_transID.Multiline = true;
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(189.9999F, 16F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.Text = "Transaction #{0}";
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(270F, 34F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(270F, 168F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(270F, 168F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 18F);
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_title,
            this.m_taxYear,
            this.m_accountID,
            this.m_datePost});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            this.m_title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Continued Tax Payment Receipt";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.8333333361988335D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.5666666641593539D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.6666666555628531D;
            // 
            // m_datePost
            // 
            this.m_datePost.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_datePost.Name = "m_datePost";
            this.m_datePost.StylePriority.UseBorders = false;
            this.m_datePost.Text = "Post Date: {0}";
            this.m_datePost.Weight = 1.9333333440789597D;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(205F, 16F);
            this.m_countyTitle.Text = "County Name State";
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(210F, 310.67F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(339.9999F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(205F, 0F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(155F, 16F);
            this.pageInfoDatePrinted.WordWrap = false;
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_cityState,
            this.m_address2,
            this.m_address1,
            this.m_ico,
            this.m_name});
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(15.00003F, 201.9999F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(350F, 92.6701F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 73F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_collectorAddress1,
            this.m_countyName,
            this.m_collectorAddress2,
            this.m_collectorName});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 265.67F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(200F, 61F);
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.32988F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            this.m_countyName.BorderColor = System.Drawing.Color.BlanchedAlmond;
            this.m_countyName.CanGrow = false;
            this.m_countyName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 15.32983F);
            this.m_countyName.Multiline = true;
            this.m_countyName.Name = "m_countyName";
            this.m_countyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyName.SizeF = new System.Drawing.SizeF(199.9999F, 15.00003F);
            this.m_countyName.StylePriority.UseBorderColor = false;
            this.m_countyName.StylePriority.UseFont = false;
            this.m_countyName.StylePriority.UseTextAlignment = false;
            this.m_countyName.Text = "{0} Collector";
            this.m_countyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 45.32985F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.3298149F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 0F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // receiptPersonalPropertyContinuedFull
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
