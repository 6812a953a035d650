/*
 * Builds a one-slip DevExpress report for a single unpaid real-estate account. InitializeComponent
 * first creates the designer layout, whose labels hold placeholder text or composite-format
 * templates such as "{0} Collector" and "Sec: {0} Twp: {1} Rng: {2}". The constructor then does
 * the rest in order. It shifts the address panel by offsets from the app settings and reads the
 * boilerplate texts from a shared holder. It fills the collector labels from the system
 * configuration name/value pairs, then the taxpayer and property fields from the tracxItem. Each
 * template is overwritten by string.Format, so it can be filled only once and only after
 * InitializeComponent has run. Two subreports get their own report instances for court entities
 * and the penalty schedule.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using Collector.DataContracts;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>
    /// One printed slip for a single unpaid real-estate account. The constructor does all of the
    /// filling, so the report is ready to print once it is constructed.
    /// </summary>
    public class unpaidStatementRealEstate : XtraReport
    {
        /// <summary>
        /// Read from the ++PENALTY++ boilerplate entry and handed to the penalty schedule
        /// subreport; empty when that key is absent.
        /// </summary>
        string penaltyText;
        Dictionary<string, string> ppBoilerplatePayment;
        Dictionary<string, string> realBoilerplatePayment;
        Dictionary<string, string> leveeBoilerplatePayment;
        /// <summary>
        /// Read from the ++PAYMENT++ boilerplate entry, or empty when that key is absent.
        /// </summary>
        string paymentText;
        /// <summary>
        /// Read from the ++COLLECTOR++ boilerplate entry, or empty when that key is absent.
        /// </summary>
        string collectorText;
        /// <summary>
        /// Working copy of the address panel position while the configured offsets are added.
        /// </summary>
        PointF point;

        /// <summary>
        /// Takes the account from ti and the county and collector settings from sysInfo. Settings
        /// that are missing leave the designer placeholder text in place.
        /// </summary>
        public unpaidStatementRealEstate(tracxItem ti, MelriRia.systemInfo sysInfo)
        {
            // These stay empty unless the configuration supplies them, which leaves the county
            // title as a single space.
            string countyName = string.Empty;
            string countyState = string.Empty;
            int vertical = 0;
            int horizontal = 0;

            // Initialize the report 
            InitializeComponent();

            // Offsets come from the AddressVertical and AddressHorizontal app settings and default
            // to 0 when a key is absent. A value that is not an integer makes Int32.Parse throw,
            // and construction fails.
            vertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? Int32.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            horizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? Int32.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;
            // PointF is a struct, so this is a copy. The shifted point must be assigned back to
            // LocationF, or the move has no effect.
            point = pnlAddress.LocationF;

            // The offsets are added to the designer position (25, 205). For example,
            // AddressHorizontal=5 and AddressVertical=10 put the panel at (30, 215).
            point.X = point.X + horizontal;
            point.Y = point.Y + vertical;
            pnlAddress.LocationF = point;

            // If the boilerplate cannot be loaded, the error is logged and an empty boilerplate is
            // used, so the boilerplate texts below are empty while the account fields are still filled.
            try
            {
                // Any exception thrown while getting the holder or reading its dictionary lands in
                // the catch below.
                BoilerPlateHolder bpHolder = BoilerPlateHolder.getInstance();
                this.realBoilerplatePayment = bpHolder.realBoilerplatePayment;
            }
            catch (Exception ex)
            { 
                // Only ex.Message is logged, not the stack trace; construction carries on after
                // logging.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", ex.Message));
                // The empty dictionary gives the Keys.Contains lookups below something to search
                // after a failure.
                this.realBoilerplatePayment = new Dictionary<string, string>();
            }

            // A missing boilerplate key gives an empty string rather than an exception.
            this.paymentText = realBoilerplatePayment.Keys.Contains("++PAYMENT++") ? realBoilerplatePayment["++PAYMENT++"] : "";
            this.collectorText = realBoilerplatePayment.Keys.Contains("++COLLECTOR++") ? realBoilerplatePayment["++COLLECTOR++"] : "";
            // Of the three boilerplate texts, only penaltyText is read again in this constructor,
            // by the penalty schedule subreport.
            this.penaltyText = realBoilerplatePayment.Keys.Contains("++PENALTY++") ? realBoilerplatePayment["++PENALTY++"] : "";

            // Fill in the collector information
            
            foreach(systemValue sys in sysInfo.SystemConfigurationProperty)
            {
                // Unknown setting names are ignored. If a name appears more than once, the later
                // value wins, except for countyName.
                switch (sys.name)
                {
                    // Names are matched as exact, case-sensitive strings.
                    case "collectorName":
                        // The label text is replaced whole, so the "Collector Name" placeholder
                        // stays only when no collectorName entry exists.
                        this.m_collectorName.Text = sys.value;
                        break;
                    case "countyName":
                        // The "{0} Collector" template is consumed by the first countyName entry.
                        // A repeated entry finds no placeholder left, so the label keeps the first
                        // value.
                        this.m_countyName.Text = string.Format(this.m_countyName.Text, sys.value);
                        countyName = sys.value;
                        break;
                    // The state is only gathered here; it reaches the page through the county
                    // title after the loop.
                    case "countyState":
                        countyState = sys.value;
                        break;
                    // An absent entry leaves the designer text "Address" on the slip.
                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = sys.value;
                        break;

                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = sys.value;
                        break;

                    // An absent entry leaves the designer text "Phone Number" on the slip.
                    case "collectorPhoneNumber":
                        this.m_collectorPhone.Text = sys.value;
                        break;
                }
            }
            // Fill in the taxpayer information 
            this.m_countyTitle.Text = string.Format("{0} {1}", countyName, countyState);
            // Year and account ID use their type's default ToString in the current culture.
            this.m_taxYear.Text = ti.taxYear.ToString();
            this.m_accountID.Text = ti.acctID.ToString();
            this.m_name.Text = ti.name;
            this.m_ico.Text = ti.ico;
            this.m_address1.Text = ti.addr1;
            this.m_address2.Text = ti.addr2;
            // For example, city "Town", state "ST" and zip "12345" give "Town, ST 12345". A null
            // part formats as empty, so the comma and space still print.
            this.m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            // The note is formatted into the "Note: {0}" template. An empty note still prints
            // "Note: ".
            this.m_notes.Text = string.Format(this.m_notes.Text, ti.note);

            // An empty situs address hides the label instead of printing a bare "Situs: ".
            if(ti.situsAddr.Length > 0)
            {
                // Replaces {0} in "Situs: {0}". The Length check needs situsAddr to be non-null,
                // unlike lenderCode below.
                this.m_situsAddr.Text = string.Format(this.m_situsAddr.Text, ti.situsAddr);
            }
            else
            {
                this.m_situsAddr.Visible = false;
            }            

            this.m_parcelNum.Text = ti.parcelNum;
            this.m_legalDesc1.Text = ti.legalDesc1;
            this.m_legalDesc2.Text = ti.legalDesc2;
            // Fills all three placeholders in order. For example, sec 12, twn 34 and rng 5 give
            // "Sec: 12 Twp: 34 Rng: 5".
            this.m_coords.Text = string.Format(this.m_coords.Text, ti.sec, ti.twn, ti.rng);
            // deedAcres is formatted with no format specifier, so its own type's default text
            // appears after "Deed Acres: ".
            this.m_deedAcres.Text = string.Format(this.m_deedAcres.Text, ti.deedAcres);
            // A null or empty lender code hides the label.
            if (ti.lenderCode != null && ti.lenderCode.Length > 0)
            {
                // Replaces {0} in "Lender Code: {0}".
                this.m_lendercode.Text = string.Format(this.m_lendercode.Text, ti.lenderCode);
            }
            else
            {
                this.m_lendercode.Visible = false;
            }

            // N0 gives grouped digits with no decimals in the current culture. For example,
            // 1234567 becomes "1,234,567" and 1234.6 becomes "1,235".
            this.m_residentialValue.Text = ti.resValue.ToString("N0");
            this.m_agriculturalValue.Text = ti.agrValue.ToString("N0");
            this.m_commercialValue.Text = ti.comValue.ToString("N0");
            // The court valuation uses the same N0 grouping as the three rows above it.
            this.m_courtValue.Text = ti.crtValuation.ToString("N0");
            // Each subreport gets a fresh report instance built from this account's data. The true
            // flag is passed to courtEntities as it stands.
            this.m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, ti.fees, true);
            // penaltyText must already be read from the boilerplate at this point. It is empty
            // when the ++PENALTY++ key is absent.
            this.m_subPenaltySchedule.ReportSource = new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, penaltyText);
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(); the base class releases
        /// the report itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not disposing is true, and always after the
            // components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the report's components and defaults.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.m_lendercode = new DevExpress.XtraReports.UI.XRLabel();
            this.m_situsAddr = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.m_legalDesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.tblValuation = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblValuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowRes = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblResidential = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_residentialValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowAgr = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblAgricultural = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_agriculturalValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowCom = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCommercial = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_commercialValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCourt = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_courtValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_coords = new DevExpress.XtraReports.UI.XRLabel();
            this.m_deedAcres = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subPenaltySchedule,
            this.m_subCourtEntities,
            this.pnlDetail});
            this.Detail.HeightF = 304.17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subPenaltySchedule
            // 
            this.m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(399.9999F, 34F);
            this.m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            this.m_subPenaltySchedule.SizeF = new System.Drawing.SizeF(150F, 142F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 34F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 190.17F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_lendercode,
            this.m_situsAddr,
            this.m_countyTitle,
            this.tblHeader,
            this.lblPaid,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlAddress,
            this.m_legalDesc2,
            this.tblValuation,
            this.lblDescription,
            this.m_legalDesc1,
            this.m_parcelNum,
            this.m_coords,
            this.m_deedAcres,
            this.xrPanel1});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 304.17F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // m_lendercode
            // 
            this.m_lendercode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lendercode.LocationFloat = new DevExpress.Utils.PointFloat(250F, 134F);
            this.m_lendercode.Multiline = true;
            this.m_lendercode.Name = "m_lendercode";
            this.m_lendercode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lendercode.SizeF = new System.Drawing.SizeF(142.5F, 16F);
            this.m_lendercode.StylePriority.UseFont = false;
            this.m_lendercode.Text = "Lender Code: {0}";
            // 
            // m_situsAddr
            // 
            this.m_situsAddr.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_situsAddr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 166F);
            this.m_situsAddr.Multiline = true;
            this.m_situsAddr.Name = "m_situsAddr";
            this.m_situsAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_situsAddr.SizeF = new System.Drawing.SizeF(375F, 32F);
            this.m_situsAddr.StylePriority.UseFont = false;
            this.m_situsAddr.StylePriority.UseTextAlignment = false;
            this.m_situsAddr.Text = "Situs: {0}";
            this.m_situsAddr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrTableCell1,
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
            this.m_title.Text = "Tax Statement";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.4000000028655D;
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
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.6666666555628531D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Real Estate";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 1.099998771774937D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.3333345723040226D;
            // 
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(400F, 248.17F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(125F, 40.00002F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "DUE";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(210F, 288.17F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(339.9999F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(0F, 288.17F);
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
            this.pnlAddress.SizeF = new System.Drawing.SizeF(350F, 67.16998F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51.99995F);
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
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.99997F);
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
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.99999F);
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
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.99998F);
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
            // m_legalDesc2
            // 
            this.m_legalDesc2.CanGrow = false;
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102F);
            this.m_legalDesc2.Multiline = true;
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(240F, 32F);
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.StylePriority.UseTextAlignment = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            this.m_legalDesc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblValuation
            // 
            this.tblValuation.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblValuation.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblValuation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblValuation.LocationFloat = new DevExpress.Utils.PointFloat(247.5F, 44F);
            this.tblValuation.Name = "tblValuation";
            this.tblValuation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader,
            this.tblRowRes,
            this.tblRowAgr,
            this.tblRowCom,
            this.xrTableRow2});
            this.tblValuation.SizeF = new System.Drawing.SizeF(145F, 80F);
            this.tblValuation.StylePriority.UseBorderColor = false;
            this.tblValuation.StylePriority.UseBorders = false;
            this.tblValuation.StylePriority.UseFont = false;
            // 
            // tblRowHeader
            // 
            this.tblRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblValuation});
            this.tblRowHeader.Name = "tblRowHeader";
            this.tblRowHeader.Weight = 1D;
            // 
            // lblValuation
            // 
            this.lblValuation.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.StylePriority.UseBorders = false;
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "Valuation";
            this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblValuation.Weight = 1.45D;
            // 
            // tblRowRes
            // 
            this.tblRowRes.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblResidential,
            this.m_residentialValue});
            this.tblRowRes.Name = "tblRowRes";
            this.tblRowRes.Weight = 1D;
            // 
            // lblResidential
            // 
            this.lblResidential.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblResidential.Name = "lblResidential";
            this.lblResidential.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblResidential.StylePriority.UseBorders = false;
            this.lblResidential.StylePriority.UsePadding = false;
            this.lblResidential.Text = "Residential";
            this.lblResidential.Weight = 0.75D;
            // 
            // m_residentialValue
            // 
            this.m_residentialValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.m_residentialValue.Name = "m_residentialValue";
            this.m_residentialValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_residentialValue.StylePriority.UseBorders = false;
            this.m_residentialValue.StylePriority.UsePadding = false;
            this.m_residentialValue.StylePriority.UseTextAlignment = false;
            this.m_residentialValue.Text = "0,000,000";
            this.m_residentialValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_residentialValue.Weight = 0.7D;
            // 
            // tblRowAgr
            // 
            this.tblRowAgr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAgricultural,
            this.m_agriculturalValue});
            this.tblRowAgr.Name = "tblRowAgr";
            this.tblRowAgr.Weight = 1D;
            // 
            // lblAgricultural
            // 
            this.lblAgricultural.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblAgricultural.Name = "lblAgricultural";
            this.lblAgricultural.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAgricultural.StylePriority.UseBorders = false;
            this.lblAgricultural.StylePriority.UsePadding = false;
            this.lblAgricultural.Text = "Agricultural";
            this.lblAgricultural.Weight = 0.75D;
            // 
            // m_agriculturalValue
            // 
            this.m_agriculturalValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.m_agriculturalValue.Name = "m_agriculturalValue";
            this.m_agriculturalValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_agriculturalValue.StylePriority.UseBorders = false;
            this.m_agriculturalValue.StylePriority.UsePadding = false;
            this.m_agriculturalValue.StylePriority.UseTextAlignment = false;
            this.m_agriculturalValue.Text = "0,000,000";
            this.m_agriculturalValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_agriculturalValue.Weight = 0.7D;
            // 
            // tblRowCom
            // 
            this.tblRowCom.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCommercial,
            this.m_commercialValue});
            this.tblRowCom.Name = "tblRowCom";
            this.tblRowCom.Weight = 1D;
            // 
            // lblCommercial
            // 
            this.lblCommercial.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblCommercial.Name = "lblCommercial";
            this.lblCommercial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCommercial.StylePriority.UseBorders = false;
            this.lblCommercial.StylePriority.UsePadding = false;
            this.lblCommercial.Text = "Commercial";
            this.lblCommercial.Weight = 0.75D;
            // 
            // m_commercialValue
            // 
            this.m_commercialValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.m_commercialValue.Name = "m_commercialValue";
            this.m_commercialValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commercialValue.StylePriority.UseBorders = false;
            this.m_commercialValue.StylePriority.UsePadding = false;
            this.m_commercialValue.StylePriority.UseTextAlignment = false;
            this.m_commercialValue.Text = "0,000,000";
            this.m_commercialValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_commercialValue.Weight = 0.7D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCourt,
            this.m_courtValue});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lblCourt
            // 
            this.lblCourt.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCourt.Name = "lblCourt";
            this.lblCourt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCourt.StylePriority.UseBorders = false;
            this.lblCourt.StylePriority.UsePadding = false;
            this.lblCourt.Text = "Court";
            this.lblCourt.Weight = 0.75D;
            // 
            // m_courtValue
            // 
            this.m_courtValue.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_courtValue.Name = "m_courtValue";
            this.m_courtValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_courtValue.StylePriority.UseBorders = false;
            this.m_courtValue.StylePriority.UsePadding = false;
            this.m_courtValue.StylePriority.UseTextAlignment = false;
            this.m_courtValue.Text = "0,000,000";
            this.m_courtValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_courtValue.Weight = 0.7D;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.99998F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(240F, 16F);
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.Text = "Description:";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.CanGrow = false;
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70.00002F);
            this.m_legalDesc1.Multiline = true;
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(240F, 32F);
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.StylePriority.UseTextAlignment = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            this.m_legalDesc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_parcelNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_parcelNum.SizeF = new System.Drawing.SizeF(240F, 20F);
            this.m_parcelNum.StylePriority.UseFont = false;
            this.m_parcelNum.Text = "Parcel Number";
            // 
            // m_coords
            // 
            this.m_coords.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134F);
            this.m_coords.Multiline = true;
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(240F, 16F);
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twp: {1} Rng: {2}";
            // 
            // m_deedAcres
            // 
            this.m_deedAcres.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_deedAcres.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.m_deedAcres.Multiline = true;
            this.m_deedAcres.Name = "m_deedAcres";
            this.m_deedAcres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_deedAcres.SizeF = new System.Drawing.SizeF(240F, 16F);
            this.m_deedAcres.StylePriority.UseFont = false;
            this.m_deedAcres.Text = "Deed Acres: {0}";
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
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 224.17F);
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
            // unpaidStatementRealEstate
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
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        /// <summary>
        /// Overwritten in the constructor with "{0} {1}" of county name and state, so its designer
        /// text never prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        /// <summary>
        /// Fixed text "DUE"; the constructor does not change it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPaid;
        /// <summary>
        /// Holds the "Note: {0}" template until the constructor formats it with the account note.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_notes;
        /// <summary>
        /// Prints the date at render time in M/d/yyyy form after "Date Printed: ".
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDatePrinted;
        /// <summary>
        /// The constructor adds the AddressVertical and AddressHorizontal offsets to this panel's
        /// position; its child labels move with it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel m_legalDesc2;
        private DevExpress.XtraReports.UI.XRTable tblValuation;
        private DevExpress.XtraReports.UI.XRTableRow tblRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblValuation;
        private DevExpress.XtraReports.UI.XRTableRow tblRowRes;
        private DevExpress.XtraReports.UI.XRTableCell lblResidential;
        private DevExpress.XtraReports.UI.XRTableCell m_residentialValue;
        private DevExpress.XtraReports.UI.XRTableRow tblRowAgr;
        private DevExpress.XtraReports.UI.XRTableCell lblAgricultural;
        private DevExpress.XtraReports.UI.XRTableCell m_agriculturalValue;
        private DevExpress.XtraReports.UI.XRTableRow tblRowCom;
        private DevExpress.XtraReports.UI.XRTableCell lblCommercial;
        private DevExpress.XtraReports.UI.XRTableCell m_commercialValue;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel m_legalDesc1;
        private DevExpress.XtraReports.UI.XRLabel m_parcelNum;
        /// <summary>
        /// Its template has three placeholders, so the format call must pass sec, twn and rng.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_coords;       
        private DevExpress.XtraReports.UI.XRLabel m_deedAcres;
        /// <summary>
        /// Its ReportSource is set in the constructor to a courtEntities report built from the
        /// account's entities and fees.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        /// <summary>
        /// Its ReportSource is set in the constructor to a delinquentPenaltySchedule built from the
        /// penalty, the delinquent years and penaltyText.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subPenaltySchedule;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// Holds "{0} Collector" until the first countyName setting fills it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_countyName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell lblCourt;
        private DevExpress.XtraReports.UI.XRTableCell m_courtValue;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        /// <summary>
        /// Hidden when the account has an empty situs address.
        /// </summary>
        private XRLabel m_situsAddr;
        /// <summary>
        /// Hidden when the lender code is null or empty.
        /// </summary>
        private XRLabel m_lendercode;
    }
}
