/*
 * Builds a one-page printed drainage statement from one tracxItem and the system configuration
 * entries. The page has an upper statement and a detachable stub below the line at y 658. The
 * constructor runs InitializeComponent first, because several designer texts are {0} templates
 * that it then formats. It then fills the controls: collector and county values, logo path,
 * titles, barcodes, payer block, boilerplate, levy subreport, penalty schedule, delinquent years
 * and drainage lines. Many values are written to a front control and to a stub copy, so both
 * halves show the same data.
 */
namespace braleLin.renderer
{
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting.BarCode;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Mail;
    using System.Web.Security;
    using MySql.Data.MySqlClient;
    using System.Data;
    using MelriRia;
    using MelriRia.businessobjects;
    using System.Globalization;
    using System.Drawing.Printing;
    using System.Xml.Serialization;
    using System.Web;
    using DevExpress.XtraPrinting;
    using braleLin.generic;
    using braleLin.renderer.statement.fullpagev2;
    using RTF;

    public class statementLeveeFull2 : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only data band; every control, including the stub, sits in it, placed by absolute
        /// position within its 975-unit height.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerInfo;
        private DevExpress.XtraReports.UI.XRPictureBox countylogo;
        private DevExpress.XtraReports.UI.XRLabel lblAcct;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel lblParcelSubvalues;
        private DevExpress.XtraReports.UI.XRLabel lblParcelSubdesc;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblTotalValuation;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel HeaderCounty;
        private DevExpress.XtraReports.UI.XRLabel HeaderTaxyear;
        private DevExpress.XtraReports.UI.XRLabel lblPenaltyTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDelinquentYears;
        /// <summary>
        /// Horizontal rule at y 658 that splits the upper statement from the stub; controls below
        /// it are the stub copies.
        /// </summary>
        private XRLine xrLine1;
        private XRLabel m_bcollectorName;
        private XRLabel xrLabel6;
        private XRLabel lblCustomerInfob;
        private XRLabel lblAccountb;
        private XRLabel xrLabel7;
        private XRLabel lblBoilerplate;
        private XRLabel lblPenaltyTitleFooter;
        private XRLabel xrLabel15;
        private XRLabel lblDelinquentb;
        private XRLabel xrLabel16;
        private XRLabel lblParcelSubvalues2;
        private XRLabel lblParcelSubdesc2;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRPageInfo xrPageInfo1;
        private XRLabel m_bCollectorAddress2;
        private XRLabel m_bCollectorAddress1;
        private XRLabel lblTaxyearb;
        /// <summary>
        /// Rich-text month column on the upper statement; its RTF is built in the constructor with
        /// 1.5 line spacing.
        /// </summary>
        private XRRichText lblPenaltyMonthRTF;
        private XRRichText lblPenaltyAmtRTF;
        /// <summary>
        /// Plain-text stub copies of the penalty months and amounts, holding the same rows and
        /// blank-line gap as the RTF columns.
        /// </summary>
        private XRLabel lblPenMonthB;
        private XRLabel lblPenAmountb;
        /// <summary>
        /// Its ReportSource is set per item in the constructor; the designer gives it only position
        /// and size.
        /// </summary>
        private XRSubreport subreportTaxLevies;
        private XRBarCode bcAccount;
        private XRBarCode xrBarCode1;
        /// <summary>
        /// Stub total, shown in bold beside the "Amount Due By December 31" caption.
        /// </summary>
        private XRLabel TearOff_Due;
        private XRLabel xrLabel3;

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        /// <summary>
        /// Get-only, so it can be set only in the constructor, which fixes it at 15.
        /// </summary>
        public int itemsPerColumn { get; }

