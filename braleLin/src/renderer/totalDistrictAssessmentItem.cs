/*
 * Builds a report section for one district from a list of tax entities. The constructor fills a
 * three-column DataTable with formatted tax and valuation text, binds it as the report's data
 * source, sums the footer totals, then fills the header and footer cells. It keeps only entities
 * whose groupDesc matches the first district it claims. InitializeComponent lays out the group
 * header, one detail row per table row, and the group footer. InitializeComponent must run before
 * the constructor changes any cell text or binds data.
 */
namespace braleLin.renderer
{
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System;
    using System.Drawing;
    using braleLin.generic;

    /// <summary>
    /// Report section listing one district's taxing entities and their totals.
    /// </summary>
    public class totalDistrictAssessmentItem : XtraReport
    {

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// Holds the designer format "{0} District" until the constructor puts the district name
        /// into it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_district;
        private DevExpress.XtraReports.UI.XRTableCell lblTaxes;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell m_entityDesc;
        private DevExpress.XtraReports.UI.XRTableCell m_entityCalcValue;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTableCell m_entityAssessment;
        /// <summary>
        /// Designer text "Assessment"; the constructor switches it to a two-line CID/TIF label when
        /// any kept entity has a TIF deduction.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblAssessment;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        /// <summary>
        /// Holds the designer format "Total {0}" until the constructor puts the district name into
        /// it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_totalDistrict;
        private DevExpress.XtraReports.UI.XRTableCell m_totalTax;
        private DevExpress.XtraReports.UI.XRTableCell m_totalAssessment;
    

