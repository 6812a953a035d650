namespace braleLin.renderer
{
    public partial class distributionPersonalPropertyHeader : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pnlBorder = new DevExpress.XtraReports.UI.XRPanel();
            this.lblMiscAmounts = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTblVehicleLateFee = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.FirstVehicleLateFeeCity = new DevExpress.XtraReports.UI.XRTableCell();
            this.FirstVehicleLateFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblFees = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblMerch = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_merch = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblMiscMerch = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_miscMerch = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowCollFee = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCollFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_collFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowClerkFee = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblClerkFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_clerkFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblPubCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_pubcost = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblOverall = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowTax = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_amtDue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowInterest = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_interest = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowLateFile = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblLateFile = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_lateFile = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblVehFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cityStkr = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblVehFeePen = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cityStkrPen = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblCommission = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowCollCom2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCollComm2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_collComm2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowCollCom3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCollComm3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_collComm3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowTMF = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTMF = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_tmf = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_commission = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_CERF = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowCollected = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotalCollected = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalCollected = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblMiscTypes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FirstCityField = new DevExpress.XtraReports.UI.XRTableCell();
            this.FirstCityFeeCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.realTimeSource1 = new DevExpress.Data.RealTimeSource();
            ((System.ComponentModel.ISupportInitialize)(this.xrTblVehicleLateFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblOverall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlBorder});
            this.Detail.HeightF = 294.375F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 178.5416F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlBorder
            // 
            this.pnlBorder.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlBorder.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblMiscAmounts,
            this.xrTblVehicleLateFee,
            this.tblFees,
            this.tblOverall,
            this.tblCommission,
            this.lblMiscTypes});
            this.pnlBorder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.SizeF = new System.Drawing.SizeF(750F, 150.625F);
            this.pnlBorder.StylePriority.UseBorders = false;
            // 
            // lblMiscAmounts
            // 
            this.lblMiscAmounts.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblMiscAmounts.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblMiscAmounts.LocationFloat = new DevExpress.Utils.PointFloat(132.5F, 107F);
            this.lblMiscAmounts.Multiline = true;
            this.lblMiscAmounts.Name = "lblMiscAmounts";
            this.lblMiscAmounts.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMiscAmounts.SizeF = new System.Drawing.SizeF(90F, 23F);
            this.lblMiscAmounts.StylePriority.UseBorders = false;
            this.lblMiscAmounts.StylePriority.UseFont = false;
            this.lblMiscAmounts.StylePriority.UseTextAlignment = false;
            this.lblMiscAmounts.Text = "$10,000.00";
            this.lblMiscAmounts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTblVehicleLateFee
            // 
            this.xrTblVehicleLateFee.LocationFloat = new DevExpress.Utils.PointFloat(235F, 110F);
            this.xrTblVehicleLateFee.Name = "xrTblVehicleLateFee";
            this.xrTblVehicleLateFee.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow9});
            this.xrTblVehicleLateFee.SizeF = new System.Drawing.SizeF(228F, 40.00003F);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.Text = "Vehicle Late Fees By City";
            this.xrTableCell4.Weight = 2.2800003051757813D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FirstVehicleLateFeeCity,
            this.FirstVehicleLateFee});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1;
            // 
            // FirstVehicleLateFeeCity
            // 
            this.FirstVehicleLateFeeCity.BorderColor = System.Drawing.Color.Transparent;
            this.FirstVehicleLateFeeCity.Name = "FirstVehicleLateFeeCity";
            this.FirstVehicleLateFeeCity.StylePriority.UseBorderColor = false;
            this.FirstVehicleLateFeeCity.Weight = 1.03D;
            // 
            // FirstVehicleLateFee
            // 
            this.FirstVehicleLateFee.BorderColor = System.Drawing.Color.Transparent;
            this.FirstVehicleLateFee.Name = "FirstVehicleLateFee";
            this.FirstVehicleLateFee.StylePriority.UseBorderColor = false;
            this.FirstVehicleLateFee.Weight = 1.2500003051757813D;
            // 
            // tblFees
            // 
            this.tblFees.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblFees.LocationFloat = new DevExpress.Utils.PointFloat(235F, 5F);
            this.tblFees.Name = "tblFees";
            this.tblFees.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.tblRowCollFee,
            this.tblRowClerkFee,
            this.xrTableRow6});
            this.tblFees.SizeF = new System.Drawing.SizeF(228F, 100F);
            this.tblFees.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblMerch,
            this.m_merch});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // lblMerch
            // 
            this.lblMerch.Name = "lblMerch";
            this.lblMerch.Text = "Merchant Lic.";
            this.lblMerch.Weight = 1.0299999999999998D;
            // 
            // m_merch
            // 
            this.m_merch.Name = "m_merch";
            this.m_merch.Weight = 1.25D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblMiscMerch,
            this.m_miscMerch});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // lblMiscMerch
            // 
            this.lblMiscMerch.Name = "lblMiscMerch";
            this.lblMiscMerch.Text = "Misc ML";
            this.lblMiscMerch.Weight = 1.0299999999999998D;
            // 
            // m_miscMerch
            // 
            this.m_miscMerch.Name = "m_miscMerch";
            this.m_miscMerch.Weight = 1.25D;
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
            this.lblCollFee.Weight = 1.0299999999999998D;
            // 
            // m_collFee
            // 
            this.m_collFee.Name = "m_collFee";
            this.m_collFee.StylePriority.UseTextAlignment = false;
            this.m_collFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_collFee.Weight = 1.25D;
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
            this.lblClerkFee.Weight = 1.0299999999999998D;
            // 
            // m_clerkFee
            // 
            this.m_clerkFee.Name = "m_clerkFee";
            this.m_clerkFee.StylePriority.UseTextAlignment = false;
            this.m_clerkFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_clerkFee.Weight = 1.25D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPubCost,
            this.m_pubcost});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            // 
            // lblPubCost
            // 
            this.lblPubCost.Name = "lblPubCost";
            this.lblPubCost.Text = "Total Pub Cost";
            this.lblPubCost.Weight = 1.0299999999999998D;
            // 
            // m_pubcost
            // 
            this.m_pubcost.Name = "m_pubcost";
            this.m_pubcost.StylePriority.UseTextAlignment = false;
            this.m_pubcost.Text = "m_pubcost";
            this.m_pubcost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_pubcost.Weight = 1.25D;
            // 
            // tblOverall
            // 
            this.tblOverall.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblOverall.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5.000003F);
            this.tblOverall.Name = "tblOverall";
            this.tblOverall.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowTax,
            this.tblRowInterest,
            this.tblRowLateFile,
            this.xrTableRow1,
            this.xrTableRow2});
            this.tblOverall.SizeF = new System.Drawing.SizeF(212.5F, 94F);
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
            this.lblTax.Weight = 1D;
            // 
            // m_amtDue
            // 
            this.m_amtDue.Name = "m_amtDue";
            this.m_amtDue.StylePriority.UseTextAlignment = false;
            this.m_amtDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_amtDue.Weight = 1.25D;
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
            this.lblInterest.Weight = 1D;
            // 
            // m_interest
            // 
            this.m_interest.Name = "m_interest";
            this.m_interest.StylePriority.UseTextAlignment = false;
            this.m_interest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_interest.Weight = 1.25D;
            // 
            // tblRowLateFile
            // 
            this.tblRowLateFile.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblLateFile,
            this.m_lateFile});
            this.tblRowLateFile.Name = "tblRowLateFile";
            this.tblRowLateFile.Weight = 1;
            // 
            // lblLateFile
            // 
            this.lblLateFile.Name = "lblLateFile";
            this.lblLateFile.Text = "Total Late File";
            this.lblLateFile.Weight = 1D;
            // 
            // m_lateFile
            // 
            this.m_lateFile.Name = "m_lateFile";
            this.m_lateFile.StylePriority.UseTextAlignment = false;
            this.m_lateFile.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_lateFile.Weight = 1.25D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblVehFee,
            this.m_cityStkr});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // lblVehFee
            // 
            this.lblVehFee.Name = "lblVehFee";
            this.lblVehFee.Text = "Total Veh. Fee";
            this.lblVehFee.Weight = 1D;
            // 
            // m_cityStkr
            // 
            this.m_cityStkr.Name = "m_cityStkr";
            this.m_cityStkr.StylePriority.UseTextAlignment = false;
            this.m_cityStkr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_cityStkr.Weight = 1.25D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblVehFeePen,
            this.m_cityStkrPen});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // lblVehFeePen
            // 
            this.lblVehFeePen.Name = "lblVehFeePen";
            this.lblVehFeePen.Text = "Veh. Late Fee";
            this.lblVehFeePen.Weight = 1D;
            // 
            // m_cityStkrPen
            // 
            this.m_cityStkrPen.Name = "m_cityStkrPen";
            this.m_cityStkrPen.StylePriority.UseTextAlignment = false;
            this.m_cityStkrPen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_cityStkrPen.Weight = 1.25D;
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
            this.xrTableRow7,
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
            this.lblCollComm2.Weight = 1.6145454822887075D;
            // 
            // m_collComm2
            // 
            this.m_collComm2.Name = "m_collComm2";
            this.m_collComm2.StylePriority.UseTextAlignment = false;
            this.m_collComm2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_collComm2.Weight = 1.3636363358931107D;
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
            this.lblCollComm3.Weight = 1.6145454822887075D;
            // 
            // m_collComm3
            // 
            this.m_collComm3.Name = "m_collComm3";
            this.m_collComm3.StylePriority.UseTextAlignment = false;
            this.m_collComm3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_collComm3.Weight = 1.3636363358931107D;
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
            this.lblTMF.Weight = 1.6145454822887075D;
            // 
            // m_tmf
            // 
            this.m_tmf.Name = "m_tmf";
            this.m_tmf.StylePriority.UseTextAlignment = false;
            this.m_tmf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_tmf.Weight = 1.3636363358931107D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.m_commission});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Total Commission";
            this.xrTableCell3.Weight = 1.6145454822887075D;
            // 
            // m_commission
            // 
            this.m_commission.Name = "m_commission";
            this.m_commission.StylePriority.UseTextAlignment = false;
            this.m_commission.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_commission.Weight = 1.3636363358931107D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.m_CERF});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Coll/Clerk CERF";
            this.xrTableCell1.Weight = 1.6145454822887075D;
            // 
            // m_CERF
            // 
            this.m_CERF.Name = "m_CERF";
            this.m_CERF.StylePriority.UseTextAlignment = false;
            this.m_CERF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_CERF.Weight = 1.3636363358931107D;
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
            this.lblTotalCollected.Weight = 1.6145454822887075D;
            // 
            // m_totalCollected
            // 
            this.m_totalCollected.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.m_totalCollected.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Underline);
            this.m_totalCollected.Name = "m_totalCollected";
            this.m_totalCollected.StylePriority.UseBorders = false;
            this.m_totalCollected.StylePriority.UseFont = false;
            this.m_totalCollected.StylePriority.UseTextAlignment = false;
            this.m_totalCollected.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_totalCollected.Weight = 1.3636363358931107D;
            // 
            // lblMiscTypes
            // 
            this.lblMiscTypes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblMiscTypes.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblMiscTypes.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 107F);
            this.lblMiscTypes.Multiline = true;
            this.lblMiscTypes.Name = "lblMiscTypes";
            this.lblMiscTypes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMiscTypes.SizeF = new System.Drawing.SizeF(122.5F, 23F);
            this.lblMiscTypes.StylePriority.UseBorders = false;
            this.lblMiscTypes.StylePriority.UseFont = false;
            this.lblMiscTypes.Text = "misctype";
            this.lblMiscTypes.WordWrap = false;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0D;
            // 
            // FirstCityField
            // 
            this.FirstCityField.Name = "FirstCityField";
            this.FirstCityField.Weight = 0D;
            // 
            // FirstCityFeeCell
            // 
            this.FirstCityFeeCell.Name = "FirstCityFeeCell";
            this.FirstCityFeeCell.Weight = 0D;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // realTimeSource1
            //
            this.realTimeSource1.DisplayableProperties = null;
            this.realTimeSource1.UseWeakEventHandler = true;
            // 
            // distributionPersonalPropertyHeader
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.bindingSource1;
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 179);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTblVehicleLateFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblOverall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRPanel pnlBorder;
		private DevExpress.XtraReports.UI.XRTable tblOverall;
		private DevExpress.XtraReports.UI.XRTableRow tblRowTax;
		private DevExpress.XtraReports.UI.XRTableCell lblTax;
		private DevExpress.XtraReports.UI.XRTableCell m_amtDue;
		private DevExpress.XtraReports.UI.XRTableRow tblRowInterest;
		private DevExpress.XtraReports.UI.XRTableCell lblInterest;
		private DevExpress.XtraReports.UI.XRTableCell m_interest;
		private DevExpress.XtraReports.UI.XRTableRow tblRowLateFile;
		private DevExpress.XtraReports.UI.XRTableCell lblLateFile;
		private DevExpress.XtraReports.UI.XRTableCell m_lateFile;
		private DevExpress.XtraReports.UI.XRTable tblCommission;
		private DevExpress.XtraReports.UI.XRTableRow tblRowCollCom2;
		private DevExpress.XtraReports.UI.XRTableCell lblCollComm2;
		private DevExpress.XtraReports.UI.XRTableCell m_collComm2;
		private DevExpress.XtraReports.UI.XRTableRow tblRowCollCom3;
		private DevExpress.XtraReports.UI.XRTableCell lblCollComm3;
		private DevExpress.XtraReports.UI.XRTableCell m_collComm3;
		private DevExpress.XtraReports.UI.XRTableRow tblRowTMF;
		private DevExpress.XtraReports.UI.XRTableCell lblTMF;
		private DevExpress.XtraReports.UI.XRTableCell m_tmf;
		private DevExpress.XtraReports.UI.XRTableRow tblRowCollected;
		private DevExpress.XtraReports.UI.XRTableCell lblTotalCollected;
		private DevExpress.XtraReports.UI.XRTableCell m_totalCollected;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell lblVehFee;
		private DevExpress.XtraReports.UI.XRTableCell m_cityStkr;
		private DevExpress.XtraReports.UI.XRTable tblFees;
		private DevExpress.XtraReports.UI.XRTableRow tblRowCollFee;
		private DevExpress.XtraReports.UI.XRTableCell lblCollFee;
		private DevExpress.XtraReports.UI.XRTableCell m_collFee;
		private DevExpress.XtraReports.UI.XRTableRow tblRowClerkFee;
		private DevExpress.XtraReports.UI.XRTableCell lblClerkFee;
		private DevExpress.XtraReports.UI.XRTableCell m_clerkFee;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell lblVehFeePen;
		private DevExpress.XtraReports.UI.XRTableCell m_cityStkrPen;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell m_CERF;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell lblMerch;
        private DevExpress.XtraReports.UI.XRTableCell m_merch;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell lblMiscMerch;
        private DevExpress.XtraReports.UI.XRTableCell m_miscMerch;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Data.DataSet dataSet1;
        private DevExpress.Data.RealTimeSource realTimeSource1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell FirstCityField;
        private DevExpress.XtraReports.UI.XRTableCell FirstCityFeeCell;
        private DevExpress.XtraReports.UI.XRTable xrTblVehicleLateFee;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell FirstVehicleLateFeeCity;
        private DevExpress.XtraReports.UI.XRTableCell FirstVehicleLateFee;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell lblPubCost;
        private DevExpress.XtraReports.UI.XRTableCell m_pubcost;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell m_commission;
        private DevExpress.XtraReports.UI.XRLabel lblMiscAmounts;
        private DevExpress.XtraReports.UI.XRLabel lblMiscTypes;
    }
}
