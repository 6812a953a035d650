/*
 * Builds a small DevExpress report of estimated payments for a piaItem. It shows either the
 * current month's amount with the total paid to date, or a schedule of equal installments for the
 * tax year that ends in a month whose amount is left open. Both constructors call initialize. It
 * reads app settings for the payment count and layout flags, totals the item's payments, fills a
 * two-column DataTable and binds it to the detail row's two cells. The footer labels then depend
 * on whether the report is a statement and whether a transaction id was given.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer {
	/// <summary>
	/// A short statement that shows monthly estimated payments due.
	/// </summary>
	public class PIAMonthlypayments : DevExpress.XtraReports.UI.XtraReport {
		private System.Data.DataRow FinalRowInQuarterTable;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		private DevExpress.XtraReports.UI.DetailBand detailBand1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell AmtDuePerMonthLbl;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRTable tblQuarterlyPayments;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell lblQuarter;
		private DevExpress.XtraReports.UI.XRTableCell lblTaxPaid;
		private DevExpress.XtraReports.UI.XRTableCell ForTheMonthsLbl;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.XRLabel lblPaidSpanText;
		private DevExpress.XtraReports.UI.XRLabel lblTotalPd;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
		private DevExpress.XtraReports.UI.XRLabel MostRecentAmt;
		private DevExpress.XtraReports.UI.XRLabel MostRecentLbl;

		/// <summary>
		/// Passes hideFooter and footerAsDue as false and TransId as empty, so the footer stays
		/// visible.
		/// </summary>
		public PIAMonthlypayments(piaItem pia, DateTime startDate, DateTime endDate, bool asStatement) {
			initialize(pia, startDate, endDate, false, false, asStatement, "");
		}
		
		public PIAMonthlypayments(piaItem pia, DateTime startDate, DateTime endDate, bool hideFooter, bool footerAsDue, bool asStatement, string TransId = "") {
			initialize(pia, startDate, endDate, hideFooter, footerAsDue, asStatement, TransId);
		}

		private void initialize(piaItem pia, DateTime startDate, DateTime endDate, bool hideFooter, bool footerAsDue, bool asStatement, string TransId = "") {
			System.Data.DataTable quaterTable = new System.Data.DataTable();
			Decimal PaidToDate = 0;
			decimal currRemaining = -1;
			// Defaults to 4 payments when the key is absent; a malformed value makes int.Parse
			// throw, and 0 makes the later decimal division throw DivideByZeroException.
			int PaymentCount = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("PIANumberofPayments") ?
				int.Parse(System.Configuration.ConfigurationManager.AppSettings["PIANumberofPayments"]) : 4;
			bool OnePaymentOnly = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("PIAZalnenexStatements") ?
				bool.Parse(System.Configuration.ConfigurationManager.AppSettings["PIAZalnenexStatements"]) : false;
			// Must run before any label or band is read or set below, because InitializeComponent
			// creates all of them.
			InitializeComponent();

			//enable statement attributes for current year only
			bool isCurrent = asStatement && pia.taxYear == sqlCollector.currentYear() ? true : false;

			//order payments by transaction id ascending
			pia.payments = pia.payments.OrderBy(x => x.transID).ToList();
			Decimal PrePaid = pia.payments.Sum(x => x.amt);

			quaterTable.Columns.AddRange(new System.Data.DataColumn[] {
				new System.Data.DataColumn("quarter"),
				new System.Data.DataColumn("amt")
		  });
			System.Data.DataRow row;

			bool monthly = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("MonthlyStatements") ?
				bool.Parse(System.Configuration.ConfigurationManager.AppSettings["MonthlyStatements"]) : true;

			//Behavior flags
			bool pageWidthTable = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("fullPageReceipt") ?
				bool.Parse(System.Configuration.ConfigurationManager.AppSettings["fullPageReceipt"]) : false;

			//count prior payments
			foreach (generic.piaPaymentInfo p in pia.payments) { PaidToDate += p.amt; }

			//monthly statements
			if(monthly)
			{
				string month = DateTime.Now.ToString("MMMM");
				// Splits the year's total evenly, rounded half away from zero: 1000 over 12
				// payments gives 83.33.
				decimal monthlyAmt = Math.Round(pia.totalDue / PaymentCount, 2, MidpointRounding.AwayFromZero);
				this.lblQuarter.Text = string.Format("{0}", month);

				//Last payment of the year: pay the remaining balance
				if (DateTime.Now.Month >= PaymentCount && PaymentCount >= 10) {
					monthlyAmt = pia.totalDue - PaidToDate;
				}
				else {
					lblTaxPaid.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.0F,
																		   System.Drawing.FontStyle.Bold);
					lblTotalPd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.0F);
				}

				//current payment
				quaterTable.Rows.Add(row = quaterTable.NewRow());
				row["quarter"] = month;
				row["amt"] = monthlyAmt.ToString("C", System.Globalization.CultureInfo.CurrentCulture);

				//total paid to date
				quaterTable.Rows.Add(row = quaterTable.NewRow());
				row["quarter"] = "Paid to Date";
				row["amt"] = PaidToDate.ToString("C", System.Globalization.CultureInfo.CurrentCulture);

				this.AmtDuePerMonthLbl.Text = "Current Monthly Payment";
				// With a single payment the header row is hidden and the footer shows total due
				// less the item's prepaid amount.
				if (PaymentCount == 1) {
					this.lblPaidSpanText.Text = "Estimated Balance Remaining: ";
					this.lblTotalPd.Text = (pia.totalDue - pia.prepaid).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
					this.lblQuarter.Text = "Estimated Due:";
					this.lblTaxPaid.Text = monthlyAmt.ToString("c");
					this.ForTheMonthsLbl.Visible = false;
					this.AmtDuePerMonthLbl.Visible = false;
				}
			}
			else
			{
				//payment schedule for the tax year
				var x = quaterTable.NewRow();
				string firstmonth = "", lastmonth = "", finalmonth = "";

				DateTime rootdate = new DateTime(pia.taxYear, 1, 1);

				//set month names for prior and final payments
				firstmonth = rootdate.ToString("MMM");
				// Months are counted from January of the tax year. With 4 payments the range is
				// Jan-Apr and the open final month is May.
				lastmonth = rootdate.AddMonths(PaymentCount - 1).ToString("MMM");
				finalmonth = rootdate.AddMonths(PaymentCount).ToString("MMM");

				decimal monthlyAmt = Math.Round(pia.totalDue / PaymentCount, 2, MidpointRounding.AwayFromZero);
				// Rounds to whole units instead, so 1000 over 3 gives 333 rather than 333.33.
				if (OnePaymentOnly) monthlyAmt = Math.Round(pia.totalDue / PaymentCount, 0, MidpointRounding.AwayFromZero);
								
				//Full page: one row per month
				if (PaymentCount >= 10 & pageWidthTable) {

					quaterTable.Rows.Clear();
					DateTime dtTracker = new DateTime(pia.taxYear, 1, 1);
					// Adds PaymentCount-1 fixed rows, then one open row for the month after them.
					// With 12 payments that is Jan through Nov at the even share, then Dec as
					// determined at payment time.
					for (int counter = 1; counter < PaymentCount; counter++) {
						quaterTable.Rows.Add(row = quaterTable.NewRow());
						row["quarter"] = dtTracker.ToString("MMM");
						row["amt"] = monthlyAmt.ToString("c");
						dtTracker = dtTracker.AddMonths(1);
					}
					quaterTable.Rows.Add(row = quaterTable.NewRow());
					row["quarter"] = dtTracker.ToString("MMM");
					row["amt"] = "DETERMINED AT TIME OF PAYMENT";
				}
				//Month range
				else if(PaymentCount > 1) {
					this.lblQuarter.Text = string.Format("{0}-{1}", firstmonth, lastmonth);
					this.lblTaxPaid.Text = monthlyAmt.ToString("c");
					quaterTable.Rows.Add(row = quaterTable.NewRow());
					row["quarter"] = string.Format("{0}", finalmonth);
					row["amt"] = "DETERMINED AT TIME OF PAYMENT";
				}
				else {
					this.lblPaidSpanText.Text = "Estimated Balance Remaining: ";
					this.lblTotalPd.Text = (pia.totalDue - PaidToDate).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
					this.lblQuarter.Text = "Estimated Due:";
					this.lblTaxPaid.Text = monthlyAmt.ToString("c");
					this.ForTheMonthsLbl.Visible = false;
					this.AmtDuePerMonthLbl.Visible = false;

					quaterTable.Rows.Add(row = quaterTable.NewRow());
					row["quarter"] = string.Format("{0}", finalmonth);
					row["amt"] = "DETERMINED AT TIME OF PAYMENT";
				}
			}

			// The detail band prints once per table row, and the two bindings fill each printed
			// row's cells from the quarter and amt columns.
			this.DataSource = quaterTable;
			this.lblQuarter.DataBindings.Add("Text", quaterTable, "quarter");
			this.lblTaxPaid.DataBindings.Add("Text", quaterTable, "amt");

			// Any start date after January 1 relabels the footer. The branches below overwrite
			// this label except on the statement path that has a transaction id.
			if (startDate.DayOfYear > 1) {
				this.lblPaidSpanText.Text = "Paid this Period:";
			}

			if (asStatement) {
				if (currRemaining == -1)
					currRemaining = 0;
				
				this.MostRecentLbl.Visible = true;
				if (TransId.Length > 0) {
					this.MostRecentLbl.Text = "Transaction # " + TransId;
					// Convert.ToInt32 throws on a non-numeric TransId. A numeric id with no
					// matching payment shows "$0.00".
					this.MostRecentAmt.Text = pia.payments.Exists(d => d.transID == Convert.ToInt32(TransId)) ?
						pia.payments.Find(d => d.transID == Convert.ToInt32(TransId)).amt.ToString("C", System.Globalization.CultureInfo.CurrentCulture) : "$0.00";
				}
				else {
					this.lblPaidSpanText.Text = "Final Due After Prior Payments:";
					this.lblTotalPd.Text = (pia.totalDue - pia.prepaid).ToString();
				}
			}
			else {
				this.lblPaidSpanText.Text = "Estimated Taxes Due After Prior Payments:";
				this.lblTotalPd.Text = (pia.totalDue - PaidToDate).ToString();
			}
			// Only hides the footer band; the footer labels have been set either way.
			this.GroupFooter1.Visible = !hideFooter;
		}

		/// <summary>
		/// Standard dispose pattern: the component container is released only on explicit disposal,
		/// then the base report cleans up its bands.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a 350-wide report. A header row holds the column captions, the detail band
		/// holds one bound row split about evenly between the month cell and the amount cell, and
		/// the group footer holds the paid-span and most-recent labels. Detail rows take
		/// alternating even and odd styles, and both of those styles are zero-padded.
		/// </summary>
		private void InitializeComponent() {
			this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
			this.tblQuarterlyPayments = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblQuarter = new DevExpress.XtraReports.UI.XRTableCell();
			this.lblTaxPaid = new DevExpress.XtraReports.UI.XRTableCell();
			this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.ForTheMonthsLbl = new DevExpress.XtraReports.UI.XRTableCell();
			this.AmtDuePerMonthLbl = new DevExpress.XtraReports.UI.XRTableCell();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.MostRecentAmt = new DevExpress.XtraReports.UI.XRLabel();
			this.MostRecentLbl = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTotalPd = new DevExpress.XtraReports.UI.XRLabel();
			this.lblPaidSpanText = new DevExpress.XtraReports.UI.XRLabel();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
			((System.ComponentModel.ISupportInitialize)(this.tblQuarterlyPayments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// topMarginBand1
			// 
			this.topMarginBand1.HeightF = 0F;
			this.topMarginBand1.Name = "topMarginBand1";
			// 
			// detailBand1
			// 
			this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.tblQuarterlyPayments});
			this.detailBand1.EvenStyleName = "xrControlStyle1";
			this.detailBand1.HeightF = 10F;
			this.detailBand1.Name = "detailBand1";
			this.detailBand1.OddStyleName = "xrControlStyle2";
			// 
			// tblQuarterlyPayments
			// 
			this.tblQuarterlyPayments.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.tblQuarterlyPayments.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tblQuarterlyPayments.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tblQuarterlyPayments.Name = "tblQuarterlyPayments";
			this.tblQuarterlyPayments.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRow2});
			this.tblQuarterlyPayments.SizeF = new System.Drawing.SizeF(350F, 10F);
			this.tblQuarterlyPayments.StylePriority.UseBorders = false;
			this.tblQuarterlyPayments.StylePriority.UseFont = false;
			this.tblQuarterlyPayments.StylePriority.UseTextAlignment = false;
			this.tblQuarterlyPayments.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.lblQuarter,
				this.lblTaxPaid});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// lblQuarter
			// 
			this.lblQuarter.Font = new System.Drawing.Font("Verdana", 6F);
			this.lblQuarter.Multiline = true;
			this.lblQuarter.Name = "lblQuarter";
			this.lblQuarter.StylePriority.UseFont = false;
			this.lblQuarter.StylePriority.UseTextAlignment = false;
			this.lblQuarter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.lblQuarter.Weight = 1.500000010899135D;
			// 
			// lblTaxPaid
			// 
			this.lblTaxPaid.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxPaid.Multiline = true;
			this.lblTaxPaid.Name = "lblTaxPaid";
			this.lblTaxPaid.StylePriority.UseFont = false;
			this.lblTaxPaid.StylePriority.UseTextAlignment = false;
			this.lblTaxPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.lblTaxPaid.Weight = 1.499999989100865D;
			// 
			// bottomMarginBand1
			// 
			this.bottomMarginBand1.HeightF = 1.874956F;
			this.bottomMarginBand1.Name = "bottomMarginBand1";
			// 
			// xrTable1
			// 
			this.xrTable1.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRow1});
			this.xrTable1.SizeF = new System.Drawing.SizeF(350F, 11F);
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.ForTheMonthsLbl,
				this.AmtDuePerMonthLbl});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.StylePriority.UseTextAlignment = false;
			this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow1.Weight = 1D;
			// 
			// ForTheMonthsLbl
			// 
			this.ForTheMonthsLbl.Name = "ForTheMonthsLbl";
			this.ForTheMonthsLbl.Text = "For the Months";
			this.ForTheMonthsLbl.Weight = 1.5000000176662962D;
			// 
			// AmtDuePerMonthLbl
			// 
			this.AmtDuePerMonthLbl.Name = "AmtDuePerMonthLbl";
			this.AmtDuePerMonthLbl.Text = "The Amount Due Per Month Is";
			this.AmtDuePerMonthLbl.Weight = 1.5000000139137895D;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrTable1});
			this.ReportHeader.HeightF = 11F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.MostRecentAmt,
				this.MostRecentLbl,
				this.lblTotalPd,
				this.lblPaidSpanText});
			this.GroupFooter1.HeightF = 40.20834F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.StylePriority.UseBorders = false;
			// 
			// MostRecentAmt
			// 
			this.MostRecentAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MostRecentAmt.LocationFloat = new DevExpress.Utils.PointFloat(225F, 21.875F);
			this.MostRecentAmt.Name = "MostRecentAmt";
			this.MostRecentAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.MostRecentAmt.SizeF = new System.Drawing.SizeF(125F, 18.33334F);
			this.MostRecentAmt.StylePriority.UseFont = false;
			this.MostRecentAmt.StylePriority.UseTextAlignment = false;
			this.MostRecentAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// MostRecentLbl
			// 
			this.MostRecentLbl.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
			this.MostRecentLbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.MostRecentLbl.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.875F);
			this.MostRecentLbl.Name = "MostRecentLbl";
			this.MostRecentLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.MostRecentLbl.SizeF = new System.Drawing.SizeF(225F, 18.33334F);
			this.MostRecentLbl.StylePriority.UseFont = false;
			this.MostRecentLbl.StylePriority.UseTextAlignment = false;
			this.MostRecentLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.MostRecentLbl.Visible = false;
			// 
			// lblTotalPd
			// 
			this.lblTotalPd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalPd.LocationFloat = new DevExpress.Utils.PointFloat(225F, 0F);
			this.lblTotalPd.Name = "lblTotalPd";
			this.lblTotalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTotalPd.SizeF = new System.Drawing.SizeF(125F, 21.875F);
			this.lblTotalPd.StylePriority.UseFont = false;
			this.lblTotalPd.StylePriority.UseTextAlignment = false;
			this.lblTotalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblPaidSpanText
			// 
			this.lblPaidSpanText.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
			this.lblPaidSpanText.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			this.lblPaidSpanText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lblPaidSpanText.Name = "lblPaidSpanText";
			this.lblPaidSpanText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPaidSpanText.SizeF = new System.Drawing.SizeF(225F, 21.875F);
			this.lblPaidSpanText.StylePriority.UseFont = false;
			this.lblPaidSpanText.StylePriority.UseTextAlignment = false;
			this.lblPaidSpanText.Text = "Paid to Date: ";
			this.lblPaidSpanText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrControlStyle1
			// 
			this.xrControlStyle1.Name = "xrControlStyle1";
			this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// xrControlStyle2
			// 
			this.xrControlStyle2.Name = "xrControlStyle2";
			this.xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// PIAMonthlypayments
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.topMarginBand1,
				this.detailBand1,
				this.bottomMarginBand1,
				this.ReportHeader,
				this.GroupFooter1});
			this.Margins = new System.Drawing.Printing.Margins(0, 100, 0, 2);
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
				this.xrControlStyle1,
				this.xrControlStyle2});
			this.Version = "15.2";
			((System.ComponentModel.ISupportInitialize)(this.tblQuarterlyPayments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
