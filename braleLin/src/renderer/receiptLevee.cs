/*
 * Builds a one-page payment receipt from a tracxItem and the system settings, all inside the
 * constructor. InitializeComponent must run first: it creates every control and gives several
 * labels a format template such as "{0} Collector", which the constructor then fills with
 * string.Format. Payer, parcel and valuation values are copied into labels, and a leveeEntities
 * subreport is built from the item's levees and fees. When the item has drainage line items, the
 * valuation and legal-description block is hidden and labels are generated into two side-by-side
 * panels; otherwise those panels are hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia.businessobjects;

namespace braleLin.renderer {
    /// <summary>
    /// Summary description for receiptLevee.
    /// </summary>
    public class receiptLevee : DevExpress.XtraReports.UI.XtraReport {
        #region Member Variables
        /// <summary>
        /// Holds a copy of the address panel's location. PointF is a struct, so the shifted copy
        /// has to be assigned back to the panel.
        /// </summary>
        private PointF point;
        #endregion

        #region Controls
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRSubreport m_subCourtEntities;
        private XRPanel pnlDetail;
        private XRLabel m_countyTitle;
        private XRTable tblHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell m_title;
        private XRTableCell m_taxYear;
        private XRTableCell m_accountID;
        private XRTableCell lblReceiptType;
        private XRTableCell xrTableCell5;
        private System.ComponentModel.IContainer components;
        private XRLabel m_notes;
        private XRPageInfo pageInfoDatePrinted;
        private XRPanel pnlAddress;
        private XRLabel m_cityState;
        private XRLabel m_address2;
        private XRLabel m_address1;
        private XRLabel m_ico;
        private XRLabel m_name;
        private XRLabel m_legalDesc2;
        private XRTable xrTable1;
        private XRTableRow tblRowHeader;
        private XRTableCell lblValuation;
        private XRTableRow tblRowRes;
        private XRTableCell lblResidential;
        private XRTableCell m_residentialValue;
        private XRTableRow tblRowAgr;
        private XRTableCell lblAgricultural;
        private XRTableCell m_agriculturalValue;
        private XRTableRow tblRowCom;
        private XRTableCell lblCommercial;
        private XRTableCell m_commercialValue;
        private XRLabel lblDescription;
        private XRLabel m_legalDesc1;
        private XRLabel m_parcelNum;
        private XRLabel m_coords;
        private XRLabel m_deedAcres;
        private XRPanel xrPanel1;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorAddress1;
        private XRLabel m_countyName;
        private XRLabel m_collectorAddress2;
        private XRLabel m_collectorName;
        private XRLabel m_transID;
        private XRTableRow xrTableRow2;
        private XRTableCell lblCourt;
        private XRTableCell m_courtValue;
        private XRLabel lblPaid;
        private XRLabel m_datePd;
        private XRLabel m_pdMethod;
        private XRPanel pnlRight;
        private XRPanel pnlLeft;
        #endregion

        public receiptLevee(tracxItem ti, MelriRia.systemInfo sysInfo) {
            string strCounty = string.Empty;
            string strState = string.Empty;
            int vertical = 0;
            int horizontal = 0;

            InitializeComponent();
            // A missing key gives an offset of 0, but a key whose value is not an integer makes
            // int.Parse throw. For example, AddressHorizontal=10 and AddressVertical=-5 move the
            // address panel from (50,188) to (60,183).
            vertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            horizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;

            point = this.pnlAddress.LocationF;
            point.X = point.X + horizontal;
            point.Y = point.Y + vertical;
            this.pnlAddress.LocationF = point;

            // Setting names not matched below are ignored. A repeated name overwrites the earlier
            // value, except for countyName, whose label template has already lost its {0} after
            // the first entry.
            foreach (MelriRia.systemValue sysValue in sysInfo.SystemConfigurationProperty) {
                switch (sysValue.name) {
                    case "collectorName":
                        this.m_collectorName.Text = sysValue.value;
                        break;
                    case "countyName":
                        // The designer template "{0} Collector" becomes, for example, "Adams
                        // Collector".
                        this.m_countyName.Text = string.Format(this.m_countyName.Text, sysValue.value);
                        strCounty = sysValue.value;
                        break;
                    case "countyState":
                        strState = sysValue.value;
                        break;
                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = sysValue.value;
                        break;
                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = sysValue.value;
                        break;
                    case "collectorPhoneNumber":
                        this.m_collectorPhone.Text = sysValue.value;
                        break;
                }
            }

            this.m_transID.Text = string.Format(this.m_transID.Text, ti.transID);
            // If neither countyName nor countyState was supplied, this yields a single space.
            this.m_countyTitle.Text = string.Format("{0} {1}", strCounty, strState);
            this.m_taxYear.Text = ti.taxYear.ToString();
            this.m_accountID.Text = ti.acctID.ToString();

            if (ti.levees.Count > 0) {
                // Only the first levee's name is used, and it is put in front of the designer
                // text, for example "North Levee Drainage District".
                this.lblReceiptType.Text = ti.levees[0].leveeName + " " + this.lblReceiptType.Text;
            }

            // postDate is nullable, and .Value throws if it has no value.
            this.m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
            this.m_pdMethod.Text = ti.pdString;

            this.m_name.Text = ti.name;
            this.m_ico.Text = ti.ico;
            this.m_address1.Text = ti.addr1;
            this.m_address2.Text = ti.addr2;
            this.m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            this.m_notes.Text = string.Format(this.m_notes.Text, ti.note);

            this.m_parcelNum.Text = ti.parcelNum;
            this.m_legalDesc1.Text = ti.legalDesc1;
            this.m_legalDesc2.Text = ti.legalDesc2;
            // Each value fills a placeholder of the designer template, giving for example "Sec: 12
            // Twp: 34 Rng: 5".
            this.m_coords.Text = string.Format(this.m_coords.Text, ti.sec, ti.twn, ti.rng);
            this.m_deedAcres.Text = string.Format(this.m_deedAcres.Text, ti.deedAcres);

            // N0 groups digits by the current culture and shows no decimals, so 1234567.6 prints
            // as "1,234,568".
            this.m_residentialValue.Text = ti.resValue.ToString("N0");
            this.m_agriculturalValue.Text = ti.agrValue.ToString("N0");
            this.m_commercialValue.Text = ti.comValue.ToString("N0");
            this.m_courtValue.Text = ti.crtValuation.ToString("N0");

            this.m_subCourtEntities.ReportSource = new leveeEntities(ti.levees, ti.fees, false);

            // Only the sign of this total is used: each tax entity's calcAmt is added, then the
            // fees. A negative result changes the stamp from "PAID" to "REFUND". For example,
            // entities -50 and 20 with fees 10 give -20, so REFUND is shown; a total of exactly 0
            // stays PAID.
            decimal dSum = 0;
            foreach (MelriRia.entity ent in ti.taxEntity) {
                dSum += ent.calcAmt;
            }
            dSum += ti.fees;
            if (dSum < 0) {
                lblPaid.Text = "REFUND";
            }

            // Drainage items take over the space used by the valuation table and the parcel and
            // legal-description labels.
            if (ti.drainageInfo.Count > 0) {
                this.xrTable1.Visible = false;
                this.m_parcelNum.Visible = false;
                this.m_legalDesc1.Visible = false;
                this.m_legalDesc2.Visible = false;
                this.m_coords.Visible = false;
                this.m_deedAcres.Visible = false;
                float ypos = 0;
                int count = 0;
                // Each item becomes a 205-wide description label and a 65-wide total label, 270
                // together, matching the panel width. Rows step down by 15 (14 high plus 1 of
                // spacing), so the eight rows start at tops 0, 15, …, 105. Items 1–8 go to the
                // left panel and 9–16 to the right; later items are created but never added to any
                // panel.
                foreach (drainageLineItem dli in ti.drainageInfo) {
                    XRLabel rowHead = new XRLabel();
                    rowHead.SizeF = new SizeF(205, 14);
                    // Acreage is shown to two decimals only when positive. Otherwise the text ends
                    // with the description followed by a space.
                    rowHead.Text = string.Format("{0} {1}", dli.desc, dli.acre > 0 ? dli.acre.ToString("F2") : "");
                    rowHead.TopF = ypos;
                    rowHead.LeftF = 0;
                    rowHead.Font = new Font("Verdana", 7);
                    rowHead.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    rowHead.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    rowHead.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                    rowHead.WordWrap = false;

                    XRLabel rowItem = new XRLabel();
                    rowItem.SizeF = new SizeF(65, 14);
                    rowItem.Text = dli.total.ToString("F2");
                    rowItem.TopF = ypos;
                    rowItem.LeftF = 205;
                    rowItem.Font = new Font("Verdana", 7);
                    rowItem.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    rowItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    rowItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                    rowItem.WordWrap = false;

                    if (count < 8) {
                        this.pnlLeft.Controls.Add(rowHead);
                        this.pnlLeft.Controls.Add(rowItem);
                    } else if (count < 16) {
                        this.pnlRight.Controls.Add(rowHead);
                        this.pnlRight.Controls.Add(rowItem);
                    }

                    ypos += (rowHead.HeightF + 1);
                    count++;
                    // Resets the row position after the eighth item, so the ninth item, the first
                    // in the right panel, starts at top 0.
                    if (count == 8) {
                        ypos = 0;
                    }
                }
            } else {
                // With no drainage items, only the valuation and legal-description layout remains
                // visible.
                this.pnlLeft.Visible = this.pnlRight.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_pdMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReceiptType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_notes = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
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
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCourt = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_courtValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_coords = new DevExpress.XtraReports.UI.XRLabel();
            this.m_deedAcres = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subCourtEntities,
            this.pnlDetail});
            this.Detail.HeightF = 297.5034F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 33.99989F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 180.0001F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlRight,
            this.pnlLeft,
            this.lblPaid,
            this.m_datePd,
            this.m_pdMethod,
            this.m_transID,
            this.m_countyTitle,
            this.tblHeader,
            this.m_notes,
            this.pageInfoDatePrinted,
            this.pnlAddress,
            this.m_legalDesc2,
            this.xrTable1,
            this.lblDescription,
            this.m_legalDesc1,
            this.m_parcelNum,
            this.m_coords,
            this.m_deedAcres,
            this.xrPanel1});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 297.5034F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(279.9998F, 69.99998F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(269.9999F, 118F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(9.999847F, 70.00002F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(270F, 118F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // lblPaid
            // 
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(417.5001F, 200F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 5, 100F);
            this.lblPaid.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Suppress;
            this.lblPaid.SizeF = new System.Drawing.SizeF(80F, 40F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UsePadding = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "PAID";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(417.5001F, 240F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(79.99997F, 15F);
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_pdMethod
            // 
            this.m_pdMethod.CanGrow = false;
            this.m_pdMethod.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_pdMethod.LocationFloat = new DevExpress.Utils.PointFloat(392.5001F, 255F);
            this.m_pdMethod.Name = "m_pdMethod";
            this.m_pdMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pdMethod.SizeF = new System.Drawing.SizeF(137.4999F, 15F);
            this.m_pdMethod.StylePriority.UseFont = false;
            this.m_pdMethod.StylePriority.UseTextAlignment = false;
            this.m_pdMethod.Text = "Check #000000";
            this.m_pdMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_transID
            // 
            this.m_transID.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(0F, 281.5033F);
            this.m_transID.Multiline = true;
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.Text = "Transaction #{0}";
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(750F, 16F);
            this.m_countyTitle.Text = "County Name State";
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
            this.lblReceiptType,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            this.m_title.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.m_title.CanGrow = false;
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Tax Payment Receipt";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.0000000028655D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.46666666415935414D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.76666665556285319D;
            // 
            // lblReceiptType
            // 
            this.lblReceiptType.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.lblReceiptType.CanGrow = false;
            this.lblReceiptType.Name = "lblReceiptType";
            this.lblReceiptType.StylePriority.UseBorders = false;
            this.lblReceiptType.Text = "Drainage District";
            this.lblReceiptType.Weight = 1.4333333182894569D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.3333333591228359D;
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(209.9998F, 281.5033F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(339.9999F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(192.5F, 265.5033F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(200F, 16F);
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
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(50F, 188F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(340F, 70F);
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.00008F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(340F, 13F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.00006F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(340F, 13F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.00006F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(340F, 13F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00004F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(340F, 13F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.178914E-05F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(340F, 13F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_legalDesc2
            // 
            this.m_legalDesc2.CanGrow = false;
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102F);
            this.m_legalDesc2.Multiline = true;
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(375F, 32F);
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(385F, 43.99997F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader,
            this.tblRowRes,
            this.tblRowAgr,
            this.tblRowCom,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(145F, 80F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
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
            this.lblValuation.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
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
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCourt,
            this.m_courtValue});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lblCourt
            // 
            this.lblCourt.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCourt.Name = "lblCourt";
            this.lblCourt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCourt.StylePriority.UseBorders = false;
            this.lblCourt.StylePriority.UsePadding = false;
            this.lblCourt.Text = "Court";
            this.lblCourt.Weight = 0.75D;
            // 
            // m_courtValue
            // 
            this.m_courtValue.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_courtValue.Name = "m_courtValue";
            this.m_courtValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_courtValue.StylePriority.UseBorders = false;
            this.m_courtValue.StylePriority.UsePadding = false;
            this.m_courtValue.StylePriority.UseTextAlignment = false;
            this.m_courtValue.Text = "0,000,000";
            this.m_courtValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_courtValue.Weight = 0.7D;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.99998F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(375F, 16F);
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.Text = "Description:";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.CanGrow = false;
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.m_legalDesc1.Multiline = true;
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(375F, 32F);
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_parcelNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_parcelNum.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_parcelNum.StylePriority.UseFont = false;
            this.m_parcelNum.Text = "Parcel Number";
            // 
            // m_coords
            // 
            this.m_coords.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134F);
            this.m_coords.Multiline = true;
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twp: {1} Rng: {2}";
            // 
            // m_deedAcres
            // 
            this.m_deedAcres.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_deedAcres.LocationFloat = new DevExpress.Utils.PointFloat(200F, 134F);
            this.m_deedAcres.Multiline = true;
            this.m_deedAcres.Name = "m_deedAcres";
            this.m_deedAcres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_deedAcres.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.m_deedAcres.StylePriority.UseFont = false;
            this.m_deedAcres.Text = "Deed Acres: {0}";
            // 
            // xrPanel1
            // 
            this.xrPanel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_countyName,
            this.m_collectorAddress2,
            this.m_collectorName});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 217.5033F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(200.0001F, 80F);
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 34.99997F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            this.m_countyName.BorderColor = System.Drawing.Color.BlanchedAlmond;
            this.m_countyName.CanGrow = false;
            this.m_countyName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.99994F);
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
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 64.99997F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(199.9999F, 15F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999924F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // receiptLevee
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
