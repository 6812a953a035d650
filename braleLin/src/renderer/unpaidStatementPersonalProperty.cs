/*
 * Builds one printable personal-property tax statement page for a single account using a
 * DevExpress report. The constructor runs in a fixed order. InitializeComponent first creates
 * every control and its design-time text. The address block is then shifted by configured offsets,
 * and the boilerplate and system settings fill the collector and county lines. Next the header and
 * address labels are copied from ti and two subreports are attached. Last, one set of labels per
 * item is laid out across the left and right panels. Every later step writes to controls that
 * InitializeComponent creates, so that call must stay first.
 */
namespace braleLin.renderer
{
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Linq;
    using braleLin.generic;
    using System.Configuration;
    using MelriRia;

    public class unpaidStatementPersonalProperty : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Kept as a field because the same boilerplate penalty text is handed to the penalty
        /// schedule subreport.
        /// </summary>
        private string penaltyText = string.Empty;
        private Dictionary<string, string> ppBoilerplatePayment = null;
        private Dictionary<string, string> realBoilerplatePayment = null;
        private Dictionary<string, string> leveeBoilerplatePayment = null;
        private string paymentText = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPanel pnlDetail;
        private XRLabel m_countyTitle;
        private XRTable tblHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell m_title;
        private XRTableCell m_taxYear;
        private XRTableCell m_accountID;
        private XRTableCell xrTableCell5;
        private XRPageInfo pageInfoDatePrinted;
        private XRPanel pnlAddress;
        private XRLabel m_cityState;
        private XRLabel m_address2;
        private XRLabel m_address1;
        private XRLabel m_ico;
        private XRLabel m_name;
        private XRPanel pnlLeft;
        private XRPanel pnlRight;
        private XRSubreport m_subCourtEntities;
        private XRSubreport m_subPenaltySchedule;
        private XRTableCell xrTableCell1;
        private XRLabel m_collectorName;
        private XRLabel lblPaid;
        private XRLabel m_valuation;

