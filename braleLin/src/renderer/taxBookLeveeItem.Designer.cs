using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using braleLin.generic;

namespace braleLin.renderer
{
    partial class taxBookLeveeItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.panelInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.panelOwnerInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.m_assessed = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTransId = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDatePaid = new DevExpress.XtraReports.UI.XRLabel();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_acres = new DevExpress.XtraReports.UI.XRLabel();
            this.tblAccountInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_coords = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panelInfo});
            this.Detail.HeightF = 95F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panelOwnerInfo, this.tblAccountInfo});
            this.panelInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.SizeF = new System.Drawing.SizeF(750F, 95F);
            // 
            // panelOwnerInfo
            // 
            this.panelOwnerInfo.BorderColor = System.Drawing.Color.Gainsboro;
            this.panelOwnerInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panelOwnerInfo.BorderWidth = 1F;
            this.panelOwnerInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_assessed,
            this.lblTransId,
            this.lblDatePaid,
            this.tblFooter,
            this.m_name,
            this.m_address,
            this.m_cityState,
            this.m_legalDesc1,
            this.m_legalDesc2,
            this.m_acres});
            this.panelOwnerInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.panelOwnerInfo.Name = "panelOwnerInfo";
            this.panelOwnerInfo.SizeF = new System.Drawing.SizeF(710F, 80F);
            this.panelOwnerInfo.StylePriority.UseBorderColor = false;
            this.panelOwnerInfo.StylePriority.UseBorders = false;
            this.panelOwnerInfo.StylePriority.UseBorderWidth = false;
            // 
            // m_assessed
            // 
            this.m_assessed.LocationFloat = new DevExpress.Utils.PointFloat(418.3749F, 2F);
            this.m_assessed.Name = "m_assessed";
            this.m_assessed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_assessed.SizeF = new System.Drawing.SizeF(124.9999F, 15.00004F);
            this.m_assessed.Text = "Assessed: {0}";
            // 
            // lblTransId
            // 
            this.lblTransId.BorderWidth = 0F;
            this.lblTransId.LocationFloat = new DevExpress.Utils.PointFloat(543.3749F, 58.99998F);
            this.lblTransId.Name = "lblTransId";
            this.lblTransId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTransId.SizeF = new System.Drawing.SizeF(164.1249F, 18F);
            this.lblTransId.StylePriority.UseBorderWidth = false;
            this.lblTransId.Text = "Trans #: ______________";
            // 
            // lblDatePaid
            // 
            this.lblDatePaid.BorderWidth = 0F;
            this.lblDatePaid.LocationFloat = new DevExpress.Utils.PointFloat(543.3749F, 27.00002F);
            this.lblDatePaid.Name = "lblDatePaid";
            this.lblDatePaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDatePaid.SizeF = new System.Drawing.SizeF(164.1249F, 20F);
            this.lblDatePaid.StylePriority.UseBorderWidth = false;
            this.lblDatePaid.Text = "Pd: ____ / ____ / _____";
            // 
            // tblFooter
            // 
            this.tblFooter.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblFooter.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(543.3749F, 1.999999F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblFooter.SizeF = new System.Drawing.SizeF(164.1249F, 20F);
            this.tblFooter.StylePriority.UseBorderColor = false;
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseFont = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotalTax,
            this.m_totalTax});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // lblTotalTax
            // 
            this.lblTotalTax.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblTotalTax.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalTax.Name = "lblTotalTax";
            this.lblTotalTax.StylePriority.UseBorders = false;
            this.lblTotalTax.StylePriority.UseFont = false;
            this.lblTotalTax.StylePriority.UseTextAlignment = false;
            this.lblTotalTax.Text = "Total Tax";
            this.lblTotalTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTotalTax.Weight = 0.9250759095113403;
            // 
            // m_totalTax
            // 
            this.m_totalTax.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_totalTax.Name = "m_totalTax";
            this.m_totalTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 14, 0, 0, 100F);
            this.m_totalTax.StylePriority.UseBorders = false;
            this.m_totalTax.StylePriority.UsePadding = false;
            this.m_totalTax.Weight = 1.3249240904886597;
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 1.999999F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(313.3748F, 20F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 22F);
            this.m_address.Multiline = true;
            this.m_address.Name = "m_address";
            this.m_address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(313.3749F, 20F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "Address";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 42.00001F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(313.3748F, 20F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.BorderWidth = 0F;
            this.m_legalDesc1.CanGrow = false;
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(318.3749F, 16.99999F);
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(224.9999F, 30F);
            this.m_legalDesc1.StylePriority.UseBorderWidth = false;
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.StylePriority.UseTextAlignment = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            this.m_legalDesc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_legalDesc2
            // 
            this.m_legalDesc2.BorderWidth = 0F;
            this.m_legalDesc2.CanGrow = false;
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(318.3749F, 47F);
            this.m_legalDesc2.Multiline = true;
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(224.9999F, 29.99999F);
            this.m_legalDesc2.StylePriority.UseBorderWidth = false;
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.StylePriority.UseTextAlignment = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            this.m_legalDesc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_acres
            // 
            this.m_acres.LocationFloat = new DevExpress.Utils.PointFloat(318.3749F, 1.99995F);
            this.m_acres.Name = "m_acres";
            this.m_acres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_acres.SizeF = new System.Drawing.SizeF(100F, 15F);
            this.m_acres.Text = "Acres: {0}";
            // 
            // tblAccountInfo
            // 
            this.tblAccountInfo.Font = new System.Drawing.Font("Verdana", 8F);
            this.tblAccountInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblAccountInfo.Name = "tblAccountInfo";
            this.tblAccountInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblAccountInfo.SizeF = new System.Drawing.SizeF(707.4998F, 15F);
            this.tblAccountInfo.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_parcelNum,
            this.m_coords,
            this.m_accountNum});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Text = "District {1} Parcel # {0}";
            this.m_parcelNum.Weight = 2.175428261807653;
            // 
            // m_coords
            // 
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.m_coords.StylePriority.UsePadding = false;
            this.m_coords.Text = "Sec: {0} Twn: {1} Rng: {2}";
            this.m_coords.Weight = 1.5100033988546593;
            // 
            // m_accountNum
            // 
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.StylePriority.UseTextAlignment = false;
            this.m_accountNum.Text = "Account # 9999999";
            this.m_accountNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_accountNum.Weight = 1.1488540536234026;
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
            // taxBookLeveeItem
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPanel panelInfo;
        private XRPanel panelOwnerInfo;
        private XRLabel m_name;
        private XRLabel m_address;
        private XRLabel m_cityState;
        private XRTable tblAccountInfo;
        private XRTableRow xrTableRow1;
        private XRTableCell m_accountNum;
        private XRTableCell m_parcelNum;
        private XRLabel m_legalDesc2;
        private XRLabel m_legalDesc1;
        private XRLabel m_acres;
        private XRTableCell m_coords;
        private XRLabel lblDatePaid;
        private XRTable tblFooter;
        private XRTableRow xrTableRow2;
        private XRTableCell lblTotalTax;
        private XRTableCell m_totalTax;
        private XRLabel lblTransId;
        private XRLabel m_assessed;
    }
}
