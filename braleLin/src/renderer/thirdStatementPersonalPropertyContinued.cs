/*
 * Builds one continuation page of a personal property tax statement as a DevExpress report. The
 * constructor runs the designer layout first, then shifts the mailing-address panel by optional
 * configuration offsets and takes the penalty text from the shared boilerplate holder. It then
 * fills the county and collector labels from system configuration and the header and address from
 * the tax item. It attaches a penalty schedule subreport and places each property item as
 * description, value and VIN labels, alternating between two fixed-height column panels. Dispose
 * releases the designer container before the base report.
 */
#pragma warning disable 1591
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;

#endregion

namespace braleLin.renderer {

    /// <summary>
    /// Continuation page of a personal property statement: header, items in two columns, penalty
    /// schedule, collector block and a mailing address that can be shifted.
    /// </summary>
    public class thirdStatementPersonalPropertyContinued : XtraReport {
        /// <summary>
        /// Passed to the penalty schedule subreport; empty when the boilerplate lacks a penalty
        /// entry or fails to load.
        /// </summary>
        private string penaltyText;
        private Dictionary<string, string> ppBoilerplatePayment;
        private Dictionary<string, string> realBoilerplatePayment;
        private Dictionary<string, string> leveeBoilerplatePayment;
        private string paymentText;
        private string collectorText;
        /// <summary>
        /// Holds the address panel location after the configured shift has been added.
        /// </summary>
        private PointF point;

        /// <summary>
        ///     create a new instance of a personal property tax statement.
        /// </summary>
        /// <param name="ti">TRACX tax item to create statement from</param>
        public thirdStatementPersonalPropertyContinued(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo) {
            // Top of the current row shared by both columns. It only advances once a left/right
            // pair is complete.
            float tTop = 0f;
            // Number of items placed in each column; the parity of the pair picks the column for
            // the next item.
            var leftCount = 0;
            var rightCount = 0;
            var countyName = string.Empty;
            var countyState = string.Empty;
            // Offsets in report units, added to the designer position of the address panel.
            var shiftVertical = 0;
            var shiftHorizontal = 0;
            // Must run before anything below, because every panel and label used later is created
            // here.
            InitializeComponent();

            // check for control position
            shiftVertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            shiftHorizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;
            // LocationF returns a copy, so the point is changed and assigned back. Changing it in
            // place would not move the panel.
            point = pnlAddress.LocationF;
            point.X = point.X + shiftHorizontal;
            point.Y = point.Y + shiftVertical;
            pnlAddress.LocationF = point;

            // read the boilerplate data
            try {
                // If loading fails, an empty set is used, so the boilerplate texts come out empty.
                var holder = BoilerPlateHolder.getInstance();
                // The three texts read below come only from this payment set.
                ppBoilerplatePayment = holder.ppBoilerplatePayment;
            } catch (Exception ex) {
                // The failure is logged and the statement still renders.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", ex.Message));
                ppBoilerplatePayment = new Dictionary<string, string>();
            }

            // get the individual strings for the report body
            paymentText = ppBoilerplatePayment.Keys.Contains("++PAYMENT++") ? ppBoilerplatePayment["++PAYMENT++"] : "";
            collectorText = ppBoilerplatePayment.Keys.Contains("++COLLECTOR++") ? ppBoilerplatePayment["++COLLECTOR++"] : "";
            penaltyText = ppBoilerplatePayment.Keys.Contains("++PENALTY++") ? ppBoilerplatePayment["++PENALTY++"] : "";

            // get the information to fill out the county statement header
            foreach (var info in sysInfo.SystemConfigurationProperty) {
                switch (info.name) {
                    case "collectorName": {
                        m_collectorName.Text = info.value;
                        break;
                    }

                    // The designer text "{0} Collector" is the format. After the first match the
                    // placeholder is gone, so a repeated countyName entry leaves this label
                    // unchanged.
                    case "countyName": {
                        m_countyName.Text = String.Format(m_countyName.Text, info.value);
                        countyName = info.value;
                        break;
                    }

                    case "countyState": {
                        countyState = info.value;
                        break;
                    }

                    case "collectorAddress1": {
                        m_collectorAddress1.Text = info.value;
                        break;
                    }

                    case "collectorAddress2": {
                        m_collectorAddress2.Text = info.value;
                        break;
                    }

                    case "collectorPhoneNumber": {
                        m_collectorPhone.Text = info.value;
                        break;
                    }
                }
            }

            // Built after the loop, so the order of countyName and countyState in the settings
            // does not matter.
            m_countyTitle.Text = string.Format("{0} {1}", countyName, countyState);
            // These replace the designer placeholders such as "Year" and "Account ID".
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();
            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            // For example, city "Ada", state "OK", zip "74820" gives "Ada, OK 74820".
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            // The subreport is created once per statement with this tax item's penalty and
            // delinquent years.
            m_subPenaltySchedule.ReportSource = new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, penaltyText, -1);

