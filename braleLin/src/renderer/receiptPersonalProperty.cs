/*
 * Builds a one-page personal property tax receipt as a DevExpress report. The constructor first
 * calls InitializeComponent, which creates the controls and their placeholder text. It then moves
 * the address panel by offsets taken from app settings, fills collector details from the system
 * configuration values and fills payer details from the transaction item. The tax entities and
 * fees go to a courtEntities subreport and are also summed here to choose between PAID and REFUND.
 * Last, each personal property item becomes a row of labels, and the rows alternate between a left
 * and a right panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using braleLin.generic;
using DevExpress.XtraReports.UI;
using MelriRia;

namespace braleLin.renderer
{
    /// <summary>
    /// Summary description for receiptPersonalProperty.
    /// </summary>
    public class receiptPersonalProperty : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the address panel location while the configured offsets are added to it.
        /// </summary>
        System.Drawing.PointF point;
        private IContainer components = null;

        /// <summary>
        /// Must call InitializeComponent before anything else, because every field it touches is
        /// created there and several labels hold "{0}" templates that are formatted below.
        /// </summary>
        public receiptPersonalProperty(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo)
        {

            float yPos = 0;
            decimal totalTaxAmt;
            int leftPanelCount = 0, rightPanelCount = 0;
            string cName = string.Empty;
            string stateName = string.Empty;
            int addressVertical;
            int addressHorizontal;

            InitializeComponent();

            // A missing key gives an offset of 0, but a key holding text that is not an integer
            // makes int.Parse throw and the report is not built. For example, AddressVertical=5
            // moves the panel from Y 188 to Y 193.
            addressVertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            addressHorizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;
            // PointF is a struct, so the location is copied, shifted and assigned back; editing
            // LocationF in place would not change the panel.
            point = pnlAddress.LocationF;
            point.X += addressHorizontal;
            point.Y += addressVertical;
            pnlAddress.LocationF = point;

            // Names not listed here are ignored. A name that is absent leaves the designer
            // placeholder text on its label.
            foreach (MelriRia.systemValue item in sysInfo.SystemConfigurationProperty)
            {
                switch (item.name)
                {
                    case "collectorName":
                        m_collectorName.Text = item.value;
                        break;

                    case "countyName":
                        // Fills the designer template "{0} Collector"; cName also keeps the raw
                        // value for the title line.
                        m_countyName.Text = String.Format(m_countyName.Text, item.value);
                        cName = item.value;
                        break;

                    case "countyState":
                        stateName = item.value;
                        break;

                    case "collectorAddress1":
                        m_collectorAddress1.Text = item.value;
                        break;

                    case "collectorAddress2":
                        m_collectorAddress2.Text = item.value;
                        break;

                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = item.value;
                        break;
                }
            }

            m_transID.Text = String.Format(m_transID.Text, ti.transID);
            // Built after the loop so that the county and state values can arrive in any order.
            m_countyTitle.Text = String.Format("{0} {1}", cName, stateName);
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();
            // postDate is nullable, and .Value throws if it has no value.
            m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
            m_pdMethod.Text = ti.pdString;
            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            // With no ico, the name is printed on the second address line and the first line is
            // left blank.
            if (ti.ico.Length == 0)
            {
                m_name.Text = "";
                m_ico.Text = ti.name;
            }
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            m_cityState.Text = String.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            // Fills the "Note: {0}" template, or hides the label when there is no note.
            if (ti.note.Length > 0)
            {
                m_notes.Text = String.Format(m_notes.Text, ti.note);
            }
            else
            {
                m_notes.Visible = false;
            }

            // The subreport gets the same entities and fees that are summed below, so the listed
            // lines and the PAID/REFUND choice use the same data.
            this.m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, ti.fees);
            
            totalTaxAmt = 0;
            // Add tax and district totals (if any)
            foreach (MelriRia.entity tax in ti.taxEntity)
            {
                totalTaxAmt += tax.calcAmt;
            }
            // Add fees and penalties
            totalTaxAmt += ti.fees;

            // Only a negative total switches to REFUND and hides the tag renewal message; a total
            // of zero still prints PAID.
            if (totalTaxAmt < 0)
            {
                this.lblPaid.Text = "REFUND";
                this.xrLabel1.Visible = false;
            }

            // Each item becomes three labels: the description at x 0 (width 205), the value at x
            // 205 (width 65), and a VIN line under the description from x 65 to x 270, which fills
            // the 270-wide panel.
            foreach (generic.indivPersPropItem item in ppItem)
            {
                XRLabel xrLabel2 = new XRLabel();
                xrLabel2.SizeF = new SizeF(205, 10);
                xrLabel2.Text = item.desc;
                xrLabel2.TopF = yPos;
                xrLabel2.LeftF = 0;
                xrLabel2.Font = new Font("Verdana", 6);
                xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                xrLabel2.WordWrap = false;

                // This local shadows the field of the same name, which is why the refund branch
                // above uses this.xrLabel1.
                XRLabel xrLabel1 = new XRLabel();
                xrLabel1.SizeF = new SizeF(65, 10);
                // Values of 1 or less print blank; 1500 prints as "1,500" with group separators
                // from the current culture.
                xrLabel1.Text = item.value > 1 ? item.value.ToString("N0") : "";
                xrLabel1.TopF = yPos;
                xrLabel1.LeftF = 205;
                xrLabel1.Font = new Font("Verdana", 6);
                xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0); 
                xrLabel1.WordWrap = false;

                XRLabel xrLabel3 = new XRLabel();
                xrLabel3.SizeF = new SizeF(205, 6);
                xrLabel3.Text = item.vin.Length > 0 ? "[VIN: " + item.vin.ToUpper() + "]" : "";
                xrLabel3.TopF = yPos + xrLabel2.HeightF;
                xrLabel3.LeftF = 65;
                xrLabel3.Font = new Font("Verdana", 5);
                xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                xrLabel3.WordWrap = false;
                

                // Trace: item 1 (L=0,R=0) goes left, L=1; item 2 (L odd, R even) goes right, R=1;
                // item 3 (both odd) goes left, L=2; item 4 (L even, R odd) goes right. Items
                // therefore alternate left, right, left, right.
                if ((leftPanelCount % 2) == 0)
                {
                    if ((rightPanelCount % 2) == 0)
                    {
                        this.pnlLeft.Controls.Add(xrLabel2);
                        this.pnlLeft.Controls.Add(xrLabel1);
                        this.pnlLeft.Controls.Add(xrLabel3);
                        leftPanelCount++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(xrLabel2);
                        this.pnlRight.Controls.Add(xrLabel1);
                        this.pnlRight.Controls.Add(xrLabel3);
                        rightPanelCount++;
                    }
                }
                else
                {
                    if ((rightPanelCount % 2) != 0)
                    {
                        this.pnlLeft.Controls.Add(xrLabel2);
                        this.pnlLeft.Controls.Add(xrLabel1);
                        this.pnlLeft.Controls.Add(xrLabel3);
                        leftPanelCount++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(xrLabel2);
                        this.pnlRight.Controls.Add(xrLabel1);
                        this.pnlRight.Controls.Add(xrLabel3);
                        rightPanelCount++;
                    }
                }
                
                // The counts are equal only after a right-panel item, so yPos moves down one row
                // (10 + 6 = 16) per pair. Both panels are 150 high and cannot grow.
                if(leftPanelCount == rightPanelCount)
                {
                    yPos += xrLabel2.HeightF + xrLabel3.HeightF;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 750 by 314 custom page with zero margins. It has one detail band about 290.7
        /// high, and its panels are fixed in size.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_pdMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReceiptType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_notes = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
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
            this.m_subCourtEntities,
            this.pnlDetail});
            this.Detail.HeightF = 290.7118F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.CanShrink = true;
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 34F);
            this.m_subCourtEntities.LockedInUserDesigner = true;
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(199.9999F, 170.0417F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.m_pdMethod,
            this.m_datePd,
            this.m_countyTitle,
            this.tblHeader,
            this.lblPaid,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlAddress,
            this.pnlLeft,
            this.pnlRight,
            this.m_transID,
            this.m_collectorPhone,
            this.xrPanel1});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 290.7118F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(30.00003F, 274.7118F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(510F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "You must present this receipt at the license office to renew your vehicle tags   ";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_pdMethod
            // 
            this.m_pdMethod.CanGrow = false;
            this.m_pdMethod.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_pdMethod.LocationFloat = new DevExpress.Utils.PointFloat(402.5001F, 245.7118F);
            this.m_pdMethod.Name = "m_pdMethod";
            this.m_pdMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pdMethod.SizeF = new System.Drawing.SizeF(137.4999F, 15F);
            this.m_pdMethod.StylePriority.UseFont = false;
            this.m_pdMethod.StylePriority.UseTextAlignment = false;
            this.m_pdMethod.Text = "Check #000000";
            this.m_pdMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(435.0002F, 228.9583F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(79.99997F, 15F);
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(207.2368F, 16F);
            this.m_countyTitle.Text = "County Name State";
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
            this.lblReceiptType,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            this.m_title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_title.CanGrow = false;
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Tax Payment Receipt";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.4000000028655002;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.4999999974926872;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account";
            this.m_accountID.Weight = 0.6666666555628531;
            // 
            // lblReceiptType
            // 
            this.lblReceiptType.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblReceiptType.CanGrow = false;
            this.lblReceiptType.Name = "lblReceiptType";
            this.lblReceiptType.StylePriority.UseBorders = false;
            this.lblReceiptType.Text = "Personal Property";
            this.lblReceiptType.Weight = 1.0999999849561237;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.4000000257895027;
            // 
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(402.5001F, 188.0417F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(137.4999F, 39.99998F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "PAID";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(175.0001F, 260.7118F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(340F, 14F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(207.2368F, 0F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(200F, 16F);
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
            this.pnlAddress.SizeF = new System.Drawing.SizeF(335F, 70F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51.99998F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(335F, 15F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UsePadding = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(335F, 13F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UsePadding = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(335F, 13F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UsePadding = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(335F, 13F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UsePadding = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 3.178914E-05F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(335F, 13F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UsePadding = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.CanGrow = false;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(270F, 150F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.CanGrow = false;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(270F, 34F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(270F, 150F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // m_transID
            // 
            this.m_transID.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(407.2368F, 0F);
            this.m_transID.Multiline = true;
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(142.7631F, 16F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.Text = "Transaction #{0}";
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 238.7118F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(200F, 52F);
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(9.349747E-06F, 26.00001F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(200F, 13F);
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
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13F);
            this.m_countyName.Multiline = true;
            this.m_countyName.Name = "m_countyName";
            this.m_countyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_countyName.SizeF = new System.Drawing.SizeF(200F, 13F);
            this.m_countyName.StylePriority.UseBorderColor = false;
            this.m_countyName.StylePriority.UseFont = false;
            this.m_countyName.StylePriority.UsePadding = false;
            this.m_countyName.StylePriority.UseTextAlignment = false;
            this.m_countyName.Text = "{0} Collector";
            this.m_countyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.00004F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(200F, 13F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UsePadding = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 13F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UsePadding = false;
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
            // receiptPersonalProperty
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 314;
            this.PageWidth = 750;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #region Designer generated code
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRSubreport m_subCourtEntities;
        private XRPanel pnlDetail;
        /// <summary>
        /// Tag renewal message, anchored to the bottom; it is hidden for refunds.
        /// </summary>
        private XRLabel xrLabel1;
        private XRLabel m_pdMethod;
        private XRLabel m_datePd;
        private XRLabel m_countyTitle;
        private XRTable tblHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell m_title;
        private XRTableCell m_taxYear;
        private XRTableCell m_accountID;
        private XRTableCell lblReceiptType;
        private XRTableCell xrTableCell5;
        /// <summary>
        /// Its "PAID" text is replaced with "REFUND" when the total is negative.
        /// </summary>
        private XRLabel lblPaid;
        private XRLabel m_notes;
        private XRPageInfo pageInfoDatePrinted;
        private XRPanel pnlAddress;
        private XRLabel m_cityState;
        private XRLabel m_address2;
        private XRLabel m_address1;
        private XRLabel m_ico;
        private XRLabel m_name;
        /// <summary>
        /// The left and right panels start empty and receive the item label rows built in the
        /// constructor.
        /// </summary>
        private XRPanel pnlLeft;
        private XRPanel pnlRight;
        private XRLabel m_transID;
        private XRLabel m_collectorPhone;
        private XRPanel xrPanel1;
        private XRLabel m_collectorAddress1;
        private XRLabel m_countyName;
        private XRLabel m_collectorAddress2;
        private XRLabel m_collectorName;
        #endregion
    }
}