        /// <summary>
        /// With showAdjustedTifValuation set, the footer total subtracts each entity's calcTIF, but
        /// the detail rows still show the full valuation.
        /// </summary>
        public totalDistrictAssessmentItem(List<taxEntityItem> ltei, bool showAdjustedTifValuation = false)
        {
            // The columns have no explicit type, so each row stores already formatted strings, not
            // numbers.
            DataTable dt = new DataTable();
            DataRow dr;

            // Running totals for the footer, summed from the decimal values rather than the
            // formatted strings.
            decimal t  = decimal.Zero;
            decimal tav = decimal.Zero;
            string district = string.Empty;

            // Must come first: the loop below writes lblAssessment.Text, and the later
            // String.Format calls read designer text that only exists after this call.
            InitializeComponent();

            dt.Columns.AddRange(new DataColumn[] 
            {
                new DataColumn("calcValue"),
                new DataColumn("entityDesc"),
                new DataColumn("valuation")
            });

            // Rows are added after binding the table as the data source; every detail row comes
            // from this table, one per entity kept.
            base.DataSource = dt;

            // only the entities of the first district are taken...
            foreach (taxEntityItem tei in ltei)
            {
                // The first entity's groupDesc claims the district; later entities count only if
                // their groupDesc matches it exactly, so an empty groupDesc keeps the district
                // unclaimed and lets the next entity set it.
                if (district == tei.groupDesc || district.Length <= 0)
                {
                    district = tei.groupDesc;
                    t += tei.calcTax;
                    // For example, valuation 120,000 and calcTIF 15,000 add 105,000 when
                    // showAdjustedTifValuation is true, and 120,000 otherwise.
                    tav += showAdjustedTifValuation ? tei.valuation - tei.calcTIF : tei.valuation;
                    dt.Rows.Add(dr = dt.NewRow());
                    // "c" formats with the current culture's currency symbol and decimals.
                    dr["calcValue"] = tei.calcTax.ToString("c");
                    dr["entityDesc"] = tei.verboseDescription();
                    // "N0" rounds each row to whole units, but the total rounds only once at the
                    // end. Rows of 10.6 and 10.6 therefore show 11 and 11, while the footer shows
                    // 21.
                    dr["valuation"] = tei.valuation.ToString("N0");
                    // set the information that will be displayed...

                    if (tei.calcTIF > decimal.Zero)
                    {
                        // The TIF deduction goes on a second line under the valuation, e.g.
                        // 120,000 with calcTIF 15,000 shows "120,000" then "(-15,000)"; the total
                        // still adds the full 120,000 unless showAdjustedTifValuation is set.
                        dr["valuation"] += string.Format("{1}(-{0})", tei.calcTIF.ToString("N0"), Environment.NewLine);

                        // The header label changes only when some entity has a TIF deduction;
                        // otherwise it keeps its designer text.
                        lblAssessment.Text = String.Format("Assessment{0}(CID/TIF)", Environment.NewLine);
                    }
                }


            }

            // the district will always populate...
            this.m_district.Text = String.Format(this.m_district.Text, district);
            // Both cells hold a "{0}" format from the designer, so this formatting must run once,
            // after InitializeComponent; with an empty list the district stays empty and the
            // totals show zero.
            this.m_totalDistrict.Text = String.Format(this.m_totalDistrict.Text, district);

            // Totals are set as fixed text once, not bound, so they reflect only the rows added
            // above.
            this.m_totalTax.Text = t.ToString("c");
            this.m_totalAssessment.Text = tav.ToString("N0");

            // new databinding 
            this.m_entityDesc.DataBindings.Add("Text", dt, "entityDesc");
            // The third argument of each binding is a column name and must match a name declared
            // in the DataTable above, or the cell shows no data.
            this.m_entityCalcValue.DataBindings.Add("Text", dt, "calcValue");
            this.m_entityAssessment.DataBindings.Add("Text", dt, "valuation");

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Runs only for an explicit Dispose, not from a finalizer, and skips the container if
            // it was never created.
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
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_entityDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_entityCalcValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_entityAssessment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_district = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAssessment = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_totalDistrict = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalAssessment = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // tblDetail
            // 
            this.tblDetail.Font = new System.Drawing.Font("Verdana", 9F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblDetail.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_entityDesc,
            this.m_entityCalcValue,
            this.m_entityAssessment});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // m_entityDesc
            // 
            this.m_entityDesc.CanGrow = false;
            this.m_entityDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_entityDesc.Name = "m_entityDesc";
            this.m_entityDesc.StylePriority.UseFont = false;
            this.m_entityDesc.Weight = 1.6153846623347357;
            // 
            // m_entityCalcValue
            // 
            this.m_entityCalcValue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_entityCalcValue.Multiline = true;
            this.m_entityCalcValue.Name = "m_entityCalcValue";
            this.m_entityCalcValue.StylePriority.UseBackColor = false;
            this.m_entityCalcValue.StylePriority.UseFont = false;
            this.m_entityCalcValue.StylePriority.UseTextAlignment = false;
            this.m_entityCalcValue.Text = "$99,999,999.99";
            this.m_entityCalcValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_entityCalcValue.Weight = 0.9230769876333383;
            // 
            // m_entityAssessment
            // 
            this.m_entityAssessment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_entityAssessment.Multiline = true;
            this.m_entityAssessment.Name = "m_entityAssessment";
            this.m_entityAssessment.StylePriority.UseFont = false;
            this.m_entityAssessment.StylePriority.UseTextAlignment = false;
            this.m_entityAssessment.Text = "$99,999,999.99";
            this.m_entityAssessment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_entityAssessment.Weight = 0.9230769876333383;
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
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.GroupHeader1.HeightF = 20F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_district,
            this.lblTaxes,
            this.lblAssessment});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // m_district
            // 
            this.m_district.CanGrow = false;
            this.m_district.Name = "m_district";
            this.m_district.Text = "{0} District";
            this.m_district.Weight = 1.8461538226787861;
            // 
            // lblTaxes
            // 
            this.lblTaxes.CanGrow = false;
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.StylePriority.UseTextAlignment = false;
            this.lblTaxes.Text = "Taxes";
            this.lblTaxes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTaxes.Weight = 0.923076934814453;
            // 
            // lblAssessment
            // 
            this.lblAssessment.Multiline = true;
            this.lblAssessment.Name = "lblAssessment";
            this.lblAssessment.StylePriority.UseTextAlignment = false;
            this.lblAssessment.Text = "Assessment";
            this.lblAssessment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblAssessment.Weight = 0.9230769348144532;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
            this.GroupFooter1.HeightF = 35F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // tblFooter
            // 
            this.tblFooter.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.tblFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tblFooter.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.tblFooter.StylePriority.UseBorderColor = false;
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_totalDistrict,
            this.m_totalTax,
            this.m_totalAssessment});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // m_totalDistrict
            // 
            this.m_totalDistrict.CanGrow = false;
            this.m_totalDistrict.Name = "m_totalDistrict";
            this.m_totalDistrict.Text = "Total {0}";
            this.m_totalDistrict.Weight = 1.75;
            // 
            // m_totalTax
            // 
            this.m_totalTax.CanGrow = false;
            this.m_totalTax.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.m_totalTax.Name = "m_totalTax";
            this.m_totalTax.StylePriority.UseFont = false;
            this.m_totalTax.StylePriority.UseTextAlignment = false;
            this.m_totalTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_totalTax.Weight = 1;
            // 
            // m_totalAssessment
            // 
            this.m_totalAssessment.CanGrow = false;
            this.m_totalAssessment.Name = "m_totalAssessment";
            this.m_totalAssessment.StylePriority.UseTextAlignment = false;
            this.m_totalAssessment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_totalAssessment.Weight = 1;
            // 
            // totalDistrictAssessmentItem
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
