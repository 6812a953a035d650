/*
 * Fills a fixed-size receipt report for personal-property payments from system settings, one
 * transaction and a list of property items. The constructor first runs InitializeComponent to
 * create the controls. It then overwrites their text from the configuration entries and the
 * transaction. Last, it builds three labels per item and adds them to either the left or the right
 * panel. Several designer texts hold {0} placeholders that the constructor formats once, so those
 * designer values act as templates. Dispose frees the designer's component container before the
 * base report.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;

namespace braleLin.renderer {
    public partial class receiptPersonalPropertyContinuedRotated : XtraReport {
        /// <summary>
        /// Builds one continuation receipt: header values from sysInfo and ti, then each entry of
        /// ppItem placed alternately in pnlLeft and pnlRight.
        /// </summary>
        public receiptPersonalPropertyContinuedRotated(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo) {

            // yy is the top of the current row inside both panels; the left and right items of one
            // row share it, which keeps the two columns aligned.
            var yy = 0f;
            // left and right count the items placed in each panel. Their parities choose the next
            // column, and their equality marks a finished row.
            var left = 0;
            var right = 0;
            var leftString = String.Empty;
            var rightString = String.Empty;

            // Must run first, because every control used below is created here and the template
            // texts read by String.Format come from it.
            InitializeComponent();

            //Update XRLabels with system text
            foreach (systemValue item in sysInfo.SystemConfigurationProperty) {
                // Unmatched names are ignored. A repeated name overwrites the earlier value,
                // except for the countyName label described below.
                switch (item.name) {
                    case "collectorName":
                        m_collectorName.Text = item.value;
                        break;
                    case "countyName":
                        // Fills the designer template "{0} Collector". The placeholder is
                        // consumed, so a second "countyName" entry leaves the text unchanged but
                        // still overwrites leftString.
                        m_countyName.Text = String.Format(m_countyName.Text, item.value);
                        leftString = item.value;
                        break;
                    case "countyState":
                        rightString = item.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = item.value;
                        break;
                }
            }

            // If either key is absent its half stays empty, leaving a stray space.
            m_countyTitle.Text = $"{leftString} {rightString}";

            //Assign properties from Tracx Object passed in
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();
            // ti.datePd must have a value; otherwise Value throws before any item is laid out.
            m_datePaid.Text = String.Format(m_datePaid.Text, ti.datePd.Value.ToString("MM/dd/yyyy"));
            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            // The address slots sit at fixed 15-unit steps, so an empty addr2 leaves a blank line
            // between addr1 and the city line.
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            // For example, city Springfield, state IL and zip 62701 give "Springfield, IL 62701";
            // empty parts still keep the comma and spaces.
            m_cityState.Text = String.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            // Uses the designer text "Note: {0}" as the template, so this must run only once per
            // report.
            m_notes.Text = String.Format(m_notes.Text, ti.note);
            // postDate is also read through Value, so it must be set too. The designer's sample
            // date is replaced outright, not used as a template.
            lblDatePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
            lblPdMethod.Text = ti.pdString;

            // Entries go left, right, left, right…; the list order decides both column and row.
            foreach (indivPersPropItem ppitem in ppItem) {
                // The description takes the first 205 units of the 270-wide panel and the value
                // takes the last 65. With WordWrap off, long text stays on one line, so every row
                // keeps its 14 + 8 height.
                var desc = new XRLabel() {
                    SizeF = new System.Drawing.SizeF(205, 14),
                    Text = ppitem.desc,
                    TopF = yy,
                    LeftF = 0,
                    Font = new Font("Verdana", 7),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // N0 formats with group separators and no decimals under the current culture, so
                // 12345 prints as 12,345 in an en-US culture.
                var value = new XRLabel() {
                    SizeF = new System.Drawing.SizeF(65, 14),
                    Text = ppitem.value.ToString("N0"),
                    TopF = yy,
                    LeftF = 205,
                    Font = new Font("Verdana", 7),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // Spans 65 to 270, so its right edge lines up with the value label's right edge
                // (205 + 65).
                var vin = new XRLabel() {
                    SizeF = new System.Drawing.SizeF(205, 8),
                    Text = (ppitem.vin.Length > 0) ? "[VIN: " + ppitem.vin.ToUpper() + "]" : "",
                    TopF = yy + desc.HeightF,
                    LeftF = 65,
                    Font = new Font("Verdana", 6),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                // Equal parities place the item left, unequal ones place it right. Starting from
                // 0/0 this gives left=1,right=0 → right; 1/1 → left; 2/1 → right, and so on.
                if (left % 2 == 0) {
                    if (right % 2 == 0) {
                        pnlLeft.Controls.Add(desc);
                        pnlLeft.Controls.Add(value);
                        pnlLeft.Controls.Add(vin);
                        left++;
                    } else {
                        pnlRight.Controls.Add(desc);
                        pnlRight.Controls.Add(value);
                        pnlRight.Controls.Add(vin);
                        right++;
                    }
                } else {
                    if (right % 2 != 0) {
                        pnlLeft.Controls.Add(desc);
                        pnlLeft.Controls.Add(value);
                        pnlLeft.Controls.Add(vin);
                        left++;
                    } else {
                        pnlRight.Controls.Add(desc);
                        pnlRight.Controls.Add(value);
                        pnlRight.Controls.Add(vin);
                        right++;
                    }
                }

                // Moves down only after the right column is filled. Each row is 14 + 8 = 22 high,
                // so six rows (132) fit in the 143-high, non-growing panels.
                if (left == right) { 
                    // Both label heights are fixed, so each step is 22. With an odd item count,
                    // the last row holds only a left-column item.
                    yy += desc.HeightF + vin.HeightF;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Container-owned components are released only on an explicit Dispose (disposing
            // true). The base call runs in both cases, so the report's own resources are freed
            // either way.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDatePd = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPdMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_datePaid = new DevExpress.XtraReports.UI.XRTableCell();
            this.pnlCollectorInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_notes = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlDetail});
            this.Detail.HeightF = 316.67F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.lblDatePd,
            this.lblPdMethod,
            this.pnlRight,
            this.pnlLeft,
            this.tblHeader,
            this.pnlCollectorInfo,
            this.m_countyTitle,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlAddress});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 316.67F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(417.5F, 226F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(80F, 40F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "PAID";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDatePd
            // 
            this.lblDatePd.CanGrow = false;
            this.lblDatePd.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblDatePd.LocationFloat = new DevExpress.Utils.PointFloat(417.5F, 268F);
            this.lblDatePd.Name = "lblDatePd";
            this.lblDatePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDatePd.SizeF = new System.Drawing.SizeF(79.99997F, 15F);
            this.lblDatePd.StylePriority.UseFont = false;
            this.lblDatePd.StylePriority.UseTextAlignment = false;
            this.lblDatePd.Text = "12/31/9999";
            this.lblDatePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPdMethod
            // 
            this.lblPdMethod.CanGrow = false;
            this.lblPdMethod.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblPdMethod.LocationFloat = new DevExpress.Utils.PointFloat(392.5F, 283F);
            this.lblPdMethod.Name = "lblPdMethod";
            this.lblPdMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPdMethod.SizeF = new System.Drawing.SizeF(137.4999F, 15F);
            this.lblPdMethod.StylePriority.UseFont = false;
            this.lblPdMethod.StylePriority.UseTextAlignment = false;
            this.lblPdMethod.Text = "Check #000000";
            this.lblPdMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.CanGrow = false;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(270F, 34F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(270F, 143F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.CanGrow = false;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(270F, 143F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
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
            this.m_datePaid});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            this.m_title.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Continued Tax Payment Receipt";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.8333333361988335D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.5666666641593539D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.6666666555628531D;
            // 
            // m_datePaid
            // 
            this.m_datePaid.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_datePaid.Name = "m_datePaid";
            this.m_datePaid.StylePriority.UseBorders = false;
            this.m_datePaid.Text = "Date Paid: {0}";
            this.m_datePaid.Weight = 1.9333333440789597D;
            // 
            // pnlCollectorInfo
            // 
            this.pnlCollectorInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pnlCollectorInfo.CanGrow = false;
            this.pnlCollectorInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_countyName,
            this.m_collectorPhone,
            this.m_collectorName});
            this.pnlCollectorInfo.LocationFloat = new DevExpress.Utils.PointFloat(550F, 256.67F);
            this.pnlCollectorInfo.Name = "pnlCollectorInfo";
            this.pnlCollectorInfo.SizeF = new System.Drawing.SizeF(200F, 60F);
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            this.m_countyName.CanGrow = false;
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.m_countyName.Multiline = true;
            this.m_countyName.Name = "m_countyName";
            this.m_countyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyName.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_countyName.StylePriority.UseTextAlignment = false;
            this.m_countyName.Text = "{0} Collector";
            this.m_countyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(550F, 16F);
            this.m_countyTitle.Text = "County Name State";
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 258F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(350F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.pageInfoDatePrinted.StylePriority.UseTextAlignment = false;
            this.pageInfoDatePrinted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 177F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(350F, 80.99998F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 9F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 60.00004F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(350F, 15F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 9F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.00001F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(350F, 15F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 9F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 30.00002F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(350F, 15F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 9F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(350F, 15F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 9F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(350F, 15F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // receiptPersonalPropertyContinuedRotated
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

#pragma warning restore 1591
