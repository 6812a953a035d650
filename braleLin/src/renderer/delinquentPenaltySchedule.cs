/*
 * Builds a narrow report section from a penalty schedule and a list of unpaid years. The schedule
 * rows go into a two-column DataTable that the detail table cells bind to. The header label names
 * the year after curYear. The footer lists the unpaid years with their totals, or shrinks to its
 * rule line when there are none. The second constructor chains to the first, taking curYear as the
 * first entry's taxyear minus one, so the header names that taxyear. It then may replace the
 * header text and the row font.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using braleLin.generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace braleLin.renderer {
    /// <summary>
    /// Report section showing the monthly amounts due on a delinquent bill in the year after
    /// curYear, followed by the unpaid years and their totals.
    /// </summary>
    public class delinquentPenaltySchedule : XtraReport {
        private IContainer components;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel m_header;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell m_month;
        private XRTableCell m_amount;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine1;
        private XRLabel lblUnpaidYears;

        /// <summary>
        /// With twelvemonthpenalty false, entries from monthInt 9 on collapse into one "Sep-Dec"
        /// row using the first such entry's amount. The input must be in month order for this to
        /// hold.
        /// </summary>
        public delinquentPenaltySchedule(List<penaltySchedule> penalty, List<taxYearItem> delqYears, int curYear, bool twelvemonthpenalty) {
            DataTable myData = new DataTable();
            // InitializeComponent creates m_header, the table cells, lblUnpaidYears and the footer
            // band that every later step reads or changes, so it must run before them.
            InitializeComponent();

            myData.Columns.AddRange(new DataColumn[] {
                        new DataColumn("month"),
                        new DataColumn("amount") });

            // The report holds this same table object, so the rows added below are part of its
            // data source.
            DataSource = myData;
            // The designer text holds a {0} placeholder, so this must run only once on that text.
            // For example, curYear 2020 gives "...Paid in 2021".
            m_header.Text = string.Format(m_header.Text, (curYear + 1).ToString());

            // Example with twelvemonthpenalty false and entries for monthInt 1 to 12 in order:
            // months 1 to 8 give eight rows, then the monthInt 9 entry gives a ninth "Sep-Dec" row
            // with its amount, and the rest are never read.
            foreach (penaltySchedule dataColumn in penalty) {
                myData.Rows.Add(myData.NewRow());
                // A row is added before the branch, so the Sep-Dec row is written into it before
                // break ends the loop.
                if ((dataColumn.monthInt < 9) || twelvemonthpenalty) {
                    myData.Rows[myData.Rows.Count - 1]["month"] = dataColumn.month;
                    myData.Rows[myData.Rows.Count - 1]["amount"] = dataColumn.amount.ToString("c");
                } else {
                    myData.Rows[myData.Rows.Count - 1]["month"] = "Sep-Dec";
                    myData.Rows[myData.Rows.Count - 1]["amount"] = dataColumn.amount.ToString("c");
                    break;
                }
            }
            // Bindings are added after the rows are filled. Both columns hold preformatted
            // strings.
            m_month.DataBindings.Add("Text", myData, "month");
            m_amount.DataBindings.Add("Text", myData, "amount");

            // delqYears must not be null; an empty list hides the unpaid-years label.
            if (delqYears.Count == 0) {
                lblUnpaidYears.Visible = false;
                // With no delinquent years the footer shrinks by the label's height, leaving just
                // the rule line.
                GroupFooter1.HeightF = GroupFooter1.HeightF - lblUnpaidYears.HeightF;
            } else {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("Delinquent");
                // Example: years 2019 due 120 and 2020 due 95.5 give "Delinquent" followed by
                // "2019  $120.00" and "2020  $95.50", in the current culture's currency format.
                foreach (taxYearItem item in delqYears) {
                    // A bare "\n" is used as the line break inside the multiline label.
                    sb.Append(String.Format("{0}  {1}\n", item.taxYear, item.yearTotalAmountDue.ToString("c")));
                }

                lblUnpaidYears.Text = String.Format(lblUnpaidYears.Text, sb.ToString());

                // This overwrites the formatted text set on the line above with the plain list.
                lblUnpaidYears.Text = String.Format("{0}", sb.ToString());
            }
        }

        /// <summary>
        /// The statements' form of the schedule: penaltyText (the boilerplate's ++PENALTY++ section)
        /// heads it when given, and a fontSize above 0 sets the size of its rows.
        /// </summary>
        public delinquentPenaltySchedule(List<penaltySchedule> penalty, List<taxYearItem> delqYears, string penaltyText, float fontSize = -1f)
            : this(penalty, delqYears, penalty.Count > 0 ? penalty[0].taxyear - 1 : MelriRia.sqlCollector.currentYear(), false) {
            // This runs after the chained constructor has already formatted the designer text, so
            // a non-empty penaltyText replaces the whole header and is not passed through
            // string.Format.
            if (!string.IsNullOrEmpty(penaltyText)) m_header.Text = penaltyText;
            // Both cells get one shared Font; only the detail rows change size, while the header
            // and the unpaid-years label keep their designer fonts.
            if (fontSize > 0) m_month.Font = m_amount.Font = new Font("Verdana", fontSize);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_month = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_amount = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_header = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblUnpaidYears = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(150F, 14F);
            this.xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_month,
            this.m_amount});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_month
            // 
            this.m_month.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.m_month.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_month.Name = "m_month";
            this.m_month.StylePriority.UseBorders = false;
            this.m_month.StylePriority.UseFont = false;
            this.m_month.StylePriority.UseTextAlignment = false;
            this.m_month.Text = "Month";
            this.m_month.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_month.Weight = 0.6D;
            // 
            // m_amount
            // 
            this.m_amount.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.m_amount.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_amount.Name = "m_amount";
            this.m_amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_amount.StylePriority.UseBorders = false;
            this.m_amount.StylePriority.UseFont = false;
            this.m_amount.StylePriority.UsePadding = false;
            this.m_amount.StylePriority.UseTextAlignment = false;
            this.m_amount.Text = "$0,000,000.00";
            this.m_amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_amount.Weight = 0.8999999999999998D;
            // 
            // m_header
            // 
            this.m_header.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_header.Multiline = true;
            this.m_header.Name = "m_header";
            this.m_header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_header.SizeF = new System.Drawing.SizeF(150F, 30F);
            this.m_header.StylePriority.UseBorders = false;
            this.m_header.StylePriority.UseTextAlignment = false;
            this.m_header.Text = "Delinquent Amount to Be Paid if Paid in {0}";
            this.m_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.m_header});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.HeightF = 30F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUnpaidYears,
            this.xrLine1});
            this.GroupFooter1.HeightF = 30.00001F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // lblUnpaidYears
            // 
            this.lblUnpaidYears.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnpaidYears.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.000014F);
            this.lblUnpaidYears.Multiline = true;
            this.lblUnpaidYears.Name = "lblUnpaidYears";
            this.lblUnpaidYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnpaidYears.SizeF = new System.Drawing.SizeF(150F, 28F);
            this.lblUnpaidYears.StylePriority.UseFont = false;
            this.lblUnpaidYears.StylePriority.UseTextAlignment = false;
            this.lblUnpaidYears.Text = "EXAMPLE UNPAID\r\n2013: $999,000.00";
            this.lblUnpaidYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.Gainsboro;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(150F, 2F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // delinquentPenaltySchedule
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.BorderColor = System.Drawing.Color.Gainsboro;
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
