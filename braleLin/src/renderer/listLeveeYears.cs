/*
 * Builds a small report block that lists drainage (levee) amounts due per tax year, followed by a
 * total line. Each constructor collects entries of account type LEVEE from its source, merges
 * entries that share a tax year into one running sum, and then passes the list to createLabels.
 * createLabels sorts the years newest first and adds a year label and an amount label for each one
 * to the pnlYears panel, one row under another. It finishes with a bordered total row.
 * InitializeComponent must run before createLabels, because createLabels adds its labels to
 * pnlYears, which InitializeComponent creates.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>
    /// The Detail band holds a bold "Drainage" heading at the left and pnlYears to its right at
    /// x=150, so the year rows print beside the heading.
    /// </summary>
    public class listLeveeYears : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        /// <summary>
        /// Every label that createLabels builds goes into this panel, so their TopF and LeftF
        /// values are relative to the panel's top-left corner, not to the band.
        /// </summary>
        private XRPanel pnlYears;

        /// <summary>
        /// When showAllTrans is false, sub-details flagged as reversed are left out of the sums;
        /// when it is true, every sub-detail counts.
        /// </summary>
        public listLeveeYears(drawerClosing dwc,bool showAllTrans)
        {
            bool aPlaced = false;
            List<taxYearItem> arrY = new List<taxYearItem>();

            InitializeComponent();

            foreach (drawerItem drI in dwc.details)
            {
                foreach(drawerDetailItem ddI in drI.subDetails)
                {
                    if (!ddI.reversed || showAllTrans)
                    {
                        // Reset for each sub-detail so that a match found for an earlier entry
                        // does not stop this one from being added.
                        aPlaced = false;

                        taxYearItem tyI = new taxYearItem();
                        tyI.taxYear = ddI.taxYear;
                        tyI.yearTotalAmountDue = ddI.amtDue;

                        // Entries of any other account type are dropped. The tyI built above is
                        // simply discarded in that case.
                        if (ddI.acctType == ACCT_TYPES.LEVEE)
                        {
                            // Linear merge by tax year. For example, 2020 with 10.00 and then 2020
                            // with 5.00 yields a single 2020 item holding 15.00, and no second
                            // row.
                            foreach (taxYearItem ty in arrY)
                            {
                                if (ty.taxYear == ddI.taxYear)
                                {
                                    ty.yearTotalAmountDue += ddI.amtDue;
                                    aPlaced = true;
                                    break;
                                }
                            }

                            if (!aPlaced)
                            {
                                arrY.Add(tyI);
                            }
                        }
                    }
                }
            }
            createLabels(arrY);
        }

        /// <summary>
        /// Same grouping as the other constructor, but it reads abstract items, has no reversed
        /// filter, and each item's amount is amtDue plus fees.
        /// </summary>
        public listLeveeYears(abstr abs)
        {
            bool aPlaced = false;
            List<taxYearItem> arrY = new List<taxYearItem>();

            InitializeComponent();

            foreach (abstrItem aI in abs.abstrItem)
            {
                aPlaced = false;
                taxYearItem tyI = new taxYearItem();
                tyI.taxYear = aI.taxYear;
                tyI.yearTotalAmountDue = aI.amtDue + aI.fees; ;

                if (aI.acctType == ACCT_TYPES.LEVEE)
                {
                    foreach (taxYearItem ty in arrY)
                    {
                        if (ty.taxYear == aI.taxYear)
                        {
                            // This adds tyI's total, which already includes the fees, so a matched
                            // year grows by amtDue plus fees, not by amtDue alone.
                            ty.yearTotalAmountDue += tyI.yearTotalAmountDue;
                            aPlaced = true;
                            break;
                        }
                    }

                    if (!aPlaced)
                    {
                        arrY.Add(tyI);
                    }
                }
            }
            createLabels(arrY);
        }

        /// <summary>
        /// Years can arrive in any order because of the merge step, so sorting here fixes the
        /// printed order. maxHeight tracks the next free y-position inside the panel.
        /// </summary>
        private void createLabels(List<taxYearItem> arrRE)
        {
            float maxHeight = 0;
            decimal totalAmt = 0;

            // Newest year first, for example 2021, 2020, 2019.
            arrRE = arrRE.OrderByDescending(x => x.taxYear).ToList();

            foreach (taxYearItem k in arrRE)
            {
                // The year column spans x 37.5 to 187.5 inside the panel, and the amount column
                // starts right where it ends.
                XRLabel lblYear = new XRLabel
                {
                    SizeF = new System.Drawing.SizeF(150, 20),
                    Text = k.taxYear.ToString(),
                    TopF = maxHeight,
                    LeftF = 37.5F,
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = TextAlignment.MiddleLeft,
                    WordWrap = false
                };

                // The "c" format uses the current culture's currency symbol and decimal places.
                // The label ends at x 312.5, which matches the panel's width.
                XRLabel lblAmt = new XRLabel
                {
                    SizeF = new System.Drawing.SizeF(125, 20),
                    Text = k.yearTotalAmountDue.ToString("c"),
                    TopF = maxHeight,
                    LeftF = 187.5F,
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = TextAlignment.MiddleRight,
                    WordWrap = false
                };

                // Each row advances by the label height of 20, so the nth year sits at y = 20 × (n
                // − 1).
                maxHeight += lblYear.HeightF;

                pnlYears.Controls.Add(lblYear);
                pnlYears.Controls.Add(lblAmt);
                totalAmt += k.yearTotalAmountDue;
            }

            // The total row sits directly below the last year row. With an empty list it lands at
            // y 0 and shows a zero currency amount. Its label starts at x 0, so it lines up under
            // the year column.
            XRLabel lblTotal = new XRLabel
            {
                SizeF = new System.Drawing.SizeF(187.5F, 20),
                Text = "Total",
                TopF = maxHeight,
                LeftF = 0F,
                Borders = DevExpress.XtraPrinting.BorderSide.Top,
                BorderColor = Color.Gainsboro,
                TextAlignment = TextAlignment.MiddleLeft,
                WordWrap = false
            };

            // The total amount uses the same x position and width as the per-year amounts so that
            // the figures line up, and its top border separates it from the rows above.
            XRLabel lblTotalAmt = new XRLabel
            {
                SizeF = new System.Drawing.SizeF(125, 20),
                Text = totalAmt.ToString("c"),
                TopF = maxHeight,
                LeftF = 187.5F,
                Borders = DevExpress.XtraPrinting.BorderSide.Top,
                BorderColor = Color.Gainsboro,
                TextAlignment = TextAlignment.MiddleRight,
                WordWrap = false
            };


            pnlYears.Controls.Add(lblTotal);
            pnlYears.Controls.Add(lblTotalAmt);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only created by designer code; when it is null, only the base report
            // is disposed.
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
            this.pnlYears = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlYears,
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
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Drainage";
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
            // listLeveeYears
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
