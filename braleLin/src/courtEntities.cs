/*
 * Builds a small DevExpress report that lists entity amounts on a 200 by 200 custom page and
 * prints a total in its footer. Each constructor stores the entity list, an optional fees amount
 * and a label flag, then runs doReport. doReport fills an in-memory DataTable in two passes, with
 * a Subtotal row between them, then optionally adds a fees line to the footer and sets the footer
 * total. The total property gives back the figure computed during construction.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.Configuration;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using MelriRia;

namespace braleLin
{
    public partial class courtEntities : XtraReport
    {
        List<entity> m_taxEntity = new List<entity>();
        /// <summary>
        /// -1 is the marker for "no fees"; any other value, including 0, adds a Fees &amp; Interest
        /// line and is added to the total.
        /// </summary>
        decimal m_fees;
        bool m_totalAsDue;
        /// <summary>
        /// Stays 0 until doReport reaches its end, so the total property is only meaningful after
        /// construction completes.
        /// </summary>
        decimal m_total;

        /// <summary>
        /// Every constructor builds the whole report at once through doReport, so the entity list
        /// must be ready and non-null by then.
        /// </summary>
        public courtEntities(List<entity> lent)
        {
            m_taxEntity = lent;
            m_fees = -1;
            m_totalAsDue = false;
            doReport();
        }
        /// <summary>
        /// Passing fees = -1 here is the same as using the constructor without fees.
        /// </summary>
        public courtEntities(List<entity> lent, decimal fees)
        {
            m_taxEntity = lent;
            m_fees = fees;
            m_totalAsDue = false;
            doReport();
        }
        /// <summary>
        /// This is the only constructor that can select the "Total Due" label; the other two leave
        /// the flag false, which gives "Total Paid" whenever fees are shown.
        /// </summary>
        public courtEntities(List<entity> lent, decimal fees, bool totalAsDue)
        {
            m_taxEntity = lent;
            m_fees = fees;
            m_totalAsDue = totalAsDue;
            doReport();
        }
        void doReport()
        {
            DataTable mDataTable = new DataTable();
            DataRow dRow;
            decimal total = 0;
            decimal subTotal = 0;
            String parkingAndLevee = WebConfigurationManager.AppSettings[consts.APP_SETTING_CITY_COLUMN];

            // Must run before any designer field such as tblFooter, lblTotalTax or m_totalTax is
            // used, because those objects are created inside InitializeComponent.
            InitializeComponent();

            mDataTable.Columns.AddRange(
                    new DataColumn[] { new DataColumn("entityDesc"),
                    new DataColumn("calcValue") });

            DataSource = mDataTable;
            // Grouped entities and the levee group code (even with null group fields) are listed
            // first and summed into both subtotal and total; other ungrouped items are skipped
            // here.
            foreach (entity ent in m_taxEntity)
            {
                // Example: an entity with both group fields set is listed here, and so is one
                // whose groupCode equals leveeGroupCode but whose groupDesc is null. With grouped
                // A at 10.00 and ungrouped B at 5.00, the rows are A $10.00, Subtotal $10.00, B
                // $5.00, and the total is $15.00.
                if ((ent.groupCode == null || ent.groupDesc == null) &&
                    ent.groupCode != braleLin.generic.tracxItem.leveeGroupCode)
                {
                    continue;
                }
                subTotal = subTotal + (ent.calcAmt);
                total = total + (ent.calcAmt);
                dRow = mDataTable.NewRow();
                dRow["entityDesc"] = ent.verboseDescription();
                // The cell stores text formatted in the current culture's currency style, not a
                // number, so the report cannot sum these values itself.
                dRow["calcValue"] = (ent.calcAmt).ToString("c");
                mDataTable.Rows.Add(dRow);
            }
            // The Subtotal row is always added, showing $0.00 when no entity qualifies; an empty
            // list still yields a Subtotal row.
            dRow = mDataTable.NewRow();
            dRow["entityDesc"] = "Subtotal";
            dRow["calcValue"] = subTotal.ToString("c");
            mDataTable.Rows.Add(dRow);

            // Ungrouped items go after the Subtotal row and add to the total only. A levee-coded
            // item with a null group field was already listed above, so it is skipped here.
            foreach (entity ent in m_taxEntity)
            {
                // This is the same test as the first loop with the opposite outcome, so each
                // entity appears in exactly one of the two passes.
                if ((ent.groupCode == null || ent.groupDesc == null) &&
                    ent.groupCode != braleLin.generic.tracxItem.leveeGroupCode)
                {
                    total = total + (ent.calcAmt);
                    dRow = mDataTable.NewRow();
                    dRow["entityDesc"] = ent.verboseDescription();
                    dRow["calcValue"] = (ent.calcAmt).ToString("c");
                    mDataTable.Rows.Add(dRow);
                }
            }
            //If fees is not set to -1 then add it
            if (m_fees != -1)
            {
                XRLabel lblFees = new XRLabel();
                // The two widths, 110 and 90, add up to 200, the width of tblFooter and of the
                // page, so the fees line spans the full footer.
                lblFees.SizeF = new SizeF(110, 7);
                lblFees.Text = "Fees & Interest";
                lblFees.TopF = 0;
                lblFees.LeftF = 0;
                lblFees.TextAlignment = TextAlignment.MiddleRight;
                lblFees.WordWrap = false;

                XRLabel lblFeesAmt = new XRLabel();
                lblFeesAmt.SizeF = new SizeF(90, 7);
                lblFeesAmt.Text = m_fees.ToString("c");
                lblFeesAmt.TopF = 0;
                lblFeesAmt.LeftF = 110;
                lblFeesAmt.TextAlignment = TextAlignment.MiddleRight;
                lblFeesAmt.Padding = new PaddingInfo(0, 14, 0, 0);
                lblFeesAmt.WordWrap = false;

                // Pushes the total table down by the fees label height (7) so the fees line at top
                // 0 does not overlap it.
                tblFooter.TopF = tblFooter.TopF + lblFees.HeightF;
                GroupFooter1.Controls.Add(lblFees);
                GroupFooter1.Controls.Add(lblFeesAmt);

                // The label only changes when fees are shown; without fees it keeps the designer
                // text "Total Tax" and m_totalAsDue has no effect.
                if (m_totalAsDue)
                {
                    lblTotalTax.Text = "Total Due";
                }
                else
                {
                    lblTotalTax.Text = "Total Paid";
                }

                // Fees are added last. Continuing the example above, 15.00 plus fees of 2.50
                // prints as $17.50.
                total = total + m_fees;
            }
            // Kept for the total property so callers can read the same figure printed on the slip,
            // fees included.
            m_total = total;
            m_totalTax.Text = total.ToString("c");
            // Binding is added after all rows exist; each detail row prints one entityDesc and
            // calcValue pair, already formatted as currency text.
            m_entityDesc.DataBindings.Add("Text", mDataTable, "entityDesc");
            m_calcValue.DataBindings.Add("Text", mDataTable, "calcValue");
        }
        /// <summary>
        /// Read-only; the value includes any fees and matches the printed footer figure.
        /// </summary>
        public decimal total
        {
            get
            {
                return m_total;
            }
        }


        /// <summary>
        /// The components field is never assigned in this class, so normally only the base report's
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Sets up a zero-margin page with a two-cell detail table bound per row and a footer table
        /// holding the label and the total. WithLastDetail keeps the footer on the same page as the
        /// final detail row.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_entityDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_calcValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.Detail.HeightF = 8.33334F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // tblDetails
            // 
            this.tblDetails.Font = new System.Drawing.Font("Verdana", 6F);
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblDetails.SizeF = new System.Drawing.SizeF(200F, 8.33334F);
            this.tblDetails.StylePriority.UseFont = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_entityDesc,
            this.m_calcValue});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_entityDesc
            // 
            this.m_entityDesc.Font = new System.Drawing.Font("Verdana", 6F);
            this.m_entityDesc.Name = "m_entityDesc";
            this.m_entityDesc.StylePriority.UseFont = false;
            this.m_entityDesc.StylePriority.UseTextAlignment = false;
            this.m_entityDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.m_entityDesc.Weight = 1.4850584983825683D;
            // 
            // m_calcValue
            // 
            this.m_calcValue.Font = new System.Drawing.Font("Verdana", 6F);
            this.m_calcValue.Name = "m_calcValue";
            this.m_calcValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_calcValue.StylePriority.UseFont = false;
            this.m_calcValue.StylePriority.UsePadding = false;
            this.m_calcValue.Text = "$1,234,567.00";
            this.m_calcValue.Weight = 0.7649415016174317D;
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
            // tblFooter
            // 
            this.tblFooter.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblFooter.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblFooter.SizeF = new System.Drawing.SizeF(200F, 12F);
            this.tblFooter.StylePriority.UseBorderColor = false;
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseFont = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotalTax,
            this.m_totalTax});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lblTotalTax
            // 
            this.lblTotalTax.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblTotalTax.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblTotalTax.Name = "lblTotalTax";
            this.lblTotalTax.StylePriority.UseBorders = false;
            this.lblTotalTax.StylePriority.UseFont = false;
            this.lblTotalTax.StylePriority.UseTextAlignment = false;
            this.lblTotalTax.Text = "Total Tax";
            this.lblTotalTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.lblTotalTax.Weight = 1.4484372901916505D;
            // 
            // m_totalTax
            // 
            this.m_totalTax.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.m_totalTax.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.m_totalTax.Name = "m_totalTax";
            this.m_totalTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_totalTax.StylePriority.UseBorders = false;
            this.m_totalTax.StylePriority.UseFont = false;
            this.m_totalTax.StylePriority.UsePadding = false;
            this.m_totalTax.Weight = 0.8015627098083496D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
            this.GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooter1.HeightF = 12F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.GroupFooter1.StylePriority.UseTextAlignment = false;
            this.GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // courtEntities
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 7F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 200;
            this.PageWidth = 200;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable tblDetails;
        private XRTableRow xrTableRow1;
        private XRTableCell m_entityDesc;
        private XRTableCell m_calcValue;
        /// <summary>
        /// doReport moves this table down at runtime when a fees line is added above it.
        /// </summary>
        private XRTable tblFooter;
        private XRTableRow xrTableRow2;
        /// <summary>
        /// doReport overwrites the designer text "Total Tax" only when fees are given.
        /// </summary>
        private XRTableCell lblTotalTax;
        private XRTableCell m_totalTax;
        private GroupFooterBand GroupFooter1;
    }
    /// <summary>
    /// Plain holder of per-category collection amounts; this report never reads it.
    /// </summary>
    public class itemizedCollections
    {
        public decimal taxes { get; set; }
        public decimal lateFile { get; set; }
        public decimal cityStkr { get; set; }
        public decimal cityStkrPen { get; set; }
        public decimal interest { get; set; }
        public decimal clerkFee { get; set; }
        public decimal collectionFee { get; set; }
        public decimal commission { get; set; }
        public decimal merch { get; set; }
        public decimal miscMerch { get; set; }
        public decimal pubcost { get; set; }
        public decimal CID { get; set; }
    }
}
