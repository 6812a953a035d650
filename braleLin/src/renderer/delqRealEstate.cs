/*
 * Fills a fixed DevExpress report layout from one tracxItem: InitializeComponent builds the
 * controls with placeholder or template text, then the constructor overwrites or formats each one
 * with the item's values. All content sits in one 145-unit detail band, stacked as the account
 * row, the bordered owner panel, the section/township/range line and two legal-description lines.
 */
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin.renderer {
    public class delqRealEstate : XtraReport {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel m_legalDesc2;
        private XRLabel m_legalDesc1;
        private XRLabel m_coords;
        private XRPanel panelOwnerInfo;
        private XRLabel m_name;
        private XRLabel m_address;
        private XRLabel m_cityState;
        private XRTable tblAccountInfo;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// The four row cells split the 525-unit table width by Weight, roughly 225, 150, 75 and 75
        /// units.
        /// </summary>
        private XRTableCell m_parcelNum;
        private XRTableCell m_accountNum;
        private XRTableCell lblValuation;
        private XRTableCell m_valuation;
        private XRLabel m_address2;

        public delqRealEstate(tracxItem ti) {
            // InitializeComponent must run first, because the parcel and coordinate lines use the
            // designer text as their format templates.
            InitializeComponent();

            m_parcelNum.Text = string.Format(m_parcelNum.Text, ti.parcelNum);
            
            // When acctID is zero, the cell keeps its designer text "Account # " with no number.
            if (ti.acctID > 0) {
                m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
            } else if (ti.acctID < 0) {
                // A negative ID prints with its sign, so -17 shows as "Control # -17".
                m_accountNum.Text = string.Format("Control # {0}", ti.acctID);
            }

            // The three values and valuation (cast to decimal) are summed. N0 then rounds to a
            // whole number with group separators, so 1200.6 shows as "1,201" in the current
            // culture.
            m_valuation.Text = (ti.resValue + ti.agrValue + ti.comValue + (decimal)ti.valuation).ToString("N0");

            // ico must not be null. When it is empty, only the name is shown.
            m_name.Text = string.Format("{0}", ti.ico.Length > 0 ? string.Format("{0}\r\n{1}", ti.name, ti.ico) : ti.name);
            m_address.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            // The parts are joined without checks, so an empty city still leaves the leading comma
            // and space.
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            // With sec 4, twn 12 and rng 3, the line reads "Sec: 4 Twn: 12 Rng: 3".
            m_coords.Text = string.Format(m_coords.Text, ti.sec, ti.twn, ti.rng);
            m_legalDesc1.Text = ti.legalDesc1;
            m_legalDesc2.Text = ti.legalDesc2;
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, while base.Dispose
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The panel's children sit at y 2, 22, 42 and 63 inside the panel at y 15, and the
        /// coordinate and legal lines follow below it at 100, 115 and 130.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_legalDesc2 = new XRLabel();
            this.m_legalDesc1 = new XRLabel();
            this.m_coords = new XRLabel();
            this.panelOwnerInfo = new XRPanel();
            this.m_name = new XRLabel();
            this.m_address = new XRLabel();
            this.m_cityState = new XRLabel();
            this.tblAccountInfo = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.m_parcelNum = new XRTableCell();
            this.m_accountNum = new XRTableCell();
            this.lblValuation = new XRTableCell();
            this.m_valuation = new XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.m_address2 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_legalDesc2,
            this.m_legalDesc1,
            this.m_coords,
            this.panelOwnerInfo,
            this.tblAccountInfo});
            this.Detail.HeightF = 145F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_legalDesc2
            // 
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(525F, 15F);
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115F);
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(525F, 15F);
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            // 
            // m_coords
            // 
            this.m_coords.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(525F, 15F);
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twn: {1} Rng: {2}";
            // 
            // panelOwnerInfo
            // 
            this.panelOwnerInfo.BorderColor = System.Drawing.Color.Gainsboro;
            this.panelOwnerInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panelOwnerInfo.BorderWidth = 1F;
            this.panelOwnerInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_address2,
            this.m_name,
            this.m_address,
            this.m_cityState});
            this.panelOwnerInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.panelOwnerInfo.Name = "panelOwnerInfo";
            this.panelOwnerInfo.SizeF = new System.Drawing.SizeF(525F, 85.00001F);
            this.panelOwnerInfo.StylePriority.UseBorderColor = false;
            this.panelOwnerInfo.StylePriority.UseBorders = false;
            this.panelOwnerInfo.StylePriority.UseBorderWidth = false;
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(505F, 20F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.Text = "Name";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(10F, 22F);
            this.m_address.Multiline = true;
            this.m_address.Name = "m_address";
            this.m_address.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(505F, 20F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.Text = "Address";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(10F, 63F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(505F, 20F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // tblAccountInfo
            // 
            this.tblAccountInfo.Font = new System.Drawing.Font("Verdana", 8F);
            this.tblAccountInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblAccountInfo.Name = "tblAccountInfo";
            this.tblAccountInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblAccountInfo.SizeF = new System.Drawing.SizeF(525F, 15F);
            this.tblAccountInfo.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_parcelNum,
            this.m_accountNum,
            this.lblValuation,
            this.m_valuation});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Text = "Parcel # {0}";
            this.m_parcelNum.Weight = 2.5714285568963913;
            // 
            // m_accountNum
            // 
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.Text = "Account # ";
            this.m_accountNum.Weight = 1.7142857288178943;
            // 
            // lblValuation
            // 
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "Valuation:";
            this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblValuation.Weight = 0.8571428716750369;
            // 
            // m_valuation
            // 
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "m_valuation";
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_valuation.Weight = 0.8571428426106771;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 4.166667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_address2
            // 
            this.m_address2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 42F);
            this.m_address2.Multiline = true;
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(505F, 20F);
            this.m_address2.StylePriority.UseBorders = false;
            this.m_address2.Text = "m_address2";
            // 
            // delqRealEstate
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 4);
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
