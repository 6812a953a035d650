namespace braleLin.renderer {
	using System;
	using System.Data;
	using System.Drawing;
	using System.ComponentModel;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;


	/// <summary>
	/// Report whose single detail band repeats once per row of a two-column DataTable, printing a
	/// label on the left and an amount on the right.
	/// </summary>
	public class courtAddOnSummary : XtraReport {

		private IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private XRTable nameValTable;
		private XRTableRow xrTableRow1;
		private XRTableCell nameCol;
		private XRTableCell valueCol;


		public courtAddOnSummary( string totTaxAmt, string lateFee, string merchLic, string cityStkr ) {

			// Must run first, because nameCol and valueCol stay null until it creates them, and
			// insertRow binds to them.
			InitializeComponent();

			// create our data table to hold our dynamic data
			DataTable dt = new DataTable();

			// assign the data source to the created table
			this.DataSource = dt;

			// add a data column for the name
			// and another one for the value
			dt.Columns.AddRange(new DataColumn[] {
				new DataColumn("nameCol"),
				new DataColumn("valueCol")
			});

			// start at this row
			int r = 0;

			// the tax amount is always listed
			insertRow( dt, r, "Tax Amount:", totTaxAmt );

			// there are only add-ons if these fees were given with a dollar amount

			if( lateFee != "" && lateFee != "0" && lateFee != "$0.00" ) {
				// r is bumped only when a row is really added, so it always equals the index of
				// the new row that insertRow reads back. With tax plus city sticker only, the
				// sticker lands at index 1.
				r++;
				insertRow( dt, r, "Late Assessment Fee:", lateFee );
			}
			// The match is exact text, so "0.00" or null is not skipped and still gets a row.
			if( merchLic != "" && merchLic != "0" && merchLic != "$0.00" ) {
				r++;
				insertRow( dt, r, "Merchant License:", merchLic );
			}
			if( cityStkr != "" && cityStkr != "0" && cityStkr != "$0.00") {
				r++;
				insertRow( dt, r, "City Sticker:", cityStkr );
			}
		}

		
		/// <summary>
		/// simple wrapper to add a table row, and then apply its data bindings
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="rowIndex"></param>
		/// <param name="name"></param>
		/// <param name="value"></param>
		private void insertRow( DataTable dt, int rowIndex, string name, string value ) {
			// insert a blank row
			dt.Rows.Add(dt.NewRow());

			// retrieve said row
			DataRow returnRow = dt.Rows[rowIndex];

			// set the row's values
			returnRow["nameCol"] = name;
			returnRow["valueCol"] = value;

			// add the row's bindings for text display
			nameCol.DataBindings.Add("Text", dt, "nameCol");
			valueCol.DataBindings.Add("Text", dt, "valueCol");

		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is null unless designer components were added.
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DetailBand();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.nameValTable = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.nameCol = new DevExpress.XtraReports.UI.XRTableCell();
			this.valueCol = new DevExpress.XtraReports.UI.XRTableCell();

			((System.ComponentModel.ISupportInitialize)(this.nameValTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.nameValTable
			});
			this.Detail.HeightF = 25f;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// nameValTable
			// 
			this.nameValTable.Font = new System.Drawing.Font("Calibri", 9.75F);
			this.nameValTable.LocationFloat = new DevExpress.Utils.PointFloat(2.083392F, 0F);
			this.nameValTable.Name = "nameValTable";
			this.nameValTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRow1
			});
			this.nameValTable.SizeF = new System.Drawing.SizeF(281.7067F, 25f);
			this.nameValTable.StylePriority.UseFont = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.nameCol,
				this.valueCol
			});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1;
			// 
			// nameCol
			// 
			this.nameCol.Name = "nameCol";
			this.nameCol.StylePriority.UseTextAlignment = false;
			this.nameCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.nameCol.Weight = 0.5720000567849676;
			// 
			// valueCol
			// 
			this.valueCol.Name = "valueCol";
			this.valueCol.StylePriority.UseTextAlignment = false;
			this.valueCol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.valueCol.Weight = 0.5548267555347866;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 0f;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 0f;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// courtAddOnSummary
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.Detail,
				this.TopMargin,
				this.BottomMargin});
			this.Margins = new System.Drawing.Printing.Margins(51, 49, 0, 0);
			this.Version = "10.2";

			((System.ComponentModel.ISupportInitialize)(this.nameValTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	} // end class
} // end namespace
