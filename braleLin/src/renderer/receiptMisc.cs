/*
 * Builds a one-page DevExpress receipt for miscellaneous payments from a transaction item and the
 * system configuration. The constructor first runs InitializeComponent, because every later step
 * writes into controls it creates. It then shifts the address panel by offsets read from app
 * settings and fills the collector and county labels from configuration values. Next it fills the
 * header and payer address from the transaction and generates a description label and an amount
 * label for each miscellaneous item. These label pairs alternate between two side-by-side panels,
 * and the note label is filled last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Configuration;

using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

using braleLin.generic;
using MelriRia;

namespace braleLin.renderer
{
    public class receiptMisc : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the address panel's location only while the configured offsets are applied in the
        /// constructor.
        /// </summary>
        private PointF point;
        
        public receiptMisc(tracxItem ti, systemInfo sysInfo)
        {
            String countyName = string.Empty;
            String countyState = string.Empty;
            String notes = string.Empty;
            float padding = 0;
            int miscCounter = 0;
            int rightCounter = 0;
            int left = 0;
            int right = 0;
            
            InitializeComponent();

            //-- Get AppSettings to apply padding to the pnlAddress
            left = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(System.Configuration.ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            // AddressHorizontal is added to X and AddressVertical to Y. A missing key means no
            // shift, and a value int.Parse cannot read throws. Example: AddressHorizontal=10 and
            // AddressVertical=5 move pnlAddress from (50,188) to (60,193).
            right = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(System.Configuration.ConfigurationManager.AppSettings["AddressHorizontal"]) : 0; 

            // PointF is a struct, so the location is copied, changed and written back at the end;
            // changing the copy alone would not move the panel.
            point = this.pnlAddress.LocationF;
            point.X = point.X + right;
            point.Y = point.Y + left;
            this.pnlAddress.LocationF = point; 

            //-- Get All Misc Payments Type from the database
            List<miscType> miscItemTable = MelriRia.sqlCollector.getMiscTypes();

            //-- Package values for rest of receipt.
            foreach (systemValue sqlValue in sysInfo.SystemConfigurationProperty)
            {
                // Names not listed here are ignored, so those labels keep their designer text.
                switch (sqlValue.name)
                {
                    case "collectorName":
                        m_collectorName.Text = sqlValue.value;
                        break;
                    case "countyName":
                        // Formatting consumes the "{0} Collector" placeholder, so only the first
                        // countyName value reaches this label.
                        m_countyName.Text = string.Format(m_countyName.Text, sqlValue.value);
                        countyName = sqlValue.value; 
                        break;
                    case "countyState":
                        countyState = sqlValue.value; 
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = sqlValue.value; 
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = sqlValue.value; 
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = sqlValue.value; 
                        break;
                }
            }

            m_transID.Text          = string.Format(m_transID.Text, ti.transID); 
            // With no countyName or countyState values, the title is a single space.
            m_countyTitle.Text      = string.Format("{0} {1}", countyName, countyState);
            m_taxYear.Text          = ti.taxYear.ToString();
            m_accountID.Text        = ti.acctID.ToString();
            m_datePost.Text         = "";
            m_datePd.Text           = ti.postDate.Value.ToString("MM/dd/yyyy");
            m_pdMethod.Text         = ti.pdString;
            m_name.Text             = ti.name;
            m_ico.Text              = ti.ico;
            m_address1.Text         = ti.addr1;
            m_address2.Text         = ti.addr2; 
            m_cityState.Text        = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip); 
            
            //-- Display Refund instead of Paid Stamp
            if (ti.amtDue < 0)
            {
                // Only a negative amount due switches the stamp. Zero or positive keeps the
                // designer text "PAID".
                lblPaid.Text = "REFUND";
            }

            notes = ti.note;

            //-- Add Misc taxes responses
            foreach (miscItem mi in ti.mItem)
            {
                // A non-empty item note replaces the transaction note, so the last such item's
                // note is the one printed.
                if (mi.note != string.Empty)
                {
                    notes = mi.note;
                }

                XRLabel descLbl = new XRLabel();
                descLbl.SizeF   = new SizeF(205f, 14f);
                // Each item's miscID must match an entry from getMiscTypes for desc to be read.
                descLbl.Text    = miscItemTable.Find(x => x.id == mi.miscID).desc;
                descLbl.TopF    = padding;
                descLbl.LeftF   = 0.0f;

                //-- Customize this XRLabel here
                descLbl.Font = new System.Drawing.Font("Verdana", 7F);
                descLbl.Borders = DevExpress.XtraPrinting.BorderSide.None;
                descLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; // Left Middle
                descLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                descLbl.WordWrap = false;

                XRLabel amtLbl = new XRLabel();
                amtLbl.SizeF = new System.Drawing.SizeF(65f, 14f);
                amtLbl.Text = mi.amtDue.ToString("c");
                amtLbl.TopF = padding;
                // The 205-wide description plus this 65-wide amount fill the 270-wide panel
                // exactly.
                amtLbl.LeftF = 205f;

                //-- Customize this XRLabel here
                amtLbl.Font = new System.Drawing.Font("Verdana", 7F);
                amtLbl.Borders = DevExpress.XtraPrinting.BorderSide.None;
                amtLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; // Right middle
                amtLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                amtLbl.WordWrap = false;

                // The two counters make items alternate left, right, left, right. Trace: item 1
                // has (0,0) and goes left, giving miscCounter 1. Item 2 has (1,0) and goes right,
                // giving rightCounter 1. Item 3 has (1,1) and goes left, and item 4 has (2,1) and
                // goes right.
                if (miscCounter % 2 == 0)
                {
                    if (rightCounter % 2 == 0)
                    {
                        this.pnlLeft.Controls.Add(descLbl);
                        this.pnlLeft.Controls.Add(amtLbl);
                        miscCounter++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(descLbl);
                        this.pnlRight.Controls.Add(amtLbl);
                        rightCounter++;
                    }
                }
                else
                {
                    if (rightCounter % 2 != 0)
                    {
                        this.pnlLeft.Controls.Add(descLbl);
                        this.pnlLeft.Controls.Add(amtLbl);
                        miscCounter++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(descLbl);
                        this.pnlRight.Controls.Add(amtLbl);
                        rightCounter++;
                    }
                }

                //-- Pad every two lines
                if (miscCounter == rightCounter)
                {
                    padding += descLbl.HeightF;
                }
            }
            //-- Print the Note
            m_notes.Text = string.Format(m_notes.Text, notes);


        }
        /// <summary>
        /// Creates the fixed layout in report units: a 750 by 296.46 detail panel with CanGrow off,
        /// zero page margins, and the left and right item panels at y=34. The constructor relies on
        /// these controls existing and on the placeholder texts it formats.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_pdMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_datePost = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_notes = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlDetail});
            this.Detail.HeightF = 296.4617F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPaid,
            this.m_datePd,
            this.m_pdMethod,
            this.pnlRight,
            this.pnlLeft,
            this.m_transID,
            this.m_countyTitle,
            this.tblHeader,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlAddress,
            this.xrPanel1});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 296.4617F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(426.8751F, 207.4616F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(80F, 40F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "PAID";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(426.8751F, 247.4616F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(79.99997F, 15F);
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_pdMethod
            // 
            this.m_pdMethod.CanGrow = false;
            this.m_pdMethod.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_pdMethod.LocationFloat = new DevExpress.Utils.PointFloat(394.3751F, 262.4616F);
            this.m_pdMethod.Name = "m_pdMethod";
            this.m_pdMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pdMethod.SizeF = new System.Drawing.SizeF(137.4999F, 15F);
            this.m_pdMethod.StylePriority.UseFont = false;
            this.m_pdMethod.StylePriority.UseTextAlignment = false;
            this.m_pdMethod.Text = "Check #000000000";
            this.m_pdMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(269.9999F, 34.00002F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(270F, 138.795F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.00002F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(270F, 138.795F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // m_transID
            // 
            this.m_transID.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(0F, 278.4616F);
            this.m_transID.Multiline = true;
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.Text = "Transaction #{0}";
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(750F, 16F);
            this.m_countyTitle.Text = "County Name State";
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.m_datePost,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            this.m_title.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.m_title.CanGrow = false;
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Misc Payment Receipt";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.4000000028655002D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.4999999974926872D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Weight = 0.6666666555628531D;
            // 
            // m_datePost
            // 
            this.m_datePost.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_datePost.CanGrow = false;
            this.m_datePost.Name = "m_datePost";
            this.m_datePost.StylePriority.UseBorders = false;
            this.m_datePost.Text = "Date Paid: {0}";
            this.m_datePost.Weight = 1.0999999849561237D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.333333359122836D;
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(200F, 278.4616F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(339.9999F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(250.2083F, 262.4617F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(144.1668F, 15.99997F);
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
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(50F, 188F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(350F, 66.79164F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.00008F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(350F, 13F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.00006F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(350F, 13F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.00002F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(350F, 13F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(350F, 13F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(350F, 13F);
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
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_countyName,
            this.m_collectorAddress2,
            this.m_collectorName});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 212.4616F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(200.0001F, 80F);
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 34.99997F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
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
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.99994F);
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
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 64.99997F);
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
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999924F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // receiptMisc
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only if it was created.
            // The base report is always disposed after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        /// <summary>
        /// pnlRight and pnlLeft receive the item labels generated in the constructor, which
        /// positions them relative to each panel.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlRight;
        private DevExpress.XtraReports.UI.XRPanel pnlLeft;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell m_datePost;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel m_notes;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDatePrinted;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_countyName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        /// <summary>
        /// Stamp label whose text the constructor changes to REFUND for a negative amount due.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRLabel m_pdMethod;
    }
}
