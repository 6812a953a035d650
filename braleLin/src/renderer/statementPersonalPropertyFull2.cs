/*
 * Builds a one-page personal property tax statement as a DevExpress report, with a payment stub
 * below a dividing line, from one tracxItem and the system settings. All the work happens in the
 * constructor. InitializeComponent first creates the controls with placeholder text. The
 * constructor then fills them from the settings (collector and county) and from the item (amounts,
 * account, address, penalty schedule, delinquent years and vehicles). Several placeholders are
 * format templates that are used up by string.Format, so each instance is filled exactly once. The
 * levy table comes from one of two subreports, and the optional hidetearoff step runs last to
 * override stub text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.XtraReports.Parameters;
using MelriRia;

namespace braleLin.renderer
{
    public class statementPersonalPropertyFull2 : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Report controls, all created and positioned in InitializeComponent. The stub is the
        /// group placed below the line at y=658: lblCustomerInfob, lblAccountb, m_bcollectorName,
        /// m_bCollectorAddress1/2, lblTaxyearb, the penalty labels, xrBarCode1, TearOff_Due and
        /// lblDueBy. Several of these get the same text as a twin label in the top section.
        /// </summary>
        private XRLabel lblCustomerInfo;
        private XRPictureBox countylogo;
        private XRLabel lblAcct;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRPanel xrPanel1;
        private XRLabel lblVehicleValues;
        private XRLabel lblVehicleDescs;
        private XRLabel lblVehYears;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel lblTotalValuation;
        private XRLabel xrLabel13;
        private XRLabel m_collectorAddress1;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorName;
        private XRLabel m_collectorAddress2;
        private XRLabel HeaderCounty;
        private XRLabel HeaderTaxyear;
        private XRLabel lblDelinquentYears;
        private XRLine xrLine1;
        private XRLabel m_bcollectorName;
        private XRLabel xrLabel6;
        private XRLabel lblCustomerInfob;
        private XRLabel lblAccountb;
        private XRLabel xrLabel7;
        private XRLabel lblBoilerplate;
        private XRLabel lblPenaltyTitleFooter;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel lblVehicleValues2;
        private XRLabel lblVehicleDescs2;
        private XRLabel lblVehYears2;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRPageInfo xrPageInfo1;
        private XRLabel m_bCollectorAddress2;
        private XRLabel m_bCollectorAddress1;
        private XRLabel lblTaxyearb;
        private XRLabel lblPenMonthB;
        private XRLabel lblPenAmountb;
        private XRSubreport subreportTaxLevies;
        private XRBarCode bcAccount;
        private XRBarCode xrBarCode1;
        private XRLabel TearOff_Due;
        private XRLabel lblDueBy;
        private XRLabel lblPIN;
        public int itemsPerColumn { get; }
        /// <summary>
        /// Preconditions: ti.penalty must hold at least one entry, ti.ppItem must not be null, and
        /// boilerplate must not be null because its Length is read. ti.delinquentYears may be null,
        /// and ti.ico, addr1 and addr2 may be null. With hidetearoff left at false, the stub keeps
        /// the year-based penalty heading and the detach instruction.
        /// </summary>
        public statementPersonalPropertyFull2(braleLin.generic.tracxItem ti,
                                systemInfo sysInfo,
                                bool includeLevyRateColumn,
                                string boilerplate,
                                bool hidetearoff = false)
        {
            string collectorName = string.Empty;
            string county=string.Empty;
            string countystate=string.Empty;

            // Must run first: every label used below is created here, and the "{0}" templates read
            // below are the designer texts it sets.
            InitializeComponent();
            itemsPerColumn = 15;

            // Amount on the payment stub. Fees and add-ons are added and the prepaid amount
            // subtracted, e.g. 100 + 5 + 2 + 0 + 0 − 20 = 87.00, formatted as currency in the
            // current thread's culture.
            decimal totdue = ti.amtDue + ti.fees + ti.lf + ti.merch + ti.cityStkr - ti.prepaid;
            TearOff_Due.Text = totdue.ToString("C", System.Globalization.CultureInfo.CurrentCulture);

            // HttpContext.Current is only set during a web request, so this report can only be
            // built inside one.
            var sApplicationPath = System.Web.HttpContext.Current.Server.MapPath("~");

            // Settings are matched by exact name and any other names are ignored. Labels for
            // settings that are not present keep their designer placeholder text.
            foreach(systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch(sv.name)
                {
                    case "collectorName":
                        collectorName = sv.value;
                        // The designer text "{0}, Collector" is used as a format template, and the
                        // top and stub labels share the result.
                        m_collectorName.Text = string.Format(m_collectorName.Text, collectorName).ToUpper();
                        // The stub copies the already formatted top text, so the stub label's own
                        // "{0}, Collector" template is overwritten and never used.
                        m_bcollectorName.Text = m_collectorName.Text;
                        break;
                    case "countyName":
                        // The designer text "{0} COUNTY" is replaced outright rather than
                        // formatted, so the header shows only the upper-cased county name.
                        HeaderCounty.Text = sv.value.ToUpper();
                        county = sv.value;
                        break;
                    case "countyState":
                        countystate = sv.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = sv.value;
                        m_bCollectorAddress1.Text = sv.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = sv.value;
                        m_bCollectorAddress2.Text = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        // Only the top section has a phone label. The stub has no counterpart.
                        m_collectorPhone.Text = "Ph " + sv.value;
                        break;
                }
            }
            // The logo path depends on the county name from the settings. If "countyName" is
            // absent, the county is an empty string when it is sanitized.
            string sApplicationRoot = sApplicationPath + "\\images\\" +  braleLin.generic.tracxUtil.SanitizeCountyName(county) + "\\receiptWatermarkSmall.jpg";
            // The path is built with backslashes under the application root, giving
            // root\images\<sanitized county>\receiptWatermarkSmall.jpg.
            countylogo.ImageUrl = sApplicationRoot;

            // The template "PERSONAL PROPERTY {0}" gives, for example, "PERSONAL PROPERTY 2024".
            // The stub label receives only the bare year.
            HeaderTaxyear.Text = string.Format(HeaderTaxyear.Text, ti.taxYear);
            lblTaxyearb.Text = ti.taxYear.ToString();
            // The penalty schedule must have at least one entry. Its first year heads the stub's
            // penalty column and sets the due date.
            int firstyear = ti.penalty[0].taxyear;
            // The template "AMOUNT TO PAY IF\r\nPAID IN {0}" prints on two lines, for example
            // "AMOUNT TO PAY IF" and then "PAID IN 2025".
            lblPenaltyTitleFooter.Text = string.Format(lblPenaltyTitleFooter.Text, firstyear);
            int currentyear = ti.taxYear;
            // In the current calendar year the due date is the year before the first penalty year.
            // For example, a first penalty year of 2025 gives "Amount Due By December 31, 2024".
            // Any other tax year prints "DUE IMMEDIATELY".
            if (currentyear == DateTime.Now.Year)
            {
                lblDueBy.Text = string.Format(lblDueBy.Text, firstyear - 1);
            }
            else
            {
                lblDueBy.Text = "DUE IMMEDIATELY";
            }
            
            // Both barcodes encode "P" + tax year + account id, e.g. 2024 and 12345 give
            // "P202412345". Code 39 is generated without a check digit.
            bcAccount.Text = string.Format("P{0}{1}", ti.taxYear, ti.acctID);
            xrBarCode1.Text = string.Format("P{0}{1}", ti.taxYear, ti.acctID);

            // The chained assignment gives the top and stub account labels the same text and
            // replaces the stub's placeholder.
            lblAcct.Text =  lblAccountb.Text = ti.acctID.ToString();
            // Uses the "PIN {0}" template. A null pin formats as an empty string, which leaves
            // "PIN ".
            lblPIN.Text = string.Format(lblPIN.Text, ti.pin);

            StringBuilder sbCustomer = new StringBuilder();
            // Null city, state or zip values format as empty strings, so the separators ", " and "
            // " are still printed.
            string strCity = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            // Name and city line are always printed. The in-care-of line is skipped when empty,
            // and address lines are skipped when empty or only whitespace.
            sbCustomer.AppendLine(ti.name);
            // Unlike the address lines, this test does not trim, so an in-care-of value made only
            // of spaces is still printed as a line.
            if (ti.ico?.Length > 0)
            {
                sbCustomer.AppendLine(ti.ico);
            }
            if (ti.addr1?.Trim()?.Length > 0)
            {
                sbCustomer.AppendLine(ti.addr1);
            }
            if (ti.addr2?.Trim()?.Length > 0)
            {
                sbCustomer.AppendLine(ti.addr2);
            }
            sbCustomer.AppendLine(strCity);

            // Both customer labels have CanGrow off at a height of 90. Text past that height is
            // not given extra room.
            lblCustomerInfo.Text= lblCustomerInfob.Text = sbCustomer.ToString();

            // An empty boilerplate keeps the designer's default text.
            if (boilerplate.Length>0)
            {
                lblBoilerplate.Text = boilerplate;
            }
            //display table of tax levies (for select counties), special case position
            if (includeLevyRateColumn)
            {
                // The three-column levy table is wider, so the subreport moves 75 units left to
                // stay inside the page.
                subreportTaxLevies.ReportSource = new braleLin.renderer.statement.fullpagev2.fullpage3ColEntityList(ti);
                subreportTaxLevies.LocationF = new PointF(subreportTaxLevies.LocationF.X - 75f, subreportTaxLevies.LocationF.Y);
            }
            else
            {
                // The two-column list keeps the designer location, so it needs no shift.
                subreportTaxLevies.ReportSource = new braleLin.renderer.statement.fullpagev2.fullpage2EntityList(ti);
            }

            StringBuilder sbPen = new StringBuilder();
            StringBuilder sbPenRight = new StringBuilder();

            //Build penalties section
            RTF.RTFBuilder rtfb = new RTF.RTFBuilder();
            RTF.RTFBuilder rtfbRight = new RTF.RTFBuilder();

            rtfb.Font(RTF.RTFFont.Verdana).FontSize(9).Alignment(StringAlignment.Near).FormatLock();
            rtfbRight.Font(RTF.RTFFont.Verdana).FontSize(9).Alignment(StringAlignment.Far).FormatLock();

            // Month and amount lines are written to two separate labels, so each month stays
            // aligned with its amount line by line.
            foreach (braleLin.generic.penaltySchedule p in ti.penalty)
            {
                // Only the plain-text builders reach the labels. Amounts use "0.00" with no group
                // separator: 12.5 prints "12.50" and 1234.5 prints "1234.50". The stub labels have
                // CanGrow off at a height of 218, so a long schedule is cut off at the bottom.
                rtfb.AppendLine(p.month.ToUpper());
                rtfbRight.AppendLine(p.amount.ToString("0.00"));
                sbPen.AppendLine(p.month.ToUpper());
                sbPenRight.AppendLine(p.amount.ToString("0.00"));
            }

            lblPenMonthB.Text = sbPen.ToString();
            lblPenAmountb.Text = sbPenRight.ToString();
            
            StringBuilder sbDelYears = new StringBuilder();

            // The box is hidden when the list is missing or empty.
            if ((ti.delinquentYears?.Count ?? 0) == 0)
            {
                // The label is hidden here, and it is still given the empty text built below.
                lblDelinquentYears.Visible = false;
            }
            else
            {
                sbDelYears.AppendLine("Delinquent years:");
            }
            // At most eight years are listed. A ninth year stops the loop and adds a note to see
            // the collector. With ten years the text is eight years, a comma and then the note.
            int i = 0;
            // The null fallback lets the loop run zero times. ti.delinquentYears.Count inside the
            // loop is therefore only read when the list is non-null.
            foreach (braleLin.generic.taxYearItem tyi in ti.delinquentYears ?? Enumerable.Empty<braleLin.generic.taxYearItem>())
            {
                i++;
                if (i == 9)
                {
                    sbDelYears.Append("See collector for add'l yrs");
                    break;
                }
                sbDelYears.Append(tyi.taxYear);
                // A comma follows every year except the last. With three years the result is
                // "2019, 2020, 2021". With exactly nine, the eighth year is still followed by ", "
                // before the note.
                if (i < ti.delinquentYears.Count)
                {
                    sbDelYears.Append(", ");
                }
            }
            lblDelinquentYears.Text = sbDelYears.ToString();

            StringBuilder lbyr_1 = new StringBuilder();
            StringBuilder lbdesc_1 = new StringBuilder();
            StringBuilder lbval_1 = new StringBuilder();

            StringBuilder lbyr_2 = new StringBuilder();
            StringBuilder lbdesc_2 = new StringBuilder();
            StringBuilder lbval_2 = new StringBuilder();

            int j = 0;
            // Vehicles alternate between the two columns: even positions go left and odd positions
            // go right. For example, five items put 1, 3 and 5 on the left and 2 and 4 on the
            // right.
            foreach (braleLin.generic.indivPersPropItem ppi in ti.ppItem)
            {
                if (j % 2 == 0)
                {
                    lbyr_1.AppendLine(ppi.year.ToString());
                    // A null description appends just a line break, so the row stays aligned with
                    // its year and value.
                    lbdesc_1.AppendLine(ppi.fullVehicleDescription?.Trim());
                    // Values are cast to int, dropping cents, and shown with group separators.
                    // With "##,#" a zero value prints as an empty line.
                    lbval_1.AppendLine(((int)ppi.value).ToString("##,#"));
                }
                else
                {
                    lbyr_2.AppendLine(ppi.year.ToString());
                    lbdesc_2.AppendLine(ppi.fullVehicleDescription?.Trim());
                    // Same formatting as the left column: 1234.99 truncates to 1234 and prints
                    // "1,234".
                    lbval_2.AppendLine(((int)ppi.value).ToString("##,#"));
                }
                j++;
            }

            // With no vehicles these assignments clear the designer placeholders "YEAR" and
            // "Vehicle Descriptions" to empty text.
            lblVehYears.Text = lbyr_1.ToString();
            lblVehicleDescs.Text = lbdesc_1.ToString();
            lblVehicleValues.Text = lbval_1.ToString();

            lblVehYears2.Text = lbyr_2.ToString();
            lblVehicleDescs2.Text = lbdesc_2.ToString();
            lblVehicleValues2.Text = lbval_2.ToString();

            // Uses the default ToString, with no group separators, unlike the per-vehicle values.
            lblTotalValuation.Text = ti.valuation.ToString();

            // This variant relabels the penalty heading and hides the detach instruction. It runs
            // last so it overrides text set above.
            if (hidetearoff)
            {
                AlterMeltarelStatement(ti);
            }

        }
        /// <summary>
        /// Rebuilds the stub month list and sets a fixed heading for the penalty column. The RTF
        /// builder receives a "JAN 15" line for January, but its output is not assigned to any
        /// label.
        /// </summary>
        private void AlterMeltarelStatement(braleLin.generic.tracxItem ti)
        {
            // Builds the same upper-cased month list as the constructor, so lblPenMonthB ends with
            // the same text. The amount labels are left untouched, and the visible changes are the
            // heading and the hidden instruction.
            StringBuilder sbPen = new StringBuilder();
            RTF.RTFBuilder rtfb = new RTF.RTFBuilder();
            rtfb.Font(RTF.RTFFont.Verdana).FontSize(9).Alignment(StringAlignment.Near).FormatLock();

            foreach (braleLin.generic.penaltySchedule p in ti.penalty)
            {
                if (p.monthInt == 1)
                {
                    rtfb.AppendLine((p.month + " 15").ToUpper());
                }
                else
                {
                    rtfb.AppendLine(p.month.ToUpper());
                }
                sbPen.AppendLine(p.month.ToUpper());
            }

            lblPenMonthB.Text = sbPen.ToString();

            // Replaces the year-based two-line heading set in the constructor with one fixed line.
            lblPenaltyTitleFooter.Text = "AMOUNT TO PAY IF PAID AFTER JAN 15";
            // xrLabel6 holds "Detach bottom portion and return with payment." above the stub.
            xrLabel6.Visible = false;
        }
        #region Designer generated code

        /// <summary>
        /// The container is disposed only on the managed path (disposing true). The base report is
        /// disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, gives each its placeholder text and position, and adds them to
        /// the Detail band, which is 975 units high. The vehicle labels go into the bordered panel.
        /// The line at y=658 separates the statement from the stub. Both barcodes use Code 39 with
        /// a wide-to-narrow ratio of 2.2. Page margins are 25, 40, 70 and 40, matching the 70 and
        /// 40 heights of the margin bands.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator1 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator2 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblDueBy = new DevExpress.XtraReports.UI.XRLabel();
            this.TearOff_Due = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.bcAccount = new DevExpress.XtraReports.UI.XRBarCode();
            this.subreportTaxLevies = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblPenMonthB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenAmountb = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxyearb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_bCollectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_bCollectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.m_bcollectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfob = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccountb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBoilerplate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenaltyTitleFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDelinquentYears = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderCounty = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTaxyear = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalValuation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblVehicleValues2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehicleDescs2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehYears2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehicleValues = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehicleDescs = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehYears = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblPIN = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPIN,
            this.lblDueBy,
            this.TearOff_Due,
            this.xrBarCode1,
            this.bcAccount,
            this.subreportTaxLevies,
            this.lblPenMonthB,
            this.lblPenAmountb,
            this.lblTaxyearb,
            this.xrPageInfo1,
            this.m_bCollectorAddress2,
            this.m_bCollectorAddress1,
            this.xrLine1,
            this.m_bcollectorName,
            this.xrLabel6,
            this.lblCustomerInfob,
            this.lblAccountb,
            this.xrLabel7,
            this.lblBoilerplate,
            this.lblPenaltyTitleFooter,
            this.xrLabel15,
            this.xrLabel16,
            this.lblDelinquentYears,
            this.m_collectorAddress1,
            this.m_collectorPhone,
            this.m_collectorName,
            this.m_collectorAddress2,
            this.HeaderCounty,
            this.HeaderTaxyear,
            this.lblTotalValuation,
            this.xrLabel13,
            this.xrPanel1,
            this.xrLabel2,
            this.lblAcct,
            this.xrLabel1,
            this.countylogo,
            this.lblCustomerInfo});
            this.Detail.HeightF = 975.0001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            // 
            // lblDueBy
            // 
            this.lblDueBy.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDueBy.LocationFloat = new DevExpress.Utils.PointFloat(622.0837F, 808.7084F);
            this.lblDueBy.Name = "lblDueBy";
            this.lblDueBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDueBy.SizeF = new System.Drawing.SizeF(162.9163F, 34.375F);
            this.lblDueBy.StylePriority.UseFont = false;
            this.lblDueBy.StylePriority.UseTextAlignment = false;
            this.lblDueBy.Text = "Amount Due By December 31, {0}";
            this.lblDueBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // TearOff_Due
            // 
            this.TearOff_Due.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.TearOff_Due.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 843.0834F);
            this.TearOff_Due.Name = "TearOff_Due";
            this.TearOff_Due.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TearOff_Due.SizeF = new System.Drawing.SizeF(228.5416F, 34.375F);
            this.TearOff_Due.StylePriority.UseFont = false;
            this.TearOff_Due.StylePriority.UseTextAlignment = false;
            this.TearOff_Due.Text = "$9,999,999.00";
            this.TearOff_Due.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 698F);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(390.0001F, 27F);
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code39Generator1.CalcCheckSum = false;
            code39Generator1.WideNarrowRatio = 2.2F;
            this.xrBarCode1.Symbology = code39Generator1;
            this.xrBarCode1.Text = "R201012345678901";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // bcAccount
            // 
            this.bcAccount.AutoModule = true;
            this.bcAccount.LocationFloat = new DevExpress.Utils.PointFloat(449.9996F, 138F);
            this.bcAccount.Name = "bcAccount";
            this.bcAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcAccount.SizeF = new System.Drawing.SizeF(325F, 45F);
            this.bcAccount.StylePriority.UseTextAlignment = false;
            code39Generator2.CalcCheckSum = false;
            code39Generator2.WideNarrowRatio = 2.2F;
            this.bcAccount.Symbology = code39Generator2;
            this.bcAccount.Text = "R201012345678901";
            this.bcAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // subreportTaxLevies
            // 
            this.subreportTaxLevies.LocationFloat = new DevExpress.Utils.PointFloat(596.4583F, 183F);
            this.subreportTaxLevies.Name = "subreportTaxLevies";
            this.subreportTaxLevies.SizeF = new System.Drawing.SizeF(174.9998F, 475.0001F);
            // 
            // lblPenMonthB
            // 
            this.lblPenMonthB.CanGrow = false;
            this.lblPenMonthB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenMonthB.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 755F);
            this.lblPenMonthB.Multiline = true;
            this.lblPenMonthB.Name = "lblPenMonthB";
            this.lblPenMonthB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenMonthB.SizeF = new System.Drawing.SizeF(50F, 218F);
            this.lblPenMonthB.StylePriority.UseFont = false;
            this.lblPenMonthB.StylePriority.UseTextAlignment = false;
            this.lblPenMonthB.Text = "JAN\r\nFEB\r\nMAR\r\nAPR\r\nMAY\r\nJUN\r\nJUL\r\nAUG\r\nSEP\r\n\r\n\r\nOCT\r\nNOV\r\nDEC";
            this.lblPenMonthB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPenMonthB.WordWrap = false;
            // 
            // lblPenAmountb
            // 
            this.lblPenAmountb.CanGrow = false;
            this.lblPenAmountb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenAmountb.LocationFloat = new DevExpress.Utils.PointFloat(444.9999F, 755F);
            this.lblPenAmountb.Multiline = true;
            this.lblPenAmountb.Name = "lblPenAmountb";
            this.lblPenAmountb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenAmountb.SizeF = new System.Drawing.SizeF(100F, 218F);
            this.lblPenAmountb.StylePriority.UseFont = false;
            this.lblPenAmountb.StylePriority.UseTextAlignment = false;
            this.lblPenAmountb.Text = "100,000.99";
            this.lblPenAmountb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblPenAmountb.WordWrap = false;
            // 
            // lblTaxyearb
            // 
            this.lblTaxyearb.Font = new System.Drawing.Font("Verdana", 16.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxyearb.LocationFloat = new DevExpress.Utils.PointFloat(245F, 725F);
            this.lblTaxyearb.Multiline = true;
            this.lblTaxyearb.Name = "lblTaxyearb";
            this.lblTaxyearb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTaxyearb.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblTaxyearb.StylePriority.UseFont = false;
            this.lblTaxyearb.StylePriority.UseTextAlignment = false;
            this.lblTaxyearb.Text = "TAXYEAR";
            this.lblTaxyearb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "Printed: {0:d}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(275.0001F, 953.0001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(120F, 20F);
            // 
            // m_bCollectorAddress2
            // 
            this.m_bCollectorAddress2.CanGrow = false;
            this.m_bCollectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bCollectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 953.0001F);
            this.m_bCollectorAddress2.Name = "m_bCollectorAddress2";
            this.m_bCollectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress2.StylePriority.UseFont = false;
            this.m_bCollectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress2.Text = "Address2";
            this.m_bCollectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress2.WordWrap = false;
            // 
            // m_bCollectorAddress1
            // 
            this.m_bCollectorAddress1.CanGrow = false;
            this.m_bCollectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bCollectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 935.0001F);
            this.m_bCollectorAddress1.Name = "m_bCollectorAddress1";
            this.m_bCollectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress1.StylePriority.UseFont = false;
            this.m_bCollectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress1.Text = "Address1";
            this.m_bCollectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress1.WordWrap = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 658.0001F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 20F);
            // 
            // m_bcollectorName
            // 
            this.m_bcollectorName.CanGrow = false;
            this.m_bcollectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bcollectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 917.0002F);
            this.m_bcollectorName.Name = "m_bcollectorName";
            this.m_bcollectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bcollectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bcollectorName.StylePriority.UseFont = false;
            this.m_bcollectorName.StylePriority.UseTextAlignment = false;
            this.m_bcollectorName.Text = "{0}, Collector";
            this.m_bcollectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bcollectorName.WordWrap = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 678F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(785F, 20F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Detach bottom portion and return with payment.";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerInfob
            // 
            this.lblCustomerInfob.CanGrow = false;
            this.lblCustomerInfob.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfob.LocationFloat = new DevExpress.Utils.PointFloat(10F, 758.0001F);
            this.lblCustomerInfob.Multiline = true;
            this.lblCustomerInfob.Name = "lblCustomerInfob";
            this.lblCustomerInfob.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfob.SizeF = new System.Drawing.SizeF(350F, 90F);
            this.lblCustomerInfob.StylePriority.UseFont = false;
            this.lblCustomerInfob.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfob.Text = "Name";
            this.lblCustomerInfob.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfob.WordWrap = false;
            // 
            // lblAccountb
            // 
            this.lblAccountb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountb.LocationFloat = new DevExpress.Utils.PointFloat(85.0001F, 723F);
            this.lblAccountb.Name = "lblAccountb";
            this.lblAccountb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccountb.SizeF = new System.Drawing.SizeF(135.9999F, 23F);
            this.lblAccountb.StylePriority.UseFont = false;
            this.lblAccountb.Text = "00-0.0-000-0.0-000-000.000";
            this.lblAccountb.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(6.866455E-05F, 723F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(85F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Account:";
            // 
            // lblBoilerplate
            // 
            this.lblBoilerplate.CanGrow = false;
            this.lblBoilerplate.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoilerplate.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 540.0002F);
            this.lblBoilerplate.Multiline = true;
            this.lblBoilerplate.Name = "lblBoilerplate";
            this.lblBoilerplate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBoilerplate.SizeF = new System.Drawing.SizeF(395F, 117.9999F);
            this.lblBoilerplate.StylePriority.UseFont = false;
            this.lblBoilerplate.StylePriority.UseTextAlignment = false;
            this.lblBoilerplate.Text = "Credit and Debit Cards accepted in the office.\r\nYou can pay online at www.county" +
    "-collector.example/collector\r\nConvenience fees applied on all cards\r\n** NO CHECKS A" +
    "CCEPTED FOR DELINQUENT TAX PAYMENTS **";
            this.lblBoilerplate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lblBoilerplate.WordWrap = false;
            // 
            // lblPenaltyTitleFooter
            // 
            this.lblPenaltyTitleFooter.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenaltyTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 725F);
            this.lblPenaltyTitleFooter.Multiline = true;
            this.lblPenaltyTitleFooter.Name = "lblPenaltyTitleFooter";
            this.lblPenaltyTitleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenaltyTitleFooter.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblPenaltyTitleFooter.StylePriority.UseFont = false;
            this.lblPenaltyTitleFooter.StylePriority.UseTextAlignment = false;
            this.lblPenaltyTitleFooter.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
            this.lblPenaltyTitleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 867.0002F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(395F, 50F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "TAX PAYMENTS MAILED TO:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel15.WordWrap = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 761.0001F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(240F, 47.70831F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "DUE UPON RECEIPT\r\nDelinquent if not paid by\r\nDecember 31 of tax year.";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDelinquentYears
            // 
            this.lblDelinquentYears.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblDelinquentYears.BorderWidth = 2F;
            this.lblDelinquentYears.CanGrow = false;
            this.lblDelinquentYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelinquentYears.LocationFloat = new DevExpress.Utils.PointFloat(645F, 920.0001F);
            this.lblDelinquentYears.Multiline = true;
            this.lblDelinquentYears.Name = "lblDelinquentYears";
            this.lblDelinquentYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDelinquentYears.SizeF = new System.Drawing.SizeF(140F, 55F);
            this.lblDelinquentYears.StylePriority.UseBorders = false;
            this.lblDelinquentYears.StylePriority.UseBorderWidth = false;
            this.lblDelinquentYears.StylePriority.UseFont = false;
            this.lblDelinquentYears.StylePriority.UseTextAlignment = false;
            this.lblDelinquentYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 70.99998F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(274.9999F, 107F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(275.0001F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(274.9999F, 52.99998F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(275F, 88.99998F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;
            // 
            // HeaderCounty
            // 
            this.HeaderCounty.CanGrow = false;
            this.HeaderCounty.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderCounty.LocationFloat = new DevExpress.Utils.PointFloat(214.9999F, 27.99998F);
            this.HeaderCounty.Multiline = true;
            this.HeaderCounty.Name = "HeaderCounty";
            this.HeaderCounty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderCounty.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderCounty.StylePriority.UseFont = false;
            this.HeaderCounty.StylePriority.UseTextAlignment = false;
            this.HeaderCounty.Text = "{0} COUNTY";
            this.HeaderCounty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderTaxyear
            // 
            this.HeaderTaxyear.CanGrow = false;
            this.HeaderTaxyear.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(214.9999F, 2.999985F);
            this.HeaderTaxyear.Multiline = true;
            this.HeaderTaxyear.Name = "HeaderTaxyear";
            this.HeaderTaxyear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderTaxyear.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderTaxyear.StylePriority.UseFont = false;
            this.HeaderTaxyear.StylePriority.UseTextAlignment = false;
            this.HeaderTaxyear.Text = "PERSONAL PROPERTY {0}";
            this.HeaderTaxyear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalValuation
            // 
            this.lblTotalValuation.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValuation.LocationFloat = new DevExpress.Utils.PointFloat(250F, 300F);
            this.lblTotalValuation.Name = "lblTotalValuation";
            this.lblTotalValuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalValuation.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.lblTotalValuation.StylePriority.UseFont = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(100F, 300F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "TOTAL VALUATION";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.BorderWidth = 2F;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblVehicleValues2,
            this.lblVehicleDescs2,
            this.lblVehYears2,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.lblVehicleValues,
            this.lblVehicleDescs,
            this.lblVehYears,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(449.9999F, 200.0001F);
            this.xrPanel1.StylePriority.UseBorders = false;
            this.xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // lblVehicleValues2
            // 
            this.lblVehicleValues2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleValues2.CanGrow = false;
            this.lblVehicleValues2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleValues2.LocationFloat = new DevExpress.Utils.PointFloat(400F, 15F);
            this.lblVehicleValues2.Multiline = true;
            this.lblVehicleValues2.Name = "lblVehicleValues2";
            this.lblVehicleValues2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleValues2.SizeF = new System.Drawing.SizeF(45F, 183.0001F);
            this.lblVehicleValues2.StylePriority.UseBorders = false;
            this.lblVehicleValues2.StylePriority.UseFont = false;
            this.lblVehicleValues2.StylePriority.UseTextAlignment = false;
            this.lblVehicleValues2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblVehicleValues2.WordWrap = false;
            // 
            // lblVehicleDescs2
            // 
            this.lblVehicleDescs2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleDescs2.CanGrow = false;
            this.lblVehicleDescs2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleDescs2.LocationFloat = new DevExpress.Utils.PointFloat(256F, 15F);
            this.lblVehicleDescs2.Multiline = true;
            this.lblVehicleDescs2.Name = "lblVehicleDescs2";
            this.lblVehicleDescs2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleDescs2.SizeF = new System.Drawing.SizeF(144F, 183F);
            this.lblVehicleDescs2.StylePriority.UseBorders = false;
            this.lblVehicleDescs2.StylePriority.UseFont = false;
            this.lblVehicleDescs2.StylePriority.UseTextAlignment = false;
            this.lblVehicleDescs2.Text = "Vehicle Descriptions";
            this.lblVehicleDescs2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehicleDescs2.WordWrap = false;
            // 
            // lblVehYears2
            // 
            this.lblVehYears2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehYears2.CanGrow = false;
            this.lblVehYears2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehYears2.LocationFloat = new DevExpress.Utils.PointFloat(226F, 15F);
            this.lblVehYears2.Multiline = true;
            this.lblVehYears2.Name = "lblVehYears2";
            this.lblVehYears2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehYears2.SizeF = new System.Drawing.SizeF(30F, 183F);
            this.lblVehYears2.StylePriority.UseBorders = false;
            this.lblVehYears2.StylePriority.UseFont = false;
            this.lblVehYears2.StylePriority.UseTextAlignment = false;
            this.lblVehYears2.Text = "YEAR";
            this.lblVehYears2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehYears2.WordWrap = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(48F, 15F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "VALUE";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(256F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(144F, 15F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "DESCRIPTION";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel21.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(226F, 0F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(30F, 15F);
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "YEAR";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblVehicleValues
            // 
            this.lblVehicleValues.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleValues.CanGrow = false;
            this.lblVehicleValues.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleValues.LocationFloat = new DevExpress.Utils.PointFloat(176F, 15F);
            this.lblVehicleValues.Multiline = true;
            this.lblVehicleValues.Name = "lblVehicleValues";
            this.lblVehicleValues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleValues.SizeF = new System.Drawing.SizeF(45F, 183.0001F);
            this.lblVehicleValues.StylePriority.UseBorders = false;
            this.lblVehicleValues.StylePriority.UseFont = false;
            this.lblVehicleValues.StylePriority.UseTextAlignment = false;
            this.lblVehicleValues.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblVehicleValues.WordWrap = false;
            // 
            // lblVehicleDescs
            // 
            this.lblVehicleDescs.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleDescs.CanGrow = false;
            this.lblVehicleDescs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleDescs.LocationFloat = new DevExpress.Utils.PointFloat(32F, 15F);
            this.lblVehicleDescs.Multiline = true;
            this.lblVehicleDescs.Name = "lblVehicleDescs";
            this.lblVehicleDescs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleDescs.SizeF = new System.Drawing.SizeF(144F, 183F);
            this.lblVehicleDescs.StylePriority.UseBorders = false;
            this.lblVehicleDescs.StylePriority.UseFont = false;
            this.lblVehicleDescs.StylePriority.UseTextAlignment = false;
            this.lblVehicleDescs.Text = "Vehicle Descriptions";
            this.lblVehicleDescs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehicleDescs.WordWrap = false;
            // 
            // lblVehYears
            // 
            this.lblVehYears.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehYears.CanGrow = false;
            this.lblVehYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehYears.LocationFloat = new DevExpress.Utils.PointFloat(2F, 15F);
            this.lblVehYears.Multiline = true;
            this.lblVehYears.Name = "lblVehYears";
            this.lblVehYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehYears.SizeF = new System.Drawing.SizeF(30F, 183F);
            this.lblVehYears.StylePriority.UseBorders = false;
            this.lblVehYears.StylePriority.UseFont = false;
            this.lblVehYears.StylePriority.UseTextAlignment = false;
            this.lblVehYears.Text = "YEAR";
            this.lblVehYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehYears.WordWrap = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(176F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(50F, 15F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "VALUE";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(32F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(144F, 15F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESCRIPTION";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(30F, 15F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "YEAR";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(450F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "PROPERTY DESCRIPTION";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAcct
            // 
            this.lblAcct.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(120F, 125F);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcct.SizeF = new System.Drawing.SizeF(220F, 23F);
            this.lblAcct.StylePriority.UseFont = false;
            this.lblAcct.StylePriority.UseTextAlignment = false;
            this.lblAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "ACCOUNT#:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // countylogo
            // 
            this.countylogo.BorderColor = System.Drawing.Color.Silver;
            this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 148F);
            this.lblCustomerInfo.Multiline = true;
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfo.SizeF = new System.Drawing.SizeF(350F, 90F);
            this.lblCustomerInfo.StylePriority.UseFont = false;
            this.lblCustomerInfo.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfo.Text = "Name";
            this.lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfo.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 70F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // lblPIN
            // 
            this.lblPIN.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIN.LocationFloat = new DevExpress.Utils.PointFloat(667.9167F, 0F);
            this.lblPIN.Multiline = true;
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPIN.SizeF = new System.Drawing.SizeF(117.0833F, 27.99998F);
            this.lblPIN.StylePriority.UseFont = false;
            this.lblPIN.StylePriority.UseTextAlignment = false;
            this.lblPIN.Text = "PIN {0}";
            this.lblPIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // statementPersonalPropertyFull2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 70, 40);
            this.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 45, 0, 100F);
            this.SnapGridSize = 10F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();


        }

        #endregion

    }
}
