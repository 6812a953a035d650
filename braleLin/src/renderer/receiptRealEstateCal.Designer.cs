namespace braleLin.renderer
{
    partial class receiptRealEstateCal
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTaxYearb = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAcctb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectionDateb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectionTimeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPostDateb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPaymentTypeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSubtotalb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInterestb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCollected = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectedTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Change = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChange = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTearoffDuplicate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalValb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectedBy = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCustomerInfob = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblCalcDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTearoffDuplicate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCollectorValidated = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblResAcres = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAgAcres = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblComAcres = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAcres = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSitus = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLegal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSecTwnRng = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblRealEstateYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblResMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblResVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAgMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAgVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblComMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblComVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalMkt = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.lblTearoffDuplicate2,
            this.xrTable3,
            this.lblCustomerInfob,
            this.xrLabel5,
            this.xrLine1,
            this.lblCalcDate,
            this.lblAccount,
            this.lblCustomerInfo,
            this.lblTearoffDuplicate1,
            this.xrLabel6,
            this.lblCollectorValidated,
            this.xrLabel4,
            this.xrTable1,
            this.lblSitus,
            this.lblLegal,
            this.lblSecTwnRng,
            this.xrLabel2,
            this.lblParcel,
            this.xrLabel1,
            this.countylogo,
            this.lblRealEstateYear,
            this.xrLabel12,
            this.m_transID,
            this.m_subCourtEntities,
            this.m_collectorAddress2,
            this.m_collectorName,
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_countyTitle,
            this.m_datePd,
            this.m_totalPd,
            this.m_lblPaid,
            this.xrTable2});
            this.Detail.HeightF = 970F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(535F, 805F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow12,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow22,
            this.xrTableRow21,
            this.xrTableRow23});
            this.xrTable4.SizeF = new System.Drawing.SizeF(250F, 165F);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTaxYearb,
            this.lblAcctb});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // lblTaxYearb
            // 
            this.lblTaxYearb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxYearb.Name = "lblTaxYearb";
            this.lblTaxYearb.StylePriority.UseFont = false;
            this.lblTaxYearb.Text = "lblTaxYearb";
            this.lblTaxYearb.Weight = 1D;
            // 
            // lblAcctb
            // 
            this.lblAcctb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcctb.Name = "lblAcctb";
            this.lblAcctb.StylePriority.UseFont = false;
            this.lblAcctb.StylePriority.UseTextAlignment = false;
            this.lblAcctb.Text = "lblAcctb";
            this.lblAcctb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAcctb.Weight = 1D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.lblCollectionDateb});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Transaction Date";
            this.xrTableCell4.Weight = 1D;
            // 
            // lblCollectionDateb
            // 
            this.lblCollectionDateb.Name = "lblCollectionDateb";
            this.lblCollectionDateb.StylePriority.UseTextAlignment = false;
            this.lblCollectionDateb.Text = "lblCollectionDateb";
            this.lblCollectionDateb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCollectionDateb.Weight = 1D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.lblCollectionTimeb});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "Transaction Time";
            this.xrTableCell17.Weight = 1D;
            // 
            // lblCollectionTimeb
            // 
            this.lblCollectionTimeb.Name = "lblCollectionTimeb";
            this.lblCollectionTimeb.StylePriority.UseTextAlignment = false;
            this.lblCollectionTimeb.Text = "lblCollectionTimeb";
            this.lblCollectionTimeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCollectionTimeb.Weight = 1D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.lblPostDateb});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Posting Date";
            this.xrTableCell20.Weight = 1D;
            // 
            // lblPostDateb
            // 
            this.lblPostDateb.Name = "lblPostDateb";
            this.lblPostDateb.StylePriority.UseTextAlignment = false;
            this.lblPostDateb.Text = "lblPostDateb";
            this.lblPostDateb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblPostDateb.Weight = 1D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.lblPaymentTypeb});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Payment Type";
            this.xrTableCell5.Weight = 1D;
            // 
            // lblPaymentTypeb
            // 
            this.lblPaymentTypeb.Name = "lblPaymentTypeb";
            this.lblPaymentTypeb.StylePriority.UseTextAlignment = false;
            this.lblPaymentTypeb.Text = "lblPaymentTypeb";
            this.lblPaymentTypeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblPaymentTypeb.Weight = 1D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = " ";
            this.xrTableCell22.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = " ";
            this.xrTableCell23.Weight = 1D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.lblSubtotalb});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "Subtotal";
            this.xrTableCell26.Weight = 1D;
            // 
            // lblSubtotalb
            // 
            this.lblSubtotalb.Name = "lblSubtotalb";
            this.lblSubtotalb.StylePriority.UseTextAlignment = false;
            this.lblSubtotalb.Text = "lblSubtotalb";
            this.lblSubtotalb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblSubtotalb.Weight = 1D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.lblInterestb});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "Interest";
            this.xrTableCell28.Weight = 1D;
            // 
            // lblInterestb
            // 
            this.lblInterestb.Name = "lblInterestb";
            this.lblInterestb.StylePriority.UseTextAlignment = false;
            this.lblInterestb.Text = "lblInterestb";
            this.lblInterestb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblInterestb.Weight = 1D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.lblTotalb});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "Total Paid";
            this.xrTableCell32.Weight = 1D;
            // 
            // lblTotalb
            // 
            this.lblTotalb.Name = "lblTotalb";
            this.lblTotalb.StylePriority.UseTextAlignment = false;
            this.lblTotalb.Text = "lblTotalb";
            this.lblTotalb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalb.Weight = 1D;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCollected,
            this.lblCollectedTotal});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // lblCollected
            // 
            this.lblCollected.Name = "lblCollected";
            this.lblCollected.Text = "Collected";
            this.lblCollected.Weight = 1D;
            // 
            // lblCollectedTotal
            // 
            this.lblCollectedTotal.Name = "lblCollectedTotal";
            this.lblCollectedTotal.StylePriority.UseTextAlignment = false;
            this.lblCollectedTotal.Text = "lblCollectedTotal";
            this.lblCollectedTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCollectedTotal.Weight = 1D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Change,
            this.lblChange});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // Change
            // 
            this.Change.Name = "Change";
            this.Change.Text = "Change";
            this.Change.Weight = 1D;
            // 
            // lblChange
            // 
            this.lblChange.Name = "lblChange";
            this.lblChange.StylePriority.UseTextAlignment = false;
            this.lblChange.Text = "lblChange";
            this.lblChange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChange.Weight = 1D;
            // 
            // lblTearoffDuplicate2
            // 
            this.lblTearoffDuplicate2.CanGrow = false;
            this.lblTearoffDuplicate2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffDuplicate2.LocationFloat = new DevExpress.Utils.PointFloat(300F, 915F);
            this.lblTearoffDuplicate2.Multiline = true;
            this.lblTearoffDuplicate2.Name = "lblTearoffDuplicate2";
            this.lblTearoffDuplicate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffDuplicate2.SizeF = new System.Drawing.SizeF(185F, 25F);
            this.lblTearoffDuplicate2.StylePriority.UseFont = false;
            this.lblTearoffDuplicate2.StylePriority.UseTextAlignment = false;
            this.lblTearoffDuplicate2.Text = "Original Receipt";
            this.lblTearoffDuplicate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 895F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow13,
            this.xrTableRow18});
            this.xrTable3.SizeF = new System.Drawing.SizeF(250F, 45F);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.lblTotalValb});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Total Assessed Value";
            this.xrTableCell8.Weight = 1D;
            // 
            // lblTotalValb
            // 
            this.lblTotalValb.Name = "lblTotalValb";
            this.lblTotalValb.StylePriority.UseTextAlignment = false;
            this.lblTotalValb.Text = "lblTotalValb";
            this.lblTotalValb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalValb.Weight = 1D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.lblTaxRate});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Total Tax Rate";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell18.Weight = 1D;
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.StylePriority.UseTextAlignment = false;
            this.lblTaxRate.Text = "lblTaxRate";
            this.lblTaxRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.lblTaxRate.Weight = 1D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.lblCollectedBy});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Collected by";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell12.Weight = 1D;
            // 
            // lblCollectedBy
            // 
            this.lblCollectedBy.Name = "lblCollectedBy";
            this.lblCollectedBy.StylePriority.UseTextAlignment = false;
            this.lblCollectedBy.Text = "lblCollectedBy";
            this.lblCollectedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.lblCollectedBy.Weight = 1D;
            // 
            // lblCustomerInfob
            // 
            this.lblCustomerInfob.CanGrow = false;
            this.lblCustomerInfob.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfob.LocationFloat = new DevExpress.Utils.PointFloat(0F, 805F);
            this.lblCustomerInfob.Multiline = true;
            this.lblCustomerInfob.Name = "lblCustomerInfob";
            this.lblCustomerInfob.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfob.SizeF = new System.Drawing.SizeF(340F, 90F);
            this.lblCustomerInfob.StylePriority.UseFont = false;
            this.lblCustomerInfob.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfob.Text = "1\r\n2\r\n3\r\n4\r\n5";
            this.lblCustomerInfob.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfob.WordWrap = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 780F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(785.0001F, 25F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Real Estate";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 720F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 10F);
            // 
            // lblCalcDate
            // 
            this.lblCalcDate.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalcDate.LocationFloat = new DevExpress.Utils.PointFloat(325F, 625.0002F);
            this.lblCalcDate.Name = "lblCalcDate";
            this.lblCalcDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCalcDate.SizeF = new System.Drawing.SizeF(460F, 20F);
            this.lblCalcDate.StylePriority.UseFont = false;
            this.lblCalcDate.StylePriority.UseTextAlignment = false;
            this.lblCalcDate.Text = "Calculation / Postmarked Date: {0}";
            this.lblCalcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 297F);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccount.SizeF = new System.Drawing.SizeF(450F, 23F);
            this.lblAccount.StylePriority.UseFont = false;
            this.lblAccount.StylePriority.UseTextAlignment = false;
            this.lblAccount.Text = "Account {0}";
            this.lblAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90F, 148F);
            this.lblCustomerInfo.Multiline = true;
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfo.SizeF = new System.Drawing.SizeF(340F, 90F);
            this.lblCustomerInfo.StylePriority.UseFont = false;
            this.lblCustomerInfo.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfo.Text = "1\r\n2\r\n3\r\n4\r\n5";
            this.lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfo.WordWrap = false;
            // 
            // lblTearoffDuplicate1
            // 
            this.lblTearoffDuplicate1.CanGrow = false;
            this.lblTearoffDuplicate1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffDuplicate1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 755F);
            this.lblTearoffDuplicate1.Multiline = true;
            this.lblTearoffDuplicate1.Name = "lblTearoffDuplicate1";
            this.lblTearoffDuplicate1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffDuplicate1.SizeF = new System.Drawing.SizeF(785.0001F, 25F);
            this.lblTearoffDuplicate1.StylePriority.UseFont = false;
            this.lblTearoffDuplicate1.StylePriority.UseTextAlignment = false;
            this.lblTearoffDuplicate1.Text = "Original Receipt";
            this.lblTearoffDuplicate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 730F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(785.0002F, 25F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "COLLECTOR COPY";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCollectorValidated
            // 
            this.lblCollectorValidated.CanGrow = false;
            this.lblCollectorValidated.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.lblCollectorValidated.LocationFloat = new DevExpress.Utils.PointFloat(325.0002F, 605.0002F);
            this.lblCollectorValidated.Name = "lblCollectorValidated";
            this.lblCollectorValidated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectorValidated.SizeF = new System.Drawing.SizeF(460F, 20F);
            this.lblCollectorValidated.StylePriority.UseFont = false;
            this.lblCollectorValidated.StylePriority.UseTextAlignment = false;
            this.lblCollectorValidated.Text = "{0}, {1} Collector";
            this.lblCollectorValidated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCollectorValidated.WordWrap = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(325.0002F, 585.0002F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(460F, 20F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Validated By";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 480.0001F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow2,
            this.xrTableRow4});
            this.xrTable1.SizeF = new System.Drawing.SizeF(180F, 100F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.lblResAcres});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "RES Acres:";
            this.xrTableCell1.Weight = 1D;
            // 
            // lblResAcres
            // 
            this.lblResAcres.Name = "lblResAcres";
            this.lblResAcres.StylePriority.UseTextAlignment = false;
            this.lblResAcres.Text = "0.00";
            this.lblResAcres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblResAcres.Weight = 1D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.lblAgAcres});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "AGR Acres:";
            this.xrTableCell7.Weight = 1D;
            // 
            // lblAgAcres
            // 
            this.lblAgAcres.Name = "lblAgAcres";
            this.lblAgAcres.StylePriority.UseTextAlignment = false;
            this.lblAgAcres.Text = "0.00";
            this.lblAgAcres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAgAcres.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.lblComAcres});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "COM Acres:";
            this.xrTableCell2.Weight = 1D;
            // 
            // lblComAcres
            // 
            this.lblComAcres.Name = "lblComAcres";
            this.lblComAcres.StylePriority.UseTextAlignment = false;
            this.lblComAcres.Text = "0.00";
            this.lblComAcres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblComAcres.Weight = 1D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.lblAcres});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Total Acres:";
            this.xrTableCell10.Weight = 1D;
            // 
            // lblAcres
            // 
            this.lblAcres.Name = "lblAcres";
            this.lblAcres.StylePriority.UseTextAlignment = false;
            this.lblAcres.Text = "lblAcres";
            this.lblAcres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAcres.Weight = 1D;
            // 
            // lblSitus
            // 
            this.lblSitus.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblSitus.CanGrow = false;
            this.lblSitus.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSitus.LocationFloat = new DevExpress.Utils.PointFloat(0F, 435F);
            this.lblSitus.Name = "lblSitus";
            this.lblSitus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSitus.SizeF = new System.Drawing.SizeF(450F, 25F);
            this.lblSitus.StylePriority.UseBorders = false;
            this.lblSitus.StylePriority.UseFont = false;
            this.lblSitus.StylePriority.UseTextAlignment = false;
            this.lblSitus.Text = "SITUS {0}";
            this.lblSitus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblSitus.WordWrap = false;
            // 
            // lblLegal
            // 
            this.lblLegal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblLegal.CanGrow = false;
            this.lblLegal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 355F);
            this.lblLegal.Multiline = true;
            this.lblLegal.Name = "lblLegal";
            this.lblLegal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLegal.SizeF = new System.Drawing.SizeF(450F, 80F);
            this.lblLegal.StylePriority.UseBorders = false;
            this.lblLegal.StylePriority.UseFont = false;
            this.lblLegal.StylePriority.UseTextAlignment = false;
            this.lblLegal.Text = "lblLegal";
            this.lblLegal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSecTwnRng
            // 
            this.lblSecTwnRng.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblSecTwnRng.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecTwnRng.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.lblSecTwnRng.Name = "lblSecTwnRng";
            this.lblSecTwnRng.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSecTwnRng.SizeF = new System.Drawing.SizeF(450F, 15F);
            this.lblSecTwnRng.StylePriority.UseBorders = false;
            this.lblSecTwnRng.StylePriority.UseFont = false;
            this.lblSecTwnRng.Text = "sectwprng";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(450F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "PROPERTY DESCRIPTION";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblParcel
            // 
            this.lblParcel.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcel.LocationFloat = new DevExpress.Utils.PointFloat(65.00006F, 125F);
            this.lblParcel.Name = "lblParcel";
            this.lblParcel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcel.SizeF = new System.Drawing.SizeF(234.9997F, 22.99999F);
            this.lblParcel.StylePriority.UseFont = false;
            this.lblParcel.Text = "lblParcel";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(65F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Parcel:";
            // 
            // countylogo
            // 
            this.countylogo.BorderColor = System.Drawing.Color.Silver;
            this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;
            // 
            // lblRealEstateYear
            // 
            this.lblRealEstateYear.CanGrow = false;
            this.lblRealEstateYear.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblRealEstateYear.LocationFloat = new DevExpress.Utils.PointFloat(125F, 25F);
            this.lblRealEstateYear.Multiline = true;
            this.lblRealEstateYear.Name = "lblRealEstateYear";
            this.lblRealEstateYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRealEstateYear.SizeF = new System.Drawing.SizeF(535F, 25F);
            this.lblRealEstateYear.StylePriority.UseFont = false;
            this.lblRealEstateYear.StylePriority.UseTextAlignment = false;
            this.lblRealEstateYear.Text = "{0}  Real Property";
            this.lblRealEstateYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(580F, 535F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "TRANSACTION #";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_transID
            // 
            this.m_transID.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_transID.CanGrow = false;
            this.m_transID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(705.0001F, 535.0001F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.m_transID.StylePriority.UseBorders = false;
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(460F, 148F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(325F, 385F);
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(535F, 107F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(535F, 70F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(535.0002F, 125F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(535F, 88F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold);
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.m_countyTitle.Multiline = true;
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(535F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0}  TAX RECEIPT";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(479.9999F, 535.0001F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.m_datePd.StylePriority.UseBorders = false;
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_totalPd
            // 
            this.m_totalPd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_totalPd.CanGrow = false;
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(685.0001F, 555.0001F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_totalPd.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.m_totalPd.StylePriority.UseBorders = false;
            this.m_totalPd.StylePriority.UseFont = false;
            this.m_totalPd.StylePriority.UseTextAlignment = false;
            this.m_totalPd.Text = "{0}";
            this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_lblPaid
            // 
            this.m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_lblPaid.CanGrow = false;
            this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(579.9999F, 555.0001F);
            this.m_lblPaid.Name = "m_lblPaid";
            this.m_lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lblPaid.SizeF = new System.Drawing.SizeF(105.0001F, 20F);
            this.m_lblPaid.StylePriority.UseBorders = false;
            this.m_lblPaid.StylePriority.UseFont = false;
            this.m_lblPaid.StylePriority.UseTextAlignment = false;
            this.m_lblPaid.Text = "TOTAL PAID:";
            this.m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(200F, 480.0001F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable2.SizeF = new System.Drawing.SizeF(250F, 105.0001F);
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Weight = 2.0214411071673646D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "MKT VALUE";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 4.042881951208006D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "ASSESSMENT";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 4.042882112026277D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.lblResMkt,
            this.lblResVal});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "RES";
            this.xrTableCell3.Weight = 2.0214411071673646D;
            // 
            // lblResMkt
            // 
            this.lblResMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblResMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResMkt.Name = "lblResMkt";
            this.lblResMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblResMkt.StylePriority.UseBorders = false;
            this.lblResMkt.StylePriority.UseFont = false;
            this.lblResMkt.StylePriority.UsePadding = false;
            this.lblResMkt.StylePriority.UseTextAlignment = false;
            this.lblResMkt.Text = "10,000,000";
            this.lblResMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblResMkt.Weight = 4.042881951208006D;
            // 
            // lblResVal
            // 
            this.lblResVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblResVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResVal.Name = "lblResVal";
            this.lblResVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblResVal.StylePriority.UseBorders = false;
            this.lblResVal.StylePriority.UseFont = false;
            this.lblResVal.StylePriority.UsePadding = false;
            this.lblResVal.StylePriority.UseTextAlignment = false;
            this.lblResVal.Text = "lblResVal";
            this.lblResVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblResVal.Weight = 4.042882112026277D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.lblAgMkt,
            this.lblAgVal});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "AGR";
            this.xrTableCell6.Weight = 2.0214411071673646D;
            // 
            // lblAgMkt
            // 
            this.lblAgMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAgMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgMkt.Name = "lblAgMkt";
            this.lblAgMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblAgMkt.StylePriority.UseBorders = false;
            this.lblAgMkt.StylePriority.UseFont = false;
            this.lblAgMkt.StylePriority.UsePadding = false;
            this.lblAgMkt.StylePriority.UseTextAlignment = false;
            this.lblAgMkt.Text = "10,000,000";
            this.lblAgMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAgMkt.Weight = 4.042881951208006D;
            // 
            // lblAgVal
            // 
            this.lblAgVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAgVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgVal.Name = "lblAgVal";
            this.lblAgVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblAgVal.StylePriority.UseBorders = false;
            this.lblAgVal.StylePriority.UseFont = false;
            this.lblAgVal.StylePriority.UsePadding = false;
            this.lblAgVal.StylePriority.UseTextAlignment = false;
            this.lblAgVal.Text = "lblAgVal";
            this.lblAgVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAgVal.Weight = 4.042882112026277D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.lblComMkt,
            this.lblComVal});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "COM";
            this.xrTableCell9.Weight = 2.0214411071673646D;
            // 
            // lblComMkt
            // 
            this.lblComMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblComMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComMkt.Name = "lblComMkt";
            this.lblComMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblComMkt.StylePriority.UseBorders = false;
            this.lblComMkt.StylePriority.UseFont = false;
            this.lblComMkt.StylePriority.UsePadding = false;
            this.lblComMkt.StylePriority.UseTextAlignment = false;
            this.lblComMkt.Text = "10,000,000";
            this.lblComMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblComMkt.Weight = 4.042881951208006D;
            // 
            // lblComVal
            // 
            this.lblComVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblComVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComVal.Name = "lblComVal";
            this.lblComVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblComVal.StylePriority.UseBorders = false;
            this.lblComVal.StylePriority.UseFont = false;
            this.lblComVal.StylePriority.UsePadding = false;
            this.lblComVal.StylePriority.UseTextAlignment = false;
            this.lblComVal.Text = "lblComVal";
            this.lblComVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblComVal.Weight = 4.042882112026277D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.lblTotalMkt,
            this.lblTotalVal});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "TOTAL";
            this.xrTableCell11.Weight = 2.0214411071673646D;
            // 
            // lblTotalMkt
            // 
            this.lblTotalMkt.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTotalMkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalMkt.Name = "lblTotalMkt";
            this.lblTotalMkt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblTotalMkt.StylePriority.UseBorders = false;
            this.lblTotalMkt.StylePriority.UseFont = false;
            this.lblTotalMkt.StylePriority.UsePadding = false;
            this.lblTotalMkt.StylePriority.UseTextAlignment = false;
            this.lblTotalMkt.Text = "10,000,000";
            this.lblTotalMkt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalMkt.Weight = 4.042881951208006D;
            // 
            // lblTotalVal
            // 
            this.lblTotalVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTotalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVal.Name = "lblTotalVal";
            this.lblTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblTotalVal.StylePriority.UseBorders = false;
            this.lblTotalVal.StylePriority.UseFont = false;
            this.lblTotalVal.StylePriority.UsePadding = false;
            this.lblTotalVal.StylePriority.UseTextAlignment = false;
            this.lblTotalVal.Text = "lblTotalVal";
            this.lblTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalVal.Weight = 4.042882112026277D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // receiptRealEstateCal
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 50, 40);
            this.SnapGridSize = 10F;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel m_lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_totalPd;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell lblResMkt;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell lblAgMkt;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell lblComMkt;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalMkt;
        private DevExpress.XtraReports.UI.XRLabel lblRealEstateYear;
        private DevExpress.XtraReports.UI.XRPictureBox countylogo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell lblResVal;
        private DevExpress.XtraReports.UI.XRTableCell lblAgVal;
        private DevExpress.XtraReports.UI.XRTableCell lblComVal;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalVal;
        private DevExpress.XtraReports.UI.XRLabel lblParcel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorValidated;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell lblResAcres;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell lblAgAcres;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell lblComAcres;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell lblAcres;
        private DevExpress.XtraReports.UI.XRLabel lblSitus;
        private DevExpress.XtraReports.UI.XRLabel lblLegal;
        private DevExpress.XtraReports.UI.XRLabel lblSecTwnRng;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffDuplicate1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerInfo;
        private DevExpress.XtraReports.UI.XRLabel lblAccount;
        private DevExpress.XtraReports.UI.XRLabel lblCalcDate;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffDuplicate2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalValb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell lblTaxRate;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerInfob;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell lblCollectedBy;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell lblTaxYearb;
        private DevExpress.XtraReports.UI.XRTableCell lblAcctb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell lblCollectionDateb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell lblCollectionTimeb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell lblPostDateb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell lblPaymentTypeb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell lblSubtotalb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell lblInterestb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalb;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell lblCollected;
        private DevExpress.XtraReports.UI.XRTableCell lblCollectedTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell Change;
        private DevExpress.XtraReports.UI.XRTableCell lblChange;
    }
}
