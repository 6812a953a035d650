/*
 * Builds a continuation page of an unpaid personal property tax statement as a DevExpress report.
 * InitializeComponent creates the layout and the constructor fills in the content. The constructor
 * must call InitializeComponent first, because every later step writes to controls it creates. It
 * then shifts the address panel by offsets from app settings and reads payment boilerplate and
 * county settings. It fills the header, address and note labels, attaches a penalty schedule
 * subreport, and builds three labels per item, placed alternately into two side-by-side panels.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Configuration;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>
    /// Continuation page of an unpaid personal property statement. Items go into two fixed-height
    /// columns, and the address block is shifted by configured offsets so it lines up with the
    /// envelope window.
    /// </summary>
    public class unpaidStatementPersonalPropertyContinued : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the ++PENALTY++ boilerplate text, which is passed to the penalty schedule
        /// subreport.
        /// </summary>
        string penaltyText;
        Dictionary<string, string> ppBoilerplatePayment;
        Dictionary<string, string> realBoilerplatePayment;
        Dictionary<string, string> leveeBoilerplatePayment;
        string paymentText;
        string collectorText;
        string collectorName;
        string collectorAddress1;
        string collectorAddress2;
        string collectorPhone;
        /// <summary>
        /// Working copy of the address panel position; the offsets are applied to it and then
        /// written back.
        /// </summary>
        PointF point;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRLabel lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_notes;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDatePrinted;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRPanel pnlLeft;
        private DevExpress.XtraReports.UI.XRPanel pnlRight;
        private DevExpress.XtraReports.UI.XRSubreport m_subPenaltySchedule;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;

        /// <summary>
        /// ti supplies the header, address, note and penalty data, ppItem lists the items in the
        /// order they are laid out, and sysInfo supplies county and collector settings. An empty
        /// ppItem leaves both column panels blank.
        /// </summary>
        public unpaidStatementPersonalPropertyContinued(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            // Top of the current item pair inside its column panel; it starts at 0 and grows by 20
            // for each completed pair.
            float lastHeight = 0;
            int isOdd = 0;
            int isEven = 0;
            string countyName = string.Empty;
            string countyState = string.Empty;

            InitializeComponent();

            //AWS-24135 support parameters for the account align peice of the statements, so it will line up with the envelope windows
            int y = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            // Each offset is 0 when its key is absent. A present value that is not an integer
            // makes int.Parse throw, which ends construction before any content is filled in.
            int x = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;


            //AWS-24135 support parameters for the account align peice of the statements, so it will line up with the envelope windows
            point = pnlAddress.LocationF;
            // The offsets are added to the designer position of the address panel, (25, 205). For
            // example, AddressHorizontal=10 and AddressVertical=-5 move it to (35, 200).
            point.X += x;
            point.Y += y;
            // PointF is a struct, so changing point alone leaves the panel where it was; assigning
            // it back is what moves the panel.
            pnlAddress.LocationF = point;

            try
            {
                // Any exception while getting the holder or its personal property set is caught
                // below, so the page is still built.
                BoilerPlateHolder bpHolder = BoilerPlateHolder.getInstance();
                ppBoilerplatePayment = bpHolder.ppBoilerplatePayment;
            }
            catch (Exception ex)
            {
                // The log entry carries only the exception message, not the stack trace.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", ex.Message));
                // If the boilerplate fails to load, an empty set is used, so the boilerplate texts
                // come out empty while the items are still listed.
                ppBoilerplatePayment = new Dictionary<string, string>();
            }

    
            // Missing boilerplate keys give empty text rather than an exception.
            paymentText = ppBoilerplatePayment.ContainsKey("++PAYMENT++") ? ppBoilerplatePayment["++PAYMENT++"] : "";
            collectorText = ppBoilerplatePayment.ContainsKey("++COLLECTOR++") ? ppBoilerplatePayment["++COLLECTOR++"] : "";
            penaltyText = ppBoilerplatePayment.ContainsKey("++PENALTY++") ? ppBoilerplatePayment["++PENALTY++"] : "";

            // Names not listed here are ignored. If a name repeats, the last value wins. A missing
            // name leaves its field at its initial value.
            foreach (systemValue sysInfoItem in sysInfo.SystemConfigurationProperty)
            {
                // A switch on a string compares exactly and case-sensitively, so a name that
                // differs only in case falls through every case.
                switch (sysInfoItem.name)
                {
                    case "collectorName":
                        collectorName = sysInfoItem.value;
                        break;
                    case "countyName":
                        countyName = sysInfoItem.value;
                        break;
                    case "countyState":
                        countyState = sysInfoItem.value;
                        break;
                    case "collectorAddress1":
                        collectorAddress1 = sysInfoItem.value;
                        break;
                    case "collectorAddress2":
                        collectorAddress2 = sysInfoItem.value;
                        break;
                    case "collectorPhoneNumber":
                        collectorPhone = sysInfoItem.value;
                        break;
                }
            }

          

            // The collector label shows the ++COLLECTOR++ boilerplate text, not the collectorName
            // setting read above.
            m_collectorName.Text = collectorText;
            // If either setting is missing, its part is empty and the title starts or ends with a
            // single space.
            m_countyTitle.Text = string.Format("{0} {1}", countyName, countyState);
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();
            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            // Joins the parts as "city, state zip"; empty parts still leave the comma and spaces
            // in place.
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            // The designer text "Note: {0}" is the format string. Once it is replaced, a second
            // call would have no placeholder left to fill.
            m_notes.Text = string.Format(m_notes.Text, ti.note);
            // The subreport sits at (400, 34), just to the right of the two 195-wide columns,
            // which end at 390.
            m_subPenaltySchedule.ReportSource = new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, penaltyText, 6.0f);
           
            // Items alternate between the columns: left, right, left, right. The row position only
            // moves down after the right-hand item of a pair is placed.
            foreach (indivPersPropItem ppi in ppItem)
            {
                // The description is 140 wide at left 0 and the value is 55 wide at left 140, so
                // the two fill the 195-wide column exactly.
                XRLabel rowLabel = new XRLabel();
                rowLabel.SizeF = new SizeF(140, 14);
                rowLabel.Text = ppi.desc;
                rowLabel.TopF = lastHeight;
                rowLabel.LeftF = 0;
                // Each label is given its own Font object rather than sharing one.
                rowLabel.Font = new Font("Verdana", 7);
                rowLabel.Borders = BorderSide.None;
                rowLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                rowLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                rowLabel.WordWrap = false;

                XRLabel valueLabel = new XRLabel();
                valueLabel.SizeF = new SizeF(55, 14);
                // Whole-number grouping in the current culture, e.g. 12345.6 shows as "12,346".
                valueLabel.Text = ppi.value.ToString("N0");
                valueLabel.TopF = lastHeight;
                valueLabel.LeftF = 140;
                valueLabel.Font = new Font("Verdana", 7);
                valueLabel.Borders = BorderSide.None;
                // Right alignment makes the numbers end at the column's right edge, 195, so values
                // in one column line up.
                valueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                valueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                valueLabel.WordWrap = false;

                // The VIN line sits under the description and value. It starts at 55 and is 140
                // wide, so it ends at 195, the column width, and its right-aligned text lines up
                // under the value.
                XRLabel ppItemVin = new XRLabel();
                ppItemVin.SizeF = new SizeF(140, 6);
                // ppi.vin must not be null, since ToUpper is called on it; an empty vin prints
                // "VIN: " alone.
                ppItemVin.Text = "VIN: " + ppi.vin.ToUpper();
                // This row's VIN line starts just below its description (top + 14).
                ppItemVin.TopF = lastHeight + rowLabel.HeightF;
                ppItemVin.LeftF = 55;
                ppItemVin.Font = new Font("Verdana", 5);
                ppItemVin.Borders = BorderSide.None;
                ppItemVin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
                ppItemVin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                ppItemVin.WordWrap = false;

                // isEven counts items placed left and isOdd counts items placed right. The
                // parities of the two counters decide the next column. Starting from 0/0 they go
                // 1/0 (next item right), then 1/1 (next left), then 2/1 (next right), and so on.
                if (isEven % 2 == 0)
                {
                    if (isOdd % 2 == 0)
                    {
                        pnlLeft.Controls.Add(rowLabel);
                        pnlLeft.Controls.Add(valueLabel);
                        pnlLeft.Controls.Add(ppItemVin);
                        isEven ++;
                    }
                    else
                    {
                        pnlRight.Controls.Add(rowLabel);
                        pnlRight.Controls.Add(valueLabel);
                        pnlRight.Controls.Add(ppItemVin);
                        isOdd ++;
                    }
                }
                else
                {
                    if (isOdd % 2 != 0)
                    {
                        pnlLeft.Controls.Add(rowLabel);
                        pnlLeft.Controls.Add(valueLabel);
                        pnlLeft.Controls.Add(ppItemVin);
                        isEven++;
                    }
                    else
                    {
                        pnlRight.Controls.Add(rowLabel);
                        pnlRight.Controls.Add(valueLabel);
                        pnlRight.Controls.Add(ppItemVin);
                        isOdd++;
                    }

                }

                // The counters are equal only after a right-hand item, so both items of a pair
                // share one top. Each pair advances the top by 14 + 6 = 20. With 160-high panels
                // that cannot grow, 8 pairs (16 items) fit.
                if (isEven == isOdd)
                {
                    lastHeight = lastHeight + rowLabel.HeightF + ppItemVin.HeightF;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true, and always passes
        /// the call on to the base report.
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
        /// Lays out the page in report units. A 302.0833-high detail band holds a 750-wide fixed
        /// panel. Inside it, the county line is at top 0, the header table at 16 and the item
        /// columns span 34 to 194. The address panel is at (25, 205) before offsets, and the date
        /// and note lines are at 276.0833, anchored to the bottom. Page margins are 0 except a
        /// right margin of 100, and both margin bands are 0 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_notes = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subPenaltySchedule,
            this.pnlDetail});
            this.Detail.HeightF = 302.0833F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subPenaltySchedule
            // 
            this.m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(400F, 34F);
            this.m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            this.m_subPenaltySchedule.SizeF = new System.Drawing.SizeF(150F, 142F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.m_countyTitle,
            this.lblPaid,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlLeft,
            this.pnlRight,
            this.m_collectorName,
            this.pnlAddress});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 302.0833F);
            this.pnlDetail.StylePriority.UseBackColor = false;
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
            this.xrTableCell1});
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
            this.m_title.Text = "Continued Tax Statement";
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
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1.9333333440789597D;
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
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(400F, 231.6667F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(125F, 40F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "DUE";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(210.0001F, 276.0833F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(339.9999F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 276.0833F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.pageInfoDatePrinted.WordWrap = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.CanGrow = false;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(195F, 160F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.CanGrow = false;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(195F, 34F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(195F, 160F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 212.0833F);
            this.m_collectorName.Multiline = true;
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 80.00002F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_cityState,
            this.m_address2,
            this.m_address1,
            this.m_ico,
            this.m_name});
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(25F, 205F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(350F, 66.66669F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.00005F);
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
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.00003F);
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
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.178914E-05F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(350F, 13F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // unpaidStatementPersonalPropertyContinued
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 100, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
