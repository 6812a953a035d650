/*
 * Builds a one-page real property tax statement as a DevExpress report, with a detachable payment
 * stub at the bottom. The constructor first runs InitializeComponent, then fills the designer's
 * labels, tables, barcodes and a levy subreport from one tracxItem and the system configuration
 * list. Many designer texts are "{0}" templates that the constructor formats in place, so each
 * template can be filled only once per instance. The stub repeats the account, parcel, owner,
 * collector and barcode values from the top half. AlterMeltarelStatement can run as a last step to
 * rework the stub's penalty area when the tear-off is hidden.
 */
#pragma warning disable 1591

namespace braleLin.renderer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using System.Drawing.Printing;
    using RTF;
    using braleLin.generic;
    using braleLin.renderer.statement.fullpagev2;
    using MelriRia;
    using System.Web;
    using System.Text;
    using DevExpress.XtraPrinting.BarCode;
    using System.Globalization;

    /// <summary>
    /// Every control sits in the single Detail band, which is about 975 units tall, between fixed
    /// top and bottom margin bands.
    /// </summary>
    public class statementRealEstateFull2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;

        #region repeating bands
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Five rows: a header row, then RES, AGR, COM and TOTAL, each with a market-value cell and
        /// an assessment cell that the constructor fills.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell3;
        private XRTableCell lblResMkt;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell6;
        private XRTableCell lblAgMkt;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell9;
        private XRTableCell lblComMkt;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell11;
        private XRTableCell lblTotalMkt;
        /// <summary>
        /// Loaded from a file path that the constructor builds, and stretched into a 100 by 100
        /// box.
        /// </summary>
        private XRPictureBox countylogo;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell lblResVal;
        private XRTableCell lblAgVal;
        private XRTableCell lblComVal;
        private XRTableCell lblTotalVal;
        /// <summary>
        /// The stub copy lblParcelb always receives the same parcel number.
        /// </summary>
        private XRLabel lblParcel;
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell lblAcres;
        private XRLabel lblSitus;
        private XRLabel lblLegal;
        private XRLabel lblSecTwnRng;
        private XRLabel xrLabel2;
        private XRLabel lblCustomerInfo;
        private XRLabel HeaderTaxyear;
        private XRLabel HeaderCounty;
        private XRLabel m_collectorAddress2;
        private XRLabel m_collectorName;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorAddress1;
        private XRLine xrLine1;
        /// <summary>
        /// Boxed label of fixed size with CanGrow off, so text past its 55-unit height is clipped.
        /// </summary>
        private XRLabel lblDelinquentYears;
        private XRLabel lblBoilerplate;
        private XRLabel xrLabel7;
        private XRLabel lblParcelb;
        private XRLabel lblCustomerInfob;
        private XRLabel xrLabel6;
        private XRLabel m_bCollectorAddress1;
        private XRLabel m_bcollectorName;
        private XRLabel m_bCollectorAddress2;
        private XRLabel xrLabel15;
        /// <summary>
        /// The amount and month columns are separate labels of equal height, so their lines match
        /// up only because both get exactly one line per penalty entry.
        /// </summary>
        private XRLabel lblPenAmountb;
        private XRLabel lblPenMonthB;
        private XRLabel lblPenaltyTitleFooter;
        private XRLabel lblLender;
        private XRLabel lblLenderb;
        private XRLabel xrLabel10;
        /// <summary>
        /// Its ReportSource and horizontal position depend on the levy-rate-column flag passed to
        /// the constructor.
        /// </summary>
        private XRSubreport subreportTaxLevies;
        private XRBarCode bcAccount;
        private XRBarCode xrBarCode1;
        private XRLabel lblTaxyearb;
        private XRLabel lblDueBy;
        /// <summary>
        /// Receives the computed total due as currency, replacing the designer's sample amount.
        /// </summary>
        private XRLabel TearOff_Due;
        private XRLabel xrLabel4;
        private XRLabel lblAcct;
        private XRLabel xrLabel9;
        private XRLabel lblAcctb;
        private XRLabel lblPIN;
        #endregion

        /// <summary>
        /// boilerplate must not be null, because its Length is read directly. hidetearoff adds a
        /// final pass that rewrites the stub's penalty area.
        /// </summary>
        public statementRealEstateFull2(tracxItem ti, systemInfo sysInfo, bool lenderTaxStatement, bool includeLevyRateColumn, string boilerplate, bool hidetearoff = false)
        {
            // These start empty, so any configuration key that is missing leaves its value empty.
            string cname = string.Empty;
            string countyName = string.Empty;
            string countyState = string.Empty;

            // Must run first: the code below reads the designer's template texts and controls that
            // this call creates.
            InitializeComponent();
            // Prepaid is subtracted after all charges are summed. For example, amtDue 100 + surtax
            // 5 + fees 2 + pubcost 1 + drainageBase 2 - prepaid 10 = 100.00, formatted as currency
            // in the current culture.
            decimal totalAmtDue = (ti.amtDue + ti.surtax + ti.fees + ti.pubcost + ti.drainageBase) - ti.prepaid;
            TearOff_Due.Text = totalAmtDue.ToString("C", System.Globalization.CultureInfo.CurrentCulture);
            #region set the collector and county specific information
            // HttpContext.Current exists only inside an ASP.NET request, so this report can only
            // be built while one is being served. MapPath("~") returns the application's physical
            // root folder.
            string rootPath = HttpContext.Current.Server.MapPath("~");
            // system configuration items
            foreach (systemValue si in sysInfo.SystemConfigurationProperty)
            {
                // Keys not listed here are ignored. If collectorName appears twice, the second
                // Format finds no "{0}" left in the label, so the first name stays.
                switch (si.name)
                {
                    case "collectorName":
                        cname = si.value;
                        // The designer text "{0}, Collector" is the template. The stub label
                        // copies the formatted result, so this copy must stay after the Format
                        // call.
                        m_collectorName.Text = string.Format(m_collectorName.Text, cname).ToUpper(); 
                        m_bcollectorName.Text = m_collectorName.Text;
                        break;
                    case "countyName":
                        HeaderCounty.Text = si.value.ToUpper();
                        countyName = si.value;
                        break;
                    case "countyState":
                        countyState = si.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = si.value;
                        m_bCollectorAddress1.Text = si.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = si.value;
                        m_bCollectorAddress2.Text = si.value;
                        break;
                    case "collectorPhoneNumber":
                        // Only the top half shows the phone number; the stub has no phone label.
                        m_collectorPhone.Text = "Ph " + si.value;
                        break;
                }
            }
            // The logo path needs the county name, which is only known once the configuration loop
            // has finished, so it is built after the loop.
            string logo = string.Format(@"{0}\images\{1}\receiptWatermarkSmall.jpg", rootPath, generic.galvomexUtil.SanitizeCountyName(countyName));
            // The path is a local file path, not a URL, and it is built from the sanitized county
            // name.
            this.countylogo.ImageUrl = logo;
            #endregion


            // Fills the "REAL PROPERTY {0}" template with the tax year.
            HeaderTaxyear.Text = string.Format(HeaderTaxyear.Text, ti.taxYear);
            lblTaxyearb.Text = ti.taxYear.ToString();
           
            // set the label for the penalty tax year (year after the current)
            int penYear;

            // ti.penalty must hold at least one entry. Its first entry's taxyear fills the penalty
            // title and also drives the due-by year below.
            penYear = ti.penalty[0].taxyear;
            lblPenaltyTitleFooter.Text = string.Format(lblPenaltyTitleFooter.Text, penYear);

            // A statement for the current calendar year shows a due date in the year before the
            // penalty year. Any other tax year prints "DUE IMMEDIATELY" in place of a date.
            if(ti.taxYear == DateTime.Now.Year)
            {
                // If the first penalty entry's taxyear is N, the label reads "Amount Due By
                // December 31," followed by N - 1.
                lblDueBy.Text = string.Format(lblDueBy.Text, penYear - 1);
            }
            else
            {
                lblDueBy.Text = "DUE IMMEDIATELY";
            }
            

            // The top barcode and the stub barcode carry the same text, "R", then the tax year,
            // then the account ID, with no separators. Both use Code 39 with no checksum, so
            // either one scans to the same value.
            bcAccount.Text = string.Format("R{0}{1}", ti.taxYear, ti.acctID);
            xrBarCode1.Text = string.Format("R{0}{1}", ti.taxYear, ti.acctID);


            // set account number and PIN
            lblAcct.Text = lblAcctb.Text = ti.acctID.ToString(); 
            // Fills the "PIN {0}" template.
            lblPIN.Text = string.Format(lblPIN.Text, ti.pin);

            //--- customer info  ---

            StringBuilder sb = new StringBuilder();
            // The city line is always written in the form "city, state zip", even when some of its
            // parts are empty.
            string cityStZip = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            sb.AppendLine(ti.name);
            // The in-care-of and address lines are skipped when they are null or empty. The
            // address lines are also skipped when they are whitespace only, but ico is not trimmed
            // first. The name and the city/state/ZIP line are always written.
            if(ti.ico?.Length > 0)
            {
                sb.AppendLine(ti.ico);
            }
            if (ti.addr1?.Trim().Length > 0)
            {
                sb.AppendLine(ti.addr1);
            }
            if (ti.addr2?.Trim().Length > 0)
            {
                sb.AppendLine(ti.addr2);
            }
            sb.AppendLine(cityStZip);

            // Both customer labels are 90 units tall with CanGrow and WordWrap off, so a full
            // five-line block can be clipped at the bottom.
            lblCustomerInfo.Text = lblCustomerInfob.Text = sb.ToString();

            // --- Prepare the property ---
            lblSitus.Text = string.Format(lblSitus.Text, ti.situsAddr);

            // An empty boilerplate keeps the text set in the designer.
            if (boilerplate.Length > 0)
            {
                lblBoilerplate.Text = boilerplate;
            }

            // Lender labels show only on lender statements. Otherwise both the top label and the
            // stub label are hidden.
            if (lenderTaxStatement)
            {
                // Each lender label fills its own "Lender: {0}" template with the same lender
                // code.
                lblLender.Text = string.Format(lblLender.Text, ti.lenderCode);
                lblLenderb.Text = string.Format(lblLenderb.Text, ti.lenderCode);
            }
            else
            {
                lblLender.Visible = lblLenderb.Visible = false;
            }

            //---- prepare the tax levies -----
            decimal totalTaxLevy = 0;
            decimal totalTaxLevyAmt = 0;

            // An entity counts when its groupDesc is not "" and not "Fees" and its calcAmt is
            // nonzero. A null groupDesc passes both string comparisons, so it counts.
            foreach (entity e in ti.taxEntity)
            {
                if (e.groupDesc != "" && e.groupDesc != "Fees" && e.calcAmt != decimal.Zero)
                {
                    totalTaxLevyAmt += e.calcAmt;
                }
            }

            // Example: entities of 40 (School), 10 (Fees) and 0 (Road) add 40. With fees 2 and
            // pubcost 1, the total becomes 43.
            totalTaxLevyAmt += ti.fees + ti.pubcost;


            if (includeLevyRateColumn)
            {
                // Both subreport classes are built from the whole tracxItem.
                subreportTaxLevies.ReportSource = new fullpage3ColEntityList(ti);
                // With the extra rate column, the subreport is moved 75 units to the left to make
                // room for the wider layout.
                subreportTaxLevies.LocationF = new PointF(subreportTaxLevies.LocationF.X - 75, subreportTaxLevies.LocationF.Y);
            }
            else
            {
                subreportTaxLevies.ReportSource = new fullpage2EntityList(ti);
            }

            //Penalty
            StringBuilder sbPenaltyMonths = new StringBuilder();
            StringBuilder sbPenaltyAmounts = new StringBuilder();
            RTFBuilder rbPenaltyMonths = new RTFBuilder();
            RTFBuilder rbPenaltyAmounts = new RTFBuilder();

            rbPenaltyMonths.Font(RTFFont.Arial).FontSize(9).Alignment(StringAlignment.Near).FormatLock();
            rbPenaltyAmounts.Font(RTFFont.Arial).FontSize(9).Alignment(StringAlignment.Far).FormatLock();

            // Each entry adds one line to each column, so the rows line up. Amounts use "0.00"
            // with no group separator: 1234.5 becomes "1234.50", with the current culture's
            // decimal mark.
            foreach (penaltySchedule penalty in ti.penalty)
            {
                rbPenaltyMonths.AppendLine(penalty.month.ToUpper());
                rbPenaltyAmounts.AppendLine(penalty.amount.ToString("0.00"));
                sbPenaltyMonths.AppendLine(penalty.month.ToUpper());
                sbPenaltyAmounts.AppendLine(penalty.amount.ToString("0.00"));
            }
            // Both labels have a fixed height of 218 units with CanGrow off, so a long schedule is
            // cut off at the bottom.
            lblPenMonthB.Text = sbPenaltyMonths.ToString();
            lblPenAmountb.Text = sbPenaltyAmounts.ToString();

            // Delinquent years
            StringBuilder sbDelinquents = new StringBuilder();

            // An empty list hides the box, and the loop below then adds nothing.
            if ((ti.delinquentYears?.Count ?? 0) == 0)
            {
                lblDelinquentYears.Visible = false;
            }
            else
            {
                // The heading sits on its own line, and the years follow as one comma-separated
                // run.
                sbDelinquents.AppendLine("Delinquent years:");
            }

            // Example with ten years Y1 to Y10: "Y1, Y2, ..., Y8, See collector for add'l yrs".
            // With three years the run is "Y1, Y2, Y3".
            int counter = 0;
            // A null list is replaced by an empty one, so the Count read inside the loop is only
            // reached when the list exists.
            foreach (taxYearItem t in ti.delinquentYears ?? new List<taxYearItem>())
            {
                counter++;
                // At most eight years are listed. The ninth entry is replaced by a referral line
                // and the loop stops, because the label has a fixed height and CanGrow is off.
                if (counter == 9)
                {
                    sbDelinquents.Append("See collector for add'l yrs");
                    break;
                }
                else
                {


                    sbDelinquents.Append(t.taxYear.ToString());
                    // The comma is compared against the full count, not the eight shown. When the
                    // list is cut off, the eighth year is followed by ", " and then the referral
                    // text.
                    if (counter < ti.delinquentYears.Count)
                    {
                        sbDelinquents.Append(", ");
                    }
                }

            }
            // When the box is hidden, this assigns an empty string.
            lblDelinquentYears.Text = sbDelinquents.ToString();

            // bottom half of statement -basically everything in the right column

            lblParcelb.Text = lblParcel.Text = ti.parcelNum;
            // legalDesc1 and legalDesc2 must both be non-null, because their Length is read below.
            lblLegal.Text = ti.legalDesc1;
            // A line break is added only when both parts of the legal description are present, so
            // a single part never starts or ends with a blank line.
            if (ti.legalDesc2.Length > 0)
            {
                if (ti.legalDesc1.Length > 0)
                {
                    lblLegal.Text += Environment.NewLine;
                }
                lblLegal.Text += ti.legalDesc2;
            }

            // Always filled, even when the check below hides the label.
            lblSecTwnRng.Text = string.Format("Sec {0} Twp {1} Rng {2}", ti.sec, ti.twn, ti.rng);

            // a type HO parcel
            if (ti.sec == "--" && ti.twn == "--" && ti.rng == "--")
            {
                // Hides the section/township/range line, the situs line, the legal description and
                // the PROPERTY DESCRIPTION header together.
                lblSecTwnRng.Visible = lblSitus.Visible = lblLegal.Visible = xrLabel2.Visible = false;
            }
            decimal acres = ti.deedAcres;
            // Calculated acres are used only when deed acres is exactly zero and the calculated
            // value is positive.
            if (acres == 0m && ti.calcAcres > 0m)
            {
                acres = ti.calcAcres;
            }
            // Uses the decimal's default text, which keeps its scale: 12.50 prints as "12.50" and
            // 12 prints as "12".
            lblAcres.Text = acres.ToString();


            // (S)AVR 
            lblResVal.Text = ti.resValue.ToString("N0");
            lblAgVal.Text = ti.agrValue.ToString("N0");
            lblComVal.Text = ti.comValue.ToString("N0");
            // N0 rounds to whole units. The total is rounded after summing, so it can differ from
            // the rows: 100.6 + 100.6 + 0 shows rows of 101 and 101 but a total of 201.
            lblTotalVal.Text = (ti.resValue + ti.agrValue + ti.comValue).ToString("N0");

            // Market value
            int mktResValue, mktCcnValue, mktComValue;
            // Market value is the assessed value divided by a class ratio, truncated to a whole
            // number, then multiplied by 10, so it always ends in 0. For example, a resValue of
            // 1000 gives 1000 / 1.9 = 526.31, truncated to 526, times 10 = 5260. Agricultural uses
            // 1.2 and commercial uses 3.2 in the same way.
            mktResValue = (int)(ti.resValue / 1.9m) * 10;
            mktCcnValue = (int)(ti.agrValue / 1.2m) * 10;
            // The (int) cast truncates toward zero and throws if the quotient is outside the int
            // range. Example: agrValue 1000 / 1.2 = 833.33, truncated to 833, times 10 = 8330.
            // comValue 1000 / 3.2 = 312.5, giving 3120.
            mktComValue = (int)(ti.comValue / 3.2m) * 10;

            lblResMkt.Text = mktResValue.ToString("N0");
            lblAgMkt.Text = mktCcnValue.ToString("N0");
            lblComMkt.Text = mktComValue.ToString("N0");
            // Sums the truncated class values, so the total is a multiple of 10 and matches the
            // sum of the rows shown.
            lblTotalMkt.Text = (mktResValue + mktCcnValue + mktComValue).ToString("N0");


            // This must run after the penalty labels are filled, because it overwrites the stub
            // month list and the penalty title.
            if (hidetearoff)
            {
                AlterMeltarelStatement(ti);
            }


        }
        /// <summary>
        /// Reworks the stub penalty section for statements without a tear-off. It replaces the
        /// month list and the penalty title, and hides the detach instruction.
        /// </summary>
        private void AlterMeltarelStatement(tracxItem ti)
        {

            //Penalty
            StringBuilder sbPenaltyMonths = new StringBuilder();
            RTFBuilder rbPenaltyMonths = new RTFBuilder();

            rbPenaltyMonths.Font(RTFFont.Arial).FontSize(9).Alignment(StringAlignment.Near).FormatLock();

            foreach (penaltySchedule penalty in ti.penalty)
            {
                // The " 15" suffix goes only into the RTF builder. The stub label below receives
                // plain upper-case month names.
                if (penalty.monthInt == 1)
                {
                    rbPenaltyMonths.AppendLine((penalty.month + " 15").ToUpper());
                }
                else
                {
                    rbPenaltyMonths.AppendLine(penalty.month.ToUpper());
                }

                sbPenaltyMonths.AppendLine(penalty.month.ToUpper());
            }
            // The amounts column keeps the text set by the constructor, one line per entry, so it
            // stays aligned with these months.
            lblPenMonthB.Text = sbPenaltyMonths.ToString();
            // The penalty title is replaced with fixed text, so the penalty-year value formatted
            // earlier is discarded.
            lblPenaltyTitleFooter.Text = "AMOUNT TO PAY IF PAID AFTER JAN 15";

            // Hides the "Detach bottom portion..." line above the stub; the separator line xrLine1
            // stays visible.
            xrLabel6.Visible = false;

        }
        private void m_countyTitle_BeforePrint(object sender, PrintEventArgs e)
        {
        }


        /// <summary>
        /// The components container is disposed only on an explicit dispose; the base class then
        /// releases the report's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Creates every control and sets its position and size in the report's units, its fonts
        /// and its template or sample text. BeginInit/EndInit bracket the table and report setup.
        /// Both barcodes use separate Code 39 generators with no checksum and a wide-to-narrow
        /// ratio of 2.2, so they encode identically.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator1 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator2 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcctb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDueBy = new DevExpress.XtraReports.UI.XRLabel();
            this.TearOff_Due = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxyearb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.bcAccount = new DevExpress.XtraReports.UI.XRBarCode();
            this.subreportTaxLevies = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblLenderb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenAmountb = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenMonthB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenaltyTitleFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLender = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDelinquentYears = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBoilerplate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelb = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfob = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_bCollectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_bcollectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_bCollectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.HeaderTaxyear = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderCounty = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAcres = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSitus = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLegal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSecTwnRng = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblResMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblResVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAgMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAgVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblComMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblComVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblPIN = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPIN,
            this.xrLabel9,
            this.lblAcctb,
            this.xrLabel4,
            this.lblAcct,
            this.lblDueBy,
            this.TearOff_Due,
            this.lblTaxyearb,
            this.xrBarCode1,
            this.bcAccount,
            this.subreportTaxLevies,
            this.lblLenderb,
            this.xrLabel10,
            this.xrLabel15,
            this.lblPenAmountb,
            this.lblPenMonthB,
            this.lblPenaltyTitleFooter,
            this.lblLender,
            this.lblDelinquentYears,
            this.lblBoilerplate,
            this.xrLabel7,
            this.lblParcelb,
            this.lblCustomerInfob,
            this.xrLabel6,
            this.m_bCollectorAddress1,
            this.m_bcollectorName,
            this.m_bCollectorAddress2,
            this.xrLine1,
            this.HeaderTaxyear,
            this.HeaderCounty,
            this.m_collectorAddress2,
            this.m_collectorName,
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.lblCustomerInfo,
            this.xrPageInfo1,
            this.xrTable1,
            this.lblSitus,
            this.lblLegal,
            this.lblSecTwnRng,
            this.xrLabel2,
            this.lblParcel,
            this.xrLabel1,
            this.countylogo,
            this.xrTable2});
            this.Detail.HeightF = 975.0001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 706.9999F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(85F, 18F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "ACCOUNT:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAcctb
            // 
            this.lblAcctb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcctb.LocationFloat = new DevExpress.Utils.PointFloat(85.00004F, 706.9999F);
            this.lblAcctb.Name = "lblAcctb";
            this.lblAcctb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcctb.SizeF = new System.Drawing.SizeF(200F, 18F);
            this.lblAcctb.StylePriority.UseFont = false;
            this.lblAcctb.StylePriority.UseTextAlignment = false;
            this.lblAcctb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 100F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(85F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "ACCOUNT:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAcct
            // 
            this.lblAcct.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(85.00007F, 100F);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcct.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.lblAcct.StylePriority.UseFont = false;
            this.lblAcct.StylePriority.UseTextAlignment = false;
            this.lblAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDueBy
            // 
            this.lblDueBy.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDueBy.LocationFloat = new DevExpress.Utils.PointFloat(622.0836F, 811.7501F);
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
            this.TearOff_Due.LocationFloat = new DevExpress.Utils.PointFloat(572.0837F, 846.1251F);
            this.TearOff_Due.Name = "TearOff_Due";
            this.TearOff_Due.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 15, 0, 0, 100F);
            this.TearOff_Due.SizeF = new System.Drawing.SizeF(212.9162F, 34.375F);
            this.TearOff_Due.StylePriority.UseFont = false;
            this.TearOff_Due.StylePriority.UsePadding = false;
            this.TearOff_Due.StylePriority.UseTextAlignment = false;
            this.TearOff_Due.Text = "$1,000,000.99";
            this.TearOff_Due.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTaxyearb
            // 
            this.lblTaxyearb.Font = new System.Drawing.Font("Verdana", 16.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxyearb.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 724.9999F);
            this.lblTaxyearb.Multiline = true;
            this.lblTaxyearb.Name = "lblTaxyearb";
            this.lblTaxyearb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTaxyearb.SizeF = new System.Drawing.SizeF(109.9998F, 30F);
            this.lblTaxyearb.StylePriority.UseFont = false;
            this.lblTaxyearb.StylePriority.UseTextAlignment = false;
            this.lblTaxyearb.Text = "2000";
            this.lblTaxyearb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 699.9999F);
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
            this.bcAccount.LocationFloat = new DevExpress.Utils.PointFloat(459.9999F, 135F);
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
            this.subreportTaxLevies.LocationFloat = new DevExpress.Utils.PointFloat(610.0001F, 180F);
            this.subreportTaxLevies.Name = "subreportTaxLevies";
            this.subreportTaxLevies.SizeF = new System.Drawing.SizeF(174.9998F, 475.0001F);
            // 
            // lblLenderb
            // 
            this.lblLenderb.CanGrow = false;
            this.lblLenderb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLenderb.ForeColor = System.Drawing.Color.Black;
            this.lblLenderb.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 920.0001F);
            this.lblLenderb.Multiline = true;
            this.lblLenderb.Name = "lblLenderb";
            this.lblLenderb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLenderb.SizeF = new System.Drawing.SizeF(100.0001F, 55F);
            this.lblLenderb.StylePriority.UseFont = false;
            this.lblLenderb.StylePriority.UseForeColor = false;
            this.lblLenderb.StylePriority.UseTextAlignment = false;
            this.lblLenderb.Text = "Lender: {0}";
            this.lblLenderb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 763F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(240F, 48.75006F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "DUE UPON RECEIPT\r\nDelinquent if not paid by\r\nDecember 31 of tax year.";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 869.0001F);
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
            // lblPenAmountb
            // 
            this.lblPenAmountb.CanGrow = false;
            this.lblPenAmountb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenAmountb.LocationFloat = new DevExpress.Utils.PointFloat(445F, 756.9999F);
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
            // lblPenMonthB
            // 
            this.lblPenMonthB.CanGrow = false;
            this.lblPenMonthB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenMonthB.LocationFloat = new DevExpress.Utils.PointFloat(395F, 756.9999F);
            this.lblPenMonthB.Multiline = true;
            this.lblPenMonthB.Name = "lblPenMonthB";
            this.lblPenMonthB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenMonthB.SizeF = new System.Drawing.SizeF(50F, 218F);
            this.lblPenMonthB.StylePriority.UseFont = false;
            this.lblPenMonthB.StylePriority.UseTextAlignment = false;
            this.lblPenMonthB.Text = "JAN\r\nFEB\r\nMAR\r\nAPR\r\nMAY\r\nJUN\r\nJUL\r\nAUG\r\nSEP\r\nOCT\r\nNOV\r\nDEC";
            this.lblPenMonthB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPenMonthB.WordWrap = false;
            // 
            // lblPenaltyTitleFooter
            // 
            this.lblPenaltyTitleFooter.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenaltyTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 726.9999F);
            this.lblPenaltyTitleFooter.Multiline = true;
            this.lblPenaltyTitleFooter.Name = "lblPenaltyTitleFooter";
            this.lblPenaltyTitleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenaltyTitleFooter.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblPenaltyTitleFooter.StylePriority.UseFont = false;
            this.lblPenaltyTitleFooter.StylePriority.UseTextAlignment = false;
            this.lblPenaltyTitleFooter.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
            this.lblPenaltyTitleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblLender
            // 
            this.lblLender.CanGrow = false;
            this.lblLender.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLender.ForeColor = System.Drawing.Color.Black;
            this.lblLender.LocationFloat = new DevExpress.Utils.PointFloat(560.0001F, 65.66667F);
            this.lblLender.Multiline = true;
            this.lblLender.Name = "lblLender";
            this.lblLender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLender.SizeF = new System.Drawing.SizeF(225F, 56.33333F);
            this.lblLender.StylePriority.UseFont = false;
            this.lblLender.StylePriority.UseForeColor = false;
            this.lblLender.StylePriority.UseTextAlignment = false;
            this.lblLender.Text = "Lender: {0}";
            this.lblLender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDelinquentYears
            // 
            this.lblDelinquentYears.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblDelinquentYears.BorderWidth = 2F;
            this.lblDelinquentYears.CanGrow = false;
            this.lblDelinquentYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelinquentYears.LocationFloat = new DevExpress.Utils.PointFloat(645.0001F, 919.0001F);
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
            // lblBoilerplate
            // 
            this.lblBoilerplate.CanGrow = false;
            this.lblBoilerplate.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoilerplate.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 542.0001F);
            this.lblBoilerplate.Multiline = true;
            this.lblBoilerplate.Name = "lblBoilerplate";
            this.lblBoilerplate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBoilerplate.SizeF = new System.Drawing.SizeF(395F, 117.9999F);
            this.lblBoilerplate.StylePriority.UseFont = false;
            this.lblBoilerplate.StylePriority.UseTextAlignment = false;
            this.lblBoilerplate.Text = "Credit and Debit Cards accepted in the office.\r\nYou can pay online at www.taxoffi" +
    "ce.example/collector\r\nConvenience fees applied on all cards\r\n** NO CHECKS A" +
    "CCEPTED FOR DELINQUENT TAX PAYMENTS **";
            this.lblBoilerplate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lblBoilerplate.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(6.866455E-05F, 724.9999F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(65F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Parcel:";
            // 
            // lblParcelb
            // 
            this.lblParcelb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelb.LocationFloat = new DevExpress.Utils.PointFloat(65.00006F, 724.9999F);
            this.lblParcelb.Name = "lblParcelb";
            this.lblParcelb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelb.SizeF = new System.Drawing.SizeF(220F, 23F);
            this.lblParcelb.StylePriority.UseFont = false;
            this.lblParcelb.Text = "00-0.0-000-0.0-000-000.000";
            this.lblParcelb.WordWrap = false;
            // 
            // lblCustomerInfob
            // 
            this.lblCustomerInfob.CanGrow = false;
            this.lblCustomerInfob.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfob.LocationFloat = new DevExpress.Utils.PointFloat(10F, 760F);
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
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 679.9999F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(785F, 20F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Detach bottom portion and return with payment.";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_bCollectorAddress1
            // 
            this.m_bCollectorAddress1.CanGrow = false;
            this.m_bCollectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bCollectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 937.0001F);
            this.m_bCollectorAddress1.Name = "m_bCollectorAddress1";
            this.m_bCollectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress1.StylePriority.UseFont = false;
            this.m_bCollectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress1.Text = "Address1";
            this.m_bCollectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress1.WordWrap = false;
            // 
            // m_bcollectorName
            // 
            this.m_bcollectorName.CanGrow = false;
            this.m_bcollectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bcollectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 919.0001F);
            this.m_bcollectorName.Name = "m_bcollectorName";
            this.m_bcollectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bcollectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bcollectorName.StylePriority.UseFont = false;
            this.m_bcollectorName.StylePriority.UseTextAlignment = false;
            this.m_bcollectorName.Text = "{0}, Collector";
            this.m_bcollectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bcollectorName.WordWrap = false;
            // 
            // m_bCollectorAddress2
            // 
            this.m_bCollectorAddress2.CanGrow = false;
            this.m_bCollectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bCollectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 955.0001F);
            this.m_bCollectorAddress2.Name = "m_bCollectorAddress2";
            this.m_bCollectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress2.StylePriority.UseFont = false;
            this.m_bCollectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress2.Text = "Address2";
            this.m_bCollectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress2.WordWrap = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 660F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 20F);
            // 
            // HeaderTaxyear
            // 
            this.HeaderTaxyear.CanGrow = false;
            this.HeaderTaxyear.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(225F, 0F);
            this.HeaderTaxyear.Multiline = true;
            this.HeaderTaxyear.Name = "HeaderTaxyear";
            this.HeaderTaxyear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderTaxyear.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderTaxyear.StylePriority.UseFont = false;
            this.HeaderTaxyear.StylePriority.UseTextAlignment = false;
            this.HeaderTaxyear.Text = "REAL PROPERTY {0}";
            this.HeaderTaxyear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderCounty
            // 
            this.HeaderCounty.CanGrow = false;
            this.HeaderCounty.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderCounty.LocationFloat = new DevExpress.Utils.PointFloat(225F, 25F);
            this.HeaderCounty.Multiline = true;
            this.HeaderCounty.Name = "HeaderCounty";
            this.HeaderCounty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderCounty.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderCounty.StylePriority.UseFont = false;
            this.HeaderCounty.StylePriority.UseTextAlignment = false;
            this.HeaderCounty.Text = "{0} COUNTY";
            this.HeaderCounty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 86F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 50F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 104F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(275.0001F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 68F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90F, 148F);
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
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "Printed: {0:d}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 955.0001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(120F, 20F);
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 430F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable1.SizeF = new System.Drawing.SizeF(180F, 25F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.lblAcres});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Total Acres:";
            this.xrTableCell10.Weight = 1D;
            // 
            // lblAcres
            // 
            this.lblAcres.Name = "lblAcres";
            this.lblAcres.StylePriority.UseTextAlignment = false;
            this.lblAcres.Text = "lblAcres";
            this.lblAcres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAcres.Weight = 1D;
            // 
            // lblSitus
            // 
            this.lblSitus.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSitus.CanGrow = false;
            this.lblSitus.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSitus.LocationFloat = new DevExpress.Utils.PointFloat(0F, 385F);
            this.lblSitus.Name = "lblSitus";
            this.lblSitus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSitus.SizeF = new System.Drawing.SizeF(450F, 25F);
            this.lblSitus.StylePriority.UseBorders = false;
            this.lblSitus.StylePriority.UseFont = false;
            this.lblSitus.StylePriority.UseTextAlignment = false;
            this.lblSitus.Text = "SITUS {0}";
            this.lblSitus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblSitus.WordWrap = false;
            // 
            // lblLegal
            // 
            this.lblLegal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblLegal.CanGrow = false;
            this.lblLegal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305F);
            this.lblLegal.Multiline = true;
            this.lblLegal.Name = "lblLegal";
            this.lblLegal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLegal.SizeF = new System.Drawing.SizeF(450F, 80F);
            this.lblLegal.StylePriority.UseBorders = false;
            this.lblLegal.StylePriority.UseFont = false;
            this.lblLegal.StylePriority.UseTextAlignment = false;
            this.lblLegal.Text = "lblLegal";
            this.lblLegal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSecTwnRng
            // 
            this.lblSecTwnRng.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblSecTwnRng.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecTwnRng.LocationFloat = new DevExpress.Utils.PointFloat(0F, 290F);
            this.lblSecTwnRng.Name = "lblSecTwnRng";
            this.lblSecTwnRng.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSecTwnRng.SizeF = new System.Drawing.SizeF(450F, 15F);
            this.lblSecTwnRng.StylePriority.UseBorders = false;
            this.lblSecTwnRng.StylePriority.UseFont = false;
            this.lblSecTwnRng.Text = "sectwprng";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 270F);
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
            // lblParcel
            // 
            this.lblParcel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcel.LocationFloat = new DevExpress.Utils.PointFloat(65.00006F, 123F);
            this.lblParcel.Name = "lblParcel";
            this.lblParcel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcel.SizeF = new System.Drawing.SizeF(220F, 23F);
            this.lblParcel.StylePriority.UseFont = false;
            this.lblParcel.Text = "00-0.0-000-0.0-000-000.000";
            this.lblParcel.WordWrap = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 123F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(65F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Parcel:";
            // 
            // countylogo
            // 
            this.countylogo.BorderColor = System.Drawing.Color.Silver;
            this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(100F, 100F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(200F, 430F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable2.SizeF = new System.Drawing.SizeF(250F, 105.0001F);
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Weight = 2.0214411071673646D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "MKT VALUE";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 4.042881951208006D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "ASSESSMENT";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 4.042882112026277D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.lblResMkt,
            this.lblResVal});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "RES";
            this.xrTableCell3.Weight = 2.0214411071673646D;
            // 
            // lblResMkt
            // 
            this.lblResMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblResMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResMkt.Name = "lblResMkt";
            this.lblResMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblResMkt.StylePriority.UseBorders = false;
            this.lblResMkt.StylePriority.UseFont = false;
            this.lblResMkt.StylePriority.UsePadding = false;
            this.lblResMkt.StylePriority.UseTextAlignment = false;
            this.lblResMkt.Text = "10,000,000";
            this.lblResMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblResMkt.Weight = 4.042881951208006D;
            // 
            // lblResVal
            // 
            this.lblResVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblResVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResVal.Name = "lblResVal";
            this.lblResVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblResVal.StylePriority.UseBorders = false;
            this.lblResVal.StylePriority.UseFont = false;
            this.lblResVal.StylePriority.UsePadding = false;
            this.lblResVal.StylePriority.UseTextAlignment = false;
            this.lblResVal.Text = "lblResVal";
            this.lblResVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblResVal.Weight = 4.042882112026277D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.lblAgMkt,
            this.lblAgVal});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "AGR";
            this.xrTableCell6.Weight = 2.0214411071673646D;
            // 
            // lblAgMkt
            // 
            this.lblAgMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAgMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgMkt.Name = "lblAgMkt";
            this.lblAgMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblAgMkt.StylePriority.UseBorders = false;
            this.lblAgMkt.StylePriority.UseFont = false;
            this.lblAgMkt.StylePriority.UsePadding = false;
            this.lblAgMkt.StylePriority.UseTextAlignment = false;
            this.lblAgMkt.Text = "10,000,000";
            this.lblAgMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAgMkt.Weight = 4.042881951208006D;
            // 
            // lblAgVal
            // 
            this.lblAgVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAgVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgVal.Name = "lblAgVal";
            this.lblAgVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblAgVal.StylePriority.UseBorders = false;
            this.lblAgVal.StylePriority.UseFont = false;
            this.lblAgVal.StylePriority.UsePadding = false;
            this.lblAgVal.StylePriority.UseTextAlignment = false;
            this.lblAgVal.Text = "lblAgVal";
            this.lblAgVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAgVal.Weight = 4.042882112026277D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.lblComMkt,
            this.lblComVal});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "COM";
            this.xrTableCell9.Weight = 2.0214411071673646D;
            // 
            // lblComMkt
            // 
            this.lblComMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblComMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComMkt.Name = "lblComMkt";
            this.lblComMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblComMkt.StylePriority.UseBorders = false;
            this.lblComMkt.StylePriority.UseFont = false;
            this.lblComMkt.StylePriority.UsePadding = false;
            this.lblComMkt.StylePriority.UseTextAlignment = false;
            this.lblComMkt.Text = "10,000,000";
            this.lblComMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblComMkt.Weight = 4.042881951208006D;
            // 
            // lblComVal
            // 
            this.lblComVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblComVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComVal.Name = "lblComVal";
            this.lblComVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblComVal.StylePriority.UseBorders = false;
            this.lblComVal.StylePriority.UseFont = false;
            this.lblComVal.StylePriority.UsePadding = false;
            this.lblComVal.StylePriority.UseTextAlignment = false;
            this.lblComVal.Text = "lblComVal";
            this.lblComVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblComVal.Weight = 4.042882112026277D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.lblTotalMkt,
            this.lblTotalVal});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "TOTAL";
            this.xrTableCell11.Weight = 2.0214411071673646D;
            // 
            // lblTotalMkt
            // 
            this.lblTotalMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTotalMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalMkt.Name = "lblTotalMkt";
            this.lblTotalMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblTotalMkt.StylePriority.UseBorders = false;
            this.lblTotalMkt.StylePriority.UseFont = false;
            this.lblTotalMkt.StylePriority.UsePadding = false;
            this.lblTotalMkt.StylePriority.UseTextAlignment = false;
            this.lblTotalMkt.Text = "10,000,000";
            this.lblTotalMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalMkt.Weight = 4.042881951208006D;
            // 
            // lblTotalVal
            // 
            this.lblTotalVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTotalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVal.Name = "lblTotalVal";
            this.lblTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblTotalVal.StylePriority.UseBorders = false;
            this.lblTotalVal.StylePriority.UseFont = false;
            this.lblTotalVal.StylePriority.UsePadding = false;
            this.lblTotalVal.StylePriority.UseTextAlignment = false;
            this.lblTotalVal.Text = "lblTotalVal";
            this.lblTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalVal.Weight = 4.042882112026277D;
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
            this.lblPIN.LocationFloat = new DevExpress.Utils.PointFloat(667.9168F, 0F);
            this.lblPIN.Multiline = true;
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPIN.SizeF = new System.Drawing.SizeF(117.0833F, 27.99998F);
            this.lblPIN.StylePriority.UseFont = false;
            this.lblPIN.StylePriority.UseTextAlignment = false;
            this.lblPIN.Text = "PIN {0}";
            this.lblPIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // statementRealEstateFull2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 70, 40);
            this.SnapGridSize = 10F;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        

    }
}
#pragma warning restore 1591
