/*
 * Builds one printed drainage tax statement from a tracxItem and the system settings, with all
 * filling done in the constructor once InitializeComponent has created the controls. The
 * constructor reads two app settings to shift the address block and one static setting to override
 * the payable-to name. It loads the levee boilerplate texts and copies county and collector values
 * from the system configuration. It then fills the header, address, barcode and two subreports,
 * and lays out the drainage lines as rows in two side-by-side panels. A BeforePrint handler stamps
 * an "UNPAID" watermark on the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia.businessobjects;
using MelriRia;

namespace braleLin.renderer
{
    public partial class thirdStatementDrainage : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Filled in the constructor from the "++PENALTY++" boilerplate entry, or left empty when
        /// that entry is absent.
        /// </summary>
        private string penaltyText;

        private Dictionary<string, string> ppBoilerplatePayment;
        private Dictionary<string, string> realBoilerplatePayment;
        /// <summary>
        /// Points either to the holder's dictionary or, when loading throws, to a new empty one, so
        /// the lookups below never see null.
        /// </summary>
        private Dictionary<string, string> leveeBoilerplatePayment;

        /// <summary>
        /// Becomes the text of xrLabel1, replacing the designer wording even when it is empty.
        /// </summary>
        private string paymentText;
        private string collectorText;
        /// <summary>
        /// PointF is a struct, so LocationF hands back a copy; this field holds that copy while the
        /// offsets are added, and it takes effect only when written back.
        /// </summary>
        private PointF point;
        /// <summary>
        /// This is read once per process because it is static. A missing key gives an empty string,
        /// which leaves the formatted district name in place.
        /// </summary>
        private static string districtnameoverride = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("drainagePayableTo") ? System.Configuration.ConfigurationManager.AppSettings["drainagePayableTo"] : "";
        /// <summary>
        /// Only the watermark text is set here; every other watermark property keeps its designer
        /// value.
        /// </summary>
        public void AddWaterMark(DevExpress.XtraReports.UI.XtraReport report)
        {
            ((DevExpress.XtraPrinting.Drawing.PageWatermark)report.Watermark).Text = "UNPAID";
        }

        /// <summary>
        /// ti.levees is indexed at 0 twice below, so an empty list throws before the statement is
        /// complete.
        /// </summary>
        public thirdStatementDrainage(braleLin.generic.tracxItem ti, systemInfo sysInfo)
        {
            // Both default to empty, so with no county settings the title becomes a single space.
            string countyName = string.Empty;
            string countyState = string.Empty;

            int vertical = 0;
            int horizontal = 0;

            // This call creates every control the constructor touches, so it must run before any
            // of the assignments below.
            InitializeComponent();



            // Int32.Parse throws if either setting is present but not an integer. A missing key
            // means no shift.
            vertical = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            horizontal = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;

            // The offsets move the whole address block, for example to line it up with an envelope
            // window, without touching the designer layout.
            this.point = this.pnlAddress.LocationF;
            // For example, the designer X of 50.00024 with AddressHorizontal set to 10 moves the
            // panel to about 60.
            this.point.X = this.point.X + horizontal;
            this.point.Y = this.point.Y + vertical;
            // Without this write-back, the changes to the copy would never reach the panel.
            this.pnlAddress.LocationF = this.point;

            try
            {
                // Any exception from getting the holder or reading its dictionary lands in the
                // catch below.
                BoilerPlateHolder holder = BoilerPlateHolder.getInstance();
                leveeBoilerplatePayment = holder.leveeBoilerplatePayment;
            }
            catch (Exception e)
            {
                // The failure is only logged; construction goes on with the empty fallback.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, String.Format("TAX STATEMENT: exception {0} loading boilerplate file!", e.Message));

                // If the boilerplate fails to load, an empty set is used so the statement is still
                // filled with the taxpayer data and the boilerplate texts come out empty.
                leveeBoilerplatePayment = new Dictionary<string, string>();
            }


            // A missing boilerplate key yields an empty string rather than an exception.
            paymentText = leveeBoilerplatePayment.Keys.Contains("++PAYMENT++") ? leveeBoilerplatePayment["++PAYMENT++"] : "";
            collectorText = leveeBoilerplatePayment.Keys.Contains("++COLLECTOR++") ? leveeBoilerplatePayment["++COLLECTOR++"] : "";

            penaltyText = leveeBoilerplatePayment.Keys.Contains("++PENALTY++") ? leveeBoilerplatePayment["++PENALTY++"] : "";

            // Names are matched exactly; a name that appears twice leaves the later value in
            // place, and unknown names are ignored.
            foreach (systemValue v in sysInfo.SystemConfigurationProperty)
            {
                switch (v.name)
                {
                    case "countyName":
                        countyName = v.value;
                        break;

                    case "countyState":
                        countyState = v.value;
                        break;

                    // If this setting is absent, the label keeps its designer text "Address"; the
                    // same holds for the second line.
                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = v.value;
                        break;

                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = v.value;
                        break;

                    case "collectorPhoneNumber":
                        break;

                    default:
                        break;

                }
            }

            // paymentText was resolved from the boilerplate above, so this must come after that
            // lookup.
            this.xrLabel1.Text = paymentText;

            // The watermark is set on the report being printed each time printing begins.
            this.BeforePrint += new PrintEventHandler(unpaidBeforePrint);

            // The designer text "{0} Drainage District" supplies the placeholder. ti.levees must
            // hold at least one entry. A non-empty drainagePayableTo setting replaces the whole
            // text.
            this.m_drainageName.Text = string.Format(m_drainageName.Text, ti.levees[0].leveeName);
            // The check runs after the format, so a non-empty override always wins over the levee
            // name.
            if (districtnameoverride.Length > 0)
            {
                this.m_drainageName.Text = districtnameoverride;
            }

            // A county "Cass" with state "ND" gives "Cass ND"; an empty state leaves a trailing
            // space.
            this.m_countyTitle.Text = string.Format("{0} {1}", countyName, countyState);

            this.m_taxYear.Text = ti.taxYear.ToString();
            this.m_accountID.Text = ti.acctID.ToString();

            // The district name is put in front of the designer heading text, giving "<name>
            // Drainage District".
            this.m_drainageDist.Text = ti.levees[0].leveeName + " " + this.m_drainageDist.Text;

            this.m_name.Text = ti.name;
            this.m_ico.Text = ti.ico;

            this.m_address1.Text = ti.addr1;
            this.m_address2.Text = ti.addr2;

            // With all three fields empty, the line still prints the comma and spaces, giving ",
            // ".
            this.m_cityState.Text = String.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            // This subreport is given the tax entity; the penalty subreport below is given the
            // penalty data and the boilerplate text.
            this.m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, -1, true);
            // The penalty text from the boilerplate is handed to the penalty schedule subreport.
            this.m_subPenaltySchedule.ReportSource = new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, this.penaltyText, -1f);

            // The barcode reads "L", then the tax year, then the account ID, e.g. year 2010 and
            // account 999999 give "L2010999999", matching the designer sample. It uses Code 39
            // with no checksum.
            this.bcAcct.Text = String.Format("L{0}{1}", ti.taxYear, ti.acctID);

            // yPos is the top of the next row inside the current panel, and counter numbers every
            // drainage line, including those never placed.
            float yPos = 0;
            int counter = 0;
            // Each line becomes two labels: a description with optional acreage on the left and
            // the total on the right, both at the same TopF.
            foreach (drainageLineItem dInfo in ti.drainageInfo)
            {
                // Acreage is shown with two decimals only when it is above zero; otherwise just
                // the description is printed.
                XRLabel tempLab = new XRLabel()
                {
                    SizeF = new SizeF(140.0f, 14.0f),
                    Text = String.Format("{0} {1}", dInfo.desc, (dInfo.acre > 0 ? dInfo.acre.ToString("F2") : "")),
                    TopF = yPos,
                    LeftF = 0,
                    Font = new System.Drawing.Font("Verdana", 7f),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = TextAlignment.MiddleLeft,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // The amount column starts where the 140 wide description ends, so each row spans
                // 0 to 195.
                XRLabel tempVal = new XRLabel()
                {
                    SizeF = new SizeF(55.0f, 14.0f),
                    Text = dInfo.total.ToString("F2"),
                    TopF = yPos,
                    LeftF = tempLab.WidthF,
                    Font = new System.Drawing.Font("Verdana", 7f),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = TextAlignment.MiddleRight,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // Only the first sixteen drainage lines are placed on the page; any later line is
                // built but never added to a panel.
                if (counter < 8)
                {
                    pnlLeft.Controls.Add(tempLab);
                    pnlLeft.Controls.Add(tempVal);
                }
                else if (counter < 16)
                {
                    pnlRight.Controls.Add(tempLab);
                    pnlRight.Controls.Add(tempVal);
                }

                // Each row steps down 15 units (14 high plus a 1 unit gap), so the eighth row
                // starts at 7 × 15 = 105.
                yPos += tempLab.HeightF + 1;
                // The counter is incremented after placement, so the reset below occurs once the
                // eighth line has been placed.
                counter++;
                // After the eighth line the row position resets to 0, so lines 9 to 16 start at
                // the top of the right panel, level with lines 1 to 8.
                if(counter == 8)
                {
                    yPos = 0;
                }
            }

        }

        /// <summary>
        /// The sender is cast to XtraReport, so the watermark lands on whichever report raised the
        /// event.
        /// </summary>
        private void unpaidBeforePrint(object sender, PrintEventArgs e)
        {
            AddWaterMark((DevExpress.XtraReports.UI.XtraReport)sender);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container; it is released only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases so that the report's own resources are released.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator1 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_drainageDist = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.bcAcct = new DevExpress.XtraReports.UI.XRBarCode();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.m_subPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblPayableTo = new DevExpress.XtraReports.UI.XRLabel();
            this.m_drainageName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel1,
            this.xrLabel2,
            this.m_countyTitle,
            this.tblHeader,
            this.pnlAddress,
            this.pnlLeft,
            this.bcAcct,
            this.pnlRight,
            this.m_subPenaltySchedule,
            this.m_subCourtEntities,
            this.lblPayableTo,
            this.m_drainageName,
            this.m_collectorAddress1,
            this.m_collectorAddress2});
            this.Detail.HeightF = 282.2117F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(550F, 201.0001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "PAYMENT CASH OR CHECK ONLY";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel3.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(350.0004F, 236.6701F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(199.9999F, 45.00009F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Taxes may be paid any time after \r\nstatement is received";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 182.0001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "TAXES ARE DELINQUENT JAN 1ST";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(750F, 16F);
            this.m_countyTitle.Text = "County Name State";
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 16F);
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
            this.m_title.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.m_taxYear.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.4999999974926873D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.666666655562853D;
            // 
            // m_drainageDist
            // 
            this.m_drainageDist.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            // pnlAddress
            // 
            this.pnlAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_cityState,
            this.m_address2,
            this.m_address1,
            this.m_ico,
            this.m_name});
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(50.00024F, 188.0001F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(300F, 71.67004F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56.67006F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(300F, 14F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.m_cityState.WordWrap = false;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.67009F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(300F, 14F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.m_address2.WordWrap = false;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.00001F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(300F, 14F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.m_address1.WordWrap = false;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(300F, 14F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.m_ico.WordWrap = false;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(300F, 14F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.m_name.WordWrap = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 80.49995F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(222.9998F, 95.50014F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // bcAcct
            // 
            this.bcAcct.AutoModule = true;
            this.bcAcct.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441406F, 33.99998F);
            this.bcAcct.Name = "bcAcct";
            this.bcAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcAcct.SizeF = new System.Drawing.SizeF(223F, 45.5F);
            this.bcAcct.StylePriority.UseTextAlignment = false;
            code39Generator1.CalcCheckSum = false;
            code39Generator1.WideNarrowRatio = 2.2F;
            this.bcAcct.Symbology = code39Generator1;
            this.bcAcct.Text = "L2010999999";
            this.bcAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(223.0001F, 34.00009F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(177.0002F, 142F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // m_subPenaltySchedule
            // 
            this.m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(400.0002F, 33.99998F);
            this.m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            this.m_subPenaltySchedule.SizeF = new System.Drawing.SizeF(150F, 202.67F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 34F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 142.0001F);
            // 
            // lblPayableTo
            // 
            this.lblPayableTo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblPayableTo.CanGrow = false;
            this.lblPayableTo.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblPayableTo.LocationFloat = new DevExpress.Utils.PointFloat(550F, 221.67F);
            this.lblPayableTo.Name = "lblPayableTo";
            this.lblPayableTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPayableTo.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.lblPayableTo.StylePriority.UseFont = false;
            this.lblPayableTo.StylePriority.UseTextAlignment = false;
            this.lblPayableTo.Text = "Make checks payable to:";
            this.lblPayableTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_drainageName
            // 
            this.m_drainageName.BorderColor = System.Drawing.Color.BlanchedAlmond;
            this.m_drainageName.CanGrow = false;
            this.m_drainageName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_drainageName.LocationFloat = new DevExpress.Utils.PointFloat(550.0004F, 236.6701F);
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
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(550.0004F, 251.6702F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(550.0004F, 266.6702F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // thirdStatementDrainage
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 316;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
