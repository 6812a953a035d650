/*
 * Builds a printed real-estate tax "Pre-Pay" status statement for one tax item. The constructor
 * runs the designer layout first, shifts the owner-address panel by configured offsets, and reads
 * collector and county values from the system configuration. It then fills the owner, parcel,
 * legal-description and valuation labels from the search item, loads payments for the item through
 * the supplied MySQL command, and attaches either a quarterly or a monthly payment subreport.
 * Which subreport is used depends on an app setting and on whether this is the final statement.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Configuration;

using System.Net.Mail;
using braleLin.generic;
using MelriRia;
using Collector.DataAccess.MySql;
using Collector.DataContracts;
using System.Timers;
using System.Windows.Forms;
using System.Linq;
using MySql.Data.MySqlClient;

namespace braleLin.renderer
{
    public class PIAStatementRealEstate : taxStatementBase
    {
        /// <summary>
        /// Holds a working copy of the address panel's location. PointF is a struct, so the
        /// LocationF property returns a copy: the copy is adjusted here and then assigned back,
        /// because changing the property's result directly would not move the panel.
        /// </summary>
        System.Drawing.PointF point;

        /// <summary>
        /// si supplies every displayed field, boilerplate replaces the designer's placeholder text
        /// in lblList1, finalStatement switches between estimated and adjusted wording, and cmd is
        /// handed to the payment lookup.
        /// </summary>
        public PIAStatementRealEstate(searchItemExtended si, systemInfo sysInfo, DateTime dueBefore, string boilerplate, bool finalStatement, MySqlCommand cmd)
        {

            int Vertical = 0;
            int Horizontal = 0;
            // This must run before anything else, because every control referenced below is
            // created here; touching xrPanel1 or any label earlier would throw
            // NullReferenceException.
            InitializeComponent();

            // A missing key yields a zero offset. A key that is present but not an integer makes
            // Int32.Parse throw FormatException, which aborts construction of the whole statement.
            Vertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? System.Int32.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            Horizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? System.Int32.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;

            point = this.xrPanel1.LocationF;
            // For example, with the designer location of (50, 157), AddressHorizontal=10 and
            // AddressVertical=-5 place the panel at (60, 152).
            point.X = point.X + Horizontal;
            point.Y = point.Y + Vertical;

            this.xrPanel1.LocationF = point;


            // Names that no case matches are ignored. If a name appears more than once, the later
            // value overwrites the earlier one. A non-numeric curYear throws FormatException.
            foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch (sv.name)
                {
                    case "curYear":
                        this.currentYear = System.Int32.Parse(sv.value);
                        break;
                    case "collectorName":
                        this.collectorName = "";
                        break;
                    case "countyName":
                        this.countyName = sv.value;
                        break;
                    case "collectorAddress1":
                        this.address1 = sv.value;
                        break;
                    case "collectorAddress2":
                        this.address2 = sv.value;
                        break;
                    case "countyPaymentWebsite":
                        this.website = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        this.collectorPhone = sv.value;
                        break;
                    case "assessorPhoneNumber":
                        this.assessorPhone = sv.value;
                        break;
                    case "assessorPhoneNumberOwnership":
                        this.assessorPhoneOwnership = sv.value;
                        break;
                    case "jurisdictionCode":
                        this.jurisdiction = sv.value;
                        break;
                    case "acceptsCreditCards":
                        bool acceptsCreditCards = Boolean.Parse(sv.value);
                        break;
                    case "creditCardFee":
                        string creditCardFee = sv.value;
                        break;
                    case "officeHours":
                        string officeHours = sv.value;
                        break;

                }
            }

            // The designer text holds a {0} placeholder that receives the county name. If
            // countyName was never set, String.Format substitutes an empty string for the null
            // value.
            this.lblStatementHeader.Text = String.Format(this.lblStatementHeader.Text, countyName);
            this.m_taxYearLabel.Text = si.year.ToString();
            // A negative account id is shown as an add-on using its absolute value, so -42 prints
            // "Add-on: #42". Math.Abs throws OverflowException for int.MinValue.
            if (si.acctId >= 0)
                this.m_accountID.Text = string.Format("Acct: #{0}", si.acctId);
            else
                this.m_accountID.Text = string.Format("Add-on: #{0}", Math.Abs(si.acctId));

            this.m_name.Text = string.Format("{0}", (si.ico.Trim().Length > 0 ?
                string.Format("{0}{2}{1}", si.name, si.ico, Environment.NewLine) : si.name));

            this.m_address.Text = string.Format("{0}", (si.addr2.Trim().Length > 0 ?
                string.Format("{0}\r\n{1}", si.addr1, (si.addr2)) : si.addr1));

            this.m_name.Text = si.name;
            this.m_address.Text = si.address;

            // The city, state and zip are always joined as "City, ST Zip", even if some of the
            // parts are empty.
            this.m_cityState.Text = string.Format("{0}, {1} {2}", si.city, si.state, si.zip);
            this.m_parcelNum.Text = si.parcelNum;
            this.m_legalDesc1.Text = "";
            this.m_legalDesc2.Text = "";
            this.m_legalDesc1.Text = si.legal1;
            this.m_legalDesc2.Text = si.legal2;

            // This fills the designer template "Sec: {0} Twp: {1} Rng: {2}". Because the template
            // text is replaced, it can only be filled once per instance.
            this.m_coords.Text = String.Format(this.m_coords.Text, si.sec, si.twp, si.rng);
            // Zero or negative acreage hides the label rather than printing the unfilled "Acres:
            // {0}" template.
            if (si.acres > 0)
                this.m_acres.Text = String.Format(this.m_acres.Text, si.acres.ToString());
            else
                this.m_acres.Visible = false;

            // "N0" shows whole numbers with group separators for the current culture; under en-US,
            // 1234567 prints as "1,234,567".
            this.m_residentialValue.Text = si.res.ToString("N0");
            this.m_agriculturalValue.Text = si.ag.ToString("N0");
            this.m_commercialValue.Text = si.comm.ToString("N0");
            // "c" formats the original amount as currency for the current culture. The result
            // fills the {0} above the "(see note)" line.
            this.lblEstTotal.Text = string.Format(this.lblEstTotal.Text, si.origAmt.ToString("c"));
            this.lblList1.Text = boilerplate;

            // The payment item is built from the search item's year, detail id and original
            // amount. getPayments then runs on the caller's command before either subreport is
            // constructed, so each subreport receives the item as it is after that call.
            piaItem partialTax = new piaItem();

            partialTax.taxYear = si.year;
            partialTax.detailID = si.detailId;
            partialTax.totalDue = si.origAmt;

            partialTax.getPayments(cmd);

            // If the setting is missing, the default is 4. Any other value, such as 12, selects
            // the monthly subreport, and a non-integer value throws FormatException.
            int numberOfPaymentst = ConfigurationManager.AppSettings.AllKeys.Contains("PIANumberofPayments") ? System.Int32.Parse(ConfigurationManager.AppSettings["PIANumberofPayments"]) : 4;

            // Both branches start the payment schedule on January 1 of the tax year and pass the
            // current time. On a final statement the designer's "estimated" wording is also
            // replaced with the actual-total heading and the adjusted-payment note.
            if (!finalStatement)
            {
                if (numberOfPaymentst == 4)
                {
                    this.xrSubreport1.ReportSource = new PIAquarterlypayment(partialTax, new DateTime(partialTax.taxYear, 1, 1), DateTime.Now, true, false, false, true, "");
                }
                else
                {
                    this.xrSubreport1.ReportSource = new PIAMonthlypayments(partialTax, new DateTime(partialTax.taxYear, 1, 1), DateTime.Now, true, false, true, "");
                }
            }
            else
            {
                if (numberOfPaymentst == 4)
                {
                    // For a tax year of 2023, this heading reads "Total 2023 Tax Amount".
                    this.lblEstTotalText.Text = String.Format("Total {0} Tax Amount", partialTax.taxYear);
                    this.lblNoteText.Text = "The last payment amount has been adjusted to reflect the actual current taxes for this tax year.";
                    this.xrSubreport1.ReportSource = new PIAquarterlypayment(partialTax, new DateTime(partialTax.taxYear, 1, 1), DateTime.Now, false, true, false, true, "");
                }
                else
                {
                    this.lblEstTotalText.Text = String.Format("Total {0} Tax Amount", partialTax.taxYear);
                    this.lblNoteText.Text = "The last payment amount has been adjusted to reflect the actual current taxes for this tax year.";
                    this.xrSubreport1.ReportSource = new PIAMonthlypayments(partialTax, new DateTime(partialTax.taxYear, 1, 1), DateTime.Now, false, true, true, "");
                }
            }
            // In a custom format the "/" stands for the current culture's date separator, so the
            // printed separator may differ from a slash.
            this.lblDatePrinted.Text = DateTime.Now.ToString("MM/dd/yy");


            this.lblCollectorInfo.Text = String.Format("{0}{1}{2} Collector{1}{3}{1}{4}{1}{5}", collectorName, System.Environment.NewLine, countyName, address1, address2, collectorPhone);
            this.lblCollectorInfo2.Text = this.lblCollectorInfo.Text;

            // When the key is absent the lower address block is shown. A value that is not "true"
            // or "false" throws FormatException.
            bool printAddress = ConfigurationManager.AppSettings.AllKeys.Contains("IncludeAddressOnBottomOfPIAStatements") ? System.Boolean.Parse(ConfigurationManager.AppSettings["IncludeAddressOnBottomOfPIAStatements"]) : true;

            this.lblCollectorInfo2.Visible = printAddress;

        }

        /// <summary>
        /// The properties from here to currentYear are filled only by the constructor's
        /// configuration loop. Any key that is absent leaves its property null, or 0 for
        /// currentYear.
        /// </summary>
        public string collectorName { get; set; }
        /// <summary>
        /// countyName is used in both the statement header and the collector block.
        /// </summary>
        public string countyName { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string collectorPhone { get; set; }
        public string assessorPhone { get; set; }
        public string assessorPhoneOwnership { get; set; }
        public string website { get; set; }
        public string jurisdiction { get; set; }
        public int currentYear { get; set; }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only when it
            // exists; the base report is disposed in every case.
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblStatementHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblCollectorInfo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblList1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoteText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoteHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEstTotalText = new DevExpress.XtraReports.UI.XRLabel();
            this.m_acres = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblCollectorInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_coords = new DevExpress.XtraReports.UI.XRLabel();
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
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_taxYearLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.lblStatementHeader,
            this.xrSubreport1,
            this.lblCollectorInfo2,
            this.lblList1,
            this.pnlDetail});
            this.Detail.HeightF = 970.0002F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorderWidth = false;
            // 
            // lblStatementHeader
            // 
            this.lblStatementHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatementHeader.LocationFloat = new DevExpress.Utils.PointFloat(1.999979F, 0F);
            this.lblStatementHeader.Name = "lblStatementHeader";
            this.lblStatementHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblStatementHeader.SizeF = new System.Drawing.SizeF(741.9999F, 20F);
            this.lblStatementHeader.StylePriority.UseFont = false;
            this.lblStatementHeader.StylePriority.UseTextAlignment = false;
            this.lblStatementHeader.Text = "{0} Real Estate Taxes \"Pre-Pay\" Option - Payment Status";
            this.lblStatementHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(393.9999F, 87.00001F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(350F, 156.4999F);
            // 
            // lblCollectorInfo2
            // 
            this.lblCollectorInfo2.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
            this.lblCollectorInfo2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCollectorInfo2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollectorInfo2.LocationFloat = new DevExpress.Utils.PointFloat(275F, 547F);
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
            // lblList1
            // 
            this.lblList1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblList1.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 397F);
            this.lblList1.Multiline = true;
            this.lblList1.Name = "lblList1";
            this.lblList1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblList1.SizeF = new System.Drawing.SizeF(745F, 150F);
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
            this.m_taxYear,
            this.xrLabel2,
            this.lblNoteText,
            this.lblNoteHeader,
            this.lblEstTotal,
            this.lblEstTotalText,
            this.m_acres,
            this.xrLine1,
            this.lblCollectorInfo,
            this.xrLabel1,
            this.m_coords,
            this.m_legalDesc2,
            this.tblValuation,
            this.lblDescription,
            this.m_parcelNum,
            this.m_legalDesc1,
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
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 157F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(331.25F, 75F);
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.9999847F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(331.25F, 15F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.99998F);
            this.m_address.Name = "m_address";
            this.m_address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(331.25F, 15F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "Address";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 31F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(331.2499F, 15.00002F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19F);
            this.m_taxYear.Multiline = true;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(115F, 20F);
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.StylePriority.UseFont = false;
            this.m_taxYear.Text = "Year";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1.999996F, 157F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(47.99999F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Owner:";
            // 
            // lblNoteText
            // 
            this.lblNoteText.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
            this.lblNoteText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteText.LocationFloat = new DevExpress.Utils.PointFloat(242.0004F, 277F);
            this.lblNoteText.Name = "lblNoteText";
            this.lblNoteText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoteText.SizeF = new System.Drawing.SizeF(297.9997F, 43F);
            this.lblNoteText.StylePriority.UseFont = false;
            this.lblNoteText.Text = "The last payment amount will be adjusted, prior to the due date, to reflect the a" +
    "ctual current taxes for this tax year.";
            // 
            // lblNoteHeader
            // 
            this.lblNoteHeader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteHeader.LocationFloat = new DevExpress.Utils.PointFloat(342.5496F, 251F);
            this.lblNoteHeader.Name = "lblNoteHeader";
            this.lblNoteHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoteHeader.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.lblNoteHeader.StylePriority.UseFont = false;
            this.lblNoteHeader.StylePriority.UseTextAlignment = false;
            this.lblNoteHeader.Text = "Note:";
            this.lblNoteHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // m_acres
            // 
            this.m_acres.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_acres.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.m_acres.LocationFloat = new DevExpress.Utils.PointFloat(242.0003F, 119F);
            this.m_acres.Name = "m_acres";
            this.m_acres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_acres.SizeF = new System.Drawing.SizeF(150F, 15F);
            this.m_acres.StylePriority.UseBorders = false;
            this.m_acres.StylePriority.UseFont = false;
            this.m_acres.Text = "Acres: {0}";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 321F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(743F, 4F);
            // 
            // lblCollectorInfo
            // 
            this.lblCollectorInfo.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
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
            // xrLabel1
            // 
            this.xrLabel1.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
            this.xrLabel1.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(544.0001F, 237F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(200F, 14F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Submit Payment To:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1.Visible = false;
            // 
            // m_coords
            // 
            this.m_coords.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_coords.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 119F);
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(240F, 15F);
            this.m_coords.StylePriority.UseBorders = false;
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twp: {1} Rng: {2}";
            // 
            // m_legalDesc2
            // 
            this.m_legalDesc2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_legalDesc2.CanGrow = false;
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(2F, 104F);
            this.m_legalDesc2.Multiline = true;
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(390F, 15F);
            this.m_legalDesc2.StylePriority.UseBorders = false;
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            // 
            // tblValuation
            // 
            this.tblValuation.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblValuation.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblValuation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblValuation.LocationFloat = new DevExpress.Utils.PointFloat(242.0003F, 19.00001F);
            this.tblValuation.Name = "tblValuation";
            this.tblValuation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader,
            this.tblRowRes,
            this.tblRowAgr,
            this.tblRowCom});
            this.tblValuation.SizeF = new System.Drawing.SizeF(120F, 55F);
            this.tblValuation.StylePriority.UseBorderColor = false;
            this.tblValuation.StylePriority.UseBorders = false;
            this.tblValuation.StylePriority.UseFont = false;
            // 
            // tblRowHeader
            // 
            this.tblRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblValuation});
            this.tblRowHeader.Name = "tblRowHeader";
            this.tblRowHeader.Weight = 1;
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
            this.lblValuation.Weight = 1.45;
            // 
            // tblRowRes
            // 
            this.tblRowRes.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblResidential,
            this.m_residentialValue});
            this.tblRowRes.Name = "tblRowRes";
            this.tblRowRes.Weight = 1;
            // 
            // lblResidential
            // 
            this.lblResidential.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblResidential.Name = "lblResidential";
            this.lblResidential.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblResidential.StylePriority.UseBorders = false;
            this.lblResidential.StylePriority.UsePadding = false;
            this.lblResidential.StylePriority.UseTextAlignment = false;
            this.lblResidential.Text = "Res";
            this.lblResidential.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblResidential.Weight = 0.48333332856496175;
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
            this.m_residentialValue.Weight = 0.9666666714350383;
            // 
            // tblRowAgr
            // 
            this.tblRowAgr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAgricultural,
            this.m_agriculturalValue});
            this.tblRowAgr.Name = "tblRowAgr";
            this.tblRowAgr.Weight = 1;
            // 
            // lblAgricultural
            // 
            this.lblAgricultural.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblAgricultural.Name = "lblAgricultural";
            this.lblAgricultural.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAgricultural.StylePriority.UseBorders = false;
            this.lblAgricultural.StylePriority.UsePadding = false;
            this.lblAgricultural.StylePriority.UseTextAlignment = false;
            this.lblAgricultural.Text = "Ag";
            this.lblAgricultural.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAgricultural.Weight = 0.48333332856496175;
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
            this.m_agriculturalValue.Weight = 0.9666666714350383;
            // 
            // tblRowCom
            // 
            this.tblRowCom.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCommercial,
            this.m_commercialValue});
            this.tblRowCom.Name = "tblRowCom";
            this.tblRowCom.Weight = 1;
            // 
            // lblCommercial
            // 
            this.lblCommercial.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblCommercial.Name = "lblCommercial";
            this.lblCommercial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCommercial.StylePriority.UseBorders = false;
            this.lblCommercial.StylePriority.UsePadding = false;
            this.lblCommercial.StylePriority.UseTextAlignment = false;
            this.lblCommercial.Text = "Comm";
            this.lblCommercial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCommercial.Weight = 0.48333332856496175;
            // 
            // m_commercialValue
            // 
            this.m_commercialValue.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_commercialValue.Name = "m_commercialValue";
            this.m_commercialValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commercialValue.StylePriority.UseBorders = false;
            this.m_commercialValue.StylePriority.UsePadding = false;
            this.m_commercialValue.StylePriority.UseTextAlignment = false;
            this.m_commercialValue.Text = "0,000,000";
            this.m_commercialValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_commercialValue.Weight = 0.9666666714350383;
            // 
            // lblDescription
            // 
            this.lblDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(2F, 74.00001F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(390F, 15F);
            this.lblDescription.StylePriority.UseBorders = false;
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.Text = "Description:";
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_parcelNum.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 38.99998F);
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_parcelNum.SizeF = new System.Drawing.SizeF(240.0004F, 20.00002F);
            this.m_parcelNum.StylePriority.UseBorders = false;
            this.m_parcelNum.Text = "18-7.0-035-003-001-017.20700";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_legalDesc1.CanGrow = false;
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(2F, 89.00001F);
            this.m_legalDesc1.Multiline = true;
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(390F, 15F);
            this.m_legalDesc1.StylePriority.UseBorders = false;
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.BorderColor = System.Drawing.Color.Black;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.BorderWidth = 1F;
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(745F, 18F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseBorderWidth = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_taxYearLabel,
            this.m_accountID,
            this.xrTableCell1,
            this.lblDateText,
            this.lblDatePrinted});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // m_taxYearLabel
            // 
            this.m_taxYearLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.m_taxYearLabel.CanGrow = false;
            this.m_taxYearLabel.Name = "m_taxYearLabel";
            this.m_taxYearLabel.StylePriority.UseBorders = false;
            this.m_taxYearLabel.Text = "Year";
            this.m_taxYearLabel.Weight = 0.5000000001790936;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 1.0133337293096552;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1.9798553961708678;
            // 
            // lblDateText
            // 
            this.lblDateText.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblDateText.CanGrow = false;
            this.lblDateText.Name = "lblDateText";
            this.lblDateText.StylePriority.UseBorders = false;
            this.lblDateText.StylePriority.UseTextAlignment = false;
            this.lblDateText.Text = "Date Printed";
            this.lblDateText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblDateText.Weight = 0.6745966078818368;
            // 
            // lblDatePrinted
            // 
            this.lblDatePrinted.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblDatePrinted.Name = "lblDatePrinted";
            this.lblDatePrinted.StylePriority.UseBorders = false;
            this.lblDatePrinted.Text = "{0}";
            this.lblDatePrinted.Weight = 0.8322142664585462;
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
            // PIAStatementRealEstate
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
        /// This is the designer's component container, which Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYearLabel;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell lblDateText;
        private DevExpress.XtraReports.UI.XRLabel m_coords;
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
        private DevExpress.XtraReports.UI.XRLabel m_parcelNum;
        private DevExpress.XtraReports.UI.XRLabel m_legalDesc1;
        /// <summary>
        /// The text of this label is replaced by the boilerplate argument passed to the
        /// constructor.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblList1;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel m_acres;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorInfo2;
        /// <summary>
        /// The constructor sets ReportSource to a quarterly or monthly payment report; which one
        /// depends on PIANumberofPayments.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRLabel lblEstTotalText;
        private DevExpress.XtraReports.UI.XRLabel lblEstTotal;
        private DevExpress.XtraReports.UI.XRLabel lblNoteText;
        private DevExpress.XtraReports.UI.XRLabel lblNoteHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblDatePrinted;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblStatementHeader;
        private DevExpress.XtraReports.UI.XRLabel m_taxYear;
        /// <summary>
        /// This panel groups the name, address and city lines, so moving it by the configured
        /// offsets moves all three lines together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
    }
}
