#pragma warning disable 1591

namespace braleLin.renderer {
    partial class webReceiptPersonalProperty {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_valuation;
        private DevExpress.XtraReports.UI.XRLabel m_cardCert;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRLabel m_accountID;
        private DevExpress.XtraReports.UI.XRPanel pnlPropListL;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel m_cardAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_cardName;
        private DevExpress.XtraReports.UI.XRLabel m_cardAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_cardCSZ;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel m_cardLabel;
        private DevExpress.XtraReports.UI.XRLabel m_totalPd;
        private DevExpress.XtraReports.UI.XRPanel pnlProperty;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPanel pnlPropListR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPanel pnlPropListC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel m_lblPaid;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel m_taxYear;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRPanel pnlLowerProperty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRPanel pnlPropLR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRPanel pnlPropLC;
        private DevExpress.XtraReports.UI.XRPanel pnlPropLL;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel m_countyCollector;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell e1desc;
        private DevExpress.XtraReports.UI.XRTableCell e1rate;
        private DevExpress.XtraReports.UI.XRTableCell e1value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell e2desc;
        private DevExpress.XtraReports.UI.XRTableCell e2rate;
        private DevExpress.XtraReports.UI.XRTableCell e2value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell e3desc;
        private DevExpress.XtraReports.UI.XRTableCell e3rate;
        private DevExpress.XtraReports.UI.XRTableCell e3value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell e4desc;
        private DevExpress.XtraReports.UI.XRTableCell e4rate;
        private DevExpress.XtraReports.UI.XRTableCell e4value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell e5desc;
        private DevExpress.XtraReports.UI.XRTableCell e5rate;
        private DevExpress.XtraReports.UI.XRTableCell e5value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell e6desc;
        private DevExpress.XtraReports.UI.XRTableCell e6rate;
        private DevExpress.XtraReports.UI.XRTableCell e6value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell e7desc;
        private DevExpress.XtraReports.UI.XRTableCell e7rate;
        private DevExpress.XtraReports.UI.XRTableCell e7value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell e8desc;
        private DevExpress.XtraReports.UI.XRTableCell e8rate;
        private DevExpress.XtraReports.UI.XRTableCell e8value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell e9desc;
        private DevExpress.XtraReports.UI.XRTableCell e9rate;
        private DevExpress.XtraReports.UI.XRTableCell e9value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell e10desc;
        private DevExpress.XtraReports.UI.XRTableCell e10rate;
        private DevExpress.XtraReports.UI.XRTableCell e10value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell e11desc;
        private DevExpress.XtraReports.UI.XRTableCell e11rate;
        private DevExpress.XtraReports.UI.XRTableCell e11value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell e12desc;
        private DevExpress.XtraReports.UI.XRTableCell e12rate;
        private DevExpress.XtraReports.UI.XRTableCell e12value;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell lblBase;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell lblInterest;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell lblTotal;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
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
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblBase = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e1desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e1rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e1value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e2desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e2rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e2value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e3desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e3rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e3value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e4desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e4rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e4value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e5desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e5rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e5value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e6desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e6rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e6value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e7desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e7rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e7value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e8desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e8rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e8value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e9desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e9rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e9value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e10desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e10rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e10value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e11desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e11rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e11value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e12desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e12rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e12value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_countyCollector = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlLowerProperty = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropLR = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropLC = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlPropLL = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardCert = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardCSZ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlProperty = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropListR = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropListC = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlPropListL = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_accountID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_valuation = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.tblDetails,
            this.xrTable1,
            this.m_countyCollector,
            this.xrPanel6,
            this.xrLabel12,
            this.m_transID,
            this.xrLabel10,
            this.xrLabel9,
            this.m_taxYear,
            this.xrPanel1,
            this.pnlProperty,
            this.xrLabel3,
            this.m_accountID,
            this.m_collectorPhone,
            this.m_countyTitle,
            this.m_collectorName,
            this.m_collectorAddress1,
            this.m_collectorAddress2,
            this.m_name,
            this.m_address1,
            this.m_address2,
            this.m_cityState,
            this.m_ico,
            this.m_valuation});
            this.Detail.HeightF = 1000F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 50, 0, 100F);
            this.Detail.StylePriority.UsePadding = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(60F, 580F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16});
            this.xrTable2.SizeF = new System.Drawing.SizeF(300F, 90F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37,
            this.lblBase});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseFont = false;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "Base Tax";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell37.Weight = 1.124999966071202D;
            // 
            // lblBase
            // 
            this.lblBase.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Subtotal")});
            this.lblBase.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.Name = "lblBase";
            this.lblBase.StylePriority.UseFont = false;
            this.lblBase.Text = "lblBase";
            this.lblBase.Weight = 1.1250000339287975D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38,
            this.lblInterest});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.Text = "Fees & Interest";
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell38.Weight = 1.124999966071202D;
            // 
            // lblInterest
            // 
            this.lblInterest.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RcptPenaltyInt")});
            this.lblInterest.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.StylePriority.UseFont = false;
            this.lblInterest.Text = "lblInterest";
            this.lblInterest.Weight = 1.1250000339287975D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.lblTotal});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseFont = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "Total";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell39.Weight = 1.124999966071202D;
            // 
            // lblTotal
            // 
            this.lblTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalDue")});
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.StylePriority.UseFont = false;
            this.lblTotal.Text = "lblTotal";
            this.lblTotal.Weight = 1.1250000339287975D;
            // 
            // tblDetails
            // 
            this.tblDetails.Font = new System.Drawing.Font("Verdana", 9F);
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(50F, 366F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13});
            this.tblDetails.SizeF = new System.Drawing.SizeF(320F, 192F);
            this.tblDetails.StylePriority.UseFont = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e1desc,
            this.e1rate,
            this.e1value});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // e1desc
            // 
            this.e1desc.CanGrow = false;
            this.e1desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist1", "{0}")});
            this.e1desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e1desc.Name = "e1desc";
            this.e1desc.StylePriority.UseFont = false;
            this.e1desc.StylePriority.UseTextAlignment = false;
            this.e1desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e1desc.Weight = 0.9951923150282639D;
            // 
            // e1rate
            // 
            this.e1rate.CanGrow = false;
            this.e1rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist1Levy")});
            this.e1rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e1rate.Name = "e1rate";
            this.e1rate.StylePriority.UseFont = false;
            this.e1rate.Text = "0.10000";
            this.e1rate.Weight = 0.6057691984910232D;
            // 
            // e1value
            // 
            this.e1value.CanGrow = false;
            this.e1value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist1Amt")});
            this.e1value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e1value.Name = "e1value";
            this.e1value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e1value.StylePriority.UseFont = false;
            this.e1value.StylePriority.UsePadding = false;
            this.e1value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e2desc,
            this.e2rate,
            this.e2value});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // e2desc
            // 
            this.e2desc.CanGrow = false;
            this.e2desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist2", "{0}")});
            this.e2desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e2desc.Name = "e2desc";
            this.e2desc.StylePriority.UseFont = false;
            this.e2desc.StylePriority.UseTextAlignment = false;
            this.e2desc.Text = "e2desc";
            this.e2desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e2desc.Weight = 0.9951923150282639D;
            // 
            // e2rate
            // 
            this.e2rate.CanGrow = false;
            this.e2rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist2Levy")});
            this.e2rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e2rate.Name = "e2rate";
            this.e2rate.StylePriority.UseFont = false;
            this.e2rate.Text = "e2rate";
            this.e2rate.Weight = 0.6057691984910232D;
            // 
            // e2value
            // 
            this.e2value.CanGrow = false;
            this.e2value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist2Amt")});
            this.e2value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e2value.Name = "e2value";
            this.e2value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e2value.StylePriority.UseFont = false;
            this.e2value.StylePriority.UsePadding = false;
            this.e2value.Text = "e2value";
            this.e2value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e3desc,
            this.e3rate,
            this.e3value});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // e3desc
            // 
            this.e3desc.CanGrow = false;
            this.e3desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist3")});
            this.e3desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e3desc.Name = "e3desc";
            this.e3desc.StylePriority.UseFont = false;
            this.e3desc.StylePriority.UseTextAlignment = false;
            this.e3desc.Text = "e3desc";
            this.e3desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e3desc.Weight = 0.9951923150282639D;
            // 
            // e3rate
            // 
            this.e3rate.CanGrow = false;
            this.e3rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist3Levy")});
            this.e3rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e3rate.Name = "e3rate";
            this.e3rate.StylePriority.UseFont = false;
            this.e3rate.Text = "e3rate";
            this.e3rate.Weight = 0.6057691984910232D;
            // 
            // e3value
            // 
            this.e3value.CanGrow = false;
            this.e3value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist3Amt")});
            this.e3value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e3value.Name = "e3value";
            this.e3value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e3value.StylePriority.UseFont = false;
            this.e3value.StylePriority.UsePadding = false;
            this.e3value.Text = "e3value";
            this.e3value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e4desc,
            this.e4rate,
            this.e4value});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // e4desc
            // 
            this.e4desc.CanGrow = false;
            this.e4desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist4")});
            this.e4desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e4desc.Name = "e4desc";
            this.e4desc.StylePriority.UseFont = false;
            this.e4desc.StylePriority.UseTextAlignment = false;
            this.e4desc.Text = "e4desc";
            this.e4desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e4desc.Weight = 0.9951923150282639D;
            // 
            // e4rate
            // 
            this.e4rate.CanGrow = false;
            this.e4rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist4Levy")});
            this.e4rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e4rate.Name = "e4rate";
            this.e4rate.StylePriority.UseFont = false;
            this.e4rate.Text = "e4rate";
            this.e4rate.Weight = 0.6057691984910232D;
            // 
            // e4value
            // 
            this.e4value.CanGrow = false;
            this.e4value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist4Amt")});
            this.e4value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e4value.Name = "e4value";
            this.e4value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e4value.StylePriority.UseFont = false;
            this.e4value.StylePriority.UsePadding = false;
            this.e4value.Text = "e4value";
            this.e4value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e5desc,
            this.e5rate,
            this.e5value});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // e5desc
            // 
            this.e5desc.CanGrow = false;
            this.e5desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist5")});
            this.e5desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e5desc.Name = "e5desc";
            this.e5desc.StylePriority.UseFont = false;
            this.e5desc.StylePriority.UseTextAlignment = false;
            this.e5desc.Text = "e5desc";
            this.e5desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e5desc.Weight = 0.9951923150282639D;
            // 
            // e5rate
            // 
            this.e5rate.CanGrow = false;
            this.e5rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist5Levy")});
            this.e5rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e5rate.Name = "e5rate";
            this.e5rate.StylePriority.UseFont = false;
            this.e5rate.Text = "e5rate";
            this.e5rate.Weight = 0.6057691984910232D;
            // 
            // e5value
            // 
            this.e5value.CanGrow = false;
            this.e5value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist5Amt")});
            this.e5value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e5value.Name = "e5value";
            this.e5value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e5value.StylePriority.UseFont = false;
            this.e5value.StylePriority.UsePadding = false;
            this.e5value.Text = "e5value";
            this.e5value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e6desc,
            this.e6rate,
            this.e6value});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // e6desc
            // 
            this.e6desc.CanGrow = false;
            this.e6desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist6")});
            this.e6desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e6desc.Name = "e6desc";
            this.e6desc.StylePriority.UseFont = false;
            this.e6desc.StylePriority.UseTextAlignment = false;
            this.e6desc.Text = "e6desc";
            this.e6desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e6desc.Weight = 0.9951923150282639D;
            // 
            // e6rate
            // 
            this.e6rate.CanGrow = false;
            this.e6rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist6Levy")});
            this.e6rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e6rate.Name = "e6rate";
            this.e6rate.StylePriority.UseFont = false;
            this.e6rate.Text = "e6rate";
            this.e6rate.Weight = 0.6057691984910232D;
            // 
            // e6value
            // 
            this.e6value.CanGrow = false;
            this.e6value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist6Amt")});
            this.e6value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e6value.Name = "e6value";
            this.e6value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e6value.StylePriority.UseFont = false;
            this.e6value.StylePriority.UsePadding = false;
            this.e6value.Text = "e6value";
            this.e6value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e7desc,
            this.e7rate,
            this.e7value});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // e7desc
            // 
            this.e7desc.CanGrow = false;
            this.e7desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist7")});
            this.e7desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e7desc.Name = "e7desc";
            this.e7desc.StylePriority.UseFont = false;
            this.e7desc.StylePriority.UseTextAlignment = false;
            this.e7desc.Text = "e7desc";
            this.e7desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e7desc.Weight = 0.9951923150282639D;
            // 
            // e7rate
            // 
            this.e7rate.CanGrow = false;
            this.e7rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist7Levy")});
            this.e7rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e7rate.Name = "e7rate";
            this.e7rate.StylePriority.UseFont = false;
            this.e7rate.Text = "e7rate";
            this.e7rate.Weight = 0.6057691984910232D;
            // 
            // e7value
            // 
            this.e7value.CanGrow = false;
            this.e7value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist7Amt")});
            this.e7value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e7value.Name = "e7value";
            this.e7value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e7value.StylePriority.UseFont = false;
            this.e7value.StylePriority.UsePadding = false;
            this.e7value.Text = "e7value";
            this.e7value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e8desc,
            this.e8rate,
            this.e8value});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // e8desc
            // 
            this.e8desc.CanGrow = false;
            this.e8desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist8")});
            this.e8desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e8desc.Name = "e8desc";
            this.e8desc.StylePriority.UseFont = false;
            this.e8desc.StylePriority.UseTextAlignment = false;
            this.e8desc.Text = "e8desc";
            this.e8desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e8desc.Weight = 0.9951923150282639D;
            // 
            // e8rate
            // 
            this.e8rate.CanGrow = false;
            this.e8rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist8Levy")});
            this.e8rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e8rate.Name = "e8rate";
            this.e8rate.StylePriority.UseFont = false;
            this.e8rate.Text = "e8rate";
            this.e8rate.Weight = 0.6057691984910232D;
            // 
            // e8value
            // 
            this.e8value.CanGrow = false;
            this.e8value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist8Amt")});
            this.e8value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e8value.Name = "e8value";
            this.e8value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e8value.StylePriority.UseFont = false;
            this.e8value.StylePriority.UsePadding = false;
            this.e8value.Text = "e8value";
            this.e8value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e9desc,
            this.e9rate,
            this.e9value});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // e9desc
            // 
            this.e9desc.CanGrow = false;
            this.e9desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist9")});
            this.e9desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e9desc.Name = "e9desc";
            this.e9desc.StylePriority.UseFont = false;
            this.e9desc.StylePriority.UseTextAlignment = false;
            this.e9desc.Text = "e9desc";
            this.e9desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e9desc.Weight = 0.9951923150282639D;
            // 
            // e9rate
            // 
            this.e9rate.CanGrow = false;
            this.e9rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist9Levy")});
            this.e9rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e9rate.Name = "e9rate";
            this.e9rate.StylePriority.UseFont = false;
            this.e9rate.Text = "e9rate";
            this.e9rate.Weight = 0.6057691984910232D;
            // 
            // e9value
            // 
            this.e9value.CanGrow = false;
            this.e9value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist9Amt")});
            this.e9value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e9value.Name = "e9value";
            this.e9value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e9value.StylePriority.UseFont = false;
            this.e9value.StylePriority.UsePadding = false;
            this.e9value.Text = "e9value";
            this.e9value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e10desc,
            this.e10rate,
            this.e10value});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // e10desc
            // 
            this.e10desc.CanGrow = false;
            this.e10desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist10")});
            this.e10desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e10desc.Name = "e10desc";
            this.e10desc.StylePriority.UseFont = false;
            this.e10desc.StylePriority.UseTextAlignment = false;
            this.e10desc.Text = "e10desc";
            this.e10desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e10desc.Weight = 0.9951923150282639D;
            // 
            // e10rate
            // 
            this.e10rate.CanGrow = false;
            this.e10rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist10Levy")});
            this.e10rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e10rate.Name = "e10rate";
            this.e10rate.StylePriority.UseFont = false;
            this.e10rate.Text = "e10rate";
            this.e10rate.Weight = 0.6057691984910232D;
            // 
            // e10value
            // 
            this.e10value.CanGrow = false;
            this.e10value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist10Amt")});
            this.e10value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e10value.Name = "e10value";
            this.e10value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e10value.StylePriority.UseFont = false;
            this.e10value.StylePriority.UsePadding = false;
            this.e10value.Text = "e10value";
            this.e10value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e11desc,
            this.e11rate,
            this.e11value});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // e11desc
            // 
            this.e11desc.CanGrow = false;
            this.e11desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist11")});
            this.e11desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e11desc.Name = "e11desc";
            this.e11desc.StylePriority.UseFont = false;
            this.e11desc.StylePriority.UseTextAlignment = false;
            this.e11desc.Text = "e11desc";
            this.e11desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e11desc.Weight = 0.9951923150282639D;
            // 
            // e11rate
            // 
            this.e11rate.CanGrow = false;
            this.e11rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist11Levy")});
            this.e11rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e11rate.Name = "e11rate";
            this.e11rate.StylePriority.UseFont = false;
            this.e11rate.Text = "e11rate";
            this.e11rate.Weight = 0.6057691984910232D;
            // 
            // e11value
            // 
            this.e11value.CanGrow = false;
            this.e11value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist11Amt")});
            this.e11value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e11value.Name = "e11value";
            this.e11value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e11value.StylePriority.UseFont = false;
            this.e11value.StylePriority.UsePadding = false;
            this.e11value.Text = "e11value";
            this.e11value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e12desc,
            this.e12rate,
            this.e12value});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // e12desc
            // 
            this.e12desc.CanGrow = false;
            this.e12desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist12")});
            this.e12desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e12desc.Name = "e12desc";
            this.e12desc.StylePriority.UseFont = false;
            this.e12desc.StylePriority.UseTextAlignment = false;
            this.e12desc.Text = "e12desc";
            this.e12desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e12desc.Weight = 0.9951923150282639D;
            // 
            // e12rate
            // 
            this.e12rate.CanGrow = false;
            this.e12rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist12Levy")});
            this.e12rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e12rate.Name = "e12rate";
            this.e12rate.StylePriority.UseFont = false;
            this.e12rate.Text = "e12rate";
            this.e12rate.Weight = 0.6057691984910232D;
            // 
            // e12value
            // 
            this.e12value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist12Amt")});
            this.e12value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e12value.Name = "e12value";
            this.e12value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e12value.StylePriority.UseFont = false;
            this.e12value.StylePriority.UsePadding = false;
            this.e12value.Text = "e12value";
            this.e12value.Weight = 0.6490384864807127D;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 8F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 350F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(320F, 16F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "District";
            this.xrTableCell1.Weight = 0.7102643379798301D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Levy per $100";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell2.Weight = 0.9997356238731971D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Tax";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.5400000381469726D;
            // 
            // m_countyCollector
            // 
            this.m_countyCollector.CanGrow = false;
            this.m_countyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_countyCollector.LocationFloat = new DevExpress.Utils.PointFloat(545.0001F, 598F);
            this.m_countyCollector.Name = "m_countyCollector";
            this.m_countyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyCollector.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_countyCollector.StylePriority.UseFont = false;
            this.m_countyCollector.StylePriority.UseTextAlignment = false;
            this.m_countyCollector.Text = "{0} Collector";
            this.m_countyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel6
            // 
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlLowerProperty,
            this.m_cardLabel,
            this.m_cardCert,
            this.m_cardName,
            this.m_cardAddress1,
            this.m_cardAddress2,
            this.m_cardCSZ});
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(50F, 780F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(750F, 220F);
            // 
            // pnlLowerProperty
            // 
            this.pnlLowerProperty.BorderWidth = 2F;
            this.pnlLowerProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLabel14,
            this.pnlPropLR,
            this.xrLabel15,
            this.xrLabel16,
            this.pnlPropLC,
            this.pnlPropLL,
            this.xrLabel17,
            this.xrLabel18});
            this.pnlLowerProperty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84F);
            this.pnlLowerProperty.Name = "pnlLowerProperty";
            this.pnlLowerProperty.SizeF = new System.Drawing.SizeF(750F, 120F);
            this.pnlLowerProperty.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(617F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel13.StylePriority.UsePadding = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Value";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(496F, 7.05719E-05F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.Text = "Property";
            // 
            // pnlPropLR
            // 
            this.pnlPropLR.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropLR.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pnlPropLR.LocationFloat = new DevExpress.Utils.PointFloat(496F, 12.00006F);
            this.pnlPropLR.Name = "pnlPropLR";
            this.pnlPropLR.SizeF = new System.Drawing.SizeF(242F, 100F);
            this.pnlPropLR.StylePriority.UseBorderColor = false;
            this.pnlPropLR.StylePriority.UseBorders = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Value";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(254.0001F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.Text = "Property";
            // 
            // pnlPropLC
            // 
            this.pnlPropLC.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropLC.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pnlPropLC.LocationFloat = new DevExpress.Utils.PointFloat(254F, 12.00006F);
            this.pnlPropLC.Name = "pnlPropLC";
            this.pnlPropLC.SizeF = new System.Drawing.SizeF(242F, 100F);
            this.pnlPropLC.StylePriority.UseBorderColor = false;
            this.pnlPropLC.StylePriority.UseBorders = false;
            // 
            // pnlPropLL
            // 
            this.pnlPropLL.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropLL.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pnlPropLL.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12.00015F);
            this.pnlPropLL.Name = "pnlPropLL";
            this.pnlPropLL.SizeF = new System.Drawing.SizeF(242F, 100F);
            this.pnlPropLL.StylePriority.UseBorderColor = false;
            this.pnlPropLL.StylePriority.UseBorders = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel17.StylePriority.UsePadding = false;
            this.xrLabel17.Text = "Property";
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(133F, 7.05719E-05F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Value";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_cardLabel
            // 
            this.m_cardLabel.CanGrow = false;
            this.m_cardLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cardLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_cardLabel.Name = "m_cardLabel";
            this.m_cardLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardLabel.SizeF = new System.Drawing.SizeF(750.0004F, 16F);
            this.m_cardLabel.StylePriority.UseFont = false;
            this.m_cardLabel.StylePriority.UseTextAlignment = false;
            this.m_cardLabel.Text = "{0} {1} Collector, {2}, {3}";
            this.m_cardLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m_cardCert
            // 
            this.m_cardCert.CanGrow = false;
            this.m_cardCert.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cardCert.LocationFloat = new DevExpress.Utils.PointFloat(12F, 70F);
            this.m_cardCert.Multiline = true;
            this.m_cardCert.Name = "m_cardCert";
            this.m_cardCert.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardCert.SizeF = new System.Drawing.SizeF(726F, 14F);
            this.m_cardCert.StylePriority.UseFont = false;
            this.m_cardCert.StylePriority.UseTextAlignment = false;
            this.m_cardCert.Text = "Has paid their Personal Property taxes for the Tax Year {0} on {1} in the amount o" +
                "f {2}.";
            this.m_cardCert.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // m_cardName
            // 
            this.m_cardName.CanGrow = false;
            this.m_cardName.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardName.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 15.99998F);
            this.m_cardName.Name = "m_cardName";
            this.m_cardName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardName.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardName.StylePriority.UseFont = false;
            this.m_cardName.StylePriority.UseTextAlignment = false;
            this.m_cardName.Text = "Name";
            this.m_cardName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cardAddress1
            // 
            this.m_cardAddress1.CanGrow = false;
            this.m_cardAddress1.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardAddress1.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 25.99996F);
            this.m_cardAddress1.Name = "m_cardAddress1";
            this.m_cardAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardAddress1.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardAddress1.StylePriority.UseFont = false;
            this.m_cardAddress1.StylePriority.UseTextAlignment = false;
            this.m_cardAddress1.Text = "Address1";
            this.m_cardAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cardAddress2
            // 
            this.m_cardAddress2.CanGrow = false;
            this.m_cardAddress2.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardAddress2.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 35.99994F);
            this.m_cardAddress2.Name = "m_cardAddress2";
            this.m_cardAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardAddress2.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardAddress2.StylePriority.UseFont = false;
            this.m_cardAddress2.StylePriority.UseTextAlignment = false;
            this.m_cardAddress2.Text = "Address2";
            this.m_cardAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cardCSZ
            // 
            this.m_cardCSZ.CanGrow = false;
            this.m_cardCSZ.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardCSZ.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 46.00003F);
            this.m_cardCSZ.Name = "m_cardCSZ";
            this.m_cardCSZ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardCSZ.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardCSZ.StylePriority.UseFont = false;
            this.m_cardCSZ.StylePriority.UseTextAlignment = false;
            this.m_cardCSZ.Text = "City, State Zipcode";
            this.m_cardCSZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(524.9999F, 108F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Transaction #";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_transID
            // 
            this.m_transID.CanGrow = false;
            this.m_transID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RcptTransNo")});
            this.m_transID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(650.0001F, 108F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(550F, 78.00011F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Tax Year";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 48F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Account #";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_taxYear
            // 
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tax_Year")});
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(649.9999F, 78.00011F);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_taxYear.StylePriority.UseFont = false;
            this.m_taxYear.StylePriority.UseTextAlignment = false;
            this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_lblPaid,
            this.m_totalPd,
            this.m_datePd});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(513.0001F, 383F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(285F, 175F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // m_lblPaid
            // 
            this.m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_lblPaid.CanGrow = false;
            this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(2F, 16F);
            this.m_lblPaid.Name = "m_lblPaid";
            this.m_lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lblPaid.SizeF = new System.Drawing.SizeF(280F, 44F);
            this.m_lblPaid.StylePriority.UseBorders = false;
            this.m_lblPaid.StylePriority.UseFont = false;
            this.m_lblPaid.StylePriority.UseTextAlignment = false;
            this.m_lblPaid.Text = "PAID";
            this.m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_totalPd
            // 
            this.m_totalPd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_totalPd.CanGrow = false;
            this.m_totalPd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AmtPaid", "{0:$0.00}")});
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 95.99994F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_totalPd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_totalPd.StylePriority.UseBorders = false;
            this.m_totalPd.StylePriority.UseFont = false;
            this.m_totalPd.StylePriority.UseTextAlignment = false;
            this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_datePd.CanGrow = false;
            this.m_datePd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RcptDatePaid")});
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 60F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_datePd.StylePriority.UseBorders = false;
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlProperty
            // 
            this.pnlProperty.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlProperty.BorderWidth = 1F;
            this.pnlProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xrLabel7,
            this.pnlPropListR,
            this.xrLabel6,
            this.xrLabel5,
            this.pnlPropListC,
            this.pnlPropListL,
            this.xrLabel2,
            this.xrLabel4,
            this.xrLabel1});
            this.pnlProperty.LocationFloat = new DevExpress.Utils.PointFloat(50F, 180F);
            this.pnlProperty.Name = "pnlProperty";
            this.pnlProperty.SizeF = new System.Drawing.SizeF(750F, 150F);
            this.pnlProperty.StylePriority.UseBorders = false;
            this.pnlProperty.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel8.BorderWidth = 0F;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(625.0005F, 19.99995F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(123F, 20F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseBorderWidth = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Value";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderWidth = 0F;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(500.0002F, 19.99995F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel7.StylePriority.UseBorderWidth = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.Text = "Property";
            // 
            // pnlPropListR
            // 
            this.pnlPropListR.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropListR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlPropListR.BorderWidth = 0F;
            this.pnlPropListR.LocationFloat = new DevExpress.Utils.PointFloat(500.0001F, 39.99991F);
            this.pnlPropListR.Name = "pnlPropListR";
            this.pnlPropListR.SizeF = new System.Drawing.SizeF(248F, 100F);
            this.pnlPropListR.StylePriority.UseBorderColor = false;
            this.pnlPropListR.StylePriority.UseBorders = false;
            this.pnlPropListR.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderWidth = 0F;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(374.9999F, 19.99994F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel6.StylePriority.UseBorderWidth = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Value";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderWidth = 0F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(249.9999F, 19.99994F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel5.StylePriority.UseBorderWidth = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.Text = "Property";
            // 
            // pnlPropListC
            // 
            this.pnlPropListC.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropListC.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlPropListC.BorderWidth = 0F;
            this.pnlPropListC.LocationFloat = new DevExpress.Utils.PointFloat(249.9999F, 39.99991F);
            this.pnlPropListC.Name = "pnlPropListC";
            this.pnlPropListC.SizeF = new System.Drawing.SizeF(250F, 100F);
            this.pnlPropListC.StylePriority.UseBorderColor = false;
            this.pnlPropListC.StylePriority.UseBorders = false;
            this.pnlPropListC.StylePriority.UseBorderWidth = false;
            // 
            // pnlPropListL
            // 
            this.pnlPropListL.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropListL.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlPropListL.BorderWidth = 0F;
            this.pnlPropListL.LocationFloat = new DevExpress.Utils.PointFloat(2F, 40F);
            this.pnlPropListL.Name = "pnlPropListL";
            this.pnlPropListL.SizeF = new System.Drawing.SizeF(240F, 100F);
            this.pnlPropListL.StylePriority.UseBorderColor = false;
            this.pnlPropListL.StylePriority.UseBorders = false;
            this.pnlPropListL.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2F, 20F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(123F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "Property";
            // 
            // xrLabel4
            // 
            this.xrLabel4.BorderWidth = 0F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(125F, 19.99995F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel4.StylePriority.UseBorderWidth = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Value";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(250F, 2F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Personal Property Description";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(75F, 730F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(700F, 40F);
            this.xrLabel3.StylePriority.UseBorderDashStyle = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "This receipt is for your convenience in licensing your vehicles.  Please cut out, " +
                "fold,  and place in your wallet.";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_accountID
            // 
            this.m_accountID.CanGrow = false;
            this.m_accountID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcctNo")});
            this.m_accountID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_accountID.LocationFloat = new DevExpress.Utils.PointFloat(649.9999F, 48F);
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountID.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.m_accountID.StylePriority.UseFont = false;
            this.m_accountID.StylePriority.UseTextAlignment = false;
            this.m_accountID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(544.9996F, 652F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(850F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0} Personal Property Tax Receipt";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(544.9996F, 580F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(545.0001F, 616F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(545.0001F, 634F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Taxpayer")});
            this.m_name.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(90F, 48F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(309.9999F, 15.99997F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MailAdr1")});
            this.m_address1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(90F, 79.99986F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(309.9999F, 15.99998F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MailAdr2")});
            this.m_address2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(90F, 95.99986F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(309.9999F, 17.00001F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CityStateZip")});
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(90F, 112.9999F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(309.9999F, 17.00001F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Taxpayer2")});
            this.m_ico.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(90F, 63.99997F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(309.9999F, 15.99997F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_valuation
            // 
            this.m_valuation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "totalPPPropVal")});
            this.m_valuation.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_valuation.LocationFloat = new DevExpress.Utils.PointFloat(500F, 350F);
            this.m_valuation.Multiline = true;
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_valuation.SizeF = new System.Drawing.SizeF(299.9998F, 20F);
            this.m_valuation.StylePriority.UseFont = false;
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "TOTAL VALUATION {0}";
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(braleLin.Models.AccountReceiptModel);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // webReceiptPersonalProperty
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            this.DataSource = this.objectDataSource1;
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 40, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}

#pragma warning restore 1591
