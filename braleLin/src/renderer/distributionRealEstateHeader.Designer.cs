namespace braleLin.renderer {
    using DevExpress.XtraReports.UI;
    
    
    public partial class distributionRealEstateHeader
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            pnlBorder = new DevExpress.XtraReports.UI.XRPanel();
            tblOverall = new DevExpress.XtraReports.UI.XRTable();
            tblRowTax = new DevExpress.XtraReports.UI.XRTableRow();
            lblTax = new DevExpress.XtraReports.UI.XRTableCell();
            m_amtDue = new DevExpress.XtraReports.UI.XRTableCell();
            tblRowInterest = new DevExpress.XtraReports.UI.XRTableRow();
            lblInterest = new DevExpress.XtraReports.UI.XRTableCell();
            m_interest = new DevExpress.XtraReports.UI.XRTableCell();
            tblFees = new DevExpress.XtraReports.UI.XRTable();
            tblRowCollFee = new DevExpress.XtraReports.UI.XRTableRow();
            lblCollFee = new DevExpress.XtraReports.UI.XRTableCell();
            m_collFee = new DevExpress.XtraReports.UI.XRTableCell();
            tblRowClerkFee = new DevExpress.XtraReports.UI.XRTableRow();
            lblClerkFee = new DevExpress.XtraReports.UI.XRTableCell();
            m_clerkFee = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            lblPubCost = new DevExpress.XtraReports.UI.XRTableCell();
            m_pubCost = new DevExpress.XtraReports.UI.XRTableCell();
            tblCommission = new DevExpress.XtraReports.UI.XRTable();
            tblRowCollCom2 = new DevExpress.XtraReports.UI.XRTableRow();
            lblCollComm2 = new DevExpress.XtraReports.UI.XRTableCell();
            m_collComm2 = new DevExpress.XtraReports.UI.XRTableCell();
            tblRowCollCom3 = new DevExpress.XtraReports.UI.XRTableRow();
            lblCollComm3 = new DevExpress.XtraReports.UI.XRTableCell();
            m_collComm3 = new DevExpress.XtraReports.UI.XRTableCell();
            tblRowTMF = new DevExpress.XtraReports.UI.XRTableRow();
            lblTMF = new DevExpress.XtraReports.UI.XRTableCell();
            m_tmf = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            m_commission = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            m_CERF = new DevExpress.XtraReports.UI.XRTableCell();
            tblRowCollected = new DevExpress.XtraReports.UI.XRTableRow();
            lblTotalCollected = new DevExpress.XtraReports.UI.XRTableCell();
            m_totalCollected = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(tblOverall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tblFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tblCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlBorder});
            this.Detail.HeightF = 128.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlBorder
            // 
            this.pnlBorder.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlBorder.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblOverall,
            this.tblFees,
            this.tblCommission});
            this.pnlBorder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.SizeF = new System.Drawing.SizeF(750F, 128.75F);
            this.pnlBorder.StylePriority.UseBorders = false;
            // 
            // tblOverall
            // 
            this.tblOverall.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblOverall.LocationFloat = new DevExpress.Utils.PointFloat(5F, 5F);
            this.tblOverall.Name = "tblOverall";
            this.tblOverall.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowTax,
            this.tblRowInterest});
            this.tblOverall.SizeF = new System.Drawing.SizeF(225F, 40F);
            this.tblOverall.StylePriority.UseBorders = false;
            // 
            // tblRowTax
            // 
            this.tblRowTax.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTax,
            this.m_amtDue});
            this.tblRowTax.Name = "tblRowTax";
            this.tblRowTax.Weight = 1;
            // 
            // lblTax
            // 
            this.lblTax.Name = "lblTax";
            this.lblTax.Text = "Total Tax";
            this.lblTax.Weight = 1;
            // 
            // m_amtDue
            // 
            this.m_amtDue.Name = "m_amtDue";
            this.m_amtDue.StylePriority.UseTextAlignment = false;
            this.m_amtDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_amtDue.Weight = 1.25;
            // 
            // tblRowInterest
            // 
            this.tblRowInterest.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblInterest,
            this.m_interest});
            this.tblRowInterest.Name = "tblRowInterest";
            this.tblRowInterest.Weight = 1;
            // 
            // lblInterest
            // 
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Text = "Total Interest";
            this.lblInterest.Weight = 1;
            // 
            // m_interest
            // 
            this.m_interest.Name = "m_interest";
            this.m_interest.StylePriority.UseTextAlignment = false;
            this.m_interest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_interest.Weight = 1.25;
            // 
            // tblFees
            // 
            this.tblFees.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblFees.LocationFloat = new DevExpress.Utils.PointFloat(237F, 5F);
            this.tblFees.Name = "tblFees";
            this.tblFees.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowCollFee,
            this.tblRowClerkFee,
            this.xrTableRow1});
            this.tblFees.SizeF = new System.Drawing.SizeF(228F, 60F);
            this.tblFees.StylePriority.UseBorders = false;
            // 
            // tblRowCollFee
            // 
            this.tblRowCollFee.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCollFee,
            this.m_collFee});
            this.tblRowCollFee.Name = "tblRowCollFee";
            this.tblRowCollFee.Weight = 1;
            // 
            // lblCollFee
            // 
            this.lblCollFee.Name = "lblCollFee";
            this.lblCollFee.Text = "Total Coll. Fee";
            this.lblCollFee.Weight = 1.0299999999999998;
            // 
            // m_collFee
            // 
            this.m_collFee.Name = "m_collFee";
            this.m_collFee.StylePriority.UseTextAlignment = false;
            this.m_collFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_collFee.Weight = 1.25;
            // 
            // tblRowClerkFee
            // 
            this.tblRowClerkFee.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblClerkFee,
            this.m_clerkFee});
            this.tblRowClerkFee.Name = "tblRowClerkFee";
            this.tblRowClerkFee.Weight = 1;
            // 
            // lblClerkFee
            // 
            this.lblClerkFee.Name = "lblClerkFee";
            this.lblClerkFee.Text = "Total Clerk Fee";
            this.lblClerkFee.Weight = 1.0299999999999998;
            // 
            // m_clerkFee
            // 
            this.m_clerkFee.Name = "m_clerkFee";
            this.m_clerkFee.StylePriority.UseTextAlignment = false;
            this.m_clerkFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_clerkFee.Weight = 1.25;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPubCost,
            this.m_pubCost});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // lblPubCost
            // 
            this.lblPubCost.Name = "lblPubCost";
            this.lblPubCost.Text = "Total Pub Cost";
            this.lblPubCost.Weight = 1.0299999999999998;
            // 
            // m_pubCost
            // 
            this.m_pubCost.Name = "m_pubCost";
            this.m_pubCost.StylePriority.UseTextAlignment = false;
            this.m_pubCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_pubCost.Weight = 1.25;
            // 
            // tblCommission
            // 
            this.tblCommission.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblCommission.LocationFloat = new DevExpress.Utils.PointFloat(472F, 5F);
            this.tblCommission.Name = "tblCommission";
            this.tblCommission.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowCollCom2,
            this.tblRowCollCom3,
            this.tblRowTMF,
            this.xrTableRow2,
            this.xrTableRow3,
            this.tblRowCollected});
            this.tblCommission.SizeF = new System.Drawing.SizeF(273F, 120F);
            this.tblCommission.StylePriority.UseBorders = false;
            // 
            // tblRowCollCom2
            // 
            this.tblRowCollCom2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCollComm2,
            this.m_collComm2});
            this.tblRowCollCom2.Name = "tblRowCollCom2";
            this.tblRowCollCom2.Weight = 1;
            // 
            // lblCollComm2
            // 
            this.lblCollComm2.Name = "lblCollComm2";
            this.lblCollComm2.Text = "Coll. Commission 2%";
            this.lblCollComm2.Weight = 1.6145454822887075;
            // 
            // m_collComm2
            // 
            this.m_collComm2.Name = "m_collComm2";
            this.m_collComm2.StylePriority.UseTextAlignment = false;
            this.m_collComm2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_collComm2.Weight = 1.3636363358931107;
            // 
            // tblRowCollCom3
            // 
            this.tblRowCollCom3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCollComm3,
            this.m_collComm3});
            this.tblRowCollCom3.Name = "tblRowCollCom3";
            this.tblRowCollCom3.Weight = 1;
            // 
            // lblCollComm3
            // 
            this.lblCollComm3.Name = "lblCollComm3";
            this.lblCollComm3.Text = "Coll. Commission 5%";
            this.lblCollComm3.Weight = 1.6145454822887075;
            // 
            // m_collComm3
            // 
            this.m_collComm3.Name = "m_collComm3";
            this.m_collComm3.StylePriority.UseTextAlignment = false;
            this.m_collComm3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_collComm3.Weight = 1.3636363358931107;
            // 
            // tblRowTMF
            // 
            this.tblRowTMF.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTMF,
            this.m_tmf});
            this.tblRowTMF.Name = "tblRowTMF";
            this.tblRowTMF.Weight = 1;
            // 
            // lblTMF
            // 
            this.lblTMF.Name = "lblTMF";
            this.lblTMF.Text = "TMF 2%";
            this.lblTMF.Weight = 1.6145454822887075;
            // 
            // m_tmf
            // 
            this.m_tmf.Name = "m_tmf";
            this.m_tmf.StylePriority.UseTextAlignment = false;
            this.m_tmf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_tmf.Weight = 1.3636363358931107;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.m_commission});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Total Commission";
            this.xrTableCell1.Weight = 1.6145454822887075;
            // 
            // m_commission
            // 
            this.m_commission.Name = "m_commission";
            this.m_commission.StylePriority.UseTextAlignment = false;
            this.m_commission.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_commission.Weight = 1.3636363358931107;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.m_CERF});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Coll/Clerk CERF";
            this.xrTableCell2.Weight = 1.6145454822887075;
            // 
            // m_CERF
            // 
            this.m_CERF.Name = "m_CERF";
            this.m_CERF.StylePriority.UseTextAlignment = false;
            this.m_CERF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_CERF.Weight = 1.3636363358931107;
            // 
            // tblRowCollected
            // 
            this.tblRowCollected.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotalCollected,
            this.m_totalCollected});
            this.tblRowCollected.Name = "tblRowCollected";
            this.tblRowCollected.Weight = 1;
            // 
            // lblTotalCollected
            // 
            this.lblTotalCollected.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lblTotalCollected.Name = "lblTotalCollected";
            this.lblTotalCollected.StylePriority.UseBorders = false;
            this.lblTotalCollected.Text = "Total Collected";
            this.lblTotalCollected.Weight = 1.6145454822887075;
            // 
            // m_totalCollected
            // 
            this.m_totalCollected.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.m_totalCollected.Name = "m_totalCollected";
            this.m_totalCollected.StylePriority.UseBorders = false;
            this.m_totalCollected.StylePriority.UseTextAlignment = false;
            this.m_totalCollected.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_totalCollected.Weight = 1.3636363358931107;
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
            // distributionRealEstateHeader
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(tblOverall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tblFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tblCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

 		private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRPanel pnlBorder;
        private XRTable tblOverall;
        private XRTableRow tblRowTax;
        private XRTableCell lblTax;
        private XRTableCell m_amtDue;
        private XRTableRow tblRowInterest;
        private XRTableCell lblInterest;
        private XRTableCell m_interest;
        private XRTable tblFees;
        private XRTableRow tblRowCollFee;
        private XRTableCell lblCollFee;
        private XRTableCell m_collFee;
        private XRTableRow tblRowClerkFee;
        private XRTableCell lblClerkFee;
        private XRTableCell m_clerkFee;
        private XRTable tblCommission;
        private XRTableRow tblRowCollCom2;
        private XRTableCell lblCollComm2;
        private XRTableCell m_collComm2;
        private XRTableRow tblRowCollCom3;
        private XRTableCell lblCollComm3;
        private XRTableCell m_collComm3;
        private XRTableRow tblRowTMF;
        private XRTableCell lblTMF;
        private XRTableCell m_tmf;
        private XRTableRow tblRowCollected;
        private XRTableCell lblTotalCollected;
        private XRTableCell m_totalCollected;
        private XRTableRow xrTableRow1;
        private XRTableCell lblPubCost;
        private XRTableCell m_pubCost;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1;
        private XRTableCell m_commission;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell2;
        private XRTableCell m_CERF;
    }
}