        public unpaidStatementPersonalProperty(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            // Top of the current item row. Both panels share it, so a left item and its right
            // partner print at the same height.
            float y = 0;
            // These count the items placed in each panel. Their parities choose the panel for the
            // next item, and their equality decides when y advances.
            int leftColumn = 0;
            int rightColumn = 0;
            string county = string.Empty;
            string state = string.Empty;

            // Must run before any other step, because everything below reads or replaces
            // properties of the controls it creates.
            InitializeComponent();

            // get vertical and horizontal adjustments for address block
            int addrVertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            // A missing key gives an offset of 0. A key that is present but not an integer makes
            // int.Parse throw, and the constructor fails.
            int addrHorizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;

            // LocationF is a PointF struct, so it is copied, adjusted and written back, because
            // changing p alone would not move the panel. For example, the design location (25,
            // 205) with AddressHorizontal 10 and AddressVertical -5 becomes (35, 200).
            PointF p = this.pnlAddress.LocationF;
            p.X += addrHorizontal;
            p.Y += addrVertical;
            this.pnlAddress.LocationF = p;

            try
            {
                // Any exception while getting the shared holder or its dictionary is caught below,
                // so the report still builds.
                BoilerPlateHolder boilerplateFile = BoilerPlateHolder.getInstance();

                this.ppBoilerplatePayment = boilerplateFile.ppBoilerplatePayment;
            }
            catch (System.Exception ex1)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("UNPAID STATEMENT: exception {0} loading boilerplate file!", ex1.Message));
                // Continuing with an empty set leaves every boilerplate text empty.
                this.ppBoilerplatePayment = new Dictionary<string, string>();
            }

            // A missing boilerplate key yields an empty string instead of throwing.
            paymentText = (this.ppBoilerplatePayment.Keys.Contains("++PAYMENT++")) ? this.ppBoilerplatePayment["++PAYMENT++"] : "";
            // The boilerplate collector text is only a default. A collectorName system setting
            // replaces it in the loop below, because that loop runs afterwards.
            string collectorText = (this.ppBoilerplatePayment.Keys.Contains("++COLLECTOR++")) ? this.ppBoilerplatePayment["++COLLECTOR++"] : "";

            this.penaltyText = (this.ppBoilerplatePayment.Keys.Contains("++PENALTY++")) ? this.ppBoilerplatePayment["++PENALTY++"] : "";
            this.m_collectorName.Text = collectorText;

            // Settings with any other name are ignored. A missing countyName or countyState leaves
            // that part of the title empty.
            foreach (systemValue sysVal in sysInfo.SystemConfigurationProperty)
            {
                switch (sysVal.name)
                {
                    case "collectorName":
                        this.m_collectorName.Text = sysVal.value;
                        break;
                    case "countyName":
                        county = sysVal.value;
                        break;
                    case "countyState":
                        state = sysVal.value;
                        break;
                }
            }

            // The county and state are joined by one space. If both settings are absent, the title
            // is a single space.
            this.m_countyTitle.Text = string.Format("{0} {1}", county, state);
            this.m_taxYear.Text = ti.taxYear.ToString();
            this.m_accountID.Text = ti.acctID.ToString();
            this.m_name.Text = ti.name;
            this.m_ico.Text = ti.ico;
            this.m_address1.Text = ti.addr1;
            this.m_address2.Text = ti.addr2;
            // For example, city "Springfield", state "IL" and zip "62701" give "Springfield, IL
            // 62701".
            this.m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            // This fills the "{0}" placeholder in the design-time text "Valuation: {0}". If that
            // text loses its placeholder, the value silently stops appearing.
            this.m_valuation.Text = string.Format(this.m_valuation.Text, ti.valuation);

            // Both subreports sit in the detail band to the right of the item panels and get their
            // data straight from ti.
            this.m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, ti.fees, true);
            // The penalty text loaded from boilerplate is passed through here, so an empty
            // boilerplate set gives the schedule an empty text.
            this.m_subPenaltySchedule.ReportSource = new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, this.penaltyText, 6f);

            // An empty list leaves both item panels blank.
            foreach (indivPersPropItem item in ppItem)
            {
                // Each item gets three new labels placed at the current y: a 140-wide description
                // at x 0, a 55-wide value at x 140, and a small VIN line below them.
                XRLabel lblDesc = new XRLabel()
                {
                    SizeF = new SizeF(140, 14),
                    Text = item.desc,
                    TopF = y,
                    LeftF = 0,
                    Font = new Font("Verdana", 7),
                    Borders = BorderSide.None,
                    TextAlignment = TextAlignment.MiddleLeft,
                    Padding = new PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // Values above 1 are shown with group separators in the current culture, for
                // example 12500 as "12,500". A value of 1, 0 or a negative number leaves the cell
                // blank.
                XRLabel lblValue = new XRLabel()
                {
                    SizeF = new SizeF(55, 14),
                    Text = (item.value > 1 ? item.value.ToString("N0") : ""),
                    TopF = y,
                    LeftF = 140,
                    Font = new Font("Verdana", 7),
                    Borders = BorderSide.None,
                    TextAlignment = TextAlignment.MiddleRight,
                    Padding = new PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // The VIN line sits under the description row. It spans 55 to 195 and is
                // right-aligned, so it ends flush with the value column's right edge. vin must not
                // be null, because Length is read directly.
                XRLabel lblVin = new XRLabel()
                {
                    SizeF = new SizeF(140, 6),
                    Text = (item.vin.Length > 0 ? "[VIN: " + item.vin.ToUpper() + "]" : ""),
                    TopF = y + lblDesc.HeightF,
                    LeftF = 55,
                    Font = new Font("Verdana", 5),
                    Borders = BorderSide.None,
                    TextAlignment = TextAlignment.TopRight,
                    Padding = new PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // Items alternate left, right, left, right. With both counters at 0 the item goes
                // left (1,0), then right (1,1), then left (2,1), then right (2,2). Changing either
                // parity test breaks this alternation.
                if (leftColumn % 2 == 0)
                {
                    if (rightColumn % 2 == 0)
                    {
                        this.pnlLeft.Controls.Add(lblDesc);
                        this.pnlLeft.Controls.Add(lblValue);
                        this.pnlLeft.Controls.Add(lblVin);
                        leftColumn++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(lblDesc);
                        this.pnlRight.Controls.Add(lblValue);
                        this.pnlRight.Controls.Add(lblVin);
                        rightColumn++;
                    }
                }
                else
                {
                    if (rightColumn % 2 != 0)
                    {
                        this.pnlLeft.Controls.Add(lblDesc);
                        this.pnlLeft.Controls.Add(lblValue);
                        this.pnlLeft.Controls.Add(lblVin);
                        leftColumn++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(lblDesc);
                        this.pnlRight.Controls.Add(lblValue);
                        this.pnlRight.Controls.Add(lblVin);
                        rightColumn++;
                    }
                }

                // y only advances once both columns hold the same count, so each left/right pair
                // shares one row. Each row is 14 + 6 = 20 high. The panels are fixed at 135 and
                // cannot grow, so only six rows (twelve items) fit inside them.
                if (leftColumn == rightColumn)
                {
                    // Example: after the first pair, y goes from 0 to 20, so the third item starts
                    // at 20 in the left panel and the fourth beside it in the right.
                    y += (lblDesc.HeightF + lblVin.HeightF);
                }
            }
        }

        /// <summary>
        /// Releases the designer component container when it exists, then lets the base report
        /// release its own resources.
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
        /// Builds the fixed layout. The detail band holds both subreports and a non-growing
        /// 750-wide panel, and the margins are 0 except 99 on the right. Several design values are
        /// relied on by the constructor. m_valuation's text is used as a format string, and
        /// pnlAddress's location is the base for the configured offsets. pnlLeft and pnlRight start
        /// at y 47 with height 135, and their size limits how many item rows show. The "DUE" label
        /// and the printed-date field keep their design content.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.m_subPenaltySchedule = new XRSubreport();
            this.m_subCourtEntities = new XRSubreport();
            this.pnlDetail = new XRPanel();
            this.m_valuation = new XRLabel();
            this.m_countyTitle = new XRLabel();
            this.tblHeader = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.m_title = new XRTableCell();
            this.m_taxYear = new XRTableCell();
            this.m_accountID = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.pageInfoDatePrinted = new XRPageInfo();
            this.pnlAddress = new XRPanel();
            this.m_cityState = new XRLabel();
            this.m_address2 = new XRLabel();
            this.m_address1 = new XRLabel();
            this.m_ico = new XRLabel();
            this.m_name = new XRLabel();
            this.pnlLeft = new XRPanel();
            this.pnlRight = new XRPanel();
            this.lblPaid = new XRLabel();
            this.m_collectorName = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.m_subPenaltySchedule,
            this.m_subCourtEntities,
            this.pnlDetail});
            this.Detail.HeightF = 304.5867F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subPenaltySchedule
            // 
            this.m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(400F, 34F);
            this.m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            this.m_subPenaltySchedule.SizeF = new SizeF(150F, 142F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 33.99989F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new SizeF(200F, 200F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new XRControl[] {
            this.m_valuation,
            this.m_countyTitle,
            this.tblHeader,
            this.pageInfoDatePrinted,
            this.pnlAddress,
            this.pnlLeft,
            this.pnlRight,
            this.lblPaid,
            this.m_collectorName});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new SizeF(750F, 294.5867F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // m_valuation
            // 
            this.m_valuation.CanGrow = false;
            this.m_valuation.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_valuation.LocationFloat = new DevExpress.Utils.PointFloat(210.0001F, 34.00002F);
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_valuation.SizeF = new SizeF(179.9999F, 13F);
            this.m_valuation.StylePriority.UseFont = false;
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "Valuation: {0}";
            this.m_valuation.TextAlignment = TextAlignment.TopLeft;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new SizeF(750F, 16F);
            this.m_countyTitle.Text = "County Name State";
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = Color.Gainsboro;
            this.tblHeader.Borders = BorderSide.All;
            this.tblHeader.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new SizeF(750F, 18F);
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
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
            this.m_title.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom));
            this.m_title.CanGrow = false;
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Tax Statement";
            this.m_title.TextAlignment = TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.4000000028655002D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = ((BorderSide)(BorderSide.Top | BorderSide.Bottom));
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.4999999974926872D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = ((BorderSide)(BorderSide.Top | BorderSide.Bottom));
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.6666666555628531D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((BorderSide)(BorderSide.Top | BorderSide.Bottom));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "Personal Property";
            this.xrTableCell1.Weight = 1.0999995855770202D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.3333337585019396D;
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(0F, 278.5867F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new SizeF(200F, 16F);
            this.pageInfoDatePrinted.WordWrap = false;
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.AddRange(new XRControl[] {
            this.m_cityState,
            this.m_address2,
            this.m_address1,
            this.m_ico,
            this.m_name});
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(25F, 205F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new SizeF(350F, 70F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new SizeF(350F, 13F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new Font("Verdana", 8F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41.00002F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new SizeF(350F, 13F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new Font("Verdana", 8F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.00001F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new SizeF(350F, 13F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new Font("Verdana", 8F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new SizeF(350F, 15F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new SizeF(350F, 13F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = TextAlignment.TopLeft;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = Color.Gainsboro;
            this.pnlLeft.Borders = BorderSide.All;
            this.pnlLeft.CanGrow = false;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new SizeF(195F, 135F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = Color.Gainsboro;
            this.pnlRight.Borders = BorderSide.All;
            this.pnlRight.CanGrow = false;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(195F, 47F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new SizeF(195F, 135F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new Font("Impact", 28F, FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(400F, 254.5867F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new SizeF(125F, 40F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "DUE";
            this.lblPaid.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new Font("Verdana", 8F);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 237.67F);
            this.m_collectorName.Multiline = true;
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new SizeF(200F, 56.91672F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = TextAlignment.BottomCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // unpaidStatementPersonalProperty
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 99, 0, 0);
            this.TextAlignment = TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
