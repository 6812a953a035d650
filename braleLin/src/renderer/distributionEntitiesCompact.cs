/*
 * Builds a compact DevExpress report of money amounts, one detail row per entity or per year with
 * Taxes, Interest, Commission, Assessment Fund and Disbursment columns, and a Total footer. Each
 * constructor runs InitializeComponent first, then fills a private six-column string DataTable,
 * sums each money column while filling it, and binds the detail cells to the table's columns. The
 * report's DataSource is that same table, so the Detail band prints once per added row. Footer
 * totals are not bound; they are written once as currency text after the loop, and only when the
 * total passes a check.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using braleLin.generic;
namespace braleLin.renderer
{
    public partial class distributionEntitiesCompact : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;

        /// <summary>
        /// Detail repeats tblDetails once per DataTable row, and evenStyle shades alternate rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow tblRowDetails;
        private DevExpress.XtraReports.UI.XRTableCell m_entName;
        private DevExpress.XtraReports.UI.XRTableCell m_taxes;
        private DevExpress.XtraReports.UI.XRTableCell m_interest;
        private DevExpress.XtraReports.UI.XRTableCell m_commission;
        private DevExpress.XtraReports.UI.XRTableCell m_assessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell m_disbursment;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow tblRowFooter;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterTotal;
        private DevExpress.XtraReports.UI.XRTableCell m_footerTaxes;
        private DevExpress.XtraReports.UI.XRTableCell m_footerInterest;
        private DevExpress.XtraReports.UI.XRTableCell m_footerCommission;
        private DevExpress.XtraReports.UI.XRTableCell m_footerAssessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell m_footerDisbursment;
        /// <summary>
        /// WhiteSmoke background applied through Detail.EvenStyleName to even-numbered detail rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
        /// <summary>
        /// Holds only xrPageBreak1 at group level 1, so it ends the group with a page break
        /// whenever it is visible.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        /// <summary>
        /// Level 2 header carrying the bold title label and the rule line drawn to its right.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        private DevExpress.XtraReports.UI.XRLine line;


        /// <summary>
        /// Lists every entity whose groupDesc equals entityDesc across all of dist's year lists,
        /// titled with that group description.
        /// </summary>
        public distributionEntitiesCompact(
            string entityDesc,
            distribution dist)
        {
            // Must run before anything else because it creates every band and cell the following
            // lines touch.
            InitializeComponent();
            // This overload never shows the column heading band or the page-break footer, so their
            // heights are zeroed as well as hidden.
            GroupHeader2.Visible = false;
            GroupHeader2.HeightF = 0;
            GroupFooter2.Visible = false;
            GroupFooter2.HeightF = 0;

            // Every column is untyped, so the formatted strings below are stored as text, not
            // numbers.
            var dt = new DataTable();
            dt.Columns.AddRange(new[] {
                new DataColumn("entname"),
                new DataColumn("taxes"),
                new DataColumn("interest"),
                new DataColumn("commission"),
                new DataColumn("assessmentFund"),
                new DataColumn("disbursment")
            });

            DataSource = dt;
            m_title.Text = entityDesc;

            decimal totTaxes = 0;
            decimal totInterest = 0;
            decimal totCommission = 0;
            decimal totAssessmentFund = 0;
            decimal totDisbursment = 0;

            // Years are visited in the order dist.individualTaxYearLists enumerates them, so the
            // rows are grouped by year in that order.
            foreach (var item in dist.individualTaxYearLists)
            {
                var taxEntity = item;
                // Replaces the year's item list with a copy ordered by id before the scan.
                taxEntity.yearTaxEntityItems = taxEntity.yearTaxEntityItems.OrderBy(x => x.id).ToList();

                foreach (var entity in item.yearTaxEntityItems)
                {
                    // Exact, case-sensitive string match; entities from other groups add nothing
                    // to the rows or the totals.
                    if (entity.groupDesc == entityDesc)
                    {
                        // Adds an empty row and then fills it in place through the last index.
                        dt.Rows.Add(dt.NewRow());
                        var lastRow = dt.Rows[dt.Rows.Count - 1];

                        lastRow["entname"] = entity.entityDesc;

                        // Totals accumulate the raw decimals, not the rounded strings, so the
                        // footer can differ from summing the printed cells.
                        totTaxes += entity.calcTax;
                        totInterest += entity.calcInterest;
                        totCommission += entity.calcCommission;
                        totAssessmentFund += entity.calcAssessmentFund;
                        totDisbursment += entity.calcDisbursment;

                        // "0,0.00" groups thousands and keeps two decimals and at least two
                        // integer digits, e.g. 1234.5 becomes "1,234.50" and 5 becomes "05.00".
                        lastRow["taxes"] = entity.calcTax.ToString("0,0.00");
                        lastRow["interest"] = entity.calcInterest.ToString("0,0.00");
                        lastRow["commission"] = entity.calcCommission.ToString("0,0.00");
                        lastRow["assessmentFund"] = entity.calcAssessmentFund.ToString("0,0.00");
                        lastRow["disbursment"] = entity.calcDisbursment.ToString("0,0.00");

                    }
                }

            }

            // Taxes, commission, assessment and disbursement totals print only when positive, but
            // interest prints whenever it is nonzero, so a negative interest total still shows.
            // With no matching rows, all five cells keep their empty designer text.
            if (totTaxes > 0) m_footerTaxes.Text = totTaxes.ToString("c");
            if (totInterest != 0) m_footerInterest.Text = totInterest.ToString("c");
            if (totCommission > 0) m_footerCommission.Text = totCommission.ToString("c");
            if (totAssessmentFund > 0) m_footerAssessmentFund.Text = totAssessmentFund.ToString("c");
            if (totDisbursment > 0) m_footerDisbursment.Text = totDisbursment.ToString("c");

            // Bindings are added after the rows, and each cell's Text comes from the named column
            // of the current row.
            m_entName.DataBindings.Add("Text", dt, "entname");
            m_taxes.DataBindings.Add("Text", dt, "taxes");
            m_interest.DataBindings.Add("Text", dt, "interest");
            m_commission.DataBindings.Add("Text", dt, "commission");
            m_assessmentFund.DataBindings.Add("Text", dt, "assessmentFund");
            m_disbursment.DataBindings.Add("Text", dt, "disbursment");
        }

        /// <summary>
        /// Lists one row per entry in dist.years for a single entity; pageBreakEachEntity keeps the
        /// column headings and the trailing page break.
        /// </summary>
        public distributionEntitiesCompact(
            distributionEntity dist,
            bool pageBreakEachEntity = false)
        {
            InitializeComponent();
            // With the default false, the output matches the other overload's layout; true leaves
            // the 35-unit heading table and the page-break footer in place.
            if (!pageBreakEachEntity)
            {
                GroupHeader2.Visible = false;
                GroupHeader2.HeightF = 0;
                GroupFooter2.Visible = false;
                GroupFooter2.HeightF = 0;
            }

            // Title joins group and entity descriptions, e.g. a group "County" and entity "Town"
            // give "County - Town".
            m_title.Text = dist.e.groupDesc + " - " + dist.e.entityDesc;
            // Overrides the designer's 2-unit rule to a thinner line for this overload only.
            line.LineWidth = 1;

            var dt = new DataTable();
            // The label column is named "name" here, unlike "entname" in the other overload; the
            // binding at the end must use the same name.
            dt.Columns.AddRange(new[] {
                new DataColumn("name"),
                new DataColumn("taxes"),
                new DataColumn("interest"),
                new DataColumn("commission"),
                new DataColumn("assessmentFund"),
                new DataColumn("disbursment")
            });


            DataSource = dt;

            decimal totTaxes = 0;
            decimal totInterest = 0;
            decimal totCommission = 0;
            decimal totAssessmentFund = 0;
            decimal totDisbursment = 0;

            // Row order follows the enumeration order of dist.years.Values.
            foreach (var row in dist.years.Values)
            {
                dt.Rows.Add(dt.NewRow());
                var lastRow = dt.Rows[dt.Rows.Count - 1];

                lastRow["name"] = row.label;

                totTaxes += row.tax;
                totInterest += row.interest;
                totCommission += row.coll_commission;
                totAssessmentFund += row.assessment;
                totDisbursment += row.disbursement;

                lastRow["taxes"] = row.tax.ToString("0,0.00");
                lastRow["interest"] = row.interest.ToString("0,0.00");
                lastRow["commission"] = row.coll_commission.ToString("0,0.00");
                lastRow["assessmentFund"] = row.assessment.ToString("0,0.00");
                lastRow["disbursment"] = row.disbursement.ToString("0,0.00");
            }

            // Same footer rule as the other overload: interest shows when nonzero, the other
            // totals only when positive.
            if (totTaxes > 0) m_footerTaxes.Text = totTaxes.ToString("c");
            if (totInterest != 0) m_footerInterest.Text = totInterest.ToString("c");
            if (totCommission > 0) m_footerCommission.Text = totCommission.ToString("c");
            if (totAssessmentFund > 0) m_footerAssessmentFund.Text = totAssessmentFund.ToString("c");
            if (totDisbursment > 0) m_footerDisbursment.Text = totDisbursment.ToString("c");


            // Binds the shared first cell to "name", matching this table's label column.
            m_entName.DataBindings.Add("Text", dt, "name");
            m_taxes.DataBindings.Add("Text", dt, "taxes");
            m_interest.DataBindings.Add("Text", dt, "interest");
            m_commission.DataBindings.Add("Text", dt, "commission");
            m_assessmentFund.DataBindings.Add("Text", dt, "assessmentFund");
            m_disbursment.DataBindings.Add("Text", dt, "disbursment");


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when it was set; the
            // base report always disposes its own bands.
            if (disposing && (components != null))
            {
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowDetails = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_entName = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_interest = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_commission = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_assessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_disbursment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblFooterTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerCommission = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerAssessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerDisbursment = new DevExpress.XtraReports.UI.XRTableCell();
            this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.m_title = new DevExpress.XtraReports.UI.XRLabel();
            this.line = new DevExpress.XtraReports.UI.XRLine();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.Detail.EvenStyleName = "evenStyle";
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // tblDetails
            // 
            this.tblDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowDetails});
            this.tblDetails.SizeF = new System.Drawing.SizeF(750F, 14F);
            this.tblDetails.StylePriority.UseBorders = false;
            this.tblDetails.StylePriority.UseFont = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowDetails
            // 
            this.tblRowDetails.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_entName,
            this.m_taxes,
            this.m_interest,
            this.m_commission,
            this.m_assessmentFund,
            this.m_disbursment});
            this.tblRowDetails.Name = "tblRowDetails";
            this.tblRowDetails.Weight = 1D;
            // 
            // m_entName
            // 
            this.m_entName.Name = "m_entName";
            this.m_entName.StylePriority.UseTextAlignment = false;
            this.m_entName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_entName.Weight = 1.2000000000000002D;
            // 
            // m_taxes
            // 
            this.m_taxes.Name = "m_taxes";
            this.m_taxes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_taxes.StylePriority.UsePadding = false;
            this.m_taxes.Weight = 0.96000000000000008D;
            // 
            // m_interest
            // 
            this.m_interest.Name = "m_interest";
            this.m_interest.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_interest.StylePriority.UsePadding = false;
            this.m_interest.Weight = 0.96000000000000008D;
            // 
            // m_commission
            // 
            this.m_commission.Name = "m_commission";
            this.m_commission.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commission.StylePriority.UsePadding = false;
            this.m_commission.Weight = 0.9599999999999999D;
            // 
            // m_assessmentFund
            // 
            this.m_assessmentFund.Name = "m_assessmentFund";
            this.m_assessmentFund.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_assessmentFund.StylePriority.UsePadding = false;
            this.m_assessmentFund.Weight = 0.96D;
            // 
            // m_disbursment
            // 
            this.m_disbursment.Name = "m_disbursment";
            this.m_disbursment.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_disbursment.StylePriority.UsePadding = false;
            this.m_disbursment.Weight = 0.96000000000000008D;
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
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.GroupHeader2.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader2.HeightF = 35F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
            this.GroupFooter1.HeightF = 14F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // tblFooter
            // 
            this.tblFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowFooter});
            this.tblFooter.SizeF = new System.Drawing.SizeF(750F, 14F);
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseFont = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowFooter
            // 
            this.tblRowFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.tblRowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblFooterTotal,
            this.m_footerTaxes,
            this.m_footerInterest,
            this.m_footerCommission,
            this.m_footerAssessmentFund,
            this.m_footerDisbursment});
            this.tblRowFooter.Name = "tblRowFooter";
            this.tblRowFooter.StylePriority.UseBorders = false;
            this.tblRowFooter.Weight = 1D;
            // 
            // lblFooterTotal
            // 
            this.lblFooterTotal.Name = "lblFooterTotal";
            this.lblFooterTotal.StylePriority.UseBorders = false;
            this.lblFooterTotal.StylePriority.UseTextAlignment = false;
            this.lblFooterTotal.Text = "Total";
            this.lblFooterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblFooterTotal.Weight = 1.2000000000000002D;
            // 
            // m_footerTaxes
            // 
            this.m_footerTaxes.Name = "m_footerTaxes";
            this.m_footerTaxes.Weight = 0.9600000000000001D;
            // 
            // m_footerInterest
            // 
            this.m_footerInterest.Name = "m_footerInterest";
            this.m_footerInterest.Weight = 0.96D;
            // 
            // m_footerCommission
            // 
            this.m_footerCommission.Name = "m_footerCommission";
            this.m_footerCommission.Weight = 0.9599999999999997D;
            // 
            // m_footerAssessmentFund
            // 
            this.m_footerAssessmentFund.Name = "m_footerAssessmentFund";
            this.m_footerAssessmentFund.Weight = 0.96D;
            // 
            // m_footerDisbursment
            // 
            this.m_footerDisbursment.Name = "m_footerDisbursment";
            this.m_footerDisbursment.Weight = 0.96000000000000008D;
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.evenStyle.Name = "evenStyle";
            this.evenStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1});
            this.GroupFooter2.HeightF = 2F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_title,
            this.line});
            this.GroupHeader1.HeightF = 14F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(150F, 14F);
            this.m_title.StylePriority.UseFont = false;
            // 
            // line
            // 
            this.line.LineWidth = 2;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.line.Name = "line";
            this.line.SizeF = new System.Drawing.SizeF(600F, 14F);
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.xrTableCell2.Weight = 0.96000000000000008D;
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
            this.xrTableCell6.Weight = 0.96000000000000019D;
            // 
            // distributionEntitiesCompact
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupHeader1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.evenStyle});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
