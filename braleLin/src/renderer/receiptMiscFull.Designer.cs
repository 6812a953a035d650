namespace braleLin.renderer
{
    partial class receiptMiscFull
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyCollector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNote = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlProperty = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlMiscList = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_paidMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.m_accountID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2,
            this.m_countyCollector,
            this.lblNote,
            this.pnlProperty,
            this.xrPanel1,
            this.xrPictureBox1,
            this.m_accountID,
            this.m_taxYear,
            this.xrLabel12,
            this.m_transID,
            this.xrLabel9,
            this.xrLabel10,
            this.m_collectorAddress2,
            this.m_collectorName,
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_countyTitle});
            this.Detail.HeightF = 950F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrPanel2
            // 
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_name,
            this.m_ico,
            this.m_address1,
            this.m_address2,
            this.m_cityState});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(90.00015F, 170F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(310.4167F, 75F);
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.999979F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.99999F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 31.99997F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.99995F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.99996F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_countyCollector
            // 
            this.m_countyCollector.CanGrow = false;
            this.m_countyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_countyCollector.LocationFloat = new DevExpress.Utils.PointFloat(520F, 68.00003F);
            this.m_countyCollector.Name = "m_countyCollector";
            this.m_countyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyCollector.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_countyCollector.StylePriority.UseFont = false;
            this.m_countyCollector.StylePriority.UseTextAlignment = false;
            this.m_countyCollector.Text = "{0} Collector";
            this.m_countyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblNote.LocationFloat = new DevExpress.Utils.PointFloat(420F, 860F);
            this.lblNote.Multiline = true;
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNote.SizeF = new System.Drawing.SizeF(350F, 32F);
            this.lblNote.StylePriority.UseFont = false;
            this.lblNote.StylePriority.UseTextAlignment = false;
            this.lblNote.Text = "Note: {0}";
            this.lblNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pnlProperty
            // 
            this.pnlProperty.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlProperty.BorderWidth = 1F;
            this.pnlProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.pnlMiscList});
            this.pnlProperty.LocationFloat = new DevExpress.Utils.PointFloat(50F, 262.5F);
            this.pnlProperty.Name = "pnlProperty";
            this.pnlProperty.SizeF = new System.Drawing.SizeF(720F, 150F);
            this.pnlProperty.StylePriority.UseBorders = false;
            this.pnlProperty.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(249.9997F, 9.999974F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(250.0002F, 20F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Transaction Description";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(40.00015F, 29.99992F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "Collections Type";
            // 
            // pnlMiscList
            // 
            this.pnlMiscList.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlMiscList.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.pnlMiscList.BorderWidth = 0F;
            this.pnlMiscList.LocationFloat = new DevExpress.Utils.PointFloat(40.00015F, 50F);
            this.pnlMiscList.Name = "pnlMiscList";
            this.pnlMiscList.SizeF = new System.Drawing.SizeF(459.9997F, 90F);
            this.pnlMiscList.StylePriority.UseBorderColor = false;
            this.pnlMiscList.StylePriority.UseBorders = false;
            this.pnlMiscList.StylePriority.UseBorderWidth = false;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_paidMethod,
            this.m_lblPaid,
            this.m_totalPd,
            this.m_datePd});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 717F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(285F, 175F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // m_paidMethod
            // 
            this.m_paidMethod.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_paidMethod.CanGrow = false;
            this.m_paidMethod.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_paidMethod.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 132F);
            this.m_paidMethod.Name = "m_paidMethod";
            this.m_paidMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_paidMethod.SizeF = new System.Drawing.SizeF(280F, 30F);
            this.m_paidMethod.StylePriority.UseBorders = false;
            this.m_paidMethod.StylePriority.UseFont = false;
            this.m_paidMethod.StylePriority.UseTextAlignment = false;
            this.m_paidMethod.Text = "{0}";
            this.m_paidMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 95.99994F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_totalPd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_totalPd.StylePriority.UseBorders = false;
            this.m_totalPd.StylePriority.UseFont = false;
            this.m_totalPd.StylePriority.UseTextAlignment = false;
            this.m_totalPd.Text = "{0}";
            this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 60F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_datePd.StylePriority.UseBorders = false;
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.BorderColor = System.Drawing.Color.Silver;
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 30F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(240F, 140F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBorderColor = false;
            this.xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // m_accountID
            // 
            this.m_accountID.CanGrow = false;
            this.m_accountID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_accountID.LocationFloat = new DevExpress.Utils.PointFloat(620F, 175F);
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountID.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.m_accountID.StylePriority.UseFont = false;
            this.m_accountID.StylePriority.UseTextAlignment = false;
            this.m_accountID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // m_taxYear
            // 
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(620F, 200F);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_taxYear.StylePriority.UseFont = false;
            this.m_taxYear.StylePriority.UseTextAlignment = false;
            this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(495F, 225F);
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
            this.m_transID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(620F, 225F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(520F, 175F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Account #";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(520F, 200F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Tax Year";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(520F, 122F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(520F, 50F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(520F, 86F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(520F, 104F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(719.9999F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0} Receipt";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 70F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // receiptMiscFull
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 70, 40);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlProperty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel m_paidMethod;
        private DevExpress.XtraReports.UI.XRLabel m_lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_totalPd;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel m_accountID;
        private DevExpress.XtraReports.UI.XRLabel m_taxYear;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel lblNote;
        private DevExpress.XtraReports.UI.XRLabel m_countyCollector;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPanel pnlMiscList;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
    }
}
