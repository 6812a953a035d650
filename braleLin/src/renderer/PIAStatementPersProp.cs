/*
 * Builds a printable personal-property "pre-pay" payment status statement for one account with
 * DevExpress reporting. The constructor creates the designer-built controls and shifts the
 * owner-address panel by offsets read from app settings. It copies collector and county details
 * from the system configuration into the class's properties, then fills the labels from the search
 * item. Finally it builds a payment item, loads its payments through the supplied MySQL command,
 * and embeds a quarterly or monthly schedule subreport. That subreport is chosen by a configured
 * payment count and by whether this is the final statement.
 */
namespace braleLin.renderer
{
    using DevExpress.XtraReports.UI;
    using MySql.Data.MySqlClient;
    using System.Collections.Generic;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Linq;
    using System.Windows.Forms;
    using MelriRia;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// A report derived from taxStatementBase; an instance renders a single statement whose content
    /// is fixed entirely in its constructor.
    /// </summary>
    public class PIAStatementPersProp : braleLin.renderer.taxStatementBase
    {
        /// <summary>
        /// Backing fields for the public properties below, filled from system configuration entries
        /// in the constructor and later combined into the collector info text.
        /// </summary>
        private string _collectorName;
        private string _county;
        private string _address1;
        private string _address2;
        private string _phone;
        private string _assessorPhone;
        private string _assessorPhoneOwnership;
        private string _jj;
        private string _website;
        /// <summary>
        /// Parsed with int.Parse from the "curYear" entry, so a non-numeric value throws
        /// FormatException during construction.
        /// </summary>
        private int _curYear;

        /// <summary>
        /// Working copy of xrPanel1's location; PointF is a struct, so it is edited here and then
        /// assigned back to the panel.
        /// </summary>
        private System.Drawing.PointF point;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// If the configuration contains a collectorName entry, the constructor sets this to an
        /// empty string, so the first line of lblCollectorInfo is blank.
        /// </summary>
        public string collectorName
        {
        get
        {
            return this._collectorName;
        }
        set
        {
            this._collectorName = value;
        }
        }

        public string countyName
        {
        get
        {
            return this._county;
        }
        set
        {
            this._county = value;
        }
        }

        public string address1
        {
        get
        {
            return this._address1;
        }
        set
        {
            this._address1 = value;
        }
        }

        public string address2
        {
        get
        {
            return this._address2;
        }
        set
        {
            this._address2 = value;
        }
        }

        public string collectorPhone
        {
        get
        {
            return this._phone;
        }
        set
        {
            this._phone = value;
        }
        }

        public string assessorPhone
        {
        get
        {
            return this._assessorPhone;
        }
        set
        {
            this._assessorPhone = value;
        }
        }

        public string assessorPhoneOwnership
        {
        get
        {
            return this._assessorPhoneOwnership;
        }
        set
        {
            this._assessorPhoneOwnership = value;
        }
        }

        public string website
        {
        get
        {
            return this._website;
        }
        set
        {
            this._website = value;
        }
        }

        public string jurisdiction
        {
        get
        {
            return this._jj;
        }
        set
        {
            this._jj = value;
        }
        }

        public int currentYear
        {
        get
        {
            return this._curYear;
        }
        set
        {
            this._curYear = value;
        }
        }