            // An empty list leaves both columns blank. Every item gets three new labels, so no
            // label is shared between rows.
            foreach (var item in ppItem) {
                // Both columns use positions relative to their own panel, so every description
                // starts at X 0 in either column.
                var lblLabel = new XRLabel {
                    SizeF = new SizeF(140, 14),
                    Text = item.desc,
                    TopF = tTop,
                    LeftF = 0,
                    Font = new Font("Verdana", 7),
                    Borders = BorderSide.None,
                    TextAlignment = TextAlignment.MiddleLeft,
                    Padding = new PaddingInfo(1, 1, 0, 0),
                    WordWrap = false
                };

                // The value sits right after the 140-wide description. "N0" gives thousands
                // separators and no decimals, e.g. 12345.6 prints as "12,346".
                var lblValue = new XRLabel {
                    SizeF = new SizeF(55, 14),
                    Text = item.value.ToString("N0"),
                    TopF = tTop,
                    LeftF = 140,
                    Font = new Font("Verdana", 7),
                    Borders = BorderSide.None,
                    TextAlignment = TextAlignment.MiddleRight,
                    Padding = new PaddingInfo(1, 1, 0, 0),
                    WordWrap = false
                };

                // Starts at 55 with width 140, so it ends at 195 like the value column and is
                // right-aligned under it. A null or empty VIN prints "VIN: none".
                var lblVIN = new XRLabel {
                    SizeF = new SizeF(140, 6),
                    Text = "VIN: " + ((item.vin?.Length > 0) ? item.vin?.ToUpper() : "none"),
                    TopF = tTop + lblLabel.HeightF,
                    LeftF = 55,
                    Font = new Font("Verdana", 5),
                    Borders = BorderSide.None,
                    TextAlignment = TextAlignment.TopRight,
                    Padding = new PaddingInfo(1, 1, 0, 0),
                    WordWrap = false
                };

                // Together these branches alternate the panels: item 1 goes left, 2 right, 3 left,
                // 4 right, and so on. The counts are equal exactly when a pair is complete.
                if (leftCount % 2 == 0) {
                    // Trace: counts (0,0) send item 1 left, giving (1,0); (1,0) reaches the right
                    // branch, giving (1,1); (1,1) sends item 3 left, giving (2,1); (2,1) sends
                    // item 4 right, giving (2,2).
                    if (rightCount % 2 == 0) {
                        pnlLeft.Controls.Add(lblLabel);
                        pnlLeft.Controls.Add(lblValue);
                        pnlLeft.Controls.Add(lblVIN);
                        leftCount++;
                    } else {
                        pnlRight.Controls.Add(lblLabel);
                        pnlRight.Controls.Add(lblValue);
                        pnlRight.Controls.Add(lblVIN);
                        rightCount++;
                    }
                } else {
                    if (rightCount % 2 != 0) {
                        pnlLeft.Controls.Add(lblLabel);
                        pnlLeft.Controls.Add(lblValue);
                        pnlLeft.Controls.Add(lblVIN);
                        leftCount++;
                    } else {
                        pnlRight.Controls.Add(lblLabel);
                        pnlRight.Controls.Add(lblValue);
                        pnlRight.Controls.Add(lblVIN);
                        rightCount++;
                    }
                }

                // Each row is 14 + 6 = 20 high. The columns are 131.58 high and cannot grow, so
                // six full rows (twelve items) fit.
                if (leftCount == rightCount)
                    tTop += lblLabel.HeightF + lblVIN.HeightF;
            }
        }

