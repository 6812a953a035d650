/*
 * Builds a DevExpress report section that lists personal property amounts per tax year, followed
 * by a total row. Each of the three constructors gathers per-year sums from a different source:
 * drawer closing details, an abstract's items and reversal items, or payments posted within a date
 * range. Only entries whose account type is PP are kept, and entries with the same tax year are
 * merged into one sum. Each constructor then passes the list to createLabels, which sorts it and
 * adds the rows to pnlYears. InitializeComponent must run before any control field is used, so
 * every constructor calls it first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using braleLin.generic;
using DevExpress.XtraPrinting;
using MelriRia;

namespace braleLin.renderer
{

    public class listPersonalPropertyYears : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel pnlYears;
        private DevExpress.XtraReports.UI.XRTable tblPPFees;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell lblMerchantsLicense;
        private DevExpress.XtraReports.UI.XRTableCell m_merchantsLicense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell lblPenalty;
        private DevExpress.XtraReports.UI.XRTableCell m_penalty;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell lblVehicleFee;
        private DevExpress.XtraReports.UI.XRTableCell m_vehicleFee;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;

        /// <summary>
        /// Builds the year list from the sub-details of every drawer item. For example, two PP
        /// sub-details for the same year with amtDue 100 and 50 become one row showing 150.
        /// </summary>
        public listPersonalPropertyYears(drawerClosing dwc, bool showAllTrans)
        {
            bool bExists = false;

            List<taxYearItem> arrPP = new List<taxYearItem>();

            InitializeComponent();

            // The "c" format uses the current culture's currency symbol and separators. These
            // cells belong to tblPPFees, which InitializeComponent sets to invisible, so the
            // values are stored but are not printed unless that table is made visible.
            m_merchantsLicense.Text = dwc.merchantFee.ToString("c");
            m_penalty.Text = dwc.penaltyFee.ToString("c");
            m_vehicleFee.Text = dwc.vehicleFee.ToString("c");

            foreach (drawerItem item in dwc.details)
            {
                foreach (drawerDetailItem det in item.subDetails)
                {
                    // Reversed sub-details are skipped unless showAllTrans is true, in which case
                    // every sub-details entry is counted.
                    if (det.reversed == false || showAllTrans == true)
                    {
                        bExists = false;

                        taxYearItem pp = new taxYearItem();
                        pp.taxYear = det.taxYear;
                        pp.yearTotalAmountDue = det.amtDue;

                        // A taxYearItem is created for every entry, but it is only kept for PP
                        // accounts. The linear search merges the amount into the first row with
                        // the same year, so each year appears only once.
                        if (det.acctType == ACCT_TYPES.PP)
                        {
                            foreach (taxYearItem relief in arrPP)
                            {
                                if (relief.taxYear == det.taxYear)
                                {
                                    relief.yearTotalAmountDue += det.amtDue;
                                    bExists = true;
                                    break;
                                }

                            }

                            if (!bExists)
                                arrPP.Add(pp);
                        }

                    }
                }


            }

            createLabels(arrPP);

        }

        /// <summary>
        /// Builds the year list from an abstract, summing each PP item's total per tax year.
        /// </summary>
        public listPersonalPropertyYears(abstr abs)
        {
            bool bExists = false;

            List<taxYearItem> arrPP = new List<taxYearItem>();

            InitializeComponent();

            foreach (abstrItem item in abs.abstrItem)
            {
                bExists = false;

                taxYearItem pp = new taxYearItem();

                pp.taxYear = item.taxYear;
                pp.yearTotalAmountDue = item.total;

                if (item.acctType == ACCT_TYPES.PP)
                {
                    foreach (taxYearItem relief in arrPP)
                    {
                        if (relief.taxYear == item.taxYear)
                        {
                            relief.yearTotalAmountDue += pp.yearTotalAmountDue;
                            bExists = true;
                            break;
                        }

                    }

                    if (!bExists)
                        arrPP.Add(pp);
                }

            }

            // Reversal items are merged into the same per-year rows by adding their total exactly
            // as stored. Any reduction therefore depends on the sign already carried in the data.
            foreach (abstrItem item in abs.reversalItems)
            {
                bExists = false;

                taxYearItem pp = new taxYearItem();

                pp.taxYear = item.taxYear;
                pp.yearTotalAmountDue = item.total;

                if (item.acctType == ACCT_TYPES.PP)
                {
                    foreach (taxYearItem relief in arrPP)
                    {
                        if (relief.taxYear == item.taxYear)
                        {
                            relief.yearTotalAmountDue += pp.yearTotalAmountDue;
                            bExists = true;
                            break;
                        }

                    }

                    if (!bExists)
                        arrPP.Add(pp);
                }

            }

            createLabels(arrPP);

        }


        /// <summary>
        /// Sums, per PP tax year, only the payments whose postDate falls between start and end.
        /// </summary>
        public listPersonalPropertyYears(piaCollections pia,
                                        DateTime start, DateTime end)
        {
            bool bExists = false;

            List<taxYearItem> arrPP = new List<taxYearItem>();

            InitializeComponent();

            foreach (piaItem item in pia.piaItems)
            {
                bExists = false;

                taxYearItem pp = new taxYearItem();

                pp.taxYear = item.taxYear;
                pp.yearTotalAmountDue = 0;

                foreach (piaPaymentInfo payment in item.payments)
                {
                    // Both bounds are inclusive and compare the full DateTime, including the time
                    // of day. An end value at midnight therefore excludes payments posted later on
                    // that day.
                    if (payment.postDate >= start && payment.postDate <= end)
                        pp.yearTotalAmountDue += payment.amt;

                }

                // A PP item whose year is new is added even when no payment falls in the range, so
                // it prints as a row with a zero amount.
                if (item.acctType == ACCT_TYPES.PP)
                {
                    foreach (taxYearItem relief in arrPP)
                    {
                        if (relief.taxYear == item.taxYear)
                        {
                            relief.yearTotalAmountDue += pp.yearTotalAmountDue;
                            bExists = true;
                            break;
                        }

                    }

                    if (!bExists)
                        arrPP.Add(pp);
                }


            }



            createLabels(arrPP);

        }

        /// <summary>
        /// Adds one year label and one amount label per list entry into pnlYears, then a total row
        /// beneath them. When the list is empty, only the total row is drawn, at the top, showing
        /// zero.
        /// </summary>
        void createLabels(List<taxYearItem> arrPP)
        {
            float nLineCount = 0;
            decimal totalAmtDue = 0;

            // Sorting puts the newest tax year at the top.
            arrPP = arrPP.OrderByDescending(x => x.taxYear).ToList();

            foreach (taxYearItem item in arrPP)
           {

                DevExpress.XtraReports.UI.XRLabel lblYear = new DevExpress.XtraReports.UI.XRLabel();
                lblYear.SizeF = new SizeF(150, 20);
                lblYear.Text = item.taxYear.ToString();
                // nLineCount is the running vertical offset inside the panel. Each row starts
                // where the previous one ended.
                lblYear.TopF = nLineCount;
                lblYear.LeftF = 37.5F;
                lblYear.Borders = BorderSide.None;
                lblYear.TextAlignment = TextAlignment.MiddleLeft;
                lblYear.WordWrap = false;

                DevExpress.XtraReports.UI.XRLabel lblAmount = new DevExpress.XtraReports.UI.XRLabel();
                lblAmount.SizeF = new SizeF(125, 20);
                lblAmount.Text = item.yearTotalAmountDue.ToString("c");
                lblAmount.TopF = nLineCount;
                lblAmount.LeftF = 187.5F;
                lblAmount.Borders = BorderSide.None;
                lblAmount.TextAlignment = TextAlignment.MiddleRight;
                lblAmount.WordWrap = false;

                // Advancing by the year label's height (20) stacks the rows. For three years, the
                // rows sit at offsets 0, 20 and 40, and the total row sits at 60.
                nLineCount += lblYear.HeightF;
                pnlYears.Controls.Add(lblYear);
                pnlYears.Controls.Add(lblAmount);
                // The total is summed from the merged per-year amounts, so it equals the sum of
                // the printed rows.
                totalAmtDue += item.yearTotalAmountDue;

            }


            // The "Total" label starts at x 0, left of the year column at 37.5, and is 187.5 wide.
            // This ends it exactly where the amount column begins.
            DevExpress.XtraReports.UI.XRLabel lblTotal = new DevExpress.XtraReports.UI.XRLabel();
            lblTotal.SizeF = new SizeF(187.5F, 20);
            lblTotal.Text = "Total";
            lblTotal.TopF = nLineCount;
            lblTotal.LeftF = 0;
            lblTotal.Borders = BorderSide.Top;
            lblTotal.BorderColor = Color.Gainsboro ;
            lblTotal.TextAlignment = TextAlignment.MiddleLeft;
            lblTotal.WordWrap = false;

            // The total amount uses the same x position and width as the per-year amounts, so the
            // figures line up. Both total labels have a top border that draws a rule above the
            // row.
            DevExpress.XtraReports.UI.XRLabel lblTotalAmountDue = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalAmountDue.SizeF = new SizeF(125, 20);
            lblTotalAmountDue.Text = totalAmtDue.ToString("c");
            lblTotalAmountDue.TopF = nLineCount;
            lblTotalAmountDue.LeftF = 187.5F;
            lblTotalAmountDue.Borders = BorderSide.Top;
            lblTotalAmountDue.BorderColor = Color.Gainsboro ;
            lblTotalAmountDue.TextAlignment = TextAlignment.MiddleRight;
            lblTotalAmountDue.WordWrap = false;

            pnlYears.Controls.Add(lblTotal);
            pnlYears.Controls.Add(lblTotalAmountDue);

        }

        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base report
        /// release its bands and controls.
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
        /// Designer layout: the bold "Personal Property" title sits at x 0, pnlYears at x 150, and
        /// the hidden fee table at x 500. The margins are zero so the section can be placed inside
        /// a larger report.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pnlYears = new DevExpress.XtraReports.UI.XRPanel();
            this.tblPPFees = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblMerchantsLicense = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_merchantsLicense = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblPenalty = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_penalty = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblVehicleFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_vehicleFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblPPFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlYears,
            this.tblPPFees,
            this.xrLabel1});
            this.Detail.HeightF = 60F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlYears
            // 
            this.pnlYears.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.pnlYears.Name = "pnlYears";
            this.pnlYears.SizeF = new System.Drawing.SizeF(312.5F, 20F);
            // 
            // tblPPFees
            // 
            this.tblPPFees.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.tblPPFees.Name = "tblPPFees";
            this.tblPPFees.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.tblPPFees.SizeF = new System.Drawing.SizeF(250F, 60F);
            this.tblPPFees.Visible = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblMerchantsLicense,
            this.m_merchantsLicense});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblMerchantsLicense
            // 
            this.lblMerchantsLicense.Name = "lblMerchantsLicense";
            this.lblMerchantsLicense.Text = "Merchants License";
            this.lblMerchantsLicense.Weight = 1.3D;
            // 
            // m_merchantsLicense
            // 
            this.m_merchantsLicense.Name = "m_merchantsLicense";
            this.m_merchantsLicense.StylePriority.UseTextAlignment = false;
            this.m_merchantsLicense.Text = "$0,000,000.00";
            this.m_merchantsLicense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_merchantsLicense.Weight = 1.2D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPenalty,
            this.m_penalty});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lblPenalty
            // 
            this.lblPenalty.Name = "lblPenalty";
            this.lblPenalty.Text = "Penalty";
            this.lblPenalty.Weight = 1.3D;
            // 
            // m_penalty
            // 
            this.m_penalty.Name = "m_penalty";
            this.m_penalty.StylePriority.UseTextAlignment = false;
            this.m_penalty.Text = "$0,000,000.00";
            this.m_penalty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_penalty.Weight = 1.2D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblVehicleFee,
            this.m_vehicleFee});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // lblVehicleFee
            // 
            this.lblVehicleFee.Name = "lblVehicleFee";
            this.lblVehicleFee.Text = "Vehicle Fee";
            this.lblVehicleFee.Weight = 1.3D;
            // 
            // m_vehicleFee
            // 
            this.m_vehicleFee.Name = "m_vehicleFee";
            this.m_vehicleFee.StylePriority.UseTextAlignment = false;
            this.m_vehicleFee.Text = "$0,000,000.00";
            this.m_vehicleFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_vehicleFee.Weight = 1.2D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Personal Property";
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
            // listPersonalPropertyYears
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblPPFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