        /// <summary>
        /// The constructor expects cmd to be ready for item.getPayments, and si to have non-null
        /// ico and addr2 strings because they are trimmed.
        /// </summary>
        public PIAStatementPersProp(generic.searchItemExtended si, systemInfo sysInfo, DateTime dueBefore, string boilerplate, bool finalStatement, MySqlCommand cmd)
        {
        var vertAdjustment = 0;
        var hAdjustment = 0;

        // Must run first: every label and panel used below is created here, and touching them
        // earlier would hit null fields.
        InitializeComponent();

        // A missing key gives an offset of 0, and a non-integer value throws FormatException. For
        // example, AddressVertical=10 moves the panel's Y from 167 to 177.
        vertAdjustment = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
        hAdjustment = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;
        // Reading LocationF yields a copy, so the edited point only takes effect once it is
        // written back to the panel.
        point = this.xrPanel1.LocationF;
        point.X = point.X + hAdjustment;
        point.Y = point.Y + vertAdjustment;
        this.xrPanel1.LocationF = point;

        // Entries are applied in order, so a repeated name leaves its last value. Names not listed
        // in the switch are ignored.
        foreach (systemValue val in sysInfo.SystemConfigurationProperty)
        {
            switch (val.name)
            {
                case "curYear":
                    this.currentYear = int.Parse(val.value);
                    break;
                case "collectorName":
                    this.collectorName = "";
                    break;
                case "countyName":
                    this.countyName = val.value;
                    break;
                case "collectorAddress1":
                    this.address1 = val.value;
                    break;
                case "collectorAddress2":
                    this.address2 = val.value;
                    break;
                case "countyPaymentWebsite":
                    this.website = val.value;
                    break;
                case "collectorPhoneNumber":
                    this.collectorPhone = val.value;
                        break;
                    case "assessorPhoneNumber":
                        this.assessorPhone = val.value;
                        break;
                    case "assessorPhoneNumberOwnership":
                        this.assessorPhoneOwnership = val.value;
                        break;
                    case "jurisdictionCode":
                        this.jurisdiction = val.value;
                        break;
                    case "acceptsCreditCards":
                        // A value other than "true" or "false" (case-insensitive) throws
                        // FormatException here and stops construction.
                        System.Boolean.Parse(val.value);
                        break;
                    case "creditCardFee":
                        break;
                    case "officeHours":
                        break;
                    default: break;
                }
            }

            // The designer text holds a {0} placeholder, so a county of "Green" yields "Green
            // Personal Property Taxes "Pre-Pay" Option - Payment Status".
            this.lblStatementHeader.Text = string.Format(this.lblStatementHeader.Text, countyName);

            this.m_taxYear.Text = si.year.ToString();
            this.m_accountID.Text = string.Format("{0}", si.acctId);
            // When ico is blank after trimming, only the name is shown. Otherwise the name and ico
            // are joined by Environment.NewLine, because the format puts index 2 between indexes 0
            // and 1.
            this.m_name.Text = string.Format("{0}", si.ico.Trim().Length == 0 ? si.name : string.Format("{0}{2}{1}", si.name, si.ico, Environment.NewLine));
            // A blank addr2 leaves addr1 alone; otherwise the two lines are joined with CRLF.
            this.m_address.Text =string.Format("{0}", si.addr2.Trim().Length == 0 ? si.addr1 : string.Format("{0}\r\n{1}",  si.addr1, si.addr2));
            
            this.m_name.Text = si.name;
            this.m_address.Text = si.address;
            // Produces "City, ST Zip", e.g. "Town, ST 12345".
            this.m_cityState.Text = string.Format("{0}, {1} {2}", si.city, si.state, si.zip);
            // "N0" rounds to a whole number with group separators, so 12345.6 prints as "12,346"
            // under en-US culture.
            this.m_valuation.Text = si.persTotal.ToString("N0");

            // Fills the "{0}\r\n(see note)" template with fees plus the original amount as
            // currency, e.g. 100 + 2.50 gives "$102.50" under en-US culture.
            this.lblEstTotal.Text = string.Format(this.lblEstTotal.Text, (si.origAmt + si.ppTotFees).ToString("c"));
            this.lblList1.Text = boilerplate;
            // The print date uses the local clock and a two-digit year.
            this.lblDatePrinted.Text = DateTime.Now.ToString("MM/dd/yy");

            // Lines are the collector name, "<county> Collector", address1, address2 and phone.
            // The same text is copied to the second collector block.
            this.lblCollectorInfo.Text = string.Format("{0}{1}{2} Collector{1}{3}{1}{4}{1}{5}", collectorName, Environment.NewLine, countyName, address1, address2, collectorPhone);
            this.lblCollectorInfo2.Text = this.lblCollectorInfo.Text;

            // The item carries the year, detail id and the same total shown in lblEstTotal; its
            // payments are loaded through cmd before it is handed to the subreport.
            var item = new generic.piaItem();
            item.taxYear = si.year;
            item.detailID = si.detailId;
            item.totalDue = si.origAmt + si.ppTotFees;
            item.getPayments(cmd);

            // Defaults to 4 payments; any configured value other than 4, such as 12 or 3, selects
            // the monthly schedule.
            int numPayments = ConfigurationManager.AppSettings.AllKeys.Contains("PIANumberofPayments") ? int.Parse(ConfigurationManager.AppSettings["PIANumberofPayments"]) : 4;

            // A non-final statement keeps the designer's estimate wording and note. Both schedules
            // start on January 1 of the item's tax year.
            if (finalStatement == false)
            {
                if (numPayments == 4)
                    this.xrSubreport1.ReportSource = new PIAquarterlypayment(item, new System.DateTime(item.taxYear, 1, 1), System.DateTime.Now, true, false, false, true, "");
                else
                    this.xrSubreport1.ReportSource = new PIAMonthlypayments(item, new System.DateTime(item.taxYear, 1, 1), System.DateTime.Now, true, false, true, "");
            }
            else
            {
                // A final statement swaps the estimate and note labels for actual-total wording.
                // It passes the first two flags to the subreport opposite to the non-final case.
                if (numPayments == 4)
                {
                    this.lblEstTotalText.Text = string.Format("Total {0} Tax Amount", item.taxYear);
                    this.lblNoteText.Text = "The last payment amount has been adjusted to reflect the actual current taxes for this tax year.";
                    this.xrSubreport1.ReportSource = new PIAquarterlypayment(item, new System.DateTime(item.taxYear, 1, 1), System.DateTime.Now, false, true, false, true, "");
                }
                else
                {
                    this.lblEstTotalText.Text = string.Format("Total {0} Tax Amount", item.taxYear);
                    this.lblNoteText.Text = "The last payment amount has been adjusted to reflect the actual current taxes for this tax year.";
                    this.xrSubreport1.ReportSource = new PIAMonthlypayments(item, new System.DateTime(item.taxYear, 1, 1), System.DateTime.Now, false, true, true, "");
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check keeps Dispose
            // from throwing before the base report is disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblCollectorInfo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStatementHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblList1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoteHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoteText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstTotalText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.m_accountID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblCollectorInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.tblValuation = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblValuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowCom = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_valuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTaxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAccountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDateText = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDatePrinted = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BorderWidth = 0F;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCollectorInfo2,
            this.lblStatementHeader,
            this.xrSubreport1,
            this.lblList1,
            this.pnlDetail});
            this.Detail.HeightF = 970.0002F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorderWidth = false;
            // 
            // lblCollectorInfo2
            // 
            this.lblCollectorInfo2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCollectorInfo2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollectorInfo2.LocationFloat = new DevExpress.Utils.PointFloat(275F, 517F);
            this.lblCollectorInfo2.Multiline = true;
            this.lblCollectorInfo2.Name = "lblCollectorInfo2";
            this.lblCollectorInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectorInfo2.SizeF = new System.Drawing.SizeF(300F, 80F);
            this.lblCollectorInfo2.StylePriority.UseBorders = false;
            this.lblCollectorInfo2.StylePriority.UseFont = false;
            this.lblCollectorInfo2.StylePriority.UseTextAlignment = false;
            this.lblCollectorInfo2.Text = "Collector Name\r\nCollector\r\nAddress\r\nCity, State, Zipcode\r\nPhone number";
            this.lblCollectorInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblStatementHeader
            // 
            this.lblStatementHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatementHeader.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.lblStatementHeader.Name = "lblStatementHeader";
            this.lblStatementHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblStatementHeader.SizeF = new System.Drawing.SizeF(741.9999F, 20F);
            this.lblStatementHeader.StylePriority.UseFont = false;
            this.lblStatementHeader.StylePriority.UseTextAlignment = false;
            this.lblStatementHeader.Text = "{0} Personal Property Taxes \"Pre-Pay\" Option - Payment Status";
            this.lblStatementHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(396F, 80.50011F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(350F, 156.4999F);
            // 
            // lblList1
            // 
            this.lblList1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblList1.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 397F);
            this.lblList1.Multiline = true;
            this.lblList1.Name = "lblList1";
            this.lblList1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblList1.SizeF = new System.Drawing.SizeF(745F, 120F);
            this.lblList1.StylePriority.UseFont = false;
            this.lblList1.StylePriority.UseTextAlignment = false;
            this.lblList1.Text = "THIS LINE IS REPLACED BY COUNTY-SPECIFIC BOILERPLATE TEXT\r\n";
            this.lblList1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.xrLabel2,
            this.lblNoteHeader,
            this.lblNoteText,
            this.lblEstTotalText,
            this.lblEstTotal,
            this.m_accountID,
            this.m_taxYear,
            this.xrLine1,
            this.lblCollectorInfo,
            this.tblValuation,
            this.tblHeader});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(2F, 20F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(745F, 330F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            this.pnlDetail.StylePriority.UseBorders = false;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_name,
            this.m_address,
            this.m_cityState});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 167F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(344F, 75F);
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(344F, 15F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99998F);
            this.m_address.Name = "m_address";
            this.m_address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(344F, 15F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "Address";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.00002F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(344F, 15F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2F, 167F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(48.00003F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Owner:";
            // 
            // lblNoteHeader
            // 
            this.lblNoteHeader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteHeader.LocationFloat = new DevExpress.Utils.PointFloat(396.0001F, 251F);
            this.lblNoteHeader.Name = "lblNoteHeader";
            this.lblNoteHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoteHeader.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.lblNoteHeader.StylePriority.UseFont = false;
            this.lblNoteHeader.StylePriority.UseTextAlignment = false;
            this.lblNoteHeader.Text = "Note:";
            this.lblNoteHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNoteText
            // 
            this.lblNoteText.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblNoteText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteText.LocationFloat = new DevExpress.Utils.PointFloat(233.5001F, 276F);
            this.lblNoteText.Name = "lblNoteText";
            this.lblNoteText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoteText.SizeF = new System.Drawing.SizeF(297.9997F, 43F);
            this.lblNoteText.StylePriority.UseFont = false;
            this.lblNoteText.Text = "The last payment amount will be adjusted in October, prior to the due date, to re" +
    "flect the actual current taxes for this tax year.";
            // 
            // lblEstTotalText
            // 
            this.lblEstTotalText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstTotalText.LocationFloat = new DevExpress.Utils.PointFloat(396.0001F, 19.00001F);
            this.lblEstTotalText.Multiline = true;
            this.lblEstTotalText.Name = "lblEstTotalText";
            this.lblEstTotalText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstTotalText.SizeF = new System.Drawing.SizeF(225F, 40F);
            this.lblEstTotalText.StylePriority.UseFont = false;
            this.lblEstTotalText.StylePriority.UseTextAlignment = false;
            this.lblEstTotalText.Text = "Total Estimated Amount Due based\r\non previous years taxes";
            this.lblEstTotalText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblEstTotal
            // 
            this.lblEstTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstTotal.LocationFloat = new DevExpress.Utils.PointFloat(621.0001F, 19.00001F);
            this.lblEstTotal.Multiline = true;
            this.lblEstTotal.Name = "lblEstTotal";
            this.lblEstTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEstTotal.SizeF = new System.Drawing.SizeF(120.9999F, 39.99999F);
            this.lblEstTotal.StylePriority.UseFont = false;
            this.lblEstTotal.StylePriority.UseTextAlignment = false;
            this.lblEstTotal.Text = "{0}\r\n(see note)";
            this.lblEstTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_accountID
            // 
            this.m_accountID.AutoWidth = true;
            this.m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_accountID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_accountID.LocationFloat = new DevExpress.Utils.PointFloat(74.49994F, 35.5001F);
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountID.SizeF = new System.Drawing.SizeF(150.9868F, 20.00001F);
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.StylePriority.UseFont = false;
            this.m_accountID.StylePriority.UseTextAlignment = false;
            this.m_accountID.Text = "999999";
            this.m_accountID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(1.999964F, 35.5001F);
            this.m_taxYear.Multiline = true;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(72.5001F, 20F);
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.StylePriority.UseFont = false;
            this.m_taxYear.StylePriority.UseTextAlignment = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 326F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(743F, 4F);
            // 
            // lblCollectorInfo
            // 
            this.lblCollectorInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.lblCollectorInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCollectorInfo.CanGrow = false;
            this.lblCollectorInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollectorInfo.LocationFloat = new DevExpress.Utils.PointFloat(545F, 251F);
            this.lblCollectorInfo.Multiline = true;
            this.lblCollectorInfo.Name = "lblCollectorInfo";
            this.lblCollectorInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectorInfo.SizeF = new System.Drawing.SizeF(200F, 70F);
            this.lblCollectorInfo.StylePriority.UseBorders = false;
            this.lblCollectorInfo.StylePriority.UseFont = false;
            this.lblCollectorInfo.StylePriority.UseTextAlignment = false;
            this.lblCollectorInfo.Text = "Collector Name\r\nCollector\r\nAddress\r\nCity, State, Zipcode\r\nPhone number";
            this.lblCollectorInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblValuation
            // 
            this.tblValuation.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblValuation.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblValuation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblValuation.LocationFloat = new DevExpress.Utils.PointFloat(240.0002F, 28.50011F);
            this.tblValuation.Name = "tblValuation";
            this.tblValuation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader,
            this.tblRowCom});
            this.tblValuation.SizeF = new System.Drawing.SizeF(153.9998F, 32F);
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
            this.lblValuation.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.StylePriority.UseBorders = false;
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "Valuation";
            this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblValuation.Weight = 1.45D;
            // 
            // tblRowCom
            // 
            this.tblRowCom.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_valuation});
            this.tblRowCom.Name = "tblRowCom";
            this.tblRowCom.Weight = 1D;
            // 
            // m_valuation
            // 
            this.m_valuation.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_valuation.StylePriority.UseBorders = false;
            this.m_valuation.StylePriority.UsePadding = false;
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "0,000,000";
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_valuation.Weight = 1.45D;
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(745F, 18F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTaxYear,
            this.lblAccountID,
            this.xrTableCell1,
            this.lblDateText,
            this.lblDatePrinted});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblTaxYear
            // 
            this.lblTaxYear.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTaxYear.CanGrow = false;
            this.lblTaxYear.Name = "lblTaxYear";
            this.lblTaxYear.StylePriority.UseBorders = false;
            this.lblTaxYear.Text = "Year";
            this.lblTaxYear.Weight = 0.5000000001790936D;
            // 
            // lblAccountID
            // 
            this.lblAccountID.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAccountID.CanGrow = false;
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.StylePriority.UseBorders = false;
            this.lblAccountID.Text = "Account ID";
            this.lblAccountID.Weight = 1.0133337293096552D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 1.9798553961708678D;
            // 
            // lblDateText
            // 
            this.lblDateText.CanGrow = false;
            this.lblDateText.Name = "lblDateText";
            this.lblDateText.StylePriority.UseTextAlignment = false;
            this.lblDateText.Text = "Date Printed";
            this.lblDateText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblDateText.Weight = 0.674597017513758D;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.Weight = 0.8322138568266251D;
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
            // PIAStatementPersProp
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.BorderWidth = 0F;
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Controls created by InitializeComponent; the constructor writes into several of them by
        /// name, so renaming one here must be matched there.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPanel pnlDetail;
        private XRTable tblHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell lblTaxYear;
        private XRTableCell lblAccountID;
        private XRTableCell lblDateText;
        private XRTable tblValuation;
        private XRTableRow tblRowCom;
        private XRLabel lblList1;
        private XRLabel m_cityState;
        private XRLabel m_address;
        private XRLabel lblCollectorInfo;
        private XRLine xrLine1;
        private XRTableCell xrTableCell1;
        private XRLabel m_name;
        private XRTableRow tblRowHeader;
        private XRTableCell lblValuation;
        private XRTableCell m_valuation;
        private XRSubreport xrSubreport1;
        private XRLabel lblStatementHeader;
        private XRLabel m_accountID;
        private XRLabel m_taxYear;
        private XRLabel lblEstTotalText;
        private XRLabel lblEstTotal;
        private XRLabel lblNoteHeader;
        private XRLabel lblNoteText;
        private XRLabel xrLabel2;
        private XRLabel lblCollectorInfo2;
        private XRTableCell lblDatePrinted;
        /// <summary>
        /// Holds the name, address and city labels, so the configured address offsets move all
        /// three together.
        /// </summary>
        private XRPanel xrPanel1;
    }
}
