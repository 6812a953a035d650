namespace braleLin.renderer
{
    partial class statementMerchantLicenseQuadavex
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
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            lblCollectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            lblCollectorInfo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            lblCollectorCounty = new DevExpress.XtraReports.UI.XRLabel();
            lblCollectorName = new DevExpress.XtraReports.UI.XRLabel();
            lblFooterCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            lblFooterDate = new DevExpress.XtraReports.UI.XRLabel();
            lblFooterLicenseYear = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            lblFooterAmountPaid = new DevExpress.XtraReports.UI.XRLabel();
            lblFooterLicenseNumber = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            lblDatePaid = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            lblYearCountyLicenseDue = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderCounty = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderLicenseNumber = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            lblHeaderAccount = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblHeaderAccount, xrLabel2, lblCollectorPhone, lblCollectorInfo, xrLabel19, xrLabel18, xrLabel17, xrLabel15, xrLabel13, xrLabel12, xrLabel11, xrLabel10, lblCustomerInfo, lblCollectorCounty, lblCollectorName, lblFooterCustomerInfo, lblFooterDate, lblFooterLicenseYear, xrLabel14, lblFooterAmountPaid, lblFooterLicenseNumber, xrLabel9, lblDatePaid, xrLabel7, xrLabel6, lblYearCountyLicenseDue, lblHeaderCounty, lblHeaderLicenseNumber, xrLabel1 });
            Detail.HeightF = 920F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 405F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(690F, 30F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "DEAR MERCHANT / MFG:\r\n\r\n";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCollectorPhone
            // 
            lblCollectorPhone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCollectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            lblCollectorPhone.Name = "lblCollectorPhone";
            lblCollectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCollectorPhone.SizeF = new System.Drawing.SizeF(300F, 20F);
            lblCollectorPhone.StylePriority.UseFont = false;
            lblCollectorPhone.StylePriority.UseTextAlignment = false;
            lblCollectorPhone.Text = "Phone: {0}";
            lblCollectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCollectorInfo
            // 
            lblCollectorInfo.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Italic);
            lblCollectorInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            lblCollectorInfo.Multiline = true;
            lblCollectorInfo.Name = "lblCollectorInfo";
            lblCollectorInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCollectorInfo.SizeF = new System.Drawing.SizeF(300F, 80F);
            lblCollectorInfo.StylePriority.UseFont = false;
            lblCollectorInfo.StylePriority.UseTextAlignment = false;
            lblCollectorInfo.Text = "Collector info\r\n2\r\n3\r\n4\r\n5";
            lblCollectorInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblCollectorInfo.WordWrap = false;
            // 
            // xrLabel19
            // 
            xrLabel19.CanGrow = false;
            xrLabel19.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 582F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(385F, 23F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "PAYMENT IS NOW DUE -    $25.00";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel19.WordWrap = false;
            // 
            // xrLabel18
            // 
            xrLabel18.CanGrow = false;
            xrLabel18.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 615F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(385F, 23F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "PLEASE MAKE YOUR CHECK PAYABLE TO:";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel18.WordWrap = false;
            // 
            // xrLabel17
            // 
            xrLabel17.CanGrow = false;
            xrLabel17.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 782.0001F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(425F, 23F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "TAX ID # _____________________________________________________";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel17.WordWrap = false;
            // 
            // xrLabel15
            // 
            xrLabel15.CanGrow = false;
            xrLabel15.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 805F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(425F, 23F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "OWNER NAME ___________________________________________________";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel15.WordWrap = false;
            // 
            // xrLabel13
            // 
            xrLabel13.CanGrow = false;
            xrLabel13.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 828F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(425F, 23F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "OWNER ADDRESS ______________________________________________";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel13.WordWrap = false;
            // 
            // xrLabel12
            // 
            xrLabel12.CanGrow = false;
            xrLabel12.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 851F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(425F, 23F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "                         ______________________________________________";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel12.WordWrap = false;
            // 
            // xrLabel11
            // 
            xrLabel11.CanGrow = false;
            xrLabel11.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 874F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(420F, 23F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "OWNER PHONE # __________________________________________________";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel11.WordWrap = false;
            // 
            // xrLabel10
            // 
            xrLabel10.CanGrow = false;
            xrLabel10.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 897F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(420F, 23F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "BUSINESS PHONE # ______________________________________________";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel10.WordWrap = false;
            // 
            // lblCustomerInfo
            // 
            lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 8.75F);
            lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
            lblCustomerInfo.Multiline = true;
            lblCustomerInfo.Name = "lblCustomerInfo";
            lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCustomerInfo.SizeF = new System.Drawing.SizeF(300F, 80F);
            lblCustomerInfo.StylePriority.UseFont = false;
            lblCustomerInfo.StylePriority.UseTextAlignment = false;
            lblCustomerInfo.Text = "Customer info\r\n2\r\n3\r\n4\r\n5";
            lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblCustomerInfo.WordWrap = false;
            // 
            // lblCollectorCounty
            // 
            lblCollectorCounty.Font = new System.Drawing.Font("Tahoma", 10.125F);
            lblCollectorCounty.LocationFloat = new DevExpress.Utils.PointFloat(385F, 625F);
            lblCollectorCounty.Name = "lblCollectorCounty";
            lblCollectorCounty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCollectorCounty.SizeF = new System.Drawing.SizeF(295F, 19.99997F);
            lblCollectorCounty.StylePriority.UseFont = false;
            lblCollectorCounty.StylePriority.UseTextAlignment = false;
            lblCollectorCounty.Text = "{0} County Collector of Revenue";
            lblCollectorCounty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // lblCollectorName
            // 
            lblCollectorName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblCollectorName.LocationFloat = new DevExpress.Utils.PointFloat(385F, 605F);
            lblCollectorName.Name = "lblCollectorName";
            lblCollectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblCollectorName.SizeF = new System.Drawing.SizeF(295F, 19.99997F);
            lblCollectorName.StylePriority.UseFont = false;
            lblCollectorName.StylePriority.UseTextAlignment = false;
            lblCollectorName.Text = "Collector Name";
            lblCollectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFooterCustomerInfo
            // 
            lblFooterCustomerInfo.Font = new System.Drawing.Font("Verdana", 8.75F);
            lblFooterCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 702.0001F);
            lblFooterCustomerInfo.Multiline = true;
            lblFooterCustomerInfo.Name = "lblFooterCustomerInfo";
            lblFooterCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFooterCustomerInfo.SizeF = new System.Drawing.SizeF(300F, 80F);
            lblFooterCustomerInfo.StylePriority.UseFont = false;
            lblFooterCustomerInfo.StylePriority.UseTextAlignment = false;
            lblFooterCustomerInfo.Text = "Customer Info\r\n2\r\n3\r\n4\r\n5";
            lblFooterCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            lblFooterCustomerInfo.WordWrap = false;
            // 
            // lblFooterDate
            // 
            lblFooterDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFooterDate.LocationFloat = new DevExpress.Utils.PointFloat(460F, 897F);
            lblFooterDate.Name = "lblFooterDate";
            lblFooterDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFooterDate.SizeF = new System.Drawing.SizeF(240F, 23F);
            lblFooterDate.StylePriority.UseFont = false;
            lblFooterDate.StylePriority.UseTextAlignment = false;
            lblFooterDate.Text = "date";
            lblFooterDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // lblFooterLicenseYear
            // 
            lblFooterLicenseYear.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFooterLicenseYear.LocationFloat = new DevExpress.Utils.PointFloat(460F, 736F);
            lblFooterLicenseYear.Name = "lblFooterLicenseYear";
            lblFooterLicenseYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFooterLicenseYear.SizeF = new System.Drawing.SizeF(200F, 23F);
            lblFooterLicenseYear.StylePriority.UseFont = false;
            lblFooterLicenseYear.StylePriority.UseTextAlignment = false;
            lblFooterLicenseYear.Text = "{0} LICENSE";
            lblFooterLicenseYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(460F, 759F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(110F, 23F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Amount Due:";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFooterAmountPaid
            // 
            lblFooterAmountPaid.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFooterAmountPaid.LocationFloat = new DevExpress.Utils.PointFloat(569.9999F, 759F);
            lblFooterAmountPaid.Name = "lblFooterAmountPaid";
            lblFooterAmountPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFooterAmountPaid.SizeF = new System.Drawing.SizeF(90F, 23F);
            lblFooterAmountPaid.StylePriority.UseFont = false;
            lblFooterAmountPaid.StylePriority.UseTextAlignment = false;
            lblFooterAmountPaid.Text = "$25.00";
            lblFooterAmountPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblFooterLicenseNumber
            // 
            lblFooterLicenseNumber.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFooterLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(570F, 713F);
            lblFooterLicenseNumber.Name = "lblFooterLicenseNumber";
            lblFooterLicenseNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblFooterLicenseNumber.SizeF = new System.Drawing.SizeF(90F, 23F);
            lblFooterLicenseNumber.StylePriority.UseFont = false;
            lblFooterLicenseNumber.StylePriority.UseTextAlignment = false;
            lblFooterLicenseNumber.Text = "license #";
            lblFooterLicenseNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new System.Drawing.Font("Tahoma", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(460F, 713F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(110F, 23F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "LICENSE #:";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDatePaid
            // 
            lblDatePaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblDatePaid.BorderWidth = 2F;
            lblDatePaid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDatePaid.LocationFloat = new DevExpress.Utils.PointFloat(487.2917F, 0F);
            lblDatePaid.Name = "lblDatePaid";
            lblDatePaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDatePaid.SizeF = new System.Drawing.SizeF(212.7083F, 20F);
            lblDatePaid.StylePriority.UseBorders = false;
            lblDatePaid.StylePriority.UseBorderWidth = false;
            lblDatePaid.StylePriority.UseFont = false;
            lblDatePaid.StylePriority.UseTextAlignment = false;
            lblDatePaid.Text = "date";
            lblDatePaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 520F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(690F, 40F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "IF YOU PAY BY MAIL, PLEASE ENCLOSE THE BOTTOM PORTION OF THIS STATEMENT WITH YOUR CHECK. YOUR LICENSE WILL BE MAILED TO YOU AS SOON AS YOUR CHECK IS PROCESSED.";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 475F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(689.9999F, 26F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "THIS LICENSE MUST BE DISPLAYED AT THE SITE OF BUSINESS.";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblYearCountyLicenseDue
            // 
            lblYearCountyLicenseDue.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblYearCountyLicenseDue.LocationFloat = new DevExpress.Utils.PointFloat(0F, 435F);
            lblYearCountyLicenseDue.Name = "lblYearCountyLicenseDue";
            lblYearCountyLicenseDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblYearCountyLicenseDue.SizeF = new System.Drawing.SizeF(690F, 40F);
            lblYearCountyLicenseDue.StylePriority.UseFont = false;
            lblYearCountyLicenseDue.StylePriority.UseTextAlignment = false;
            lblYearCountyLicenseDue.Text = "YOUR {0} {1} COUNTY MERCHANT / MANUFACTURER LICENSE IS NOW DUE.";
            lblYearCountyLicenseDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblHeaderCounty
            // 
            lblHeaderCounty.Font = new System.Drawing.Font("Verdana", 11.5F);
            lblHeaderCounty.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            lblHeaderCounty.Name = "lblHeaderCounty";
            lblHeaderCounty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblHeaderCounty.SizeF = new System.Drawing.SizeF(487.2915F, 35F);
            lblHeaderCounty.StylePriority.UseFont = false;
            lblHeaderCounty.StylePriority.UseTextAlignment = false;
            lblHeaderCounty.Text = "{0} COUNTY MERCHANT / MFG LICENSE NOTICE";
            lblHeaderCounty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblHeaderLicenseNumber
            // 
            lblHeaderLicenseNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblHeaderLicenseNumber.BorderWidth = 2F;
            lblHeaderLicenseNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            lblHeaderLicenseNumber.LocationFloat = new DevExpress.Utils.PointFloat(589.9999F, 130F);
            lblHeaderLicenseNumber.Name = "lblHeaderLicenseNumber";
            lblHeaderLicenseNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblHeaderLicenseNumber.SizeF = new System.Drawing.SizeF(90.00006F, 20F);
            lblHeaderLicenseNumber.StylePriority.UseBorders = false;
            lblHeaderLicenseNumber.StylePriority.UseBorderWidth = false;
            lblHeaderLicenseNumber.StylePriority.UseFont = false;
            lblHeaderLicenseNumber.StylePriority.UseTextAlignment = false;
            lblHeaderLicenseNumber.Text = "###";
            lblHeaderLicenseNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(485F, 130F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(105F, 20F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "License Number:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 80F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblHeaderAccount
            // 
            lblHeaderAccount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblHeaderAccount.BorderWidth = 2F;
            lblHeaderAccount.Font = new System.Drawing.Font("Tahoma", 9.75F);
            lblHeaderAccount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 110F);
            lblHeaderAccount.Name = "lblHeaderAccount";
            lblHeaderAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblHeaderAccount.SizeF = new System.Drawing.SizeF(300F, 19.99999F);
            lblHeaderAccount.StylePriority.UseBorders = false;
            lblHeaderAccount.StylePriority.UseBorderWidth = false;
            lblHeaderAccount.StylePriority.UseFont = false;
            lblHeaderAccount.StylePriority.UseTextAlignment = false;
            lblHeaderAccount.Text = "Account #{0}";
            lblHeaderAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // statementMerchantLicenseQuadavex
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Margins = new System.Drawing.Printing.Margins(75, 75, 80, 50);
            TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderCounty;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderLicenseNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblYearCountyLicenseDue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lblFooterDate;
        private DevExpress.XtraReports.UI.XRLabel lblFooterLicenseYear;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel lblFooterAmountPaid;
        private DevExpress.XtraReports.UI.XRLabel lblFooterLicenseNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblDatePaid;
        private DevExpress.XtraReports.UI.XRLabel lblFooterCustomerInfo;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorCounty;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorPhone;
        private DevExpress.XtraReports.UI.XRLabel lblCollectorInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerInfo;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderAccount;
    }
}