        /// <summary>
        /// Requires an active HTTP request, because the logo path is built from
        /// HttpContext.Current. It also requires at least one ti.penalty entry, since the title
        /// reads the first entry, and a non-null boilerplate, whose Length is read directly.
        /// </summary>
        public statementLeveeFull2(braleLin.generic.tracxItem ti, MelriRia.systemInfo sysInfo, string boilerplate)
        {
            string collectorNameFromServer = string.Empty;
            string county = string.Empty;
            string countyStateFromServer = string.Empty;

            InitializeComponent();
            itemsPerColumn = 15;

            // The stub total adds amtDue, fees and lf, formatted as currency in the current
            // culture.
            decimal total = ti.amtDue + ti.fees + ti.lf;
            // For example, amtDue 100, fees 5 and lf 2.50 give 107.50, shown as "$107.50" under an
            // en-US culture.
            TearOff_Due.Text = total.ToString("C", NumberFormatInfo.CurrentInfo);

            // Set the counties logo in the report.
            string serverRootPath = HttpContext.Current.Server.MapPath("~");

            // The loop visits every entry. For switch names that repeat, the last value wins,
            // because each match overwrites the label text.
            foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                // These names are matched separately from the switch below. Each match formats a
                // template that InitializeComponent sets, such as "{0}, Collector", so a repeated
                // collectorName entry formats an already-filled string.
                if (sv.name == "collectorName")
                {
                    collectorNameFromServer = sv.value;
                    // The stub copy takes the formatted, upper-cased header text instead of
                    // formatting its own template.
                    m_collectorName.Text = string.Format(m_collectorName.Text, collectorNameFromServer).ToUpper();
                    m_bcollectorName.Text = m_collectorName.Text;
                }
                if (sv.name == "countyName")
                {
                    // The county header is replaced outright with the upper-cased value, so its
                    // designer template is not formatted.
                    HeaderCounty.Text = sv.value.ToUpper();
                    county = sv.value;
                }
                switch (sv.name)
                {
                    case "countyState":
                        countyStateFromServer = sv.value;
                        break;
                    case "collectorAddress1":
                        // The address lines go to both the header and the stub, while the phone
                        // number appears only in the header.
                        this.m_collectorAddress1.Text = sv.value;
                        this.m_bCollectorAddress1.Text = sv.value;
                        break;
                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = sv.value;
                        this.m_bCollectorAddress2.Text = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        // The "Ph " prefix is added here, so the configuration value holds only
                        // the number.
                        this.m_collectorPhone.Text = "Ph " + sv.value;
                        break;
                }
            }

            // The logo path depends on county. If no countyName entry exists, county stays empty.
            string logoSmall = string.Concat(new string[] {
                serverRootPath,
                "\\images\\",
                galvomexUtil.SanitizeCountyName(county),
                "\\receiptWatermarkSmall.jpg"
            });

            // The path is a file-system path under the site root, built from the county name read
            // in the loop above.
            this.countylogo.ImageUrl = logoSmall;

            // The designer template "DRAINAGE {0}" becomes "DRAINAGE " followed by the tax year;
            // the stub shows the bare year.
            HeaderTaxyear.Text = string.Format(HeaderTaxyear.Text, ti.taxYear);
            lblTaxyearb.Text = ti.taxYear.ToString();

            // Create a label for the taxyear to be paid and register it with summary so we can show it above the total.
            int firstDelinYear = ti.penalty[0].taxyear;

            // Both titles take the first penalty entry's taxyear, not ti.taxYear. A first entry
            // with taxyear Y gives "AMOUNT TO PAY IF" and "PAID IN Y" on two lines.
            lblPenaltyTitle.Text = string.Format(lblPenaltyTitle.Text, firstDelinYear);
            lblPenaltyTitleFooter.Text = string.Format(lblPenaltyTitleFooter.Text, firstDelinYear);

            // Both barcodes carry the same "D" + tax year + account string, for example "D2019"
            // followed by the account ID. They use Code39 with no checksum.
            bcAccount.Text = string.Format("D{0}{1}", ti.taxYear, ti.acctID);
            xrBarCode1.Text = string.Format("D{0}{1}", ti.taxYear, ti.acctID);

            // The chained assignment puts the same account text in the header and stub labels.
            lblAcct.Text = lblAccountb.Text = ti.acctID.ToString();

            // Customer name and address
            StringBuilder payerInfo = new StringBuilder();
            // The city line is always appended last. If city, state and zip are all empty, it is a
            // comma followed by two spaces.
            string city = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            payerInfo.AppendLine(ti.name);

            // Optional address lines are added only when present. Address lines that are only
            // whitespace are skipped, and ico is skipped only when null or empty.
            if (ti.ico?.Length > 0)
            {
                payerInfo.AppendLine(ti.ico);
            }

            if (ti.addr1?.Trim()?.Length > 0)
            {
                payerInfo.AppendLine(ti.addr1);
            }

