namespace braleLin.renderer
{
    partial class receiptPersonalPropertyContinuedFull2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    	protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            lblCalcDate = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            lblVehicleVINs2 = new DevExpress.XtraReports.UI.XRLabel();
            lblVehicleValues2 = new DevExpress.XtraReports.UI.XRLabel();
            lblVehicleDescs2 = new DevExpress.XtraReports.UI.XRLabel();
            lblVehYears2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            lblTearoffPaid = new DevExpress.XtraReports.UI.XRLabel();
            lblTearoffCustomer = new DevExpress.XtraReports.UI.XRLabel();
            lblTearoffYears = new DevExpress.XtraReports.UI.XRLabel();
            lblTearoffDescriptions = new DevExpress.XtraReports.UI.XRLabel();
            lblTearoffVINs = new DevExpress.XtraReports.UI.XRLabel();
            lblTearoffCollector = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalValuation = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            lblVehicleVINs = new DevExpress.XtraReports.UI.XRLabel();
            lblVehicleValues = new DevExpress.XtraReports.UI.XRLabel();
            lblVehicleDescs = new DevExpress.XtraReports.UI.XRLabel();
            lblVehYears = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            lblCollectorValidated = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            lblAcct = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblPersonalPropertyYear = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            m_transID = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblCalcDate, xrLabel5, xrLabel3, xrPanel2, lblTearoffPaid, lblTearoffCustomer, lblTearoffYears, lblTearoffDescriptions, lblTearoffVINs, lblTearoffCollector, lblTotalValuation, xrLabel13, xrPanel1, xrLabel7, xrLabel6, xrPageInfo1, lblCollectorValidated, xrLabel4, xrLabel2, lblAcct, xrLabel1, countylogo, lblPersonalPropertyYear, xrLabel12, m_transID, m_collectorAddress2, m_collectorName, m_collectorPhone, m_collectorAddress1, m_countyTitle, m_datePd, m_totalPd, m_lblPaid, lblCustomerInfo });
            Detail.HeightF = 975.0001F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseTextAlignment = false;
            // 
            // lblCalcDate
            // 
            lblCalcDate.Font = new System.Drawing.Font("Verdana", 9F);
            lblCalcDate.LocationFloat = new DevExpress.Utils.PointFloat(323F, 272.9999F);
            lblCalcDate.Name = "lblCalcDate";
            lblCalcDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCalcDate.SizeF = new System.Drawing.SizeF(460F, 20F);
            lblCalcDate.StylePriority.UseFont = false;
            lblCalcDate.StylePriority.UseTextAlignment = false;
            lblCalcDate.Text = "Calculation / Postmarked Date: {0}";
            lblCalcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new System.Drawing.Font("Impact", 28F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(2F, 900.0001F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(120F, 55F);
            xrLabel5.StylePriority.UseBorderDashStyle = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "PAID";
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel3.BorderWidth = 2F;
            xrLabel3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(395F, 320F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(390F, 20F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseBorderWidth = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "PROPERTY DESCRIPTION";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel2
            // 
            xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrPanel2.BorderWidth = 2F;
            xrPanel2.CanGrow = false;
            xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblVehicleVINs2, lblVehicleValues2, lblVehicleDescs2, lblVehYears2, xrLabel17, xrLabel18, xrLabel19, xrLabel20 });
            xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(395F, 340F);
            xrPanel2.Name = "xrPanel2";
            xrPanel2.SizeF = new System.Drawing.SizeF(390F, 310F);
            xrPanel2.StylePriority.UseBorders = false;
            xrPanel2.StylePriority.UseBorderWidth = false;
            // 
            // lblVehicleVINs2
            // 
            lblVehicleVINs2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehicleVINs2.CanGrow = false;
            lblVehicleVINs2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehicleVINs2.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15F);
            lblVehicleVINs2.Multiline = true;
            lblVehicleVINs2.Name = "lblVehicleVINs2";
            lblVehicleVINs2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehicleVINs2.SizeF = new System.Drawing.SizeF(118F, 293F);
            lblVehicleVINs2.StylePriority.UseBorders = false;
            lblVehicleVINs2.StylePriority.UseFont = false;
            lblVehicleVINs2.StylePriority.UseTextAlignment = false;
            lblVehicleVINs2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblVehicleVINs2.WordWrap = false;
            // 
            // lblVehicleValues2
            // 
            lblVehicleValues2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehicleValues2.CanGrow = false;
            lblVehicleValues2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehicleValues2.LocationFloat = new DevExpress.Utils.PointFloat(220F, 15F);
            lblVehicleValues2.Multiline = true;
            lblVehicleValues2.Name = "lblVehicleValues2";
            lblVehicleValues2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehicleValues2.SizeF = new System.Drawing.SizeF(45F, 293F);
            lblVehicleValues2.StylePriority.UseBorders = false;
            lblVehicleValues2.StylePriority.UseFont = false;
            lblVehicleValues2.StylePriority.UseTextAlignment = false;
            lblVehicleValues2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            lblVehicleValues2.WordWrap = false;
            // 
            // lblVehicleDescs2
            // 
            lblVehicleDescs2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehicleDescs2.CanGrow = false;
            lblVehicleDescs2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehicleDescs2.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 15F);
            lblVehicleDescs2.Multiline = true;
            lblVehicleDescs2.Name = "lblVehicleDescs2";
            lblVehicleDescs2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehicleDescs2.SizeF = new System.Drawing.SizeF(180F, 293F);
            lblVehicleDescs2.StylePriority.UseBorders = false;
            lblVehicleDescs2.StylePriority.UseFont = false;
            lblVehicleDescs2.StylePriority.UseTextAlignment = false;
            lblVehicleDescs2.Text = "Vehicle Descriptions";
            lblVehicleDescs2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblVehicleDescs2.WordWrap = false;
            // 
            // lblVehYears2
            // 
            lblVehYears2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehYears2.CanGrow = false;
            lblVehYears2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehYears2.LocationFloat = new DevExpress.Utils.PointFloat(2F, 15F);
            lblVehYears2.Multiline = true;
            lblVehYears2.Name = "lblVehYears2";
            lblVehYears2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehYears2.SizeF = new System.Drawing.SizeF(38F, 293F);
            lblVehYears2.StylePriority.UseBorders = false;
            lblVehYears2.StylePriority.UseFont = false;
            lblVehYears2.StylePriority.UseTextAlignment = false;
            lblVehYears2.Text = "YEAR";
            lblVehYears2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblVehYears2.WordWrap = false;
            // 
            // xrLabel17
            // 
            xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel17.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(270F, 0F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(118F, 15F);
            xrLabel17.StylePriority.UseBorders = false;
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "VIN";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel18.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(220F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(50F, 15F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "VALUE";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel19
            // 
            xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel19.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(180F, 15F);
            xrLabel19.StylePriority.UseBorders = false;
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "MAKE";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel20.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(38F, 15F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "YEAR";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblTearoffPaid
            // 
            lblTearoffPaid.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            lblTearoffPaid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTearoffPaid.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 855F);
            lblTearoffPaid.Multiline = true;
            lblTearoffPaid.Name = "lblTearoffPaid";
            lblTearoffPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTearoffPaid.SizeF = new System.Drawing.SizeF(370F, 32F);
            lblTearoffPaid.StylePriority.UseBorders = false;
            lblTearoffPaid.StylePriority.UseFont = false;
            lblTearoffPaid.StylePriority.UsePadding = false;
            lblTearoffPaid.StylePriority.UseTextAlignment = false;
            lblTearoffPaid.Text = "Has Paid Personal Taxes For The Year {0} On The Following Vehicles Described Below:";
            lblTearoffPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblTearoffPaid.Visible = false;
            // 
            // lblTearoffCustomer
            // 
            lblTearoffCustomer.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            lblTearoffCustomer.Font = new System.Drawing.Font("Verdana", 9.5F);
            lblTearoffCustomer.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 805F);
            lblTearoffCustomer.Multiline = true;
            lblTearoffCustomer.Name = "lblTearoffCustomer";
            lblTearoffCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 2, 0, 0, 100F);
            lblTearoffCustomer.SizeF = new System.Drawing.SizeF(370F, 50F);
            lblTearoffCustomer.StylePriority.UseBorders = false;
            lblTearoffCustomer.StylePriority.UseFont = false;
            lblTearoffCustomer.StylePriority.UsePadding = false;
            lblTearoffCustomer.StylePriority.UseTextAlignment = false;
            lblTearoffCustomer.Text = "1\r\n2\r\n3";
            lblTearoffCustomer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblTearoffCustomer.Visible = false;
            // 
            // lblTearoffYears
            // 
            lblTearoffYears.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblTearoffYears.CanGrow = false;
            lblTearoffYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTearoffYears.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 887F);
            lblTearoffYears.Multiline = true;
            lblTearoffYears.Name = "lblTearoffYears";
            lblTearoffYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTearoffYears.SizeF = new System.Drawing.SizeF(38F, 88.00012F);
            lblTearoffYears.StylePriority.UseBorders = false;
            lblTearoffYears.StylePriority.UseFont = false;
            lblTearoffYears.StylePriority.UseTextAlignment = false;
            lblTearoffYears.Text = "YEAR";
            lblTearoffYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblTearoffYears.Visible = false;
            lblTearoffYears.WordWrap = false;
            // 
            // lblTearoffDescriptions
            // 
            lblTearoffDescriptions.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lblTearoffDescriptions.CanGrow = false;
            lblTearoffDescriptions.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTearoffDescriptions.LocationFloat = new DevExpress.Utils.PointFloat(453F, 887F);
            lblTearoffDescriptions.Multiline = true;
            lblTearoffDescriptions.Name = "lblTearoffDescriptions";
            lblTearoffDescriptions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTearoffDescriptions.SizeF = new System.Drawing.SizeF(208.9999F, 88.00012F);
            lblTearoffDescriptions.StylePriority.UseBorders = false;
            lblTearoffDescriptions.StylePriority.UseFont = false;
            lblTearoffDescriptions.StylePriority.UseTextAlignment = false;
            lblTearoffDescriptions.Text = "Vehicle Descriptions 1\r\n2\r\n3\r\n4\r\n5\r\n6\r\n7";
            lblTearoffDescriptions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblTearoffDescriptions.Visible = false;
            lblTearoffDescriptions.WordWrap = false;
            // 
            // lblTearoffVINs
            // 
            lblTearoffVINs.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            lblTearoffVINs.CanGrow = false;
            lblTearoffVINs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTearoffVINs.LocationFloat = new DevExpress.Utils.PointFloat(662F, 887F);
            lblTearoffVINs.Multiline = true;
            lblTearoffVINs.Name = "lblTearoffVINs";
            lblTearoffVINs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTearoffVINs.SizeF = new System.Drawing.SizeF(123F, 88.00012F);
            lblTearoffVINs.StylePriority.UseBorders = false;
            lblTearoffVINs.StylePriority.UseFont = false;
            lblTearoffVINs.StylePriority.UseTextAlignment = false;
            lblTearoffVINs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblTearoffVINs.Visible = false;
            lblTearoffVINs.WordWrap = false;
            // 
            // lblTearoffCollector
            // 
            lblTearoffCollector.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            lblTearoffCollector.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTearoffCollector.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 755F);
            lblTearoffCollector.Multiline = true;
            lblTearoffCollector.Name = "lblTearoffCollector";
            lblTearoffCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTearoffCollector.SizeF = new System.Drawing.SizeF(370F, 50F);
            lblTearoffCollector.StylePriority.UseBorders = false;
            lblTearoffCollector.StylePriority.UseFont = false;
            lblTearoffCollector.StylePriority.UseTextAlignment = false;
            lblTearoffCollector.Text = "{0} {1} County Personal Tax Receipt\r\nI, {2}, Collector of {3}, MO\r\ndo hereby certify that";
            lblTearoffCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            lblTearoffCollector.Visible = false;
            // 
            // lblTotalValuation
            // 
            lblTotalValuation.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotalValuation.LocationFloat = new DevExpress.Utils.PointFloat(240F, 300F);
            lblTotalValuation.Name = "lblTotalValuation";
            lblTotalValuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTotalValuation.SizeF = new System.Drawing.SizeF(150F, 20F);
            lblTotalValuation.StylePriority.UseFont = false;
            // 
            // xrLabel13
            // 
            xrLabel13.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 300F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(150F, 20F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.Text = "TOTAL VALUATION";
            // 
            // xrPanel1
            // 
            xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrPanel1.BorderWidth = 2F;
            xrPanel1.CanGrow = false;
            xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblVehicleVINs, lblVehicleValues, lblVehicleDescs, lblVehYears, xrLabel11, xrLabel10, xrLabel9, xrLabel8 });
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new System.Drawing.SizeF(390F, 310F);
            xrPanel1.StylePriority.UseBorders = false;
            xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // lblVehicleVINs
            // 
            lblVehicleVINs.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehicleVINs.CanGrow = false;
            lblVehicleVINs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehicleVINs.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15F);
            lblVehicleVINs.Multiline = true;
            lblVehicleVINs.Name = "lblVehicleVINs";
            lblVehicleVINs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehicleVINs.SizeF = new System.Drawing.SizeF(118F, 293F);
            lblVehicleVINs.StylePriority.UseBorders = false;
            lblVehicleVINs.StylePriority.UseFont = false;
            lblVehicleVINs.StylePriority.UseTextAlignment = false;
            lblVehicleVINs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblVehicleVINs.WordWrap = false;
            // 
            // lblVehicleValues
            // 
            lblVehicleValues.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehicleValues.CanGrow = false;
            lblVehicleValues.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehicleValues.LocationFloat = new DevExpress.Utils.PointFloat(220F, 15F);
            lblVehicleValues.Multiline = true;
            lblVehicleValues.Name = "lblVehicleValues";
            lblVehicleValues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehicleValues.SizeF = new System.Drawing.SizeF(45F, 293F);
            lblVehicleValues.StylePriority.UseBorders = false;
            lblVehicleValues.StylePriority.UseFont = false;
            lblVehicleValues.StylePriority.UseTextAlignment = false;
            lblVehicleValues.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            lblVehicleValues.WordWrap = false;
            // 
            // lblVehicleDescs
            // 
            lblVehicleDescs.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehicleDescs.CanGrow = false;
            lblVehicleDescs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehicleDescs.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 15F);
            lblVehicleDescs.Multiline = true;
            lblVehicleDescs.Name = "lblVehicleDescs";
            lblVehicleDescs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehicleDescs.SizeF = new System.Drawing.SizeF(180F, 293F);
            lblVehicleDescs.StylePriority.UseBorders = false;
            lblVehicleDescs.StylePriority.UseFont = false;
            lblVehicleDescs.StylePriority.UseTextAlignment = false;
            lblVehicleDescs.Text = "Vehicle Descriptions";
            lblVehicleDescs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblVehicleDescs.WordWrap = false;
            // 
            // lblVehYears
            // 
            lblVehYears.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblVehYears.CanGrow = false;
            lblVehYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVehYears.LocationFloat = new DevExpress.Utils.PointFloat(2F, 15F);
            lblVehYears.Multiline = true;
            lblVehYears.Name = "lblVehYears";
            lblVehYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblVehYears.SizeF = new System.Drawing.SizeF(38F, 293F);
            lblVehYears.StylePriority.UseBorders = false;
            lblVehYears.StylePriority.UseFont = false;
            lblVehYears.StylePriority.UseTextAlignment = false;
            lblVehYears.Text = "YEAR";
            lblVehYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblVehYears.WordWrap = false;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel11.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(270F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(118F, 15F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "VIN";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel10.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(220F, 0F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(50F, 15F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "VALUE";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel9.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(180F, 15F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "MAKE";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel8.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(38F, 15F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "YEAR";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            xrLabel7.CanGrow = false;
            xrLabel7.Font = new System.Drawing.Font("Verdana", 9.5F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 805F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(375F, 75F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "This card is for your convenience in licensing your vehicles. Please cut or tear it out, place it in your wallet, and take it with you to the License Bureau.";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.CanGrow = false;
            xrLabel6.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 780F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(375F, 25F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "PERSONAL PROPERTY";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Format = "Printed: {0:D}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 955.0001F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(300F, 20F);
            // 
            // lblCollectorValidated
            // 
            lblCollectorValidated.CanGrow = false;
            lblCollectorValidated.Font = new System.Drawing.Font("Verdana", 9.5F);
            lblCollectorValidated.LocationFloat = new DevExpress.Utils.PointFloat(479.9999F, 252.9999F);
            lblCollectorValidated.Name = "lblCollectorValidated";
            lblCollectorValidated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCollectorValidated.SizeF = new System.Drawing.SizeF(305.0003F, 20F);
            lblCollectorValidated.StylePriority.UseFont = false;
            lblCollectorValidated.StylePriority.UseTextAlignment = false;
            lblCollectorValidated.Text = "{0}, {1} Collector";
            lblCollectorValidated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lblCollectorValidated.WordWrap = false;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font("Verdana", 9.5F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(479.9999F, 232.9999F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(305.0003F, 20F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Validated By";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel2.BorderWidth = 2F;
            xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(390F, 20F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseBorderWidth = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "PROPERTY DESCRIPTION";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAcct
            // 
            lblAcct.AutoWidth = true;
            lblAcct.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(120F, 125F);
            lblAcct.Name = "lblAcct";
            lblAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAcct.SizeF = new System.Drawing.SizeF(209.5832F, 22.99998F);
            lblAcct.StylePriority.UseFont = false;
            lblAcct.StylePriority.UseTextAlignment = false;
            lblAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(120F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "ACCOUNT#:";
            // 
            // countylogo
            // 
            countylogo.BorderColor = System.Drawing.Color.Silver;
            countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            countylogo.Name = "countylogo";
            countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            countylogo.StylePriority.UseBorderColor = false;
            countylogo.StylePriority.UseBorders = false;
            countylogo.StylePriority.UsePadding = false;
            // 
            // lblPersonalPropertyYear
            // 
            lblPersonalPropertyYear.CanGrow = false;
            lblPersonalPropertyYear.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            lblPersonalPropertyYear.LocationFloat = new DevExpress.Utils.PointFloat(175F, 25F);
            lblPersonalPropertyYear.Multiline = true;
            lblPersonalPropertyYear.Name = "lblPersonalPropertyYear";
            lblPersonalPropertyYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPersonalPropertyYear.SizeF = new System.Drawing.SizeF(551.0417F, 25F);
            lblPersonalPropertyYear.StylePriority.UseFont = false;
            lblPersonalPropertyYear.StylePriority.UseTextAlignment = false;
            lblPersonalPropertyYear.Text = "{0}  Personal Property Continued";
            lblPersonalPropertyYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.CanGrow = false;
            xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(580F, 187.9999F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(125F, 20F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "TRANSACTION #";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_transID
            // 
            m_transID.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            m_transID.CanGrow = false;
            m_transID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_transID.LocationFloat = new DevExpress.Utils.PointFloat(705.0001F, 188F);
            m_transID.Name = "m_transID";
            m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_transID.SizeF = new System.Drawing.SizeF(80F, 20F);
            m_transID.StylePriority.UseBorders = false;
            m_transID.StylePriority.UseFont = false;
            m_transID.StylePriority.UseTextAlignment = false;
            m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_collectorAddress2
            // 
            m_collectorAddress2.CanGrow = false;
            m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(535F, 107F);
            m_collectorAddress2.Name = "m_collectorAddress2";
            m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            m_collectorAddress2.StylePriority.UseFont = false;
            m_collectorAddress2.StylePriority.UseTextAlignment = false;
            m_collectorAddress2.Text = "Address2";
            m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            m_collectorName.CanGrow = false;
            m_collectorName.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(535F, 70F);
            m_collectorName.Name = "m_collectorName";
            m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            m_collectorName.StylePriority.UseFont = false;
            m_collectorName.StylePriority.UseTextAlignment = false;
            m_collectorName.Text = "{0}, Collector";
            m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorPhone
            // 
            m_collectorPhone.CanGrow = false;
            m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(535.0002F, 125F);
            m_collectorPhone.Name = "m_collectorPhone";
            m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            m_collectorPhone.StylePriority.UseFont = false;
            m_collectorPhone.StylePriority.UseTextAlignment = false;
            m_collectorPhone.Text = "Phone Number";
            m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            m_collectorAddress1.CanGrow = false;
            m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(535F, 88F);
            m_collectorAddress1.Name = "m_collectorAddress1";
            m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            m_collectorAddress1.StylePriority.UseFont = false;
            m_collectorAddress1.StylePriority.UseTextAlignment = false;
            m_collectorAddress1.Text = "Address1";
            m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            m_countyTitle.CanGrow = false;
            m_countyTitle.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold);
            m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            m_countyTitle.Multiline = true;
            m_countyTitle.Name = "m_countyTitle";
            m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_countyTitle.SizeF = new System.Drawing.SizeF(551.0417F, 25F);
            m_countyTitle.StylePriority.UseFont = false;
            m_countyTitle.StylePriority.UseTextAlignment = false;
            m_countyTitle.Text = "{0} TAX RECEIPT";
            m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            m_datePd.CanGrow = false;
            m_datePd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(479.9999F, 188F);
            m_datePd.Name = "m_datePd";
            m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_datePd.SizeF = new System.Drawing.SizeF(100F, 20F);
            m_datePd.StylePriority.UseBorders = false;
            m_datePd.StylePriority.UseFont = false;
            m_datePd.StylePriority.UseTextAlignment = false;
            m_datePd.Text = "12/31/9999";
            m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_totalPd
            // 
            m_totalPd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            m_totalPd.CanGrow = false;
            m_totalPd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(685.0001F, 208F);
            m_totalPd.Name = "m_totalPd";
            m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_totalPd.SizeF = new System.Drawing.SizeF(100F, 20F);
            m_totalPd.StylePriority.UseBorders = false;
            m_totalPd.StylePriority.UseFont = false;
            m_totalPd.StylePriority.UseTextAlignment = false;
            m_totalPd.Text = "{0}";
            m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_lblPaid
            // 
            m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            m_lblPaid.CanGrow = false;
            m_lblPaid.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(579.9999F, 208F);
            m_lblPaid.Name = "m_lblPaid";
            m_lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            m_lblPaid.SizeF = new System.Drawing.SizeF(105.0001F, 20F);
            m_lblPaid.StylePriority.UseBorders = false;
            m_lblPaid.StylePriority.UseFont = false;
            m_lblPaid.StylePriority.UseTextAlignment = false;
            m_lblPaid.Text = "TOTAL PAID:";
            m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerInfo
            // 
            lblCustomerInfo.CanGrow = false;
            lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 148F);
            lblCustomerInfo.Multiline = true;
            lblCustomerInfo.Name = "lblCustomerInfo";
            lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCustomerInfo.SizeF = new System.Drawing.SizeF(310F, 80F);
            lblCustomerInfo.StylePriority.UseFont = false;
            lblCustomerInfo.StylePriority.UseTextAlignment = false;
            lblCustomerInfo.Text = "Name";
            lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 70F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 40F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // receiptPersonalPropertyContinuedFull2
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Font = new System.Drawing.Font("Verdana", 8F);
            Margins = new System.Drawing.Printing.Margins(25, 40, 70, 40);
            SnapGridSize = 10F;
            TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
			
		#endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel m_lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_totalPd;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerInfo;
        private DevExpress.XtraReports.UI.XRLabel lblPersonalPropertyYear;
        private DevExpress.XtraReports.UI.XRPictureBox countylogo;
        private DevExpress.XtraReports.UI.XRLabel lblAcct;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorValidated;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel lblVehicleVINs;
        private DevExpress.XtraReports.UI.XRLabel lblVehicleValues;
        private DevExpress.XtraReports.UI.XRLabel lblVehicleDescs;
        private DevExpress.XtraReports.UI.XRLabel lblVehYears;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lblTotalValuation;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffPaid;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffCustomer;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffYears;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffDescriptions;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffVINs;
        private DevExpress.XtraReports.UI.XRLabel lblTearoffCollector;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel lblVehicleVINs2;
        private DevExpress.XtraReports.UI.XRLabel lblVehicleValues2;
        private DevExpress.XtraReports.UI.XRLabel lblVehicleDescs2;
        private DevExpress.XtraReports.UI.XRLabel lblVehYears2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblCalcDate;
    }
}
