namespace braleLin.renderer {
    partial class delqCompactRealEstate {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tblAccountInfo = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblValuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_valuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_acres = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_coords = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_address2,
            this.tblAccountInfo,
            this.m_address,
            this.m_acres,
            this.m_name,
            this.m_cityState,
            this.m_coords});
            this.Detail.HeightF = 83F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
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
            this.xrTableRow1.Weight = 1D;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.StylePriority.UseFont = false;
            this.m_parcelNum.Text = "Parcel # {0}";
            this.m_parcelNum.Weight = 2.5714285568963913D;
            // 
            // m_accountNum
            // 
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.Text = "Account # ";
            this.m_accountNum.Weight = 1.7142857288178943D;
            // 
            // lblValuation
            // 
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "Valuation:";
            this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblValuation.Weight = 0.8571428716750369D;
            // 
            // m_valuation
            // 
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "m_valuation";
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_valuation.Weight = 0.8571428426106771D;
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.BorderWidth = 0F;
            this.m_address.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 30F);
            this.m_address.Name = "m_address";
            this.m_address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(515F, 13F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseBorderWidth = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.StylePriority.UsePadding = false;
            this.m_address.Text = "Address";
            // 
            // m_acres
            // 
            this.m_acres.BorderWidth = 0F;
            this.m_acres.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_acres.LocationFloat = new DevExpress.Utils.PointFloat(375F, 70F);
            this.m_acres.Name = "m_acres";
            this.m_acres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_acres.SizeF = new System.Drawing.SizeF(150F, 13F);
            this.m_acres.StylePriority.UseBorderWidth = false;
            this.m_acres.StylePriority.UseFont = false;
            this.m_acres.StylePriority.UseTextAlignment = false;
            this.m_acres.Text = "Acres: {0}";
            this.m_acres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.BorderWidth = 0F;
            this.m_name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 14.99999F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(514.9999F, 15F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseBorderWidth = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UsePadding = false;
            this.m_name.Text = "Name";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.BorderWidth = 0F;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 57F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(515F, 13F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseBorderWidth = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UsePadding = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // m_coords
            // 
            this.m_coords.BorderWidth = 0F;
            this.m_coords.CanGrow = false;
            this.m_coords.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(10F, 70F);
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(365F, 13F);
            this.m_coords.StylePriority.UseBorderWidth = false;
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twn: {1} Rng: {2}";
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
            // m_address2
            // 
            this.m_address2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address2.BorderWidth = 0F;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(9.999878F, 43F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(515F, 13F);
            this.m_address2.StylePriority.UseBorders = false;
            this.m_address2.StylePriority.UseBorderWidth = false;
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UsePadding = false;
            this.m_address2.Text = "Address2";
            // 
            // delqCompactRealEstate
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable tblAccountInfo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_parcelNum;
        private DevExpress.XtraReports.UI.XRTableCell m_accountNum;
        private DevExpress.XtraReports.UI.XRTableCell lblValuation;
        private DevExpress.XtraReports.UI.XRTableCell m_valuation;
        private DevExpress.XtraReports.UI.XRLabel m_address;
        private DevExpress.XtraReports.UI.XRLabel m_acres;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_coords;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
    }
}
