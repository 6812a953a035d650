namespace braleLin.renderer {
    partial class thirdStatementPersonalProperty {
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
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator2 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bcAcct = new DevExpress.XtraReports.UI.XRBarCode();
            this.m_valuation = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.collectormessageText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCollectorThirdPageMessage = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAssess = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subCourtEntities,
            this.m_subPenaltySchedule,
            this.tblHeader,
            this.bcAcct,
            this.m_valuation,
            this.pnlLeft,
            this.pnlRight,
            this.collectormessageText,
            this.xrCollectorThirdPageMessage,
            this.lblAssess,
            this.xrLabel3,
            this.xrLabel1,
            this.m_name});
            this.Detail.HeightF = 288.3253F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.CanShrink = true;
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(574.3495F, 16F);
            this.m_subCourtEntities.LockedInUserDesigner = true;
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(225F, 180F);
            // 
            // m_subPenaltySchedule
            // 
            this.m_subPenaltySchedule.CanShrink = true;
            this.m_subPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(423.3171F, 16.00002F);
            this.m_subPenaltySchedule.Name = "m_subPenaltySchedule";
            this.m_subPenaltySchedule.SizeF = new System.Drawing.SizeF(151.43F, 200F);
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(799.256F, 16F);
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
            this.m_title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_title.CanGrow = false;
            this.m_title.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseFont = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Example County Personal Property Tax Statement";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.6339126220225066D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.StylePriority.UseFont = false;
            this.m_taxYear.Text = "Tax Year 2016";
            this.m_taxYear.Weight = 0.5482187991305523D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.m_accountID.CanGrow = false;
            this.m_accountID.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.StylePriority.UseFont = false;
            this.m_accountID.Text = "Account 01234567890";
            this.m_accountID.Weight = 0.7834193391660353D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.1583873083430236D;
            // 
            // bcAcct
            // 
            this.bcAcct.AutoModule = true;
            this.bcAcct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16.00002F);
            this.bcAcct.Name = "bcAcct";
            this.bcAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcAcct.SizeF = new System.Drawing.SizeF(222.9998F, 45.49998F);
            this.bcAcct.StylePriority.UseTextAlignment = false;
            code39Generator2.CalcCheckSum = false;
            code39Generator2.WideNarrowRatio = 2.2F;
            this.bcAcct.Symbology = code39Generator2;
            this.bcAcct.Text = "P2010999999";
            this.bcAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_valuation
            // 
            this.m_valuation.CanGrow = false;
            this.m_valuation.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_valuation.LocationFloat = new DevExpress.Utils.PointFloat(222.9998F, 48.49999F);
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_valuation.SizeF = new System.Drawing.SizeF(167.0002F, 13F);
            this.m_valuation.StylePriority.UseFont = false;
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "Valuation: {0}";
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.CanGrow = false;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 61.5F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(195F, 100F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.CanGrow = false;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(195F, 61.5F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(195F, 100F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // collectormessageText
            // 
            this.collectormessageText.CanGrow = false;
            this.collectormessageText.CanShrink = true;
            this.collectormessageText.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collectormessageText.LocationFloat = new DevExpress.Utils.PointFloat(282.0403F, 216.3254F);
            this.collectormessageText.Name = "collectormessageText";
            this.collectormessageText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.collectormessageText.SizeF = new System.Drawing.SizeF(292.71F, 10F);
            this.collectormessageText.StylePriority.UseFont = false;
            this.collectormessageText.StylePriority.UseTextAlignment = false;
            this.collectormessageText.Text = "Taxes may be paid any time after statement is received";
            this.collectormessageText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.collectormessageText.WordWrap = false;
            // 
            // xrCollectorThirdPageMessage
            // 
            this.xrCollectorThirdPageMessage.CanGrow = false;
            this.xrCollectorThirdPageMessage.CanShrink = true;
            this.xrCollectorThirdPageMessage.Font = new System.Drawing.Font("Verdana", 7F);
            this.xrCollectorThirdPageMessage.KeepTogether = true;
            this.xrCollectorThirdPageMessage.LocationFloat = new DevExpress.Utils.PointFloat(574.75F, 210F);
            this.xrCollectorThirdPageMessage.Multiline = true;
            this.xrCollectorThirdPageMessage.Name = "xrCollectorThirdPageMessage";
            this.xrCollectorThirdPageMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrCollectorThirdPageMessage.ProcessDuplicatesTarget = DevExpress.XtraReports.UI.ProcessDuplicatesTarget.Tag;
            this.xrCollectorThirdPageMessage.SizeF = new System.Drawing.SizeF(225.2498F, 71.43053F);
            this.xrCollectorThirdPageMessage.StylePriority.UseFont = false;
            this.xrCollectorThirdPageMessage.StylePriority.UsePadding = false;
            this.xrCollectorThirdPageMessage.StylePriority.UseTextAlignment = false;
            this.xrCollectorThirdPageMessage.Text = "1\r\n2\r\n3\r\n4\r\n5\r\n6";
            this.xrCollectorThirdPageMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAssess
            // 
            this.lblAssess.CanGrow = false;
            this.lblAssess.CanShrink = true;
            this.lblAssess.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssess.LocationFloat = new DevExpress.Utils.PointFloat(282.0403F, 226.3253F);
            this.lblAssess.Multiline = true;
            this.lblAssess.Name = "lblAssess";
            this.lblAssess.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAssess.SizeF = new System.Drawing.SizeF(292.707F, 50.00006F);
            this.lblAssess.StylePriority.UseFont = false;
            this.lblAssess.StylePriority.UseTextAlignment = false;
            this.lblAssess.Text = "Questions about assessment or change of address, contact the County Assessor at \r" +
    "\n{0}";
            this.lblAssess.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(86.63324F, 171.3254F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(200F, 15.00002F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "PAYMENT CASH OR CHECK ONLY";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel3.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 5.5F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(282.0403F, 276.3254F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(292.71F, 10F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Failure to receive a bill does not relieve the tax payer of obligation to pay.";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m_name
            // 
            this.m_name.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Left;
            this.m_name.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(86.63324F, 186.3254F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(189.5833F, 99.99998F);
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
            this.BottomMargin.HeightF = 1.361148F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // thirdStatementPersonalProperty
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 1);
            this.PageHeight = 316;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRSubreport m_subPenaltySchedule;
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblAssess;
        private DevExpress.XtraReports.UI.XRBarCode bcAcct;
        private DevExpress.XtraReports.UI.XRLabel m_valuation;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRPanel pnlLeft;
        private DevExpress.XtraReports.UI.XRPanel pnlRight;
        private DevExpress.XtraReports.UI.XRLabel xrCollectorThirdPageMessage;
        private DevExpress.XtraReports.UI.XRLabel collectormessageText;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    }
}
