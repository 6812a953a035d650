/*
 * Builds a DevExpress report for one group, listing each matching entity's taxes, interest,
 * commission, assessment fund and disbursement, with a totals row beneath. The constructor runs
 * InitializeComponent to lay out the bands, then walks every tax year of the distribution. For
 * each item whose group description matches, it adds one row to a DataTable and adds the item's
 * amounts to running decimal totals. Afterwards the detail cells are bound to the table's columns,
 * while the footer cells receive the totals as fixed text.
 */
namespace braleLin.renderer
{
	using DevExpress.XtraReports.UI;
	using System;
	using System.Collections.Generic;

	/// <summary>
	///   Summary description for distributionEntities
	/// </summary>
	public class distributionEntities : DevExpress.XtraReports.UI.XtraReport
	{
		#region Designer generated code
		/// <summary>
		/// Not assigned in InitializeComponent, so it stays null here and Dispose goes straight to
		/// the base class.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow tblRowDetails;
        private DevExpress.XtraReports.UI.XRTableCell m_entName;
        private DevExpress.XtraReports.UI.XRTableCell m_taxes;
        private DevExpress.XtraReports.UI.XRTableCell m_interest;
        private DevExpress.XtraReports.UI.XRTableCell m_commission;
        private DevExpress.XtraReports.UI.XRTableCell m_assessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell m_disbursment;
        private DevExpress.XtraReports.UI.XRLine line;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow tblRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblBlank;
        private DevExpress.XtraReports.UI.XRTableCell lblTaxes;
        private DevExpress.XtraReports.UI.XRTableCell lblInterest;
        private DevExpress.XtraReports.UI.XRTableCell lblCommission;
        private DevExpress.XtraReports.UI.XRTableCell lblAssessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell lblDisbursment;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow tblRowFooter;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterTotal;
        private DevExpress.XtraReports.UI.XRTableCell m_footerTaxes;
        private DevExpress.XtraReports.UI.XRTableCell m_footerInterest;
        private DevExpress.XtraReports.UI.XRTableCell m_footerCommission;
        private DevExpress.XtraReports.UI.XRTableCell m_footerAssessmentFund;
        private DevExpress.XtraReports.UI.XRTableCell m_footerDisbursment;
        /// <summary>
        /// Named by Detail.EvenStyleName, so every even detail row is drawn on a WhiteSmoke
        /// background.
        /// </summary>
        private XRControlStyle evenStyle;
        #endregion