        /// <summary>
        ///     override the Dispose method.
        /// </summary>
        /// <param name="disposing">true to do dispose</param>
        protected override void Dispose(bool disposing) {
            // dispose the components
            if (disposing && components != null) {
                // The dynamically added labels belong to the panels and are not in this container.
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the report's own cleanup always happens.
            base.Dispose(disposing);
        }

        #region designer generated functions

        /// <summary>
        /// The container that Dispose releases when it is not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPanel pnlDetail;
        private XRLabel m_countyTitle;
        /// <summary>
        /// Designer position (50, 188); the constructor moves it by the AddressVertical and
        /// AddressHorizontal settings.
        /// </summary>
        private XRPanel pnlAddress;
        private XRLabel m_cityState;
        private XRLabel m_address2;
        private XRLabel m_address1;
        private XRLabel m_ico;
        private XRLabel m_name;
        /// <summary>
        /// The two item columns sit side by side at Y 34, left at X 0 and right at X 195, each 195
        /// wide and 131.58 high with CanGrow off, so together they end at X 390.
        /// </summary>
        private XRPanel pnlLeft;
        private XRPanel pnlRight;
        /// <summary>
        /// Placed at (400, 34), just right of the item columns, with a 150×142 area for the
        /// delinquent penalty schedule.
        /// </summary>
        private XRSubreport m_subPenaltySchedule;
        private XRTable tblHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell m_title;
        private XRTableCell m_taxYear;
        private XRTableCell m_accountID;
        private XRTableCell xrTableCell1;
        private XRLabel m_collectorName;
        /// <summary>
        /// Collector block at (600, 172.67), anchored to the band bottom; its labels stack name,
        /// county, phone and two address lines from top to bottom.
        /// </summary>
        private XRPanel xrPanel1;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorAddress1;
        /// <summary>
        /// Its designer text "{0} Collector" is used as the format string when countyName is
        /// filled.
        /// </summary>
        private XRLabel m_countyName;
        private XRLabel m_collectorAddress2;

        /// <summary>
        /// autogenerated
        /// </summary>
        private void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            m_subPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            tblHeader = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            m_title = new DevExpress.XtraReports.UI.XRTableCell();
            m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            m_ico = new DevExpress.XtraReports.UI.XRLabel();
            m_name = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            m_subPenaltySchedule,
            pnlDetail});
            Detail.HeightF = 282.7117F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subPenaltySchedule
            // 
            m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(400F, 34F);
            m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            m_subPenaltySchedule.SizeF = new System.Drawing.SizeF(150F, 142F);
            // 
            // pnlDetail
            // 
            pnlDetail.CanGrow = false;
            pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            tblHeader,
            m_countyTitle,
            pnlLeft,
            pnlRight,
            xrPanel1,
            pnlAddress});
            pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            pnlDetail.Name = "pnlDetail";
            pnlDetail.SizeF = new System.Drawing.SizeF(799.9999F, 282.7117F);
            pnlDetail.StylePriority.UseBackColor = false;
            // 
            // tblHeader
            // 
            tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            tblHeader.Name = "tblHeader";
            tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            tblHeader.SizeF = new System.Drawing.SizeF(750F, 18F);
            tblHeader.StylePriority.UseBorderColor = false;
            tblHeader.StylePriority.UseBorders = false;
            tblHeader.StylePriority.UseFont = false;
            tblHeader.StylePriority.UseTextAlignment = false;
            tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            m_title,
            m_taxYear,
            m_accountID,
            xrTableCell1});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            m_title.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            m_title.Name = "m_title";
            m_title.StylePriority.UseBorders = false;
            m_title.StylePriority.UseTextAlignment = false;
            m_title.Text = "Continued Tax Statement";
            m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            m_title.Weight = 1.8333333361988335D;
            // 
            // m_taxYear
            // 
            m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.All;
            m_taxYear.Name = "m_taxYear";
            m_taxYear.StylePriority.UseBorderColor = false;
            m_taxYear.StylePriority.UseBorders = false;
            m_taxYear.Text = "Year";
            m_taxYear.Weight = 0.5666666641593539D;
            // 
            // m_accountID
            // 
            m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            m_accountID.Name = "m_accountID";
            m_accountID.StylePriority.UseBorders = false;
            m_accountID.Text = "Account ID";
            m_accountID.Weight = 0.6666666555628531D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.Weight = 1.9333333440789597D;
            // 
            // m_countyTitle
            // 
            m_countyTitle.CanGrow = false;
            m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            m_countyTitle.Name = "m_countyTitle";
            m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_countyTitle.SizeF = new System.Drawing.SizeF(750F, 16F);
            m_countyTitle.Text = "County Name State";
            // 
            // pnlLeft
            // 
            pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            pnlLeft.CanGrow = false;
            pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.SizeF = new System.Drawing.SizeF(195F, 131.5833F);
            pnlLeft.StylePriority.UseBorderColor = false;
            pnlLeft.StylePriority.UseBorders = false;
            // 
            // pnlRight
            // 
            pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            pnlRight.CanGrow = false;
            pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(195F, 34F);
            pnlRight.Name = "pnlRight";
            pnlRight.SizeF = new System.Drawing.SizeF(195F, 131.5833F);
            pnlRight.StylePriority.UseBorderColor = false;
            pnlRight.StylePriority.UseBorders = false;
            // 
            // xrPanel1
            // 
            xrPanel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            xrPanel1.CanGrow = false;
            xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            m_collectorPhone,
            m_collectorAddress1,
            m_countyName,
            m_collectorAddress2,
            m_collectorName});
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(599.9998F, 172.67F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new System.Drawing.SizeF(200.0001F, 80F);
            // 
            // m_collectorPhone
            // 
            m_collectorPhone.CanGrow = false;
            m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8F);
            m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 34.99997F);
            m_collectorPhone.Name = "m_collectorPhone";
            m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorPhone.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            m_collectorPhone.StylePriority.UseFont = false;
            m_collectorPhone.StylePriority.UseTextAlignment = false;
            m_collectorPhone.Text = "Phone Number";
            m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            m_collectorAddress1.CanGrow = false;
            m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8F);
            m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            m_collectorAddress1.Name = "m_collectorAddress1";
            m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorAddress1.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            m_collectorAddress1.StylePriority.UseFont = false;
            m_collectorAddress1.StylePriority.UseTextAlignment = false;
            m_collectorAddress1.Text = "Address";
            m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            m_countyName.BorderColor = System.Drawing.Color.BlanchedAlmond;
            m_countyName.CanGrow = false;
            m_countyName.Font = new System.Drawing.Font("Verdana", 8F);
            m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.99994F);
            m_countyName.Multiline = true;
            m_countyName.Name = "m_countyName";
            m_countyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_countyName.SizeF = new System.Drawing.SizeF(199.9999F, 15.00003F);
            m_countyName.StylePriority.UseBorderColor = false;
            m_countyName.StylePriority.UseFont = false;
            m_countyName.StylePriority.UseTextAlignment = false;
            m_countyName.Text = "{0} Collector";
            m_countyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress2
            // 
            m_collectorAddress2.CanGrow = false;
            m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8F);
            m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 64.99997F);
            m_collectorAddress2.Name = "m_collectorAddress2";
            m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorAddress2.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            m_collectorAddress2.StylePriority.UseFont = false;
            m_collectorAddress2.StylePriority.UseTextAlignment = false;
            m_collectorAddress2.Text = "Address";
            m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            m_collectorName.CanGrow = false;
            m_collectorName.Font = new System.Drawing.Font("Verdana", 8F);
            m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999924F);
            m_collectorName.Name = "m_collectorName";
            m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorName.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            m_collectorName.StylePriority.UseFont = false;
            m_collectorName.StylePriority.UseTextAlignment = false;
            m_collectorName.Text = "Collector Name";
            m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlAddress
            // 
            pnlAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            m_cityState,
            m_address2,
            m_address1,
            m_ico,
            m_name});
            pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(50F, 188F);
            pnlAddress.Name = "pnlAddress";
            pnlAddress.SizeF = new System.Drawing.SizeF(350F, 64.66994F);
            // 
            // m_cityState
            // 
            m_cityState.CanGrow = false;
            m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.6699F);
            m_cityState.Name = "m_cityState";
            m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_cityState.SizeF = new System.Drawing.SizeF(350F, 12F);
            m_cityState.StylePriority.UseFont = false;
            m_cityState.StylePriority.UseTextAlignment = false;
            m_cityState.Text = "City, State Zipcode";
            m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            m_address2.CanGrow = false;
            m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.00003F);
            m_address2.Name = "m_address2";
            m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_address2.SizeF = new System.Drawing.SizeF(350F, 12F);
            m_address2.StylePriority.UseFont = false;
            m_address2.StylePriority.UseTextAlignment = false;
            m_address2.Text = "Address2";
            m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            m_address1.CanGrow = false;
            m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.00001F);
            m_address1.Name = "m_address1";
            m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_address1.SizeF = new System.Drawing.SizeF(350F, 12F);
            m_address1.StylePriority.UseFont = false;
            m_address1.StylePriority.UseTextAlignment = false;
            m_address1.Text = "Address1";
            m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            m_ico.CanGrow = false;
            m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.00002F);
            m_ico.Name = "m_ico";
            m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_ico.SizeF = new System.Drawing.SizeF(350F, 12F);
            m_ico.StylePriority.UseFont = false;
            m_ico.StylePriority.UseTextAlignment = false;
            m_ico.Text = "Ico";
            m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            m_name.CanGrow = false;
            m_name.Font = new System.Drawing.Font("Verdana", 8F);
            m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            m_name.Name = "m_name";
            m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_name.SizeF = new System.Drawing.SizeF(350F, 12F);
            m_name.StylePriority.UseFont = false;
            m_name.StylePriority.UseTextAlignment = false;
            m_name.Text = "Name";
            m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // thirdStatementPersonalPropertyContinued
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin});
            Font = new System.Drawing.Font("Verdana", 9.75F);
            Margins = new System.Drawing.Printing.Margins(0, 1, 0, 0);
            TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
