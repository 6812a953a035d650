namespace braleLin.renderer {
    partial class delqCompactPersonalProperty {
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
            this.m_accountNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblValuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_valuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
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
            this.m_name,
            this.m_address,
            this.m_cityState});
            this.Detail.HeightF = 78F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // tblAccountInfo
            // 
            this.tblAccountInfo.Font = new System.Drawing.Font("Verdana", 8F);
            this.tblAccountInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblAccountInfo.Name = "tblAccountInfo";
            this.tblAccountInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblAccountInfo.SizeF = new System.Drawing.SizeF(450F, 15F);
            this.tblAccountInfo.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_accountNum,
            this.lblValuation,
            this.m_valuation});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_accountNum
            // 
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.Text = "Account # 9999999";
            this.m_accountNum.Weight = 1.9490079999651229D;
            // 
            // lblValuation
            // 
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "Valuation:";
            this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblValuation.Weight = 0.5315477643694201D;
            // 
            // m_valuation
            // 
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_valuation.Weight = 1.548015664236886D;
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(0F, 31F);
            this.m_address.Multiline = true;
            this.m_address.Name = "m_address";
            this.m_address.SizeF = new System.Drawing.SizeF(450F, 15F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "Address";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.SizeF = new System.Drawing.SizeF(450F, 16F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.Text = "City, State Zip";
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
            this.m_address2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 46F);
            this.m_address2.Multiline = true;
            this.m_address2.Name = "m_address2";
            this.m_address2.SizeF = new System.Drawing.SizeF(450F, 15F);
            this.m_address2.StylePriority.UseBorders = false;
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.Text = "Address2";
            // 
            // delqCompactPersonalProperty
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 150;
            this.PageWidth = 500;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
        private DevExpress.XtraReports.UI.XRTableCell m_accountNum;
        private DevExpress.XtraReports.UI.XRTableCell lblValuation;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel m_address;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRTableCell m_valuation;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
    }
}