		/// <summary>
		/// entityDesc is both the title text and the filter key compared with each item's
		/// groupDesc. If no item matches, the table stays empty and the footer cells stay blank.
		/// </summary>
		public distributionEntities(string entityDesc, distribution dist)
		{
            System.Data.DataRow dr;
            // Its columns are created without a type, so they hold strings, and every amount is
            // stored already formatted.
            System.Data.DataTable dt = new System.Data.DataTable();

            decimal totalTax = 0;
            decimal totalInterest = 0;
            decimal totalCommission = 0;
            decimal totalAssessmentFund = 0;
            decimal totalDisbursment = 0;

            // Must run before any later step, because it creates m_title and the cells that are
            // assigned and bound below.
            InitializeComponent();

            dt.Columns.AddRange(new System.Data.DataColumn[] { new System.Data.DataColumn("entname"),
                                                               new System.Data.DataColumn("taxes"),
                                                               new System.Data.DataColumn("interest"),
                                                               new System.Data.DataColumn("commission"),
                                                               new System.Data.DataColumn("assessmentFund"),
                                                               new System.Data.DataColumn("disbursment") });

            this.DataSource = dt;

            m_title.Text = entityDesc;

            foreach (generic.distributionSingleYearDetails taxYear in dist.individualTaxYearLists)
            {
                foreach (generic.taxEntityItem item in taxYear.yearTaxEntityItems)
                {
                    if (item.groupDesc == entityDesc)
                    {
                        // The row joins the table first and is filled afterwards through the same
                        // reference, dr.
                        dt.Rows.Add(dr = dt.NewRow());

                        dr["entname"] = item.entityDesc;

                        // Totals use the raw decimals, not the formatted strings, so they lose no
                        // precision to rounding in the display.
                        totalTax += item.calcTax;
                        totalInterest += item.calcInterest;
                        totalCommission += item.calcCommission;
                        totalAssessmentFund += item.calcAssessmentFund;
                        totalDisbursment += item.calcDisbursment;

                        // The "n" format gives grouped digits with two decimals and no currency
                        // symbol, for example 1234.5 as "1,234.50" under an en-US culture. The
                        // footer uses "c" instead.
                        dr["taxes"] = item.calcTax.ToString("n");
                        dr["interest"] = item.calcInterest.ToString("n");
                        dr["commission"] = item.calcCommission.ToString("n");
                        dr["assessmentFund"] = item.calcAssessmentFund.ToString("n");
                        dr["disbursment"] = item.calcDisbursment.ToString("n");
                    }
                }
            }

            // A taxes total of zero or less leaves the footer cell empty.
            if (totalTax > 0)
            {
                m_footerTaxes.Text = totalTax.ToString("c");
            }

            // Interest is the only total tested with != 0, so a negative sum such as -12.50 is
            // still printed as currency.
            if (totalInterest != 0)
            {
                m_footerInterest.Text = totalInterest.ToString("c");
            }

            if (totalCommission > 0)
            {
                m_footerCommission.Text = totalCommission.ToString("c");
            }

            if (totalAssessmentFund > 0)
            {
                m_footerAssessmentFund.Text = totalAssessmentFund.ToString("c");
            }

            if (totalDisbursment > 0)
            {
                m_footerDisbursment.Text = totalDisbursment.ToString("c");
            }

            // Each binding points at the same dt that DataSource uses, so every detail row shows
            // one table row's text.
            m_entName.DataBindings.Add("Text", dt, "entname");
            m_taxes.DataBindings.Add("Text", dt, "taxes");
            m_interest.DataBindings.Add("Text", dt, "interest");
            m_commission.DataBindings.Add("Text", dt, "commission");
            m_assessmentFund.DataBindings.Add("Text", dt, "assessmentFund");
            m_disbursment.DataBindings.Add("Text", dt, "disbursment");
        }

		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, only the base cleanup runs and managed components are left
			// alone.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		///   Required method for Designer support - do not modify
		///   the contents of this method with the code editor.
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
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCommission = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAssessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDisbursment = new DevExpress.XtraReports.UI.XRTableCell();
            this.line = new DevExpress.XtraReports.UI.XRLine();
            this.m_title = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.Detail.EvenStyleName = "evenStyle";
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // tblDetails
            // 
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowDetails});
            this.tblDetails.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetails.StylePriority.UseBorders = false;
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
            this.m_taxes.Weight = 0.9600000000000001D;
            // 
            // m_interest
            // 
            this.m_interest.Name = "m_interest";
            this.m_interest.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_interest.StylePriority.UsePadding = false;
            this.m_interest.Weight = 0.9600000000000001D;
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
            this.m_disbursment.Weight = 0.9600000000000001D;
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
            this.tblHeader,
            this.line,
            this.m_title});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.HeightF = 55F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 35F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.lblBlank.Weight = 1.2000000000000002D;
            // 
            // lblTaxes
            // 
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Text = "Taxes";
            this.lblTaxes.Weight = 0.9600000000000001D;
            // 
            // lblInterest
            // 
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Text = "Interest";
            this.lblInterest.Weight = 0.96D;
            // 
            // lblCommission
            // 
            this.lblCommission.Name = "lblCommission";
            this.lblCommission.Text = "Commission";
            this.lblCommission.Weight = 0.96D;
            // 
            // lblAssessmentFund
            // 
            this.lblAssessmentFund.Multiline = true;
            this.lblAssessmentFund.Name = "lblAssessmentFund";
            this.lblAssessmentFund.Text = "Assessment\r\nFund";
            this.lblAssessmentFund.Weight = 0.9600000000000004D;
            // 
            // lblDisbursment
            // 
            this.lblDisbursment.Name = "lblDisbursment";
            this.lblDisbursment.Text = "Disbursment";
            this.lblDisbursment.Weight = 0.9600000000000002D;
            // 
            // line
            // 
            this.line.LineWidth = 2;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.line.Name = "line";
            this.line.SizeF = new System.Drawing.SizeF(600F, 20F);
            // 
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.m_title.StylePriority.UseFont = false;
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
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.m_footerDisbursment.Weight = 0.9600000000000001D;
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.evenStyle.Name = "evenStyle";
            this.evenStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // distributionEntities
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.evenStyle});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

	}
}