            if (ti.addr2?.Trim()?.Length > 0)
            {
                payerInfo.AppendLine(ti.addr2);
            }

            payerInfo.AppendLine(city);

            // Each AppendLine adds a newline, so the shared payer text ends with one trailing line
            // break.
            this.lblCustomerInfo.Text = this.lblCustomerInfob.Text = payerInfo.ToString();

            // Boilerplate
            if (boilerplate.Length > 0)
            {
                // An empty string keeps the designer's default boilerplate text.
                lblBoilerplate.Text = boilerplate;
            }

            // The levy lines come from a separate subreport bound to the same item.
            this.subreportTaxLevies.ReportSource = new fullpage2EntityList(ti);

            // Penalty schedule
            StringBuilder bpMonthString = new StringBuilder();
            StringBuilder bpAmountString = new StringBuilder();
            RTFBuilder temp = new RTFBuilder();
            RTFBuilder temp1 = new RTFBuilder();

            // Both builders use bold Arial 9 so the rows have equal height. The months align Near
            // (left) and the amounts align Far (right).
            temp.Font(RTFFont.ArialBold)
                .FontSize(9)
                .Alignment(StringAlignment.Near)
                .FormatLock();

            temp1.Font(RTFFont.ArialBold)
                .FontSize(9)
                .Alignment(StringAlignment.Far)
                .FormatLock();

            foreach (penaltySchedule po in ti.penalty)
            {
                temp.AppendLine(po.month.ToUpper());
                // "0.00" always gives two decimals and no group separator, and uses the current
                // culture's decimal mark. For example, 1234.5 becomes "1234.50".
                temp1.AppendLine(po.amount.ToString("0.00"));

                bpMonthString.AppendLine(po.month.ToUpper());
                bpAmountString.AppendLine(po.amount.ToString("0.00"));

                // A value of 9 in monthInt adds two blank lines after that month in all four
                // columns, so the month and amount lists stay row-aligned. The stub default text
                // shows the gap falling between SEP and OCT.
                if (po.monthInt == 9)
                {
                    temp.AppendLine().AppendLine();
                    temp1.AppendLine().AppendLine();

                    bpMonthString.AppendLine().AppendLine();
                    bpAmountString.AppendLine().AppendLine();
                }
            }

            // Adding \sl360\slmult1 to each \pard sets 1.5 line spacing in both RTF columns. Both
            // columns get the same replacement so month and amount rows stay level.
            this.lblPenaltyMonthRTF.Text = temp.ToString().Replace("\\pard\\", "\\pard\\sl360\\slmult1\\");
            this.lblPenaltyAmtRTF.Text = temp1.ToString().Replace("\\pard\\", "\\pard\\sl360\\slmult1\\");

            // store these for the back page
            this.lblPenMonthB.Text = bpMonthString.ToString();
            this.lblPenAmountb.Text = bpAmountString.ToString();

            // Delinquent Years
            StringBuilder sb = new StringBuilder();

            // A missing or empty list writes nothing.
            if (ti.delinquentYears?.Count > 0)
            {
                sb.AppendLine("Delinquent years:");
            }

            // Counts years seen, starting at 1 for the first, so it can be compared with the
            // list's Count for the separator test.
            int ctr = 0;

            // A null list becomes an empty one, so the loop runs zero times. The Count read inside
            // the loop is therefore reached only for a non-null list.
            foreach (taxYearItem cde in ti.delinquentYears ?? new List<taxYearItem>())
            {
                ctr++;

                // No more than eight years are listed. On the ninth, a referral line replaces the
                // rest and the loop stops.
                if (ctr == 9)
                {
                    sb.Append("See collector for add'l yrs");
                    break;
                }

                sb.Append(cde.taxYear.ToString());

                // A separator follows every listed year except the last in the collection. When
                // the list is cut off at eight, the eighth year still ends with ", " before the
                // referral text.
                if (ctr < ti.delinquentYears.Count)
                {
                    sb.Append(", ");
                }
            }

            // For three years A, B and C, the text is "Delinquent years:", a line break, then "A,
            // B, C".
            lblDelinquentYears.Text = this.lblDelinquentb.Text = sb.ToString();

