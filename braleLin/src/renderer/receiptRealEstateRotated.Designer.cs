namespace braleLin.renderer
{
    partial class receiptRealEstateRotated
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
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlCollectorInfo = new DevExpress.XtraReports.UI.XRPanel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_title = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_datePaid = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageInfoDatePrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_notes = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblValuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowRes = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblResidential = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_residentialValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowAgr = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblAgricultural = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_agriculturalValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowCom = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCommercial = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_commercialValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.m_legalDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_coords = new DevExpress.XtraReports.UI.XRLabel();
            this.m_deedAcres = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subCourtEntities,
            this.pnlDetail});
            this.Detail.HeightF = 316.67F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 33.9999F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 222.6701F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlCollectorInfo,
            this.m_countyTitle,
            this.tblHeader,
            this.lblPaid,
            this.m_notes,
            this.pnlAddress,
            this.m_legalDesc2,
            this.xrTable1,
            this.lblDescription,
            this.m_legalDesc1,
            this.m_parcelNum,
            this.m_coords,
            this.m_deedAcres});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 316.67F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            // 
            // pnlCollectorInfo
            // 
            this.pnlCollectorInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pnlCollectorInfo.CanGrow = false;
            this.pnlCollectorInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_collectorName,
            this.m_countyName,
            this.m_collectorPhone});
            this.pnlCollectorInfo.LocationFloat = new DevExpress.Utils.PointFloat(550F, 256.67F);
            this.pnlCollectorInfo.Name = "pnlCollectorInfo";
            this.pnlCollectorInfo.SizeF = new System.Drawing.SizeF(200F, 60F);
            // 
            // m_collectorName
            // 
            this.m_collectorName.Angle = 90F;
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            this.m_countyName.Angle = 90F;
            this.m_countyName.CanGrow = false;
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.m_countyName.Multiline = true;
            this.m_countyName.Name = "m_countyName";
            this.m_countyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyName.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_countyName.StylePriority.UseTextAlignment = false;
            this.m_countyName.Text = "{0} Collector";
            this.m_countyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.Angle = 90F;
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.Angle = 90F;
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.0002543131F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(549.9999F, 16F);
            this.m_countyTitle.Text = "County Name State";
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 18F);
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
            this.m_datePaid,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_title
            // 
            this.m_title.Angle = 90F;
            this.m_title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_title.CanGrow = false;
            this.m_title.Name = "m_title";
            this.m_title.StylePriority.UseBorders = false;
            this.m_title.StylePriority.UseTextAlignment = false;
            this.m_title.Text = "Tax Payment Receipt";
            this.m_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.m_title.Weight = 1.4000000028655002D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Angle = 90F;
            this.m_taxYear.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.4999999974926872D;
            // 
            // m_accountID
            // 
            this.m_accountID.Angle = 90F;
            this.m_accountID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.6666666555628531D;
            // 
            // m_datePaid
            // 
            this.m_datePaid.Angle = 90F;
            this.m_datePaid.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_datePaid.CanGrow = false;
            this.m_datePaid.Name = "m_datePaid";
            this.m_datePaid.StylePriority.UseBorders = false;
            this.m_datePaid.Text = "Date Paid: {0}";
            this.m_datePaid.Weight = 1.0999999849561237D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoDatePrinted});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Tax Amount";
            this.xrTableCell5.Weight = 1.333333359122836D;
            // 
            // pageInfoDatePrinted
            // 
            this.pageInfoDatePrinted.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pageInfoDatePrinted.Format = "Date Printed: {0:M/d/yyyy}";
            this.pageInfoDatePrinted.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageInfoDatePrinted.Name = "pageInfoDatePrinted";
            this.pageInfoDatePrinted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDatePrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDatePrinted.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.pageInfoDatePrinted.StylePriority.UseTextAlignment = false;
            this.pageInfoDatePrinted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfoDatePrinted.WordWrap = false;
            // 
            // lblPaid
            // 
            this.lblPaid.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.lblPaid.Angle = 90F;
            this.lblPaid.CanGrow = false;
            this.lblPaid.Font = new System.Drawing.Font("Impact", 28F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(387.5F, 242.5F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(140F, 40F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.StylePriority.UseTextAlignment = false;
            this.lblPaid.Text = "PAID";
            this.lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_notes
            // 
            this.m_notes.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_notes.Angle = 90F;
            this.m_notes.CanGrow = false;
            this.m_notes.LocationFloat = new DevExpress.Utils.PointFloat(15F, 300.67F);
            this.m_notes.Name = "m_notes";
            this.m_notes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_notes.SizeF = new System.Drawing.SizeF(350F, 16F);
            this.m_notes.Text = "Note: {0}";
            // 
            // pnlAddress
            // 
            this.pnlAddress.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.pnlAddress.CanGrow = false;
            this.pnlAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_cityState,
            this.m_address2,
            this.m_address1,
            this.m_ico,
            this.m_name});
            this.pnlAddress.LocationFloat = new DevExpress.Utils.PointFloat(15F, 215F);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.SizeF = new System.Drawing.SizeF(350F, 85F);
            // 
            // m_cityState
            // 
            this.m_cityState.Angle = 90F;
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.Angle = 90F;
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.Angle = 90F;
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.Angle = 90F;
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.Angle = 90F;
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(350F, 17F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_legalDesc2
            // 
            this.m_legalDesc2.Angle = 90F;
            this.m_legalDesc2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_legalDesc2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 85.99998F);
            this.m_legalDesc2.Multiline = true;
            this.m_legalDesc2.Name = "m_legalDesc2";
            this.m_legalDesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc2.SizeF = new System.Drawing.SizeF(375F, 16F);
            this.m_legalDesc2.StylePriority.UseFont = false;
            this.m_legalDesc2.Text = "Legal Description 2";
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(385F, 43.99997F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader,
            this.tblRowRes,
            this.tblRowAgr,
            this.tblRowCom});
            this.xrTable1.SizeF = new System.Drawing.SizeF(145F, 64F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // tblRowHeader
            // 
            this.tblRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblValuation});
            this.tblRowHeader.Name = "tblRowHeader";
            this.tblRowHeader.Weight = 1D;
            // 
            // lblValuation
            // 
            this.lblValuation.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.StylePriority.UseBorders = false;
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "Valuation";
            this.lblValuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblValuation.Weight = 1.45D;
            // 
            // tblRowRes
            // 
            this.tblRowRes.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblResidential,
            this.m_residentialValue});
            this.tblRowRes.Name = "tblRowRes";
            this.tblRowRes.Weight = 1D;
            // 
            // lblResidential
            // 
            this.lblResidential.Angle = 90F;
            this.lblResidential.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblResidential.Name = "lblResidential";
            this.lblResidential.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblResidential.StylePriority.UseBorders = false;
            this.lblResidential.StylePriority.UsePadding = false;
            this.lblResidential.Text = "Residential";
            this.lblResidential.Weight = 0.75D;
            // 
            // m_residentialValue
            // 
            this.m_residentialValue.Angle = 90F;
            this.m_residentialValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.m_residentialValue.Name = "m_residentialValue";
            this.m_residentialValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_residentialValue.StylePriority.UseBorders = false;
            this.m_residentialValue.StylePriority.UsePadding = false;
            this.m_residentialValue.StylePriority.UseTextAlignment = false;
            this.m_residentialValue.Text = "0,000,000";
            this.m_residentialValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_residentialValue.Weight = 0.7D;
            // 
            // tblRowAgr
            // 
            this.tblRowAgr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAgricultural,
            this.m_agriculturalValue});
            this.tblRowAgr.Name = "tblRowAgr";
            this.tblRowAgr.Weight = 1D;
            // 
            // lblAgricultural
            // 
            this.lblAgricultural.Angle = 90F;
            this.lblAgricultural.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblAgricultural.Name = "lblAgricultural";
            this.lblAgricultural.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAgricultural.StylePriority.UseBorders = false;
            this.lblAgricultural.StylePriority.UsePadding = false;
            this.lblAgricultural.Text = "Agricultural";
            this.lblAgricultural.Weight = 0.75D;
            // 
            // m_agriculturalValue
            // 
            this.m_agriculturalValue.Angle = 90F;
            this.m_agriculturalValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.m_agriculturalValue.Name = "m_agriculturalValue";
            this.m_agriculturalValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_agriculturalValue.StylePriority.UseBorders = false;
            this.m_agriculturalValue.StylePriority.UsePadding = false;
            this.m_agriculturalValue.StylePriority.UseTextAlignment = false;
            this.m_agriculturalValue.Text = "0,000,000";
            this.m_agriculturalValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_agriculturalValue.Weight = 0.7D;
            // 
            // tblRowCom
            // 
            this.tblRowCom.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCommercial,
            this.m_commercialValue});
            this.tblRowCom.Name = "tblRowCom";
            this.tblRowCom.Weight = 1D;
            // 
            // lblCommercial
            // 
            this.lblCommercial.Angle = 90F;
            this.lblCommercial.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblCommercial.Name = "lblCommercial";
            this.lblCommercial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCommercial.StylePriority.UseBorders = false;
            this.lblCommercial.StylePriority.UsePadding = false;
            this.lblCommercial.Text = "Commercial";
            this.lblCommercial.Weight = 0.75D;
            // 
            // m_commercialValue
            // 
            this.m_commercialValue.Angle = 90F;
            this.m_commercialValue.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_commercialValue.Name = "m_commercialValue";
            this.m_commercialValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commercialValue.StylePriority.UseBorders = false;
            this.m_commercialValue.StylePriority.UsePadding = false;
            this.m_commercialValue.StylePriority.UseTextAlignment = false;
            this.m_commercialValue.Text = "0,000,000";
            this.m_commercialValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_commercialValue.Weight = 0.7D;
            // 
            // lblDescription
            // 
            this.lblDescription.Angle = 90F;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.99998F);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescription.SizeF = new System.Drawing.SizeF(375F, 16F);
            this.lblDescription.StylePriority.UseFont = false;
            this.lblDescription.Text = "Description:";
            // 
            // m_legalDesc1
            // 
            this.m_legalDesc1.Angle = 90F;
            this.m_legalDesc1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_legalDesc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.m_legalDesc1.Multiline = true;
            this.m_legalDesc1.Name = "m_legalDesc1";
            this.m_legalDesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_legalDesc1.SizeF = new System.Drawing.SizeF(375F, 16F);
            this.m_legalDesc1.StylePriority.UseFont = false;
            this.m_legalDesc1.Text = "Legal Description 1";
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Angle = 90F;
            this.m_parcelNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_parcelNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_parcelNum.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_parcelNum.StylePriority.UseFont = false;
            this.m_parcelNum.Text = "Parcel Number";
            // 
            // m_coords
            // 
            this.m_coords.Angle = 90F;
            this.m_coords.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_coords.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102F);
            this.m_coords.Multiline = true;
            this.m_coords.Name = "m_coords";
            this.m_coords.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_coords.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.m_coords.StylePriority.UseFont = false;
            this.m_coords.Text = "Sec: {0} Twp: {1} Rng: {2}";
            // 
            // m_deedAcres
            // 
            this.m_deedAcres.Angle = 90F;
            this.m_deedAcres.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_deedAcres.LocationFloat = new DevExpress.Utils.PointFloat(200F, 102F);
            this.m_deedAcres.Multiline = true;
            this.m_deedAcres.Name = "m_deedAcres";
            this.m_deedAcres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_deedAcres.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.m_deedAcres.StylePriority.UseFont = false;
            this.m_deedAcres.Text = "Deed Acres: {0}";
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
            // receiptRealEstateRotated
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private DevExpress.XtraReports.UI.XRPanel pnlDetail;
        private DevExpress.XtraReports.UI.XRPanel pnlCollectorInfo;
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_countyName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell m_title;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_accountID;
        private DevExpress.XtraReports.UI.XRTableCell m_datePaid;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRLabel lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_notes;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDatePrinted;
        private DevExpress.XtraReports.UI.XRPanel pnlAddress;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel m_legalDesc2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow tblRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblValuation;
        private DevExpress.XtraReports.UI.XRTableRow tblRowRes;
        private DevExpress.XtraReports.UI.XRTableCell lblResidential;
        private DevExpress.XtraReports.UI.XRTableCell m_residentialValue;
        private DevExpress.XtraReports.UI.XRTableRow tblRowAgr;
        private DevExpress.XtraReports.UI.XRTableCell lblAgricultural;
        private DevExpress.XtraReports.UI.XRTableCell m_agriculturalValue;
        private DevExpress.XtraReports.UI.XRTableRow tblRowCom;
        private DevExpress.XtraReports.UI.XRTableCell lblCommercial;
        private DevExpress.XtraReports.UI.XRTableCell m_commercialValue;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel m_legalDesc1;
        private DevExpress.XtraReports.UI.XRLabel m_parcelNum;
        private DevExpress.XtraReports.UI.XRLabel m_coords;
        private DevExpress.XtraReports.UI.XRLabel m_deedAcres;
    }
}
