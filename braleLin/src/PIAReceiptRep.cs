/*
 * Builds a printable DevExpress receipt or statement for one prepayment item. The constructor
 * first runs InitializeComponent to create every control, then reads application settings for
 * address offsets, statement wording and schedule type. It walks the system settings to fill the
 * collector block, attaches a quarterly or monthly payment subreport, and copies the item's fields
 * into labels. Some labels hold "{0}"-style templates in their designer text that the constructor
 * fills once with String.Format. Dispose releases the component container before the base report.
 */
namespace braleLin
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing;
    using System.Linq;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;
    using braleLin.generic;
    using MelriRia;

    /// <summary>
    /// Receipt or statement for one prepayment plan item. All content is filled in the constructor
    /// from the item, the system settings and the application config.
    /// </summary>
    public class PIAReceiptRep : XtraReport
    {
        /// <summary>
        /// Payment schedule subreport; the constructor sets its ReportSource to a quarterly or
        /// monthly renderer chosen by settings.
        /// </summary>
        DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        /// <summary>
        /// Scratch copy of the address panel location, used only while the constructor applies the
        /// configured offsets.
        /// </summary>
        PointF point;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// reportTitle fills the title's third placeholder, asStatement turns the barcode on, and
        /// transId is passed on only when the most recent payment is to be shown.
        /// </summary>
        public PIAReceiptRep(piaItem p, systemInfo sysInfo, string reportTitle, bool asStatement, string transId = "")
        {
            // Defaults to true when the key is absent. Boolean.Parse throws on anything but "true"
            // or "false", case ignored.
            bool monthlyStatements = ConfigurationManager.AppSettings.AllKeys.Contains("MonthlyStatements") ? Boolean.Parse(ConfigurationManager.AppSettings["MonthlyStatements"]) : true;
            int vertical = 0;
            int horizontal = 0;
            // Must run before any control field is used, because every label, the panel and the
            // subreport are created here and are null until then.
            this.InitializeComponent();
            // Offsets are in report units and default to 0 when the key is absent. A value that is
            // not an integer makes Int32.Parse throw.
            vertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? Int32.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            horizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? Int32.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;
            // pnlAddress exists only after InitializeComponent, so this must follow it. PointF is
            // a struct, so the changed copy has to be written back. Example: designer location
            // (50, 178) with AddressHorizontal 10 and AddressVertical -5 gives (60, 173).
            point = this.pnlAddress.LocationF;
            point.X = point.X + horizontal;
            point.Y = point.Y + vertical;
            this.pnlAddress.LocationF = point;

            string countyName = "";
            // Stays empty for LEVEE and any other unmapped type, so the title then shows only the
            // county name and the report title around "Taxes".
            string acctTypeString = "";

            if (p.acctType == ACCT_TYPES.REAL)
                acctTypeString = "Real Estate";
            else if (p.acctType == ACCT_TYPES.PP)
                acctTypeString = "Personal Property";

            // Only statements carry the scannable account barcode; receipts hide it.
            if (asStatement)
            {
                string barCode = "";
                switch (p.acctType)
                {
                    case ACCT_TYPES.REAL:
                        barCode = "PR";
                        break;
                    case ACCT_TYPES.PP:
                        barCode = "PP";
                        break;
                    case ACCT_TYPES.LEVEE:
                        barCode = "PL";
                        break;
                }
                // The barcode is prefix + tax year + account id, e.g. "PR" + 2014 + 100000 gives
                // "PR2014100000". Account types without a case get no prefix.
                barCode += p.taxYear.ToString();
                barCode += p.acctID.ToString();
                this.bcID.Text = barCode;
            }
            else
            {
                // The designer sample text stays in the barcode control but is not printed.
                this.bcID.Visible = false;
            }

            // Settings whose names match no case are ignored, and any collector label with no
            // matching setting keeps its designer placeholder text, such as "Address" or "Phone
            // Number".
            foreach (systemValue item in sysInfo.SystemConfigurationProperty)
            {
                switch (item.name)
                {
                    case "collectorName":
                        // A collectorName setting blanks this label instead of showing the value;
                        // without the setting the text "Collector Name" remains.
                        this.m_collectorName.Text = "";
                        break;
                    case "countyName":
                        // Fills the "{0} Collector" designer template. After one call no
                        // placeholder is left, so a repeated setting leaves the first value.
                        this.m_countyName.Text = String.Format(this.m_countyName.Text, item.value);
                        countyName = item.value;
                        break;
                    case "countyState":
                        break;
                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = item.value;
                        break;
                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = item.value;
                        break;
                    case "collectorPhoneNumber":
                        this.lblCollectorPhone.Text = item.value;
                        break;
                }
            }

            // Any value other than 4 selects the monthly schedule.
            int PIANumberOfPayments = ConfigurationManager.AppSettings.AllKeys.Contains("PIANumberofPayments") ? Int32.Parse(ConfigurationManager.AppSettings["PIANumberofPayments"]) : 4;
            // Defaults to false when the key is absent; like the other flags, Boolean.Parse throws
            // on anything but "true" or "false".
            bool ShowMostRecentPIAPayment = ConfigurationManager.AppSettings.AllKeys.Contains("ShowMostRecentPIAPaymentOnPIAReceipts") ? Boolean.Parse(ConfigurationManager.AppSettings["ShowMostRecentPIAPaymentOnPIAReceipts"]) : false;

            if (4 == PIANumberOfPayments)
            {
                if (!ShowMostRecentPIAPayment)
                {
                    // The schedule covers January 1 of the tax year up to the current moment, e.g.
                    // tax year 2014 printed on March 5, 2014 spans 01/01/2014 to that date.
                    this.xrSubreport1.ReportSource = new renderer.PIAquarterlypayment(p, new DateTime(p.taxYear, 1, 1), DateTime.Now, asStatement);
                }
                else
                {
                    // In this branch asStatement is not passed on; the transaction id is passed
                    // instead.
                    this.xrSubreport1.ReportSource = new renderer.PIAquarterlypayment(p, new DateTime(p.taxYear, 1, 1), DateTime.Now, false, true, true, true, transId);
                }
            }
            else
            {
                if (!ShowMostRecentPIAPayment)
                {
                    // Same date range as the quarterly case, but rendered with the monthly
                    // schedule.
                    this.xrSubreport1.ReportSource = new renderer.PIAMonthlypayments(p, new DateTime(p.taxYear, 1, 1), DateTime.Now, asStatement);
                }
                else
                {
                    // The last transaction id is shown on the receipt so the payment can be distinguished
                    this.xrSubreport1.ReportSource = new renderer.PIAMonthlypayments(p, new DateTime(p.taxYear, 1, 1), DateTime.Now, false, true, true, transId);
                }
            }

            // Must run after the settings loop, which sets countyName. countyName stays empty if
            // no "countyName" setting exists. Account types other than the two mapped leave the
            // type part empty.
            this.lblReceiptTitle.Text = String.Format(this.lblReceiptTitle.Text, countyName, acctTypeString, reportTitle);

            // Only the caption labels are hidden; the value labels keep their empty designer text.
            if (p.acctType == ACCT_TYPES.PP)
            {
                this.lblLegalText.Visible = false;
                this.lblSitusText.Visible = false;
                this.lblParcelText.Visible = false;
            }
            else
            {
                // Parcel, situs and legal description apply only to non-PP accounts.
                this.lblParcel.Text = p.parcelNum;
                this.lblSitus.Text = p.situsAddr;
                // The two legal lines are joined by one space, so an empty second line leaves a
                // trailing space.
                this.lblLegal.Text = $"{p.legalDesc1} {p.legalDesc2}";
            }

            this.lblTaxYear.Text = p.taxYear.ToString();
            this.lblAccount.Text = p.acctID.ToString();

            // The adjustment note is hidden from October on in the tax year or any later year.
            // Example: tax year 2014 hides it in November 2014, but shows it in September 2015.
            if (DateTime.Now.Year >= p.taxYear && DateTime.Now.Month > 9)
            {
                this.lblNoteHeader.Visible = false;
                this.lblNoteText.Visible = false;
            }

            // Takes the last positive payment in list order, not the latest date. Zero or negative
            // amounts are skipped. Blank when none qualify.
            if (p.payments.Exists(x => x.amt > 0))
                this.lblDatePaid.Text = p.payments.Last(x => x.amt > 0).postDate.ToString("MM/dd/yyyy");
            else
                this.lblDatePaid.Text = "";

            // populate name and address fields
            this.m_name.Text = p.name;
            // Each address line maps one-to-one to a field of the item; nothing is trimmed or
            // collapsed, so empty lines print as blank rows inside the panel.
            this.m_ico.Text = p.ico;
            this.m_address1.Text = p.addr1;
            this.m_address2.Text = p.addr2;
            // Empty parts still print their separators, e.g. ", " when all three are empty.
            this.m_cityState.Text = string.Format("{0}, {1} {2}", p.city, p.state, p.zip);

            // Defaults to true when the MonthlyStatements key is absent, so the reminder is added
            // unless the setting is explicitly "false".
            if (monthlyStatements)
            {
                // Appended even when the note was hidden above. lblNoteText cannot grow, so the
                // extra text must fit its fixed size.
                this.lblNoteText.Text += "\n\nPlease bring this statement with you.";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose call; base.Dispose always runs
            // so the report's own resources are released either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            this.bcID = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblCollectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLegal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLegalText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSitus = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSitusText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoteText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoteHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReceiptTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblDatePaid = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.bcID,
            this.lblCollectorPhone,
            this.lblLegal,
            this.lblLegalText,
            this.lblSitus,
            this.lblSitusText,
            this.lblParcel,
            this.lblParcelText,
            this.lblNoteText,
            this.lblNoteHeader,
            this.m_countyName,
            this.m_collectorAddress2,
            this.m_collectorAddress1,
            this.m_collectorName,
            this.pnlAddress,
            this.lblReceiptTitle,
            this.xrSubreport1,
            this.lblDatePaid,
            this.xrLabel3,
            this.lblAccount,
            this.lblTaxYear,
            this.xrLabel2,
            this.xrLabel1});
            this.Detail.HeightF = 271.875F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bcID
            // 
            this.bcID.AutoModule = true;
            this.bcID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bcID.LocationFloat = new DevExpress.Utils.PointFloat(320F, 20F);
            this.bcID.Name = "bcID";
            this.bcID.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcID.SizeF = new System.Drawing.SizeF(430.0002F, 42.99999F);
            this.bcID.StylePriority.UseFont = false;
            this.bcID.StylePriority.UseTextAlignment = false;
            code39Generator1.WideNarrowRatio = 3F;
            this.bcID.Symbology = code39Generator1;
            this.bcID.Text = "PP2014100000";
            // 
            // lblCollectorPhone
            // 
            this.lblCollectorPhone.BorderColor = System.Drawing.Color.BlanchedAlmond;
            this.lblCollectorPhone.CanGrow = false;
            this.lblCollectorPhone.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblCollectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 227F);
            this.lblCollectorPhone.Multiline = true;
            this.lblCollectorPhone.Name = "lblCollectorPhone";
            this.lblCollectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectorPhone.SizeF = new System.Drawing.SizeF(199.9999F, 15.00003F);
            this.lblCollectorPhone.StylePriority.UseBorderColor = false;
            this.lblCollectorPhone.StylePriority.UseFont = false;
            this.lblCollectorPhone.StylePriority.UseTextAlignment = false;
            this.lblCollectorPhone.Text = "Phone Number";
            this.lblCollectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblLegal
            // 
            this.lblLegal.CanGrow = false;
            this.lblLegal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegal.LocationFloat = new DevExpress.Utils.PointFloat(80.00018F, 91.99998F);
            this.lblLegal.Name = "lblLegal";
            this.lblLegal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLegal.SizeF = new System.Drawing.SizeF(269.9998F, 54F);
            this.lblLegal.StylePriority.UseFont = false;
            // 
            // lblLegalText
            // 
            this.lblLegalText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegalText.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 91.99998F);
            this.lblLegalText.Name = "lblLegalText";
            this.lblLegalText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLegalText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.lblLegalText.StylePriority.UseFont = false;
            this.lblLegalText.Text = "Legal";
            // 
            // lblSitus
            // 
            this.lblSitus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSitus.LocationFloat = new DevExpress.Utils.PointFloat(80.00008F, 74.00001F);
            this.lblSitus.Name = "lblSitus";
            this.lblSitus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSitus.SizeF = new System.Drawing.SizeF(239.9999F, 18F);
            this.lblSitus.StylePriority.UseFont = false;
            // 
            // lblSitusText
            // 
            this.lblSitusText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSitusText.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 74.00001F);
            this.lblSitusText.Name = "lblSitusText";
            this.lblSitusText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSitusText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.lblSitusText.StylePriority.UseFont = false;
            this.lblSitusText.Text = "Situs";
            // 
            // lblParcel
            // 
            this.lblParcel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcel.LocationFloat = new DevExpress.Utils.PointFloat(80.00005F, 56.00001F);
            this.lblParcel.Name = "lblParcel";
            this.lblParcel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcel.SizeF = new System.Drawing.SizeF(239.9999F, 18F);
            this.lblParcel.StylePriority.UseFont = false;
            // 
            // lblParcelText
            // 
            this.lblParcelText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.99998F);
            this.lblParcelText.Name = "lblParcelText";
            this.lblParcelText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelText.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.lblParcelText.StylePriority.UseFont = false;
            this.lblParcelText.Text = "Parcel";
            // 
            // lblNoteText
            // 
            this.lblNoteText.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblNoteText.CanGrow = false;
            this.lblNoteText.Font = new System.Drawing.Font("Verdana", 6.5F);
            this.lblNoteText.LocationFloat = new DevExpress.Utils.PointFloat(350.0001F, 216.9999F);
            this.lblNoteText.Multiline = true;
            this.lblNoteText.Name = "lblNoteText";
            this.lblNoteText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoteText.SizeF = new System.Drawing.SizeF(198.9584F, 52.50021F);
            this.lblNoteText.StylePriority.UseFont = false;
            this.lblNoteText.Text = "The last payment amount will be adjusted in October, prior to the due date, to re" +
    "flect the actual current taxes for this tax year.";
            // 
            // lblNoteHeader
            // 
            this.lblNoteHeader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteHeader.LocationFloat = new DevExpress.Utils.PointFloat(413.9585F, 196.9999F);
            this.lblNoteHeader.Name = "lblNoteHeader";
            this.lblNoteHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoteHeader.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.lblNoteHeader.StylePriority.UseFont = false;
            this.lblNoteHeader.StylePriority.UseTextAlignment = false;
            this.lblNoteHeader.Text = "Note:";
            this.lblNoteHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            this.m_countyName.BorderColor = System.Drawing.Color.BlanchedAlmond;
            this.m_countyName.CanGrow = false;
            this.m_countyName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 212F);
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
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 254.5001F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 242F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(199.9999F, 12.5F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 197F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 15.00003F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_cityState,
            this.m_address2,
            this.m_address1,
            this.m_ico,
            this.m_name});
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(50F, 178F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(300F, 61.66991F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 47.99995F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(300F, 12F);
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
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.99997F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(300F, 12F);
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
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.99998F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(300F, 12F);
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
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.99999F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(300F, 12F);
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
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(300F, 12F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UsePadding = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblReceiptTitle
            // 
            this.lblReceiptTitle.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiptTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblReceiptTitle.Name = "lblReceiptTitle";
            this.lblReceiptTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReceiptTitle.SizeF = new System.Drawing.SizeF(750.0002F, 20F);
            this.lblReceiptTitle.StylePriority.UseFont = false;
            this.lblReceiptTitle.StylePriority.UseTextAlignment = false;
            this.lblReceiptTitle.Text = "{0} {1} Taxes \"Pre-Pay\" {2}";
            this.lblReceiptTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(400.0001F, 62.99998F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(350F, 134F);
            // 
            // lblDatePaid
            // 
            this.lblDatePaid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatePaid.LocationFloat = new DevExpress.Utils.PointFloat(240F, 20F);
            this.lblDatePaid.Name = "lblDatePaid";
            this.lblDatePaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDatePaid.SizeF = new System.Drawing.SizeF(80F, 15F);
            this.lblDatePaid.StylePriority.UseFont = false;
            this.lblDatePaid.Text = "12/31/2013";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(160F, 20F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(80F, 15F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Date Paid";
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(79.99998F, 38F);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccount.SizeF = new System.Drawing.SizeF(160F, 18F);
            this.lblAccount.StylePriority.UseFont = false;
            // 
            // lblTaxYear
            // 
            this.lblTaxYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxYear.LocationFloat = new DevExpress.Utils.PointFloat(79.99998F, 20F);
            this.lblTaxYear.Name = "lblTaxYear";
            this.lblTaxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTaxYear.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.lblTaxYear.StylePriority.UseFont = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Account #";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(80F, 18F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Tax Year";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TopMargin.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PIAReceiptRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// These band and control fields are assigned in InitializeComponent and are null before it
        /// runs.
        /// </summary>
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel lblAccount;
        private XRLabel lblTaxYear;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel lblDatePaid;
        private XRLabel xrLabel3;
        /// <summary>
        /// Designer text "{0} {1} Taxes \"Pre-Pay\" {2}" is a template filled once with county
        /// name, account type and report title, e.g. "Adams Real Estate Taxes \"Pre-Pay\" Receipt".
        /// </summary>
        private XRLabel lblReceiptTitle;
        /// <summary>
        /// Parent of the five mailing-address labels; moving it by the configured offsets shifts
        /// all of them together, keeping their spacing.
        /// </summary>
        private XRPanel pnlAddress;
        private XRLabel m_cityState;
        private XRLabel m_address2;
        private XRLabel m_address1;
        private XRLabel m_ico;
        private XRLabel m_name;
        private XRLabel m_collectorAddress2;
        private XRLabel m_collectorAddress1;
        private XRLabel m_collectorName;
        /// <summary>
        /// Fixed-size note whose designer text is extended with the statement reminder when monthly
        /// statements are on.
        /// </summary>
        private XRLabel lblNoteText;
        private XRLabel lblNoteHeader;
        /// <summary>
        /// Holds the "{0} Collector" template until the countyName setting fills it.
        /// </summary>
        private XRLabel m_countyName;
        private XRLabel lblSitus;
        private XRLabel lblSitusText;
        private XRLabel lblParcel;
        private XRLabel lblParcelText;
        private XRLabel lblLegal;
        private XRLabel lblLegalText;
        private XRLabel lblCollectorPhone;
        /// <summary>
        /// Rendered as Code 39 with wide bars three times the width of narrow ones, as configured
        /// in InitializeComponent.
        /// </summary>
        private XRBarCode bcID;
    }
}