            // Drainage Districts
            StringBuilder leftDesc = new StringBuilder();
            StringBuilder leftValue = new StringBuilder();

            StringBuilder rightDesc = new StringBuilder();
            StringBuilder rightValue = new StringBuilder();

            int ctr2 = 0;

            foreach (drainageLineItem S in ti.drainageInfo)
            {
                // The acreage is added only when it is positive. Otherwise the description ends in
                // a trailing space.
                string desc = string.Format("{0} {1}", S.desc, S.acre > 0 ? S.acre.ToString("F2") : "");
                // "F2" uses the current culture. For example, a total of 12.5 becomes "12.50", and
                // an acreage of 3 becomes "3.00" in the description.
                string value = S.total.ToString("F2");

                // Drainage lines alternate columns: even indexes go left and odd indexes go right.
                // For five lines, the left column gets 0, 2, 4 and the right gets 1, 3.
                // Description and value stay paired within each column.
                if (ctr2 % 2 == 0)
                {
                    leftDesc.AppendLine(desc);
                    leftValue.AppendLine(value);
                }
                else
                {
                    rightDesc.AppendLine(desc);
                    rightValue.AppendLine(value);
                }

                ctr2++;
            }

            // Each label pair gets one row per line from its column, so the descriptions and
            // values line up row by row. A column that received no items gets an empty string.
            this.lblParcelSubdesc.Text = leftDesc.ToString();
            this.lblParcelSubvalues.Text = leftValue.ToString();

            this.lblParcelSubdesc2.Text = rightDesc.ToString();
            this.lblParcelSubvalues2.Text = rightValue.ToString();

