/*
 * Builds a one-page tax statement for one real estate account on an 800 by 315 custom page, filled
 * from a tracxItem record and the county settings in systemInfo. The constructor first lets
 * InitializeComponent create the controls with sample text. It then shifts the mailing address by
 * configured offsets, reads payment and penalty text from the boilerplate holder, and picks the
 * title from the age of the tax year. Last it fills the labels, the two subreports and the Code39
 * account barcode. FormattedAddressBlock turns the record's name and address fields into the lines
 * of the address label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using DevExpress.XtraReports.UI;

using braleLin.generic;

using System.Configuration;


namespace braleLin.renderer
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public class thirdStatementRealEstate : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Boilerplate penalty text handed to the penalty schedule subreport; empty when the key is
        /// absent.
        /// </summary>
        private string penaltyText;
        private Dictionary<string, string> ppBoilerplatePayment;
        private Dictionary<string, string> realBoilerplatePayment;
        private Dictionary<string, string> leveeBoilerplatePayment;
        /// <summary>
        /// Boilerplate texts read once in the constructor and copied into lblAssess,
        /// m_collectorName and xrCollectorThirdPageMessage.
        /// </summary>
        private string paymentText;
        private string collectorText;
        private string collectorMessageText;
        /// <summary>
        /// Working copy of the address label's location, kept as a field but used only while the
        /// constructor applies the offsets.
        /// </summary>
        PointF point;

        /// <summary>
        /// Fills every data-driven control for one account. ti and sysInfo are dereferenced without
        /// checks, and ti.name, ico, addr1, addr2 and situsAddr must not be null. The controls hold
        /// their final text when the constructor returns.
        /// </summary>
        public thirdStatementRealEstate(braleLin.generic.tracxItem ti, MelriRia.systemInfo sysInfo)
        {
            string county_name = string.Empty;
            string county_state = string.Empty;
            int vertical = 0;
            int horizontal = 0;

            // Creates all controls and their designer sample text. m_coords, m_deedAcres,
            // m_situsAddr and m_lendercode keep their "{0}" templates from here until the
            // constructor formats them.
            InitializeComponent();
            // Runs after InitializeComponent because m_name exists only from then on. A missing
            // key leaves the designer position. A value that is not an integer makes int.Parse
            // throw.
            vertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            horizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;
            // PointF is a struct, so LocationF hands back a copy. Changing point alone does not
            // move the label; it has to be assigned back below.
            point = m_name.LocationF;
            // The configured values are added to the designer coordinates, not used as absolute
            // positions. For example, AddressHorizontal=10 moves the block from X 82.59 to 92.59.
            point.X = point.X + horizontal;
            point.Y = point.Y + vertical;
            m_name.LocationF = point;
            // Get Payment messages from boilerplate file
            try
            {
                BoilerPlateHolder boilerplates = BoilerPlateHolder.getInstance();
                this.realBoilerplatePayment = boilerplates.realBoilerplatePayment;
            }
            catch (Exception exc)
            {
                // Logs the exception message under REPORT_ERROR; the exception is not rethrown.
                MelriRia.log.writeToLog(-1, MelriRia.LOGTYPES.REPORT_ERROR
                    , string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", exc.Message)
                    );
                // If the boilerplate cannot be loaded, construction continues with no boilerplate
                // keys, so the boilerplate labels below print blank.
                this.realBoilerplatePayment = new Dictionary<string, string>();
            }
            // A key missing from the boilerplate gives an empty string, so the matching label
            // prints blank.
            this.paymentText = realBoilerplatePayment.Keys.Contains("++PAYMENT++") ? realBoilerplatePayment["++PAYMENT++"] : "";
            this.collectorText = realBoilerplatePayment.Keys.Contains("++COLLECTOR++") ? realBoilerplatePayment["++COLLECTOR++"] : "";
            this.collectorMessageText = realBoilerplatePayment.Keys.Contains("++COLLECTORMESSAGE++") ? realBoilerplatePayment["++COLLECTORMESSAGE++"] : "";
            this.penaltyText = realBoilerplatePayment.Keys.Contains("++PENALTY++") ? realBoilerplatePayment["++PENALTY++"] : "";

            // Counts whole calendar years only. For example, tax year 2016 read in 2019 gives age
            // 3, which is over 2.
            int age = DateTime.Now.Year - ti.taxYear;
            // Only accounts more than two calendar years old get a delinquency title. The other
            // case is handled by the age <= 2 check further down, so every age sets m_title.
            if (age > 2)
            {
                // January and February give the first notice, later months the second. For
                // example, tax year 2016 printed in February 2019 gives "First Delinquent Notice",
                // and in April 2019 "Second Delinquent Notice".
                if (DateTime.Now.Month < 3)
                {
                    m_title.Text = "First Delinquent Notice";
                }
                else
                {
                    m_title.Text = "Second Delinquent Notice";

                }
            }
            // If a name appears more than once, the last entry wins. If it is absent, county_name
            // stays empty and the title reads " Real Estate Tax Statement".
            foreach (MelriRia.systemValue curVal in sysInfo.SystemConfigurationProperty)
            {
                // Names other than the two cases are ignored.
                switch (curVal.name)
                {
                    case "countyName":
                        county_name = curVal.value;
                        break;
                    case "countyState":
                        county_state = curVal.value;
                        break;
                }
            }

            // The boilerplate text replaces the designer text entirely; the "{0}" in lblAssess's
            // designer text is not formatted.
            this.lblAssess.Text = paymentText;
            this.m_collectorName.Text = collectorText;
            this.xrCollectorThirdPageMessage.Text = collectorMessageText;
            // Complements the age > 2 block above, and also covers a negative age when taxYear is
            // later than the current year.
            if (age <= 2)
                m_title.Text = string.Format("{0} Real Estate Tax Statement", county_name);
            // For example, taxYear 2016 and acctID 123 give "Tax Year 2016" and "Account 123",
            // replacing the designer sample values.
            this.m_taxYear.Text = string.Format("Tax Year {0}", ti.taxYear);
            this.m_accountID.Text = string.Format("Account {0}", ti.acctID);

            //Subreport of Court Entities and Penalty Schedule

            m_subCourtEntities.ReportSource = new braleLin.courtEntities(ti.taxEntity, -1M, true);
            // penaltyText from the boilerplate is passed to the penalty schedule subreport. It is
            // empty when the ++PENALTY++ key is absent.
            m_subPenaltySchedule.ReportSource = new braleLin.renderer.delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, penaltyText, 6f);

            // The address block is rebuilt from the record after its position was shifted above.
            m_name.Lines = FormattedAddressBlock(ti.name, ti.ico, ti.addr1, ti.addr2, ti.city, ti.state, ti.zip);
            // situsAddr is dereferenced without a null check, unlike lenderCode below.
            if (ti.situsAddr.Length > 0)
            {
                // The designer text "Situs: {0}" works as the format string. Formatting replaces
                // the placeholder, so running this a second time would not substitute again.
                m_situsAddr.Text = string.Format(m_situsAddr.Text, ti.situsAddr);
            }
            else
            {
                // Hiding the label keeps the unfilled "Situs: {0}" template off the page.
                m_situsAddr.Visible = false;
            }

            if (ti.lenderCode != null && ti.lenderCode.Length > 0)
            {
                m_lendercode.Text = string.Format(m_lendercode.Text, ti.lenderCode);
            }
            else
            {
                // Hiding the label keeps the unfilled "Lender: {0}" template off the page.
                m_lendercode.Visible = false;
            }

            // Parcel number and the two legal description lines are copied as they are. The
            // description labels have CanGrow false, so text taller than their 13-unit height does
            // not enlarge them.
            this.m_parcelNum.Text = ti.parcelNum;
            this.m_legalDesc1.Text = ti.legalDesc1;
            this.m_legalDesc2.Text = ti.legalDesc2;
            // Fills the designer template "Sec: {0} Twp: {1} Rng: {2}" in that order.
            this.m_coords.Text = string.Format(this.m_coords.Text, ti.sec, ti.twn, ti.rng);
            // Fills the designer template "Deed Acres: {0}" with acres by its default string
            // conversion, so no rounding is applied here.
            m_deedAcres.Text = string.Format(m_deedAcres.Text, ti.acres);
            // N0 rounds to whole units with group separators, e.g. 1234567 gives "1,234,567". The
            // separators follow the current culture.
            this.m_residentialValue.Text = ti.resValue.ToString("N0");
            // Same N0 formatting as the residential value, for the agricultural and commercial
            // cells.
            this.m_agriculturalValue.Text = ti.agrValue.ToString("N0");
            this.m_commercialValue.Text = ti.comValue.ToString("N0");

            // The barcode reads "R", then the tax year, then the account with no delimiter. For
            // example, year 2016 and account 123 give "R2016123". The Code39 generator is set not
            // to add a checksum.
            bcAcct.Text = string.Format("R{0}{1}", ti.taxYear, ti.acctID);

        }


        /// <summary>
        /// Returns the mailing lines in a fixed order. Name, ICO, addr1 and addr2 are trimmed and
        /// skipped when blank. The city/state/zip line is always added, even when all three are
        /// empty (", " plus a space). A null argument throws on Trim.
        /// </summary>
        private string[] FormattedAddressBlock(string name, string ico, string addr1, string addr2, string city, string state, string zip)
        {
            // Lines collect in print order: name, ICO, addr1, addr2, then city/state/zip.
            List<string> blockLines = new List<string>();

            // Example: name "OWNER ", ico "", addr1 " BOX 5" and addr2 "   " give three lines:
            // "OWNER", "BOX 5" and the city line.
            if (name.Trim().Length > 0)
                blockLines.Add(name.Trim());
            if (ico.Trim().Length > 0)
                blockLines.Add(ico.Trim());
            if (addr1.Trim().Length > 0)
                blockLines.Add(addr1.Trim());
            if (addr2.Trim().Length > 0)
                blockLines.Add(addr2.Trim());

            // city, state and zip are used untrimmed, unlike the lines above.
            blockLines.Add(string.Format("{0}, {1} {2}", city, state, zip));

            // The array becomes m_name.Lines. m_name has CanGrow false and WordWrap false, so it
            // neither grows nor wraps to fit extra or long lines.
            return blockLines.ToArray();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not components exists.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator1 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bcAcct = new DevExpress.XtraReports.UI.XRBarCode();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRLabel();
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
            this.m_legalDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_deedAcres = new DevExpress.XtraReports.UI.XRLabel();
            this.m_coords = new DevExpress.XtraReports.UI.XRLabel();
            this.m_situsAddr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCollectorThirdPageMessage = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAssess = new DevExpress.XtraReports.UI.XRLabel();
            this.m_lendercode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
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
            this.tblHeader,
            this.bcAcct,
            this.m_parcelNum,
            this.tblValuation,
            this.lblDescription,
            this.m_legalDesc1,
            this.m_legalDesc2,
            this.m_deedAcres,
            this.m_coords,
            this.m_situsAddr,
            this.xrCollectorThirdPageMessage,
            this.m_collectorName,
            this.lblAssess,
            this.m_lendercode,
            this.xrLabel1,
            this.m_name});
            this.Detail.HeightF = 295.8362F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subPenaltySchedule
            // 
            this.m_subPenaltySchedule.CanShrink = true;
            this.m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(426.0406F, 16F);
            this.m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            this.m_subPenaltySchedule.SizeF = new System.Drawing.SizeF(145.83F, 200F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(571.8738F, 16F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(224.17F, 180F);
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(796.04F, 16F);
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
            this.m_title.Text = "Weldania County Real Estate Tax Statement";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.9138889622577953D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Tax Year 2016";
            this.m_taxYear.Weight = 0.92638826311946;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account 01234567890";
            this.m_accountID.Weight = 0.97222320205972788D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.4944444037963145D;
            // 
            // bcAcct
            // 
            this.bcAcct.AutoModule = true;
            this.bcAcct.LocationFloat = new DevExpress.Utils.PointFloat(50F, 18F);
            this.bcAcct.Name = "bcAcct";
            this.bcAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcAcct.SizeF = new System.Drawing.SizeF(222.9998F, 48.00002F);
            this.bcAcct.StylePriority.UseTextAlignment = false;
            code39Generator1.CalcCheckSum = false;
            code39Generator1.WideNarrowRatio = 2.2F;
            this.bcAcct.Symbology = code39Generator1;
            this.bcAcct.Text = "P2010999999";
            this.bcAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_parcelNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.00002F);
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_parcelNum.SizeF = new System.Drawing.SizeF(262.9167F, 20F);
            this.m_parcelNum.StylePriority.UseFont = false;
            this.m_parcelNum.Text = "Parcel Number";
            // 
            // tblValuation
            // 
            this.tblValuation.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblValuation.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblValuation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblValuation.LocationFloat = new DevExpress.Utils.PointFloat(272.9998F, 66.00002F);
            this.tblValuation.Name = "tblValuation";
            this.tblValuation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader,
            this.tblRowRes,
            this.tblRowAgr,
            this.tblRowCom});
            this.tblValuation.SizeF = new System.Drawing.SizeF(145F, 61.39581F);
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
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.00003F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(262.9167F, 16F);
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.Text = "Description:";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.CanGrow = false;
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102F);
            this.m_legalDesc1.Multiline = true;
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(262.9167F, 13F);
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.StylePriority.UsePadding = false;
            this.m_legalDesc1.StylePriority.UseTextAlignment = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            this.m_legalDesc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_legalDesc2
            // 
            this.m_legalDesc2.CanGrow = false;
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115F);
            this.m_legalDesc2.Multiline = true;
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(262.9167F, 13F);
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.StylePriority.UsePadding = false;
            this.m_legalDesc2.StylePriority.UseTextAlignment = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            this.m_legalDesc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_deedAcres
            // 
            this.m_deedAcres.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_deedAcres.LocationFloat = new DevExpress.Utils.PointFloat(0F, 131F);
            this.m_deedAcres.Multiline = true;
            this.m_deedAcres.Name = "m_deedAcres";
            this.m_deedAcres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_deedAcres.SizeF = new System.Drawing.SizeF(120F, 16F);
            this.m_deedAcres.StylePriority.UseFont = false;
            this.m_deedAcres.Text = "Deed Acres: {0}";
            // 
            // m_coords
            // 
            this.m_coords.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(120F, 131F);
            this.m_coords.Multiline = true;
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(255F, 16F);
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twp: {1} Rng: {2}";
            // 
            // m_situsAddr
            // 
            this.m_situsAddr.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.m_situsAddr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 147F);
            this.m_situsAddr.Multiline = true;
            this.m_situsAddr.Name = "m_situsAddr";
            this.m_situsAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_situsAddr.SizeF = new System.Drawing.SizeF(375F, 15.66667F);
            this.m_situsAddr.StylePriority.UseFont = false;
            this.m_situsAddr.StylePriority.UseTextAlignment = false;
            this.m_situsAddr.Text = "Situs: {0}";
            this.m_situsAddr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrCollectorThirdPageMessage
            // 
            this.xrCollectorThirdPageMessage.CanGrow = false;
            this.xrCollectorThirdPageMessage.CanShrink = true;
            this.xrCollectorThirdPageMessage.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCollectorThirdPageMessage.LocationFloat = new DevExpress.Utils.PointFloat(287.0827F, 216F);
            this.xrCollectorThirdPageMessage.Name = "xrCollectorThirdPageMessage";
            this.xrCollectorThirdPageMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCollectorThirdPageMessage.SizeF = new System.Drawing.SizeF(284.7922F, 11.2117F);
            this.xrCollectorThirdPageMessage.StylePriority.UseFont = false;
            this.xrCollectorThirdPageMessage.StylePriority.UseTextAlignment = false;
            this.xrCollectorThirdPageMessage.Text = "Taxes may be paid any time after statement is received";
            this.xrCollectorThirdPageMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCollectorThirdPageMessage.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_collectorName.KeepTogether = true;
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(574F, 210.2083F);
            this.m_collectorName.Multiline = true;
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(224.1661F, 71.99998F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UsePadding = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAssess
            // 
            this.lblAssess.CanGrow = false;
            this.lblAssess.CanShrink = true;
            this.lblAssess.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssess.LocationFloat = new DevExpress.Utils.PointFloat(287.0827F, 227.2117F);
            this.lblAssess.Multiline = true;
            this.lblAssess.Name = "lblAssess";
            this.lblAssess.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAssess.SizeF = new System.Drawing.SizeF(284.7889F, 44.62445F);
            this.lblAssess.StylePriority.UseFont = false;
            this.lblAssess.StylePriority.UseTextAlignment = false;
            this.lblAssess.Text = "Questions about assessment, contact the County Assessor at {0}";
            this.lblAssess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_lendercode
            // 
            this.m_lendercode.CanGrow = false;
            this.m_lendercode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lendercode.LocationFloat = new DevExpress.Utils.PointFloat(306.4584F, 176.6249F);
            this.m_lendercode.Multiline = true;
            this.m_lendercode.Name = "m_lendercode";
            this.m_lendercode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lendercode.SizeF = new System.Drawing.SizeF(87.29169F, 13.95821F);
            this.m_lendercode.StylePriority.UseFont = false;
            this.m_lendercode.Text = "Lender: {0}";
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 5.5F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(281.875F, 271.8362F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(289.9998F, 10.37216F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Failure to receive a bill does not relieve the tax payer of obligation to pay.";
            // 
            // m_name
            // 
            this.m_name.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Left;
            this.m_name.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(82.58934F, 182.2083F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(199.2857F, 100F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UsePadding = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name\r\nICO\r\nAddress 1\r\nAddress 2\r\nCity, State Zip";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_name.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 1.124986F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 1);
            this.PageHeight = 315;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        /// <summary>
        /// CanShrink lets the penalty schedule take less than its 200-unit height when the
        /// subreport is shorter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subPenaltySchedule;
        private DevExpress.XtraReports.UI.XRLabel m_lendercode;
        private DevExpress.XtraReports.UI.XRLabel xrCollectorThirdPageMessage;
        private DevExpress.XtraReports.UI.XRLabel lblAssess;
        /// <summary>
        /// Code39 barcode filled with "R" plus tax year and account; the constructor always
        /// replaces the designer sample text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode bcAcct;
        private DevExpress.XtraReports.UI.XRLabel m_situsAddr;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// Set in the constructor for every age, so the designer county name never prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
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
        private DevExpress.XtraReports.UI.XRLabel m_coords;
        private DevExpress.XtraReports.UI.XRLabel m_deedAcres;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        /// <summary>
        /// Multi-line address block. Its position is the designer location plus the
        /// AddressHorizontal and AddressVertical offsets.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_name;
    }
}
