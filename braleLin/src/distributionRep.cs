/*
 * Builds a DevExpress report from a single distribution object, and all of the work happens inside
 * the constructors; no data source is bound for print time. The shared helper first lets
 * InitializeComponent create the bands and controls, then overwrites their designer text. The
 * title comes from the system configuration, the subtitle, footer title and header subreport come
 * from the search type, the protest note comes from the two flags, and the date range comes from
 * the distribution's dates. It then sorts each year's entity list in place, adds a compact entity
 * subreport for each distinct entity to the Detail band, and writes currency totals and an
 * optional reversal note into the report footer.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using braleLin.renderer;
using MelriRia;
using System.Text;
using System.Linq;
using System;
using System.Web;

namespace braleLin
{
    /// <summary>
    /// Printable distribution report for real estate, personal property or both. The header, the
    /// per-entity subreports and the footer totals are all filled in by the constructors from a
    /// single distribution.
    /// </summary>
    public class distributionRep : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose skips it
        /// unless something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The Detail band has a designed height of zero; its only content is the subreports that
        /// the helper adds at absolute positions.
        /// </summary>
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
        /// <summary>
        /// The footer total cells are formatted with the "c" specifier, so the currency symbol and
        /// separators follow the current culture when the report is built.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_taxes;
        private DevExpress.XtraReports.UI.XRTableCell m_interest;
        private DevExpress.XtraReports.UI.XRTableCell m_commission;
        private DevExpress.XtraReports.UI.XRTableCell m_assessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell m_disbursment;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel m_subTitle;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        /// <summary>
        /// pageInfoTime and pageInfoDate print the time and date of generation, not the
        /// distribution's dates.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        /// <summary>
        /// The designer text is the composite format "Date Range: {0} - {1}". The helper fills it
        /// once, so the placeholders must still be present when String.Format runs.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_dateRange;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel m_pageTitle;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderInfo;
        private DevExpress.XtraReports.UI.XRLine line;
        /// <summary>
        /// This hosts the header subreport for the search type. If the search type matches none of
        /// the three cases, it keeps no report source.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subHeader;
        /// <summary>
        /// Both tables have weights that total 6.0 across 750 units. Here that gives 150 for the
        /// first column and 120 for each other column. The footer uses 0.6 and 1.08, which gives 75
        /// and 135.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;

        /// <summary>
        /// The same as the three-argument form with partialProtest set to false.
        /// </summary>
        public distributionRep(distribution dist, bool resolvedProtest)
        {
            distributionRepHelper(dist, resolvedProtest, false);
        }

        public distributionRep(distribution dist, bool resolvedProtest, bool partialProtest)
        {
            distributionRepHelper(dist, resolvedProtest, partialProtest);
        }

        /// <summary>
        /// Order matters here. The controls must exist before any text is set, and the year lists
        /// must be sorted before the entity subreports that receive the same dist are created.
        /// </summary>
        private void distributionRepHelper(distribution dist, bool resolvedProtest, bool partialProtest)
        {
            systemInfo _SI = new MelriRia.systemInfo();
            // Must run before any control below is touched, since the controls are created here.
            InitializeComponent();
            // Every entry named countyName overwrites the title, so if the name repeats, the last
            // one wins.
            foreach (systemValue _SIP in _SI.SystemConfigurationProperty)
            {
                switch (_SIP.name)
                {
                    // Only countyName is read. Without it, the title keeps the designer text
                    // "County Name".
                    case "countyName":
                        m_title.Text = _SIP.value;
                        break;
                }
            }
            // Set Subtitle info
            switch (dist.searchType)
            {
                case SEARCH_TYPES.REAL:
                    m_subTitle.Text = string.Format("Distribution Report - Real Estate {0}", dist.distyear);
                    m_pageTitle.Text = "Real Estate";
                    lblTaxes.Text = "Taxes Plus";
                    m_subHeader.ReportSource = new distributionRealEstateHeader(dist);
                    break;
                case SEARCH_TYPES.PP:
                    lblHeaderInfo.Text = "Protested Tax Collections are not included.";
                    m_subTitle.Text = string.Format("Distribution Report - Personal Property {0}", dist.distyear);
                    m_pageTitle.Text = "Personal Property";
                    lblTaxes.Text = String.Format("Taxes Plus{0}LF Penalty", Environment.NewLine);
                    m_subHeader.ReportSource = new distributionPersonalPropertyHeader(dist);
                    break;
                // The combined report reuses the personal property header and leaves the page
                // footer title empty.
                case SEARCH_TYPES.REALPP:
                    m_subTitle.Text = String.Format("Distribution Report - Real+Personal {0}", dist.distyear);
                    m_subHeader.ReportSource = new distributionPersonalPropertyHeader(dist);
                    lblTaxes.Text = String.Format("Taxes Plus{0}LF Penalty", Environment.NewLine);
                    break;
            }

            if (resolvedProtest)
            {
                // This only works while the label still holds the designer text "Protested Tax
                // Collections are not included.", which turns it into "Protested Tax Collections
                // only.". No branch above changes that text, so it holds for every search type.
                lblHeaderInfo.Text = lblHeaderInfo.Text.Replace("are not included", "only");
            }
            else if (partialProtest)
            {
                // A resolved protest takes precedence, so the partial text is used only when
                // resolvedProtest is false.
                lblHeaderInfo.Text = "Partially protested accounts";
            }

            // people print adhoc/ unpaid dist sometimes
            m_dateRange.Text = String.Format(m_dateRange.Text,dist.dateStart.ToShortDateString(), dist.dateEnd.ToShortDateString());

            // If individualTaxYearLists is empty, no subreport is added. The Detail band stays
            // empty, but the totals below are still written.
            foreach (distributionSingleYearDetails _entity in dist.individualTaxYearLists)
            {
                // Each year's entity list is re-sorted in place by entityCode, so the subreports
                // built below, which receive the same dist, see the sorted lists.
                _entity.yearTaxEntityItems = _entity.yearTaxEntityItems.OrderBy(x => x.entityCode).ToList();
            }

            //Grab the distinct TaxEntityItems by group and desc
            var listUniqueEntityItems = dist
                .individualTaxYearLists // select all the years
                .SelectMany(x => x.yearTaxEntityItems) // file the entities for all years into a flat list
                .Distinct(new taxEntityComparer())
                .OrderBy(x => x.groupCode) // group by the entity group
                .ThenBy(x => x.entityCode) // then by the entity name.
                .ToList();

            float yPos = 0;
            // One subreport per distinct entity, stacked top to bottom. Distinct keeps the first
            // occurrence in year order, so the groupDesc passed on comes from the earliest year
            // that lists the entity.
            foreach (taxEntityItem _taxEntityItm in listUniqueEntityItems)
            {
                XRSubreport _sr = new XRSubreport();
                // The subreport receives only a group description and the whole distribution. Two
                // distinct entities that share a groupDesc therefore produce subreports built from
                // identical arguments.
                _sr.ReportSource = new distributionEntitiesCompact(_taxEntityItm.groupDesc, dist);
                _sr.TopF = yPos;
                _sr.LeftF = 0;
                // Spacing uses the new subreport's height before it is rendered, plus a 10-unit
                // gap. For example, with a height of 100 the tops are 0, 110, 220.
                yPos += _sr.HeightF + 10;
                // These controls go into the Detail band, so they print between the report header
                // and the footer totals.
                this.Detail.Controls.Add(_sr);
            }


            // Taxes include the LF penalty and surtax, matching the "Taxes Plus LF Penalty"
            // heading, and interest includes the surtax interest.
            m_taxes.Text = (dist.taxes + dist.lfp + dist.surtax).ToString("c");
            // Each total is computed once from the distribution's fields. Nothing is data-bound,
            // so later changes to dist do not change the printed values.
            m_interest.Text = (dist.interest + dist.surint).ToString("c");
            m_commission.Text = dist.calcCommission.ToString("c");
            m_assessmentFund.Text = dist.calcAssessmentFund.ToString("c");
            m_disbursment.Text = dist.calcDisbursment.ToString("c");
            if (dist.hasReversals)
            {
                // AppendLine ends the heading line, and the text from listReversals follows
                // unchanged. Multiline on the label is what lets these lines print on separate
                // rows.
                System.Text.StringBuilder sb = new StringBuilder();
                sb.AppendLine("This distribution was affected by the following reversals:");
                sb.Append(dist.listReversals());

                XRLabel lblReversalNote = new XRLabel();
                // A width of 750 matches tblFooter and tblFooterHeader, so the note spans the same
                // width as the totals. The height of 14 is only a starting value.
                lblReversalNote.SizeF = new System.Drawing.SizeF(750.0f, 14.0f);
                lblReversalNote.Text = sb.ToString();
                // The note sits 50 units below the bottom of the taxes cell, clear of the total
                // row. CanGrow lets it expand for several reversal lines, and with WordWrap off,
                // long lines are not wrapped.
                lblReversalNote.TopF = m_taxes.BottomF + 50;
                lblReversalNote.LeftF = 10.0f;
                lblReversalNote.Font = new System.Drawing.Font("Verdana", 9.0f);
                lblReversalNote.Borders = DevExpress.XtraPrinting.BorderSide.None;
                lblReversalNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                lblReversalNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                lblReversalNote.Multiline = true;
                lblReversalNote.CanGrow = true;
                lblReversalNote.WordWrap = false;

                // The label is created anew for each report instance, and only when hasReversals
                // is true, so reports without reversals have no note control at all.
                this.ReportFooter.Controls.Add(lblReversalNote);
            }
        }

        /// <summary>
        /// This releases the designer container only when disposing is true, then always defers to
        /// XtraReport's Dispose.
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
        /// This is the designer layout. Margins are 50 on every side. The 124-unit report header
        /// holds the title at y 0, the subtitle at 25, the protest note and date range at 49, the
        /// header subreport at 69 and the column headings at 89. The report footer holds a rule,
        /// the heading row at 18 and the totals row at 36. The helper changes only text, so
        /// positions set here fix the layout. The BeginInit and EndInit pairs hold table layout
        /// until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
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
            this.ReportFooter.HeightF = 58.08337F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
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
            // distributionRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter,
            this.ReportHeader,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
