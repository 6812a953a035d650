/*
 * Builds a report that lists tax entity items, one row per item, with a "Totals" heading, a footer
 * charge total labelled by search type, and the total assessed valuation. The constructor first
 * runs InitializeComponent to create the bands and cells, then fills a two-column DataTable and
 * sets it as the report's DataSource. It sums the items' tax as it goes and fills the footer cells
 * from that sum and from the valuation argument. Last, it binds the two detail cells to the
 * table's columns.
 */
using MelriRia;
using braleLin.generic;
using System.Collections.Generic;
using System.Data;

namespace braleLin.renderer
{
    public class totalAssessmentItem : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The components container is disposed only on an explicit dispose with a non-null
        /// container; base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_lblTotalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_entityDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_entityCalcValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblFooterAssessment = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotalAssessment = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalAssessment = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterAssessment)).BeginInit();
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
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooterAssessment,
            this.tblFooter});
            this.GroupFooter1.HeightF = 50F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // tblFooter
            // 
            this.tblFooter.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(25F, 5F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tblFooter.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.tblFooter.StylePriority.UseBorderColor = false;
            this.tblFooter.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_lblTotalTax,
            this.m_totalTax});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // m_lblTotalTax
            // 
            this.m_lblTotalTax.CanGrow = false;
            this.m_lblTotalTax.Name = "m_lblTotalTax";
            this.m_lblTotalTax.Text = "Total {0} Charge";
            this.m_lblTotalTax.Weight = 1.8333333231608073D;
            // 
            // m_totalTax
            // 
            this.m_totalTax.CanGrow = false;
            this.m_totalTax.Name = "m_totalTax";
            this.m_totalTax.StylePriority.UseTextAlignment = false;
            this.m_totalTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_totalTax.Weight = 0.9166666768391927D;
            // 
            // tblDetail
            // 
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblDetail.SizeF = new System.Drawing.SizeF(375F, 20F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_entityDesc,
            this.m_entityCalcValue});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // m_entityDesc
            // 
            this.m_entityDesc.CanGrow = false;
            this.m_entityDesc.Name = "m_entityDesc";
            this.m_entityDesc.Weight = 2.307692389855018D;
            // 
            // m_entityCalcValue
            // 
            this.m_entityCalcValue.CanGrow = false;
            this.m_entityCalcValue.Name = "m_entityCalcValue";
            this.m_entityCalcValue.StylePriority.UseTextAlignment = false;
            this.m_entityCalcValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_entityCalcValue.Weight = 1.1538462477463942D;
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
            this.lblTotal});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblTotal
            // 
            this.lblTotal.CanGrow = false;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Totals";
            this.lblTotal.Weight = 2.769230769230769D;
            // 
            // tblFooterAssessment
            // 
            this.tblFooterAssessment.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblFooterAssessment.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.tblFooterAssessment.LocationFloat = new DevExpress.Utils.PointFloat(25F, 30F);
            this.tblFooterAssessment.Name = "tblFooterAssessment";
            this.tblFooterAssessment.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tblFooterAssessment.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.tblFooterAssessment.StylePriority.UseBorderColor = false;
            this.tblFooterAssessment.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotalAssessment,
            this.m_totalAssessment});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // lblTotalAssessment
            // 
            this.lblTotalAssessment.CanGrow = false;
            this.lblTotalAssessment.Name = "lblTotalAssessment";
            this.lblTotalAssessment.Text = "Total Assessment";
            this.lblTotalAssessment.Weight = 2.5D;
            // 
            // m_totalAssessment
            // 
            this.m_totalAssessment.CanGrow = false;
            this.m_totalAssessment.Name = "m_totalAssessment";
            this.m_totalAssessment.StylePriority.UseTextAlignment = false;
            this.m_totalAssessment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_totalAssessment.Weight = 1.25D;
            // 
            // totalAssessmentItem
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
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooterAssessment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// An empty ltei gives no detail rows and a total of zero; a null ltei throws at the
        /// foreach.
        /// </summary>
        public totalAssessmentItem(List<taxEntityItem> ltei, SEARCH_TYPES type, int valuation)
        {
            // Columns built from a name alone are string-typed, so calcValue holds text that is
            // already formatted here rather than numbers for the report to format.
            DataTable dt = new DataTable();
            DataRow dr;
            decimal tax = 0;
            // This must run before any cell is touched, because InitializeComponent is what
            // creates m_lblTotalTax, m_totalTax and the other cells.
            InitializeComponent();

            dt.Columns.AddRange(new DataColumn[]
                                    {
                                         new DataColumn("entityDesc")
                                        ,new DataColumn("calcValue")
                                    });

            // The report holds a reference to dt, so rows added after this assignment still reach
            // the detail band.
            this.DataSource = dt;

            foreach (taxEntityItem tei in ltei)
            {
                // The total sums the raw decimal calcTax values, not the rounded display strings,
                // so it can differ by a cent from adding up the printed rows.
                tax += tei.calcTax;
                // The row is added before its fields are set; dr still points at that same row, so
                // the later assignments land in the table.
                dt.Rows.Add(dr = dt.NewRow());
                dr["entityDesc"] = tei.verboseDescription();
                if (tei.displayAsCurrency)
                {
                    // "c" uses the current culture's currency format, for example 12.3456 becomes
                    // "$12.35" under en-US.
                    dr["calcValue"] = tei.calcTax.ToString("c");
                }
                else
                {
                    // Rows not shown as currency print two fixed decimals with no symbol, for
                    // example 12.3456 becomes "12.35".
                    dr["calcValue"] = string.Format("{0:0.00}", tei.calcTax);
                }
                
            }

            // The search type picks only the text of the footer label; the summing and the row
            // formatting are the same for every type.
            if (type == SEARCH_TYPES.REAL)
            {
                // m_lblTotalTax.Text still holds the "Total {0} Charge" template from
                // InitializeComponent, so each branch fills {0} exactly once; formatting it a
                // second time would find no placeholder.
                m_lblTotalTax.Text = string.Format(m_lblTotalTax.Text, "Real Estate");
            }
            else if (type == SEARCH_TYPES.PP)
            {
                m_lblTotalTax.Text = string.Format(m_lblTotalTax.Text, "Personal Property");
            }
            else if (type == SEARCH_TYPES.LEVEE)
            {
                m_lblTotalTax.Text = string.Format(m_lblTotalTax.Text, "Drainage Districts");
            }
            else if (type == SEARCH_TYPES.CONSOLIDATED_PREPAYMENT)
            {
                m_lblTotalTax.Text = string.Format(m_lblTotalTax.Text, "Consolidated");
            }
            else
            {
                // Unlisted search types fill the placeholder with an empty string, leaving a
                // double space between "Total" and "Charge".
                m_lblTotalTax.Text = string.Format(m_lblTotalTax.Text, "");
            }


            // The total is always formatted as currency, whatever displayAsCurrency says for each
            // row.
            m_totalTax.Text = tax.ToString("c");
            // "n0" adds group separators and no decimals, for example 1234567 becomes "1,234,567".
            m_totalAssessment.Text = valuation.ToString("n0");
            // Bindings are added after the rows are filled, and each detail row shows one table
            // row.
            m_entityDesc.DataBindings.Add("Text", dt, "entityDesc");
            m_entityCalcValue.DataBindings.Add("Text", dt, "calcValue");
        }

        /// <summary>
        /// tblFooter and tblDetail start at x 25 with width 375, so they end at 400, the right edge
        /// of the 400-wide tblHeader. tblFooterAssessment sits at y 30, below tblFooter's y 5 to
        /// 25, inside the 50-high footer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        /// <summary>
        /// Holds the "Total {0} Charge" template from InitializeComponent until the constructor
        /// replaces it with the formatted label.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_lblTotalTax;
        private DevExpress.XtraReports.UI.XRTableCell m_totalTax;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell m_entityDesc;
        private DevExpress.XtraReports.UI.XRTableCell m_entityCalcValue;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell lblTotal;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable tblFooterAssessment;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalAssessment;
        private DevExpress.XtraReports.UI.XRTableCell m_totalAssessment;
    }
}
