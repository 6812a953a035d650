/*
 * Builds a printable surtax distribution report from one distributionSurtax object. The
 * constructor first calls InitializeComponent to create the fixed bands and controls. It then
 * overwrites texts from the system configuration and the search type, fills the header subreport
 * and the date range, and stacks one entity subreport per distinct taxing entity in the Detail
 * band. Last, it writes the currency totals into the footer row. Dispose releases the component
 * container before the base report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using braleLin.renderer;
using MelriRia;

namespace braleLin
{
    /// <summary>
    /// The control layout assumes a 750-unit printable width. The margins are 50 on every side.
    /// </summary>
    public class distributionSurtaxRep : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Its designer text is a format string with two placeholders that the constructor fills
        /// once; a second fill would find no placeholders left.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_dateRange;
        /// <summary>
        /// The constructor edits its designer text in place, so that text is part of the behavior
        /// and not just a default.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblHeaderInfo;
        /// <summary>
        /// The constructor gives it a distributionSurtaxHeader built from the same dist.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subHeader;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        private DevExpress.XtraReports.UI.XRLabel m_subTitle;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine line;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow tblRowFooter;
        /// <summary>
        /// No text is ever assigned here, so the footer row starts with a blank cell under
        /// lblBlank. Row width splits by weight: 0.6 + 5 × 1.08 = 6.0, so this cell gets 0.6/6 ×
        /// 750 = 75 units and each amount cell gets 135.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_taxes;
        private DevExpress.XtraReports.UI.XRTableCell m_interest;
        private DevExpress.XtraReports.UI.XRTableCell m_commission;
        private DevExpress.XtraReports.UI.XRTableCell m_assessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell m_disbursment;
        private DevExpress.XtraReports.UI.XRTable tblFooterHeader;
        private DevExpress.XtraReports.UI.XRTableRow tblRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblBlank;
        private DevExpress.XtraReports.UI.XRTableCell lblTaxes;
        private DevExpress.XtraReports.UI.XRTableCell lblInterest;
        private DevExpress.XtraReports.UI.XRTableCell lblCommission;
        private DevExpress.XtraReports.UI.XRTableCell lblAssessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell lblDisbursment;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAllYears;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel m_pageTitle;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;

        /// <summary>
        /// dist supplies the header, the date range, each entity section and the grand totals.
        /// taxyear is used only in the real estate subtitle. resolvedProtest switches the header
        /// note to say that only resolved protested collections are shown.
        /// </summary>
        public distributionSurtaxRep(distributionSurtax dist,string taxyear, bool resolvedProtest)
        {
            // Get county name
            systemInfo s = new systemInfo();
            // Reassigned on every loop pass. Each new subreport is added to Detail, so reusing the
            // variable loses nothing.
            DevExpress.XtraReports.UI.XRSubreport subreport;


            // Running top offset for the next entity subreport in the Detail band.
            float detailTop = 0;

            // Must run first because every control field is null until it runs. The replace and
            // format calls below also read the designer texts it sets.
            InitializeComponent();

            // Match county name to system settings 
            foreach (systemValue systemValue in s.SystemConfigurationProperty)
            {
                // If no "countyName" setting exists, the designer placeholder "County Name" stays
                // in the title. If the setting appears more than once, the last value wins.
                if (systemValue.name == "countyName") this.m_title.Text = systemValue.value;
            }
            // Any other search type leaves the designer subtitle and an empty page footer title.
            // Only the real estate subtitle includes taxyear.
            if ((MelriRia.SEARCH_TYPES)dist.searchType == SEARCH_TYPES.REAL)
            {
                // taxyear is inserted exactly as given, with no check. An empty value leaves the
                // subtitle starting with a space.
                this.m_subTitle.Text = string.Format("{0} Surtax Distribution Report", taxyear);
                this.m_pageTitle.Text = "Real Estate";
            }
            else if ((MelriRia.SEARCH_TYPES)dist.searchType == SEARCH_TYPES.PP)
            {
                // Unlike the real estate branch, this subtitle ignores taxyear.
                this.m_subTitle.Text = "Consolidated Surtax Distribution Report - Personal Property";
                this.m_pageTitle.Text = "Personal Property";
            }

            // This depends on the designer text "Protested Tax Collections are not included." If
            // that wording changes, the replacement silently does nothing and the header keeps its
            // default meaning.
            if (resolvedProtest)
                this.lblHeaderInfo.Text = this.lblHeaderInfo.Text.Replace("are not included", "only");


            // Header sub report
            this.m_subHeader.ReportSource = new braleLin.renderer.distributionSurtaxHeader(dist);

            // Date range
            this.m_dateRange.Text = string.Format(this.m_dateRange.Text, dist.dateStart.ToShortDateString(), dist.dateEnd.ToShortDateString());

            // Create sub report for each Taxing entity
            var yearTaxingEnitityList = dist.details
                                    .SelectMany(x => x.yearTaxEntityItems)
                                    .Distinct(new taxEntityComparer())
                                    .OrderBy(x => x.groupCode)
                                    .ToList();

            // Each taxing entity gets its own subreport, stacked 100 units apart: the first at 0,
            // the second at 100, the third at 200. The Detail band has a height of 0, so its size
            // comes from these controls. If there are no entities, nothing is added.
            foreach (taxEntityItem te in yearTaxingEnitityList)
            {
                // Each subreport receives the whole dist and is identified only by te.groupDesc.
                // Entities are ordered by groupCode.
                subreport = new DevExpress.XtraReports.UI.XRSubreport()
                {
                    ReportSource = new braleLin.renderer.distributionSurtaxEntities(te.groupDesc, dist),
                    TopF = detailTop,
                    LeftF = 0
                };
                // The 100-unit step is fixed. An entity subreport taller than that will overlap
                // the next one unless the report engine moves it down.
                detailTop = detailTop + 100;
                // Added at run time after InitializeComponent, so these subreports are not part of
                // the designed layout.
                this.Detail.Controls.Add(subreport);

            }

            // Footer totals
            this.m_taxes.Text = dist.taxes.ToString("c");
            // "c" formats with the current culture's currency symbol and rounding.
            this.m_interest.Text = dist.interest.ToString("c");
            this.m_commission.Text = dist.calcCommission.ToString("c");
            this.m_assessmentFund.Text = dist.calcAssessmentFund.ToString("c");
            // Disbursement is not read from dist. It is computed from the same four values shown
            // in the other footer cells, so the footer row stays consistent.
            this.m_disbursment.Text = calculations.calculateDisbursment(dist.taxes, dist.interest, dist.calcCommission, dist.calcAssessmentFund).ToString("c");
        }

        /// <summary>
        /// Disposes the component container only when called with disposing true, then always calls
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and EndInit pairs bracket all property setup, so the tables and the report
        /// apply their settings together. ReportHeader is 115 high so that it holds m_subHeader,
        /// which starts at 90 and is 20 high. ReportFooter is 101 high so that it ends at the
        /// bottom of tblFooter, which starts near 81 and is 20 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.m_dateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_title = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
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
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.m_pageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_dateRange,
            this.lblHeaderInfo,
            this.m_subHeader,
            this.pageInfoTime,
            this.m_title,
            this.m_subTitle,
            this.pageInfoDate});
            this.ReportHeader.HeightF = 115F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // m_dateRange
            // 
            this.m_dateRange.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            this.m_dateRange.Name = "m_dateRange";
            this.m_dateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_dateRange.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.m_dateRange.StylePriority.UseTextAlignment = false;
            this.m_dateRange.Text = "Date Range: {0} - {1}";
            this.m_dateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderInfo
            // 
            this.lblHeaderInfo.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Italic);
            this.lblHeaderInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49F);
            this.lblHeaderInfo.Name = "lblHeaderInfo";
            this.lblHeaderInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderInfo.SizeF = new System.Drawing.SizeF(750F, 18F);
            this.lblHeaderInfo.StylePriority.UseFont = false;
            this.lblHeaderInfo.Text = "Protested Tax Collections are not included.";
            // 
            // m_subHeader
            // 
            this.m_subHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.m_subHeader.Name = "m_subHeader";
            this.m_subHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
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
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(575F, 25F);
            this.m_title.StylePriority.UseFont = false;
            this.m_title.Text = "County Name";
            // 
            // m_subTitle
            // 
            this.m_subTitle.Font = new System.Drawing.Font("Verdana", 12F);
            this.m_subTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.m_subTitle.Name = "m_subTitle";
            this.m_subTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_subTitle.SizeF = new System.Drawing.SizeF(575F, 24F);
            this.m_subTitle.StylePriority.UseFont = false;
            this.m_subTitle.Text = "Surtax Distribution Report";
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
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line,
            this.tblFooter,
            this.tblFooterHeader,
            this.lblTotalAllYears});
            this.ReportFooter.HeightF = 101F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // line
            // 
            this.line.LineWidth = 2;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(150F, 24F);
            this.line.Name = "line";
            this.line.SizeF = new System.Drawing.SizeF(600F, 22F);
            // 
            // tblFooter
            // 
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.99999F);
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
            this.tblFooterHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.99999F);
            this.tblFooterHeader.Name = "tblFooterHeader";
            this.tblFooterHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader});
            this.tblFooterHeader.SizeF = new System.Drawing.SizeF(750F, 35F);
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
            this.lblAssessmentFund.Text = "Assessment\r\nFund";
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
            this.lblTotalAllYears.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24F);
            this.lblTotalAllYears.Name = "lblTotalAllYears";
            this.lblTotalAllYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalAllYears.SizeF = new System.Drawing.SizeF(150F, 21.99999F);
            this.lblTotalAllYears.StylePriority.UseFont = false;
            this.lblTotalAllYears.Text = "Total All Years";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_pageTitle,
            this.pageNumber});
            this.PageFooter.HeightF = 20F;
            this.PageFooter.Name = "PageFooter";
            // 
            // m_pageTitle
            // 
            this.m_pageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_pageTitle.Name = "m_pageTitle";
            this.m_pageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pageTitle.SizeF = new System.Drawing.SizeF(375F, 20F);
            // 
            // pageNumber
            // 
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // distributionSurtaxRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