            this.lblTotalValuation.Text = ti.valuation.ToString();
        }

        /// <summary>
        /// Disposes designer components before the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report is disposed whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets its position, font, size and default text. Several
        /// default texts are {0} templates that the constructor formats, so this must run before
        /// any constructor step that reads them. The two RTF columns load their starting RTF from
        /// the resource manager, and BeginInit/EndInit bracket the setup so the rich-text controls
        /// and the report apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39Generator xrBarCode1_Symbology = new Code39Generator();
            DevExpress.XtraPrinting.BarCode.Code39Generator bcAccount_Symbology = new Code39Generator();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(statementLeveeFull2));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TearOff_Due = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.bcAccount = new DevExpress.XtraReports.UI.XRBarCode();
            this.subreportTaxLevies = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblPenMonthB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenAmountb = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenaltyMonthRTF = new DevExpress.XtraReports.UI.XRRichText();
            this.lblPenaltyAmtRTF = new DevExpress.XtraReports.UI.XRRichText();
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
            this.lblDelinquentb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDelinquentYears = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderCounty = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTaxyear = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenaltyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalValuation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblParcelSubvalues2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelSubdesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelSubvalues = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelSubdesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyMonthRTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyAmtRTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TearOff_Due,
            this.xrLabel3,
            this.xrBarCode1,
            this.bcAccount,
            this.subreportTaxLevies,
            this.lblPenMonthB,
            this.lblPenAmountb,
            this.lblPenaltyMonthRTF,
            this.lblPenaltyAmtRTF,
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
            this.lblDelinquentb,
            this.xrLabel16,
            this.lblDelinquentYears,
            this.m_collectorAddress1,
            this.m_collectorPhone,
            this.m_collectorName,
            this.m_collectorAddress2,
            this.HeaderCounty,
            this.HeaderTaxyear,
            this.lblPenaltyTitle,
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

            // TearOff_Due
            this.TearOff_Due.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.TearOff_Due.LocationFloat = new DevExpress.Utils.PointFloat(658.9581F, 840.625F);
            this.TearOff_Due.Name = "TearOff_Due";
            this.TearOff_Due.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TearOff_Due.SizeF = new System.Drawing.SizeF(112.5F, 34.375F);
            this.TearOff_Due.StylePriority.UseFont = false;
            this.TearOff_Due.StylePriority.UseTextAlignment = false;
            this.TearOff_Due.Text = "TearOff_Due";
            this.TearOff_Due.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;

            // xrLabel3
            this.xrLabel3.Font = new Font("Verdana", 9F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 840.625F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(113.9582F, 34.375F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Amount Due By December 31";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;

            // xrBarCode1
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 698F);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(390.0001F, 27F);
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            xrBarCode1_Symbology.CalcCheckSum = false;
            xrBarCode1_Symbology.WideNarrowRatio = 2.2F;
            this.xrBarCode1.Symbology = xrBarCode1_Symbology;
            this.xrBarCode1.Text = "R201012345678901";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // bcAccount
            this.bcAccount.AutoModule = true;
            this.bcAccount.LocationFloat = new DevExpress.Utils.PointFloat(449.9996F, 138F);
            this.bcAccount.Name = "bcAccount";
            this.bcAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcAccount.SizeF = new System.Drawing.SizeF(325F, 45F);
            this.bcAccount.StylePriority.UseTextAlignment = false;
            bcAccount_Symbology.CalcCheckSum = false;
            bcAccount_Symbology.WideNarrowRatio = 2.2F;
            this.bcAccount.Symbology = bcAccount_Symbology;
            this.bcAccount.Text = "R201012345678901";
            this.bcAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // subreportTaxLevies
            this.subreportTaxLevies.LocationFloat = new DevExpress.Utils.PointFloat(449.9996F, 183F);
            this.subreportTaxLevies.Name = "subreportTaxLevies";
            this.subreportTaxLevies.SizeF = new System.Drawing.SizeF(174.9998F, 475.0001F);

            // lblPenMonthB
            this.lblPenMonthB.CanGrow = false;
            this.lblPenMonthB.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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

            // lblPenAmountb
            this.lblPenAmountb.CanGrow = false;
            this.lblPenAmountb.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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

            // lblPenaltyMonthRTF
            this.lblPenaltyMonthRTF.CanGrow = false;
            this.lblPenaltyMonthRTF.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblPenaltyMonthRTF.LocationFloat = new DevExpress.Utils.PointFloat(624.9999F, 213F);
            this.lblPenaltyMonthRTF.Name = "lblPenaltyMonthRTF";
            this.lblPenaltyMonthRTF.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.lblPenaltyMonthRTF.SerializableRtfString = resources.GetString("lblPenaltyMonthRTF.SerializableRtfString");
            this.lblPenaltyMonthRTF.SizeF = new System.Drawing.SizeF(65F, 375.0002F);
            this.lblPenaltyMonthRTF.StylePriority.UseFont = false;
            this.lblPenaltyMonthRTF.StylePriority.UsePadding = false;

            // lblPenaltyAmtRTF
            this.lblPenaltyAmtRTF.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblPenaltyAmtRTF.LocationFloat = new DevExpress.Utils.PointFloat(689.9999F, 213F);
            this.lblPenaltyAmtRTF.Name = "lblPenaltyAmtRTF";
            this.lblPenaltyAmtRTF.SerializableRtfString = resources.GetString("lblPenaltyAmtRTF.SerializableRtfString");
            this.lblPenaltyAmtRTF.SizeF = new System.Drawing.SizeF(85.00012F, 375.0003F);
            this.lblPenaltyAmtRTF.StylePriority.UseFont = false;

            // lblTaxyearb
            this.lblTaxyearb.Font = new Font("Verdana", 16.125F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTaxyearb.LocationFloat = new DevExpress.Utils.PointFloat(245F, 725F);
            this.lblTaxyearb.Multiline = true;
            this.lblTaxyearb.Name = "lblTaxyearb";
            this.lblTaxyearb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTaxyearb.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblTaxyearb.StylePriority.UseFont = false;
            this.lblTaxyearb.StylePriority.UseTextAlignment = false;
            this.lblTaxyearb.Text = "TAXYEAR";
            this.lblTaxyearb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrPageInfo1
            this.xrPageInfo1.Format = "Printed: {0:d}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(275.0001F, 953.0001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(120F, 20F);

            // m_bCollectorAddress2
            this.m_bCollectorAddress2.CanGrow = false;
            this.m_bCollectorAddress2.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_bCollectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 953.0001F);
            this.m_bCollectorAddress2.Name = "m_bCollectorAddress2";
            this.m_bCollectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress2.StylePriority.UseFont = false;
            this.m_bCollectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress2.Text = "Address2";
            this.m_bCollectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress2.WordWrap = false;

            // m_bCollectorAddress1
            this.m_bCollectorAddress1.CanGrow = false;
            this.m_bCollectorAddress1.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_bCollectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 935.0001F);
            this.m_bCollectorAddress1.Name = "m_bCollectorAddress1";
            this.m_bCollectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress1.StylePriority.UseFont = false;
            this.m_bCollectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress1.Text = "Address1";
            this.m_bCollectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress1.WordWrap = false;

            // xrLine1
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 658.0001F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 20F);

            // m_bcollectorName
            this.m_bcollectorName.CanGrow = false;
            this.m_bcollectorName.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_bcollectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 917.0002F);
            this.m_bcollectorName.Name = "m_bcollectorName";
            this.m_bcollectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bcollectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bcollectorName.StylePriority.UseFont = false;
            this.m_bcollectorName.StylePriority.UseTextAlignment = false;
            this.m_bcollectorName.Text = "{0}, Collector";
            this.m_bcollectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bcollectorName.WordWrap = false;

            // xrLabel6
            this.xrLabel6.Font = new Font("Verdana", 7.125F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 678F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(785F, 20F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Detach bottom portion and return with payment.";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblCustomerInfob
            this.lblCustomerInfob.CanGrow = false;
            this.lblCustomerInfob.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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

            // lblAccountb
            this.lblAccountb.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblAccountb.LocationFloat = new DevExpress.Utils.PointFloat(85.0001F, 723F);
            this.lblAccountb.Name = "lblAccountb";
            this.lblAccountb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccountb.SizeF = new System.Drawing.SizeF(135.9999F, 23F);
            this.lblAccountb.StylePriority.UseFont = false;
            this.lblAccountb.Text = "00-0.0-000-0.0-000-000.000";
            this.lblAccountb.WordWrap = false;

            // xrLabel7
            this.xrLabel7.Font = new Font("Verdana", 10.125F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(6.866455E-05F, 723F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(85F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Account:";

            // lblBoilerplate
            this.lblBoilerplate.CanGrow = false;
            this.lblBoilerplate.Font = new Font("Verdana", 7.875F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblBoilerplate.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 540.0002F);
            this.lblBoilerplate.Multiline = true;
            this.lblBoilerplate.Name = "lblBoilerplate";
            this.lblBoilerplate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBoilerplate.SizeF = new System.Drawing.SizeF(395F, 117.9999F);
            this.lblBoilerplate.StylePriority.UseFont = false;
            this.lblBoilerplate.StylePriority.UseTextAlignment = false;
            this.lblBoilerplate.Text = "Credit and Debit Cards accepted in the office.\r\nYou can pay online at www.taxoffice.example/collector\r\nConvenience fees applied on all cards\r\n** NO CHECKS ACCEPTED FOR DELINQUENT TAX PAYMENTS **";
            this.lblBoilerplate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lblBoilerplate.WordWrap = false;

            // lblPenaltyTitleFooter
            this.lblPenaltyTitleFooter.Font = new Font("Verdana", 7.875F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblPenaltyTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 725F);
            this.lblPenaltyTitleFooter.Multiline = true;
            this.lblPenaltyTitleFooter.Name = "lblPenaltyTitleFooter";
            this.lblPenaltyTitleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenaltyTitleFooter.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblPenaltyTitleFooter.StylePriority.UseFont = false;
            this.lblPenaltyTitleFooter.StylePriority.UseTextAlignment = false;
            this.lblPenaltyTitleFooter.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
            this.lblPenaltyTitleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrLabel15
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Font = new Font("Verdana", 7.875F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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

            // lblDelinquentb
            this.lblDelinquentb.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblDelinquentb.BorderWidth = 2F;
            this.lblDelinquentb.CanGrow = false;
            this.lblDelinquentb.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblDelinquentb.LocationFloat = new DevExpress.Utils.PointFloat(644.9999F, 918.0002F);
            this.lblDelinquentb.Multiline = true;
            this.lblDelinquentb.Name = "lblDelinquentb";
            this.lblDelinquentb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDelinquentb.SizeF = new System.Drawing.SizeF(140F, 55F);
            this.lblDelinquentb.StylePriority.UseBorders = false;
            this.lblDelinquentb.StylePriority.UseBorderWidth = false;
            this.lblDelinquentb.StylePriority.UseFont = false;
            this.lblDelinquentb.StylePriority.UseTextAlignment = false;
            this.lblDelinquentb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // xrLabel16
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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

            // lblDelinquentYears
            this.lblDelinquentYears.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblDelinquentYears.BorderWidth = 2F;
            this.lblDelinquentYears.CanGrow = false;
            this.lblDelinquentYears.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblDelinquentYears.LocationFloat = new DevExpress.Utils.PointFloat(629.9999F, 603.0001F);
            this.lblDelinquentYears.Multiline = true;
            this.lblDelinquentYears.Name = "lblDelinquentYears";
            this.lblDelinquentYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDelinquentYears.SizeF = new System.Drawing.SizeF(140F, 55F);
            this.lblDelinquentYears.StylePriority.UseBorders = false;
            this.lblDelinquentYears.StylePriority.UseBorderWidth = false;
            this.lblDelinquentYears.StylePriority.UseFont = false;
            this.lblDelinquentYears.StylePriority.UseTextAlignment = false;
            this.lblDelinquentYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // m_collectorAddress1
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 70.99998F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;

            // m_collectorPhone
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(274.9999F, 107F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(275.0001F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;

            // m_collectorName
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(274.9999F, 52.99998F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;

            // m_collectorAddress2
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new Font("Verdana", 8.5F, FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(275F, 88.99998F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;

            // HeaderCounty
            this.HeaderCounty.CanGrow = false;
            this.HeaderCounty.Font = new Font("Verdana", 13.875F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.HeaderCounty.LocationFloat = new DevExpress.Utils.PointFloat(214.9999F, 27.99998F);
            this.HeaderCounty.Multiline = true;
            this.HeaderCounty.Name = "HeaderCounty";
            this.HeaderCounty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderCounty.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderCounty.StylePriority.UseFont = false;
            this.HeaderCounty.StylePriority.UseTextAlignment = false;
            this.HeaderCounty.Text = "{0} COUNTY";
            this.HeaderCounty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // HeaderTaxyear
            this.HeaderTaxyear.CanGrow = false;
            this.HeaderTaxyear.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.HeaderTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(214.9999F, 2.999985F);
            this.HeaderTaxyear.Multiline = true;
            this.HeaderTaxyear.Name = "HeaderTaxyear";
            this.HeaderTaxyear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderTaxyear.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderTaxyear.StylePriority.UseFont = false;
            this.HeaderTaxyear.StylePriority.UseTextAlignment = false;
            this.HeaderTaxyear.Text = "DRAINAGE {0}";
            this.HeaderTaxyear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblPenaltyTitle
            this.lblPenaltyTitle.Font = new Font("Verdana", 7.875F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblPenaltyTitle.LocationFloat = new DevExpress.Utils.PointFloat(624.9999F, 183F);
            this.lblPenaltyTitle.Multiline = true;
            this.lblPenaltyTitle.Name = "lblPenaltyTitle";
            this.lblPenaltyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenaltyTitle.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblPenaltyTitle.StylePriority.UseFont = false;
            this.lblPenaltyTitle.StylePriority.UseTextAlignment = false;
            this.lblPenaltyTitle.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
            this.lblPenaltyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblTotalValuation
            this.lblTotalValuation.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblTotalValuation.LocationFloat = new DevExpress.Utils.PointFloat(250F, 300F);
            this.lblTotalValuation.Name = "lblTotalValuation";
            this.lblTotalValuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalValuation.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.lblTotalValuation.StylePriority.UseFont = false;

            // xrLabel13
            this.xrLabel13.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(100F, 300F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "TOTAL VALUATION";

            // xrPanel1
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.BorderWidth = 2F;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblParcelSubvalues2,
            this.lblParcelSubdesc2,
            this.xrLabel19,
            this.xrLabel20,
            this.lblParcelSubvalues,
            this.lblParcelSubdesc,
            this.xrLabel10,
            this.xrLabel9});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(449.9999F, 200.0001F);
            this.xrPanel1.StylePriority.UseBorders = false;
            this.xrPanel1.StylePriority.UseBorderWidth = false;

            // lblParcelSubvalues2
            this.lblParcelSubvalues2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubvalues2.CanGrow = false;
            this.lblParcelSubvalues2.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblParcelSubvalues2.LocationFloat = new DevExpress.Utils.PointFloat(400F, 15F);
            this.lblParcelSubvalues2.Multiline = true;
            this.lblParcelSubvalues2.Name = "lblVehicleValues2";
            this.lblParcelSubvalues2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubvalues2.SizeF = new System.Drawing.SizeF(45F, 183.0001F);
            this.lblParcelSubvalues2.StylePriority.UseBorders = false;
            this.lblParcelSubvalues2.StylePriority.UseFont = false;
            this.lblParcelSubvalues2.StylePriority.UseTextAlignment = false;
            this.lblParcelSubvalues2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblParcelSubvalues2.WordWrap = false;

            // lblParcelSubdesc2
            this.lblParcelSubdesc2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubdesc2.CanGrow = false;
            this.lblParcelSubdesc2.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblParcelSubdesc2.LocationFloat = new DevExpress.Utils.PointFloat(226F, 15F);
            this.lblParcelSubdesc2.Multiline = true;
            this.lblParcelSubdesc2.Name = "lblVehicleDescs2";
            this.lblParcelSubdesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubdesc2.SizeF = new System.Drawing.SizeF(174F, 183F);
            this.lblParcelSubdesc2.StylePriority.UseBorders = false;
            this.lblParcelSubdesc2.StylePriority.UseFont = false;
            this.lblParcelSubdesc2.StylePriority.UseTextAlignment = false;
            this.lblParcelSubdesc2.Text = "Vehicle Descriptions";
            this.lblParcelSubdesc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblParcelSubdesc2.WordWrap = false;

            // xrLabel19
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(48F, 15F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "VALUE";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // xrLabel20
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(226F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(174F, 15F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "DESCRIPTION";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // lblParcelSubvalues
            this.lblParcelSubvalues.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubvalues.CanGrow = false;
            this.lblParcelSubvalues.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblParcelSubvalues.LocationFloat = new DevExpress.Utils.PointFloat(176F, 15F);
            this.lblParcelSubvalues.Multiline = true;
            this.lblParcelSubvalues.Name = "lblVehicleValues";
            this.lblParcelSubvalues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubvalues.SizeF = new System.Drawing.SizeF(45F, 183.0001F);
            this.lblParcelSubvalues.StylePriority.UseBorders = false;
            this.lblParcelSubvalues.StylePriority.UseFont = false;
            this.lblParcelSubvalues.StylePriority.UseTextAlignment = false;
            this.lblParcelSubvalues.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblParcelSubvalues.WordWrap = false;

            // lblParcelSubdesc
            this.lblParcelSubdesc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubdesc.CanGrow = false;
            this.lblParcelSubdesc.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblParcelSubdesc.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 15F);
            this.lblParcelSubdesc.Multiline = true;
            this.lblParcelSubdesc.Name = "lblVehicleDescs";
            this.lblParcelSubdesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubdesc.SizeF = new System.Drawing.SizeF(174.0001F, 183F);
            this.lblParcelSubdesc.StylePriority.UseBorders = false;
            this.lblParcelSubdesc.StylePriority.UseFont = false;
            this.lblParcelSubdesc.StylePriority.UseTextAlignment = false;
            this.lblParcelSubdesc.Text = "Vehicle Descriptions";
            this.lblParcelSubdesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblParcelSubdesc.WordWrap = false;

            // xrLabel10
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(176F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(50F, 15F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "VALUE";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // xrLabel9
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new Font("Verdana", 7.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(174F, 15F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESCRIPTION";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // xrLabel2
            this.xrLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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

            // lblAcct
            this.lblAcct.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(120F, 125F);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcct.SizeF = new System.Drawing.SizeF(209.5832F, 22.99998F);
            this.lblAcct.StylePriority.UseFont = false;
            this.lblAcct.StylePriority.UseTextAlignment = false;
            this.lblAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel1
            this.xrLabel1.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "ACCOUNT#:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // countylogo
            this.countylogo.BorderColor = Color.Silver;
            this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;

            // lblCustomerInfo
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new Font("Verdana", 10.125F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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

            // TopMargin
            this.TopMargin.HeightF = 70F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            // BottomMargin
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            // statementLeveeFull2
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 70, 40);
            this.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 45, 0, 100F);
            this.SnapGridSize = 10F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyMonthRTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyAmtRTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
