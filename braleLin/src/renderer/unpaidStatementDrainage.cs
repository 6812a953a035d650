/*
 * Builds a printable statement for one unpaid drainage account. The constructor reads app
 * settings, the levee boilerplate and system settings, then fills the designer labels from a
 * tracxItem. It also attaches the court-entity and penalty subreports and lays out each drainage
 * charge as a row of two labels split across two column panels. The BeforePrint handler runs
 * later, at print time, and stamps the watermark text. InitializeComponent has to run before any
 * of this, because later steps reuse designer text as format strings and shift designer positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MelriRia;
using MelriRia.businessobjects;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using System.Configuration;
using braleLin.businessobjects;

namespace braleLin.renderer
{
    /// <summary>
    /// Statement for one unpaid drainage account; the "UNPAID" watermark is applied in BeforePrint.
    /// </summary>
    public class unpaidStatementDrainage : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Read once per process; an empty value means no override and the levee name is used.
        /// </summary>
        private static string districtnameoverride = (ConfigurationManager.AppSettings.AllKeys.Contains("drainagePayableTo")) ? ConfigurationManager.AppSettings["drainagePayableTo"] : "";
        /// <summary>
        /// Comes from the ++PENALTY++ boilerplate entry and goes to the penalty schedule subreport;
        /// it is empty when the entry or the whole boilerplate is missing.
        /// </summary>
        private string penaltyText;

        private Dictionary<string, string> ppBoilerplatePayment;
        private Dictionary<string, string> realBoilerplatePayment;
        /// <summary>
        /// Holds all three boilerplate texts. After the constructor's try block it is never null,
        /// because the failure path substitutes an empty dictionary.
        /// </summary>
        private Dictionary<string, string> leveeBoilerplatePayment;
        private string paymentText;
        private string collectorText;

        /// <summary>
        /// Scratch copy of the address panel location, used only while the constructor shifts that
        /// panel.
        /// </summary>
        private PointF point;

        /// <summary>
        /// Nothing here assigns it, so the check in Dispose finds null and only the base disposal
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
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
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private DevExpress.XtraReports.UI.XRSubreport m_subPenaltySchedule;
        private DevExpress.XtraReports.UI.XRTableCell m_drainageDist;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_drainageName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel lblPayableTo;
        private DevExpress.XtraReports.UI.XRLabel lblPaid;

        /// <summary>
        /// Changes only the watermark text; any other watermark settings stay as the report has
        /// them.
        /// </summary>
        public void AddWaterMark(XtraReport report)
        {
            report.Watermark.Text = "UNPAID";
        }

        /// <summary>
        /// Expects ti.levees to hold at least one entry and ti.drainageInfo to be enumerable;
        /// sysInfo supplies the county title and the collector contact labels.
        /// </summary>
        public unpaidStatementDrainage(tracxItem ti, systemInfo sysInfo)
        {
            string county = String.Empty;
            string state = String.Empty;
            int verticalChange = 0, horizontalChange = 0;

            // Must come first: the format steps below read the designer texts "{0} Drainage
            // District" and "Note: {0}", and the address shift reads the designer location 25,
            // 205.
            InitializeComponent();

            
            // A missing key leaves the address panel where the designer put it; a present but
            // non-numeric value makes int.Parse throw and the statement is not built.
            verticalChange = (ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical"))?int.Parse(ConfigurationManager.AppSettings["AddressVertical"]):0;
            horizontalChange = (ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal"))?int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]):0;
            // LocationF is copied into a PointF, so the shifted point must be written back for the
            // move to take effect. A value of 10 moves the panel from x 25 to x 35.
            point = this.pnlAddress.LocationF;
            point.X += horizontalChange;
            point.Y += verticalChange;
            this.pnlAddress.LocationF = point;
            try
            {
                // The catch below handles failures from getInstance and also from reading its
                // leveeBoilerplatePayment field.
                BoilerPlateHolder b = BoilerPlateHolder.getInstance();
                leveeBoilerplatePayment = b.leveeBoilerplatePayment;
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, String.Format("TAX STATEMENT: exception {0} loading boilerplate file!", e.Message));
                // Continuing with an empty set leaves every boilerplate text empty.
                leveeBoilerplatePayment = new Dictionary<string, string>();
            }

            // A missing boilerplate key yields an empty string rather than an exception.
            paymentText = leveeBoilerplatePayment.Keys.Contains("++PAYMENT++") ? leveeBoilerplatePayment["++PAYMENT++"] : "";
            collectorText = leveeBoilerplatePayment.Keys.Contains("++COLLECTOR++") ? leveeBoilerplatePayment["++COLLECTOR++"] : "";
            penaltyText = leveeBoilerplatePayment.Keys.Contains("++PENALTY++") ? leveeBoilerplatePayment["++PENALTY++"] : "";

            // Settings not listed here are ignored; if a name repeats, the last value wins.
            foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
                switch (sv.name)
                {
                    case "countyName":
                        county = sv.value;
                        break;
                    case "countyState":
                        state = sv.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = sv.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = sv.value;
                        break;
                }

            // Only subscribes here; the watermark is set each time the report raises BeforePrint,
            // not while the object is being constructed.
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(unpaidBeforePrint);
            
            // Only the first levee entry is used, so ti.levees must hold at least one item or
            // indexing throws.
            this.m_drainageName.Text = String.Format(this.m_drainageName.Text, ti.levees[0].leveeName);
            // A non-empty drainagePayableTo setting replaces the district name derived from the
            // levee.
            if(districtnameoverride.Length > 0)
            {
                this.m_drainageName.Text = districtnameoverride;
            }
            // When neither countyName nor countyState is supplied, the title is a single space.
            this.m_countyTitle.Text = String.Format("{0} {1}", county, state);
            this.m_taxYear.Text = ti.taxYear.ToString();
            this.m_accountID.Text = ti.acctID.ToString();
            // Prefixes the designer text, so leveeName "North" gives "North Drainage District".
            // Unlike m_drainageName, this cell ignores the drainagePayableTo override.
            this.m_drainageDist.Text = ti.levees[0].leveeName + " " + m_drainageDist.Text;
            this.m_name.Text = ti.name;
            this.m_ico.Text = ti.ico;
            this.m_address1.Text = ti.addr1;
            this.m_address2.Text = ti.addr2;
            // Joins the parts even when some are empty. City "A", state "B" and zip "C" give "A, B
            // C"; all three empty leave a comma and two spaces.
            this.m_cityState.Text = String.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            // The designer text "Note: {0}" is the format string, so formatting must happen once;
            // formatting again would find no placeholder.
            this.m_notes.Text = String.Format(this.m_notes.Text, ti.note);

            // Subreport sources are set before the charge lines are added, though neither depends
            // on the other.
            this.m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, ti.fees, true);
            this.m_subPenaltySchedule.ReportSource =
                new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, penaltyText, -1);

            // Offset of the current row inside its column panel, not inside the report. Both
            // column panels start their rows at 0.
            float locationY = 0;
            // Counts every drainage item, including those past sixteen that are never placed, so
            // the column choice depends only on an item's position in ti.drainageInfo.
            int iterator = 0;

            foreach (drainageLineItem li in ti.drainageInfo)
            {
                // Acreage is shown with two decimals only when it is positive. Desc "Ditch" with
                // acre 12.5 gives "Ditch 12.50"; with acre 0 it gives "Ditch " with a trailing
                // space.
                XRLabel l1 = new XRLabel()
                {
                    SizeF = new SizeF(140f, 14f),
                    Text = String.Format("{0} {1}", li.desc, (li.acre > 0) ? li.acre.ToString("F2") : ""),
                    TopF = locationY,
                    LeftF = 0f,
                    Font = new Font("Verdana", 7f),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // The amount column starts where the 140-wide description ends, so the two labels
                // fill the 195-wide panel exactly.
                XRLabel l2 = new XRLabel()
                {
                    SizeF = new SizeF(55f, 14f),
                    Text = (li.total).ToString("F2"),
                    TopF = locationY,
                    LeftF = 140f,
                    Font = new Font("Verdana", 7f),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // Only the first sixteen drainage lines are placed: items 0-7 go to pnlLeft, 8-15
                // to pnlRight, and any further items are built but never added to a panel, so they
                // do not print.
                if (iterator < 8)
                {
                    // Eight 15-unit rows end at 119, inside the panel height of about 147, so a
                    // full column fits without overlapping the panel border.
                    this.pnlLeft.Controls.Add(l1);
                    this.pnlLeft.Controls.Add(l2);
                }
                else if (iterator < 16)
                {
                    this.pnlRight.Controls.Add(l1);
                    this.pnlRight.Controls.Add(l2);
                }

                // Both labels of a row share this offset; with 14-unit labels, row 3 sits at TopF
                // 45.
                locationY += l1.HeightF + 1;
                // Incremented after the row is placed, so the check below sees 8 right after the
                // eighth row and resets the offset before the ninth row.
                ++iterator;

                // Each row is 15 units tall (14 label height plus 1 gap), so the left column runs
                // from 0 to 105; resetting here starts the right column at the top again instead
                // of at 120.
                if (iterator == 8)
                    locationY = 0;

            }
        }

        private void unpaidBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The sender is cast rather than using this, so the watermark goes to whichever report
            // raised the event.
            XtraReport report = (XtraReport)sender;
            AddWaterMark(report);
        }

        /// <summary>
        /// Releases the component container if one exists, then lets the base report dispose its
        /// bands and controls.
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
        /// Lays out a single detail band, 301.045 units tall, filled by pnlDetail, with zero
        /// margins and zero-height margin bands so the band starts at the page edge. pnlLeft and
        /// pnlRight are each 195 wide, at x 0 and 195, to fit the 140 plus 55 rows added later. The
        /// subreports sit at x 400 and 550 at the top. The notes, date and collector panel are
        /// anchored to the bottom. lblPaid's text "DUE" is fixed here and is not changed by the
        /// constructor. The BeginInit and EndInit pairs bracket the property setup for the table
        /// and the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_drainageDist = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_drainageName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPayableTo = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subPenaltySchedule,
            this.m_subCourtEntities,
            this.pnlDetail});
            this.Detail.HeightF = 301.045F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subPenaltySchedule
            // 
            this.m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(400F, 34F);
            this.m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            this.m_subPenaltySchedule.SizeF = new System.Drawing.SizeF(150F, 142F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 33.99989F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 187.0451F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_countyTitle,
            this.tblHeader,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlAddress,
            this.pnlLeft,
            this.pnlRight,
            this.lblPaid,
            this.xrPanel1});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 301.045F);
            this.pnlDetail.StylePriority.UseBackColor = false;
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
            this.m_drainageDist,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            this.m_title.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_title.CanGrow = false;
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Tax Statement";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 0.7333333361988336D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.4999999974926873D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.666666655562853D;
            // 
            // m_drainageDist
            // 
            this.m_drainageDist.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_drainageDist.Name = "m_drainageDist";
            this.m_drainageDist.StylePriority.UseBorders = false;
            this.m_drainageDist.Text = "Drainage District";
            this.m_drainageDist.Weight = 1.7666662522436867D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.3333337585019396D;
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(210F, 285.045F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(339.9999F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(0F, 285.045F);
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
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(25F, 205F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(350F, 65F);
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
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(350F, 13F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(195F, 147.1667F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(195F, 47F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(195F, 147.1666F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(400F, 241.0449F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(125F, 40F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "DUE";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel1
            // 
            this.xrPanel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_drainageName,
            this.m_collectorAddress2,
            this.lblPayableTo});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 221.045F);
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
            // m_drainageName
            // 
            this.m_drainageName.BorderColor = System.Drawing.Color.BlanchedAlmond;
            this.m_drainageName.CanGrow = false;
            this.m_drainageName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_drainageName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.99994F);
            this.m_drainageName.Multiline = true;
            this.m_drainageName.Name = "m_drainageName";
            this.m_drainageName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_drainageName.SizeF = new System.Drawing.SizeF(199.9999F, 15.00003F);
            this.m_drainageName.StylePriority.UseBorderColor = false;
            this.m_drainageName.StylePriority.UseFont = false;
            this.m_drainageName.StylePriority.UseTextAlignment = false;
            this.m_drainageName.Text = "{0} Drainage District";
            this.m_drainageName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // lblPayableTo
            // 
            this.lblPayableTo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblPayableTo.CanGrow = false;
            this.lblPayableTo.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblPayableTo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999924F);
            this.lblPayableTo.Name = "lblPayableTo";
            this.lblPayableTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPayableTo.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.lblPayableTo.StylePriority.UseFont = false;
            this.lblPayableTo.StylePriority.UseTextAlignment = false;
            this.lblPayableTo.Text = "Make checks payable to:";
            this.lblPayableTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // unpaidStatementDrainage
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
