/*
 * Builds a DevExpress report that lists tax entity items with their calculated values and shows a
 * footer total. The constructor fills a two-column DataTable from the item list and binds the
 * detail cells to it. It sums calcTax only for items flagged summated and writes that sum to the
 * footer cell. InitializeComponent must run first because it creates the cells the constructor
 * uses.
 */
namespace braleLin.renderer
{
	using DevExpress.XtraReports.UI;
	using generic;
	using System.Collections.Generic;
	using System.Data;

	public class totalCollectionsItem : XtraReport
    {
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private GroupHeaderBand GroupHeader1;
		private GroupFooterBand GroupFooter1;
		private XRTable tblDetail;
		private XRTableRow xrTableRow2;
		private XRTableCell m_entityDesc;
		private XRTableCell m_entityCalcValue;
		private XRTable tblHeader;
		private XRTableRow xrTableRow1;
		private XRTableCell lblTotal;
		private XRTable tblFooter;
		private XRTableRow xrTableRow3;
		private XRTableCell lblTotalCollections;
		private XRTableCell m_totalTax;

        /// <summary>
        /// Items that are not summated still get a detail row but add nothing to the total. For
        /// example, items of 10 (summated) and 5 (not) show both rows and a total of 10 as
        /// currency. An empty list gives no rows and a zero total.
        /// </summary>
        public totalCollectionsItem(List<taxEntityItem> ltei) : base()
        {
			//
			// Required for Windows Form Designer support
			//

			this.InitializeComponent();

			// bind the data 
			DataTable dt = new DataTable();

			dt.Columns.AddRange(new DataColumn[] 
				{
					new DataColumn("entityDesc"),
					new DataColumn("calcValue")
				}
			);

			DataRow dr;

			this.DataSource = dt;

			decimal runningTotal = 0;

			foreach (taxEntityItem tei in ltei)
			{
				if (tei.summated)
					runningTotal += tei.calcTax;

				dt.Rows.Add(dr = dt.NewRow());

				dr["entityDesc"] = tei.verboseDescription();

				// Non-currency values get two decimals and no currency symbol, so 5 becomes
				// "5.00".
				if (tei.displayAsCurrency)
					dr["calcValue"] = tei.calcTax.ToString("c");
				else
					dr["calcValue"] = string.Format("{0:0.00}", tei.calcTax);
			}

			// Total Tax Value
			m_totalTax.Text = runningTotal.ToString("c");

			// Each binding finds its column by name, so these names must match the columns added
			// above.
			this.m_entityDesc.DataBindings.Add("Text", dt, "entityDesc");
			this.m_entityCalcValue.DataBindings.Add("Text", dt, "calcValue");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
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
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblTotal = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblTotalCollections = new DevExpress.XtraReports.UI.XRTableCell();
			this.m_totalTax = new DevExpress.XtraReports.UI.XRTableCell();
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
			this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(24.99998F, 0F);
			this.tblDetail.Name = "tblDetail";
			this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
			this.tblDetail.SizeF = new System.Drawing.SizeF(275F, 20F);
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_entityDesc,
            this.m_entityCalcValue});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1;
			// 
			// m_entityDesc
			// 
			this.m_entityDesc.CanGrow = false;
			this.m_entityDesc.Name = "m_entityDesc";
			this.m_entityDesc.Weight = 1.3846154198279748;
			// 
			// m_entityCalcValue
			// 
			this.m_entityCalcValue.CanGrow = false;
			this.m_entityCalcValue.Name = "m_entityCalcValue";
			this.m_entityCalcValue.StylePriority.UseTextAlignment = false;
			this.m_entityCalcValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.m_entityCalcValue.Weight = 1.1538462477463942;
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
			this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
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
			this.tblHeader.SizeF = new System.Drawing.SizeF(300F, 20F);
			this.tblHeader.StylePriority.UseBorderColor = false;
			this.tblHeader.StylePriority.UseBorders = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotal});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1;
			// 
			// lblTotal
			// 
			this.lblTotal.CanGrow = false;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Text = "Totals";
			this.lblTotal.Weight = 2.769230769230769;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
			this.GroupFooter1.HeightF = 20F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// tblFooter
			// 
			this.tblFooter.BorderColor = System.Drawing.Color.Gainsboro;
			this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
			this.tblFooter.Name = "tblFooter";
			this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
			this.tblFooter.SizeF = new System.Drawing.SizeF(275F, 20F);
			this.tblFooter.StylePriority.UseBorderColor = false;
			this.tblFooter.StylePriority.UseBorders = false;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotalCollections,
            this.m_totalTax});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1;
			// 
			// lblTotalCollections
			// 
			this.lblTotalCollections.CanGrow = false;
			this.lblTotalCollections.Name = "lblTotalCollections";
			this.lblTotalCollections.Text = "Total Collections";
			this.lblTotalCollections.Weight = 1.5;
			// 
			// m_totalTax
			// 
			this.m_totalTax.CanGrow = false;
			this.m_totalTax.Name = "m_totalTax";
			this.m_totalTax.StylePriority.UseTextAlignment = false;
			this.m_totalTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.m_totalTax.Weight = 1.25;
			// 
			// totalCollectionsItem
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
			((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
