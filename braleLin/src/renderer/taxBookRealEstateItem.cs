/*
 * Builds a report that prints one property's record from a single tracxItem. The constructor first
 * calls InitializeComponent, which lays out a 540 by 135 panel. The panel holds owner name and
 * address lines, a parcel and account row, section/township/range and acres, situs, two legal
 * description lines, and a valuation table. The constructor then fills those controls, using
 * several designer texts as format templates. Residential, agricultural and commercial rows each
 * pair a value with a TIF base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>
    /// One fixed 135-unit detail band per property, built from a single tracxItem.
    /// </summary>
    public class taxBookRealEstateItem : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel panelInfo;
        private XRLabel m_name;
        private XRLabel m_address;
        private XRLabel m_cityState;
        /// <summary>
        /// The parcel and account cells split the 540 width by weight, about 3.42 to 1.41, giving
        /// roughly 382.5 and 157.5.
        /// </summary>
        private XRTable tblAccountInfo;
        private XRTableRow xrTableRow1;
        private XRTableCell m_accountNum;
        private XRTableCell m_parcelNum;
        private XRLabel m_legalDesc2;
        private XRLabel m_legalDesc1;
        private XRLabel m_coords;
        private XRLabel m_acres;
        /// <summary>
        /// The table sits at x 385, just right of the name and address labels, which end at 5 + 375
        /// = 380.
        /// </summary>
        private XRTable tblValuation;
        private XRTableRow xrTableRow2;
        /// <summary>
        /// The header row has two cells: this one spans about the label and value columns of the
        /// three-cell rows below, and the next one sits over the base column.
        /// </summary>
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableRow tblRowRes;
        private XRTableCell lblResidential;
        private XRTableCell m_residentialValue;
        private XRTableCell m_resBase;
        private XRTableRow tblRowAgr;
        private XRTableCell lblAgricultural;
        private XRTableCell m_agriculturalValue;
        private XRTableCell m_agBase;
        private XRTableRow tblRowCom;
        private XRTableCell lblCommercial;
        private XRTableCell m_commercialValue;
        private XRTableCell m_comBase;
        private XRLabel m_situs;

        /// <summary>
        /// The constructor reads Length on ti.ico, ti.addr2 and ti.situsAddr, so any of them being
        /// null throws NullReferenceException.
        /// </summary>
        public taxBookRealEstateItem(tracxItem ti)
        {
            InitializeComponent();

            // The designer text "Parcel # {0}" is used as the format template, so this must run
            // after InitializeComponent and only once. The same holds for the coordinates, acres
            // and situs labels.
            m_parcelNum.Text = string.Format(m_parcelNum.Text, ti.parcelNum);
            // A positive id prints as an account number and a negative one as a control number
            // with its sign kept, e.g. -42 gives "Control # -42". Zero leaves the cell empty.
            if (ti.acctID > 0)
            {
                m_accountNum.Text = string.Format("Account # {0}", ti.acctID);
            }
            else if (ti.acctID < 0)
            {
                m_accountNum.Text = string.Format("Control # {0}", ti.acctID);
            }
            else
            {
                m_accountNum.Text = string.Empty;
            }

            // The second name line is added only when ico is non-empty, which relies on m_name
            // being multiline. The same applies to addr2 and m_address.
            m_name.Text = string.Format("{0}", (ti.ico.Length) > 0 ? string.Format("{0}\r\n{1}", ti.name, ti.ico) : ti.name);
            m_address.Text = string.Format("{0}", (ti.addr2.Length) > 0 ? string.Format("{0}\r\n{1}", ti.addr1, ti.addr2) : ti.addr1);
            // A comma follows the city and a space separates state from zip; empty parts still
            // leave that punctuation.
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            // The sec, twn and rng values fill the template's three placeholders in that order.
            m_coords.Text = string.Format(m_coords.Text, ti.sec, ti.twn, ti.rng);
            m_acres.Text = string.Format(m_acres.Text, ti.acres);
            // An empty situs address prints as dashes, so the line never shows a bare "Situs: ".
            m_situs.Text = string.Format(m_situs.Text, ti.situsAddr.Length > 0 ? ti.situsAddr : "-----");
            // The legal description lines are copied unformatted into single-line labels 15 units
            // high.
            m_legalDesc1.Text = ti.legalDesc1;
            m_legalDesc2.Text = ti.legalDesc2;

            // N0 groups thousands with no decimals in the current culture, e.g. 1234567 becomes
            // "1,234,567".
            m_residentialValue.Text = ti.resValue.ToString("N0");
            m_agriculturalValue.Text = ti.agrValue.ToString("N0");
            m_commercialValue.Text = ti.comValue.ToString("N0");

            // The TIF base cells use the same N0 grouping as the value cells.
            m_resBase.Text = ti.resBase.ToString("N0");
            m_agBase.Text = ti.agBase.ToString("N0");
            m_comBase.Text = ti.comBase.ToString("N0");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket both tables and the report so that rows and cells are
        /// applied together; the 135-unit detail band matches the panel height.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.panelInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.m_acres = new DevExpress.XtraReports.UI.XRLabel();
            this.tblAccountInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_legalDesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_coords = new DevExpress.XtraReports.UI.XRLabel();
            this.tblValuation = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowRes = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblResidential = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_residentialValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_resBase = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowAgr = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblAgricultural = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_agriculturalValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_agBase = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowCom = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCommercial = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_commercialValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_comBase = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.m_situs = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panelInfo});
            this.Detail.HeightF = 135F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_situs,
            this.m_acres,
            this.tblAccountInfo,
            this.m_legalDesc2,
            this.m_legalDesc1,
            this.m_coords,
            this.tblValuation,
            this.m_name,
            this.m_cityState,
            this.m_address});
            this.panelInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.SizeF = new System.Drawing.SizeF(540F, 135F);
            // 
            // m_acres
            // 
            this.m_acres.LocationFloat = new DevExpress.Utils.PointFloat(225F, 75.00005F);
            this.m_acres.Name = "m_acres";
            this.m_acres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_acres.SizeF = new System.Drawing.SizeF(155F, 15.00004F);
            this.m_acres.Text = "Acres: {0}";
            // 
            // tblAccountInfo
            // 
            this.tblAccountInfo.Font = new System.Drawing.Font("Verdana", 8F);
            this.tblAccountInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblAccountInfo.Name = "tblAccountInfo";
            this.tblAccountInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblAccountInfo.SizeF = new System.Drawing.SizeF(540F, 15F);
            this.tblAccountInfo.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_parcelNum,
            this.m_accountNum});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Text = "Parcel # {0}";
            this.m_parcelNum.Weight = 3.4242856735956106D;
            // 
            // m_accountNum
            // 
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.StylePriority.UseTextAlignment = false;
            this.m_accountNum.Text = "Account # 9999999";
            this.m_accountNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_accountNum.Weight = 1.4100000406901043D;
            // 
            // m_legalDesc2
            // 
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120.0001F);
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(539.9999F, 15F);
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105.0001F);
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(539.9999F, 14.99999F);
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            // 
            // m_coords
            // 
            this.m_coords.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.00005F);
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(225F, 15F);
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twn: {1} Rng: {2}";
            // 
            // tblValuation
            // 
            this.tblValuation.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblValuation.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblValuation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblValuation.LocationFloat = new DevExpress.Utils.PointFloat(385F, 20F);
            this.tblValuation.Name = "tblValuation";
            this.tblValuation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.tblRowRes,
            this.tblRowAgr,
            this.tblRowCom});
            this.tblValuation.SizeF = new System.Drawing.SizeF(150F, 60F);
            this.tblValuation.StylePriority.UseBorderColor = false;
            this.tblValuation.StylePriority.UseBorders = false;
            this.tblValuation.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.9032258064516129D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Valuation";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.8961806538899739D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "TIF base";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.553819346110026D;
            // 
            // tblRowRes
            // 
            this.tblRowRes.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblResidential,
            this.m_residentialValue,
            this.m_resBase});
            this.tblRowRes.Name = "tblRowRes";
            this.tblRowRes.Weight = 1.0322580645161292D;
            // 
            // lblResidential
            // 
            this.lblResidential.Name = "lblResidential";
            this.lblResidential.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblResidential.StylePriority.UsePadding = false;
            this.lblResidential.Text = "Res";
            this.lblResidential.Weight = 0.34236162567138667D;
            // 
            // m_residentialValue
            // 
            this.m_residentialValue.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_residentialValue.Name = "m_residentialValue";
            this.m_residentialValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_residentialValue.StylePriority.UseFont = false;
            this.m_residentialValue.StylePriority.UsePadding = false;
            this.m_residentialValue.StylePriority.UseTextAlignment = false;
            this.m_residentialValue.Text = "0,000,000";
            this.m_residentialValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_residentialValue.Weight = 0.543749693552653D;
            // 
            // m_resBase
            // 
            this.m_resBase.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_resBase.Name = "m_resBase";
            this.m_resBase.StylePriority.UseFont = false;
            this.m_resBase.StylePriority.UseTextAlignment = false;
            this.m_resBase.Text = "0";
            this.m_resBase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_resBase.Weight = 0.5638886807759602D;
            // 
            // tblRowAgr
            // 
            this.tblRowAgr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAgricultural,
            this.m_agriculturalValue,
            this.m_agBase});
            this.tblRowAgr.Name = "tblRowAgr";
            this.tblRowAgr.Weight = 1.0322580645161292D;
            // 
            // lblAgricultural
            // 
            this.lblAgricultural.Name = "lblAgricultural";
            this.lblAgricultural.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAgricultural.StylePriority.UsePadding = false;
            this.lblAgricultural.Text = "Ag";
            this.lblAgricultural.Weight = 0.34236162567138667D;
            // 
            // m_agriculturalValue
            // 
            this.m_agriculturalValue.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_agriculturalValue.Name = "m_agriculturalValue";
            this.m_agriculturalValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_agriculturalValue.StylePriority.UseFont = false;
            this.m_agriculturalValue.StylePriority.UsePadding = false;
            this.m_agriculturalValue.StylePriority.UseTextAlignment = false;
            this.m_agriculturalValue.Text = "0,000,000";
            this.m_agriculturalValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_agriculturalValue.Weight = 0.5437499885559082D;
            // 
            // m_agBase
            // 
            this.m_agBase.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_agBase.Name = "m_agBase";
            this.m_agBase.StylePriority.UseFont = false;
            this.m_agBase.StylePriority.UseTextAlignment = false;
            this.m_agBase.Text = "0";
            this.m_agBase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_agBase.Weight = 0.5638883857727051D;
            // 
            // tblRowCom
            // 
            this.tblRowCom.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCommercial,
            this.m_commercialValue,
            this.m_comBase});
            this.tblRowCom.Name = "tblRowCom";
            this.tblRowCom.Weight = 1.032258064516129D;
            // 
            // lblCommercial
            // 
            this.lblCommercial.Name = "lblCommercial";
            this.lblCommercial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCommercial.StylePriority.UsePadding = false;
            this.lblCommercial.Text = "Com";
            this.lblCommercial.Weight = 0.34236162567138667D;
            // 
            // m_commercialValue
            // 
            this.m_commercialValue.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_commercialValue.Name = "m_commercialValue";
            this.m_commercialValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commercialValue.StylePriority.UseFont = false;
            this.m_commercialValue.StylePriority.UsePadding = false;
            this.m_commercialValue.StylePriority.UseTextAlignment = false;
            this.m_commercialValue.Text = "0,000,000";
            this.m_commercialValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_commercialValue.Weight = 0.5437499885559082D;
            // 
            // m_comBase
            // 
            this.m_comBase.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_comBase.Name = "m_comBase";
            this.m_comBase.StylePriority.UseFont = false;
            this.m_comBase.StylePriority.UseTextAlignment = false;
            this.m_comBase.Text = "0";
            this.m_comBase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_comBase.Weight = 0.5638883857727051D;
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 15.00003F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 55.00005F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 35.0001F);
            this.m_address.Multiline = true;
            this.m_address.Name = "m_address";
            this.m_address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "Address";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_situs
            // 
            this.m_situs.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_situs.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 90.00009F);
            this.m_situs.Name = "m_situs";
            this.m_situs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_situs.SizeF = new System.Drawing.SizeF(534.9998F, 14.99999F);
            this.m_situs.StylePriority.UseFont = false;
            this.m_situs.Text = "Situs: {0}";
            // 
            // taxBookRealEstateItem
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 15);
            this.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
