namespace braleLin
{
    partial class distributionConsolidatedRep
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.line = new DevExpress.XtraReports.UI.XRLine();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_interest = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_commission = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_assessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_disbursment = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblFooterHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCommission = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAssessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDisbursment = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalAllYears = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBand1 = new DevExpress.XtraReports.UI.SubBand();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_subHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblHeaderInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.m_dateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_subTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_title = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.m_pageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.objectDataSource2 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.distributionComparativeRep1 = new braleLin.DistributionComparativeRep();
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            this.objectDataSource2 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPageHeader = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionComparativeRep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line,
            this.tblFooter,
            this.tblFooterHeader,
            this.lblTotalAllYears});
            this.ReportFooter.HeightF = 58.08334F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand1});
            // 
            // line
            // 
            this.line.LineWidth = 2;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            this.line.Name = "line";
            this.line.SizeF = new System.Drawing.SizeF(675F, 18F);
            // 
            // tblFooter
            // 
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowFooter});
            this.tblFooter.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowFooter
            // 
            this.tblRowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_taxYear,
            this.m_taxes,
            this.m_interest,
            this.m_commission,
            this.m_assessmentFund,
            this.m_disbursment});
            this.tblRowFooter.Name = "tblRowFooter";
            this.tblRowFooter.Weight = 1D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseTextAlignment = false;
            this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_taxYear.Weight = 0.6D;
            // 
            // m_taxes
            // 
            this.m_taxes.Name = "m_taxes";
            this.m_taxes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_taxes.StylePriority.UsePadding = false;
            this.m_taxes.Weight = 1.08D;
            // 
            // m_interest
            // 
            this.m_interest.Name = "m_interest";
            this.m_interest.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_interest.StylePriority.UsePadding = false;
            this.m_interest.Weight = 1.08D;
            // 
            // m_commission
            // 
            this.m_commission.Name = "m_commission";
            this.m_commission.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commission.StylePriority.UsePadding = false;
            this.m_commission.Weight = 1.08D;
            // 
            // m_assessmentFund
            // 
            this.m_assessmentFund.Name = "m_assessmentFund";
            this.m_assessmentFund.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_assessmentFund.StylePriority.UsePadding = false;
            this.m_assessmentFund.Weight = 1.08D;
            // 
            // m_disbursment
            // 
            this.m_disbursment.Name = "m_disbursment";
            this.m_disbursment.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_disbursment.StylePriority.UsePadding = false;
            this.m_disbursment.Weight = 1.08D;
            // 
            // tblFooterHeader
            // 
            this.tblFooterHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblFooterHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.tblFooterHeader.Name = "tblFooterHeader";
            this.tblFooterHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader});
            this.tblFooterHeader.SizeF = new System.Drawing.SizeF(750F, 18F);
            this.tblFooterHeader.StylePriority.UseBorders = false;
            this.tblFooterHeader.StylePriority.UseFont = false;
            this.tblFooterHeader.StylePriority.UseTextAlignment = false;
            this.tblFooterHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblRowHeader
            // 
            this.tblRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblBlank,
            this.lblTaxes,
            this.lblInterest,
            this.lblCommission,
            this.lblAssessmentFund,
            this.lblDisbursment});
            this.tblRowHeader.Name = "tblRowHeader";
            this.tblRowHeader.Weight = 1D;
            // 
            // lblBlank
            // 
            this.lblBlank.Name = "lblBlank";
            this.lblBlank.StylePriority.UseTextAlignment = false;
            this.lblBlank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblBlank.Weight = 0.6D;
            // 
            // lblTaxes
            // 
            this.lblTaxes.Multiline = true;
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Text = "Taxes";
            this.lblTaxes.Weight = 1.08D;
            // 
            // lblInterest
            // 
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Text = "Interest";
            this.lblInterest.Weight = 1.08D;
            // 
            // lblCommission
            // 
            this.lblCommission.Name = "lblCommission";
            this.lblCommission.Text = "Commission";
            this.lblCommission.Weight = 1.08D;
            // 
            // lblAssessmentFund
            // 
            this.lblAssessmentFund.Multiline = true;
            this.lblAssessmentFund.Name = "lblAssessmentFund";
            this.lblAssessmentFund.Text = "Assess Fund";
            this.lblAssessmentFund.Weight = 1.08D;
            // 
            // lblDisbursment
            // 
            this.lblDisbursment.Name = "lblDisbursment";
            this.lblDisbursment.Text = "Disbursment";
            this.lblDisbursment.Weight = 1.08D;
            // 
            // lblTotalAllYears
            // 
            this.lblTotalAllYears.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalAllYears.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTotalAllYears.Name = "lblTotalAllYears";
            this.lblTotalAllYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalAllYears.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.lblTotalAllYears.StylePriority.UseFont = false;
            this.lblTotalAllYears.Text = "Total";
            // 
            // SubBand1
            // 
            this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport1,
            this.xrPageBreak1});
            this.SubBand1.HeightF = 100F;
            this.SubBand1.Name = "SubBand1";
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.87498F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.ReportSource = new braleLin.DistributionComparativeRep();
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(750F, 76.12498F);
            this.xrSubreport1.Visible = false;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            this.xrPageBreak1.Visible = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.m_subHeader,
            this.lblHeaderInfo,
            this.m_dateRange,
            this.pageInfoTime,
            this.pageInfoDate,
            this.m_subTitle,
            this.m_title});
            this.ReportHeader.HeightF = 124F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 35F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 1.2000000000000002D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Taxes";
            this.xrTableCell2.Weight = 0.9600000000000001D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Interest";
            this.xrTableCell3.Weight = 0.96D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Commission";
            this.xrTableCell4.Weight = 0.96D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Assessment\r\nFund";
            this.xrTableCell5.Weight = 0.9600000000000004D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "Disbursment";
            this.xrTableCell6.Weight = 0.9600000000000002D;
            // 
            // m_subHeader
            // 
            this.m_subHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69F);
            this.m_subHeader.Name = "m_subHeader";
            this.m_subHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
            // 
            // lblHeaderInfo
            // 
            this.lblHeaderInfo.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Italic);
            this.lblHeaderInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.lblHeaderInfo.Name = "lblHeaderInfo";
            this.lblHeaderInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderInfo.SizeF = new System.Drawing.SizeF(300F, 18F);
            this.lblHeaderInfo.StylePriority.UseFont = false;
            this.lblHeaderInfo.Text = "Protested Tax Collections are not included.";
            // 
            // m_dateRange
            // 
            this.m_dateRange.LocationFloat = new DevExpress.Utils.PointFloat(300F, 49F);
            this.m_dateRange.Name = "m_dateRange";
            this.m_dateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_dateRange.SizeF = new System.Drawing.SizeF(450F, 20F);
            this.m_dateRange.StylePriority.UseTextAlignment = false;
            this.m_dateRange.Text = "Date Range: {0} - {1}";
            this.m_dateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_subTitle
            // 
            this.m_subTitle.Font = new System.Drawing.Font("Verdana", 12F);
            this.m_subTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.m_subTitle.Name = "m_subTitle";
            this.m_subTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_subTitle.SizeF = new System.Drawing.SizeF(575F, 24F);
            this.m_subTitle.StylePriority.UseFont = false;
            this.m_subTitle.Text = "Distribution Report";
            // 
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(575F, 25F);
            this.m_title.StylePriority.UseFont = false;
            this.m_title.Text = "County Name";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_pageTitle,
            this.pageNumber});
            this.PageFooter.HeightF = 15F;
            this.PageFooter.Name = "PageFooter";
            // 
            // m_pageTitle
            // 
            this.m_pageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_pageTitle.Name = "m_pageTitle";
            this.m_pageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pageTitle.SizeF = new System.Drawing.SizeF(375F, 15F);
            // 
            // pageNumber
            // 
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(375F, 15F);
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // objectDataSource2
            // 
            this.objectDataSource2.DataMember = "ComparativeReportOutput";
            this.objectDataSource2.DataSource = typeof(braleLin.Models.ComparativeDistribution);
            this.objectDataSource2.Name = "objectDataSource2";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(braleLin.Models.ComparativeReportLineItem);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(braleLin.Models.ComparativeReportLineItem);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // objectDataSource2
            // 
            this.objectDataSource2.DataMember = "ComparativeReportOutput";
            this.objectDataSource2.DataSource = typeof(braleLin.Models.ComparativeDistribution);
            this.objectDataSource2.Name = "objectDataSource2";
            // 
            // distributionComparativeRep1
            // 
            this.distributionComparativeRep1.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1,
            this.objectDataSource2,
            this.objectDataSource1,
            this.objectDataSource2});
            this.distributionComparativeRep1.DataSource = this.objectDataSource1;
            this.distributionComparativeRep1.Landscape = true;
            this.distributionComparativeRep1.Margins = new System.Drawing.Printing.Margins(39, 39, 0, 33);
            this.distributionComparativeRep1.Name = "distributionComparativeRep1";
            this.distributionComparativeRep1.PageHeight = 1100;
            this.distributionComparativeRep1.PageWidth = 850;
            this.distributionComparativeRep1.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.distributionComparativeRep1.Version = "15.2";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPageHeader,
            this.xrPageInfo1});
            this.PageHeader.HeightF = 24F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportHeader;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "Printed {0:MMMM dd, yyyy}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(525F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(225F, 20F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPageHeader
            // 
            this.lblPageHeader.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.lblPageHeader.Font = new System.Drawing.Font("Verdana", 12F);
            this.lblPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            this.lblPageHeader.Name = "lblPageHeader";
            this.lblPageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageHeader.SizeF = new System.Drawing.SizeF(525.0001F, 24F);
            this.lblPageHeader.StylePriority.UseBorderDashStyle = false;
            this.lblPageHeader.StylePriority.UseFont = false;
            this.lblPageHeader.Text = "{0} Distribution - {1} - {2}";
            // 
            // distributionConsolidatedRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter,
            this.ReportHeader,
            this.PageFooter,
            this.PageHeader});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource2,
            this.objectDataSource1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionComparativeRep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAllYears;
        private DevExpress.XtraReports.UI.XRTable tblFooterHeader;
        private DevExpress.XtraReports.UI.XRTableRow tblRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblBlank;
        private DevExpress.XtraReports.UI.XRTableCell lblTaxes;
        private DevExpress.XtraReports.UI.XRTableCell lblInterest;
        private DevExpress.XtraReports.UI.XRTableCell lblCommission;
        private DevExpress.XtraReports.UI.XRTableCell lblAssessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell lblDisbursment;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow tblRowFooter;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_taxes;
        private DevExpress.XtraReports.UI.XRTableCell m_interest;
        private DevExpress.XtraReports.UI.XRTableCell m_commission;
        private DevExpress.XtraReports.UI.XRTableCell m_assessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell m_disbursment;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel m_subTitle;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel m_dateRange;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel m_pageTitle;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderInfo;
        private DevExpress.XtraReports.UI.XRLine line;
        private DevExpress.XtraReports.UI.XRSubreport m_subHeader;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DistributionComparativeRep distributionComparativeRep1;
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblPageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    }
}
