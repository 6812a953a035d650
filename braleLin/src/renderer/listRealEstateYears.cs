/*
 * Builds a DevExpress report that lists real-estate amounts per tax year with a total row. Each of
 * the three constructors reads a different source: drawer closing details, abstract items plus
 * reversal items, or pia payments inside a date range. Each keeps only entries whose acctType is
 * REAL and merges entries with the same tax year into one running total. Each then passes the list
 * to createLabels, which fills pnlYears with one row per year and a total row. InitializeComponent
 * has to run before createLabels, because it creates pnlYears.
 */
namespace braleLin.renderer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using braleLin.generic;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using MelriRia;

    public class listRealEstateYears : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        /// <summary>
        /// Panel sits at x=150 in the detail band, to the right of the "Real Estate" heading. All
        /// generated year, amount and total labels go into this panel.
        /// </summary>
        private XRPanel pnlYears;

        /// <summary>
        /// Counts a sub-detail only when it is not reversed, unless showAllTrans is true; then
        /// every sub-detail counts.
        /// </summary>
        public listRealEstateYears(drawerClosing dwc, bool showAllTrans)
        {
            Boolean bExists = false;
            List<taxYearItem> arrRE = new List<taxYearItem>();
            // Runs before any labels are added, because pnlYears does not exist until
            // InitializeComponent creates it.
            InitializeComponent();
            var dates = dwc.details.GroupBy(x => x.postDate);
            foreach (drawerItem di in dwc.details)
            {
                foreach (drawerDetailItem ddi in di.subDetails)
                {
                    if (ddi.reversed == false || showAllTrans == true)
                    {
                        // Reset on every sub-detail, so a match found for an earlier entry does
                        // not stop a new year from being added.
                        bExists = false;
                        // A candidate entry is built for every sub-detail but is kept only the
                        // first time its year appears. Later amounts for that year are folded into
                        // the existing entry. Sub-details 2019 $100, 2019 $50 and 2020 $30 give
                        // 2019 $150 and 2020 $30.
                        taxYearItem tyi = new taxYearItem();
                        tyi.taxYear = ddi.taxYear;
                        tyi.yearTotalAmountDue = ddi.amtDue;
                        // Entries of any other account type are built but then discarded, so they
                        // never reach the report.
                        if (ddi.acctType == MelriRia.ACCT_TYPES.REAL)
                        {
                            foreach (taxYearItem a in arrRE)
                            {
                                if (a.taxYear == ddi.taxYear)
                                {
                                    a.yearTotalAmountDue = a.yearTotalAmountDue + ddi.amtDue;
                                    bExists = true;
                                    break;
                                }
                            }//foreach (taxYearItem a in arrRE)
                            if (bExists == false) { arrRE.Add(tyi); }
                        }
                    }//if (ddi.reversed == false || showAllTrans == true)
                }//foreach detailItem
            }//foreach drawerItem
            createLabels(arrRE);
        }

        /// <summary>
        /// Each item counts as amtDue plus fees. Regular items and reversal items go through the
        /// same year merge, in that order.
        /// </summary>
        public listRealEstateYears(abstr abs)
        {
            Boolean bExists = false;
            List<taxYearItem> arrRE = new List<taxYearItem>();
            InitializeComponent();
            foreach (abstrItem temp in abs.abstrItem)
            {
                bExists = false;
                taxYearItem tyi = new taxYearItem();
                tyi.taxYear = temp.taxYear;
                tyi.yearTotalAmountDue = temp.amtDue + temp.fees;
                if (temp.acctType == MelriRia.ACCT_TYPES.REAL)
                {
                    foreach (taxYearItem a in arrRE)
                    {
                        if (a.taxYear == temp.taxYear)
                        {
                            a.yearTotalAmountDue = a.yearTotalAmountDue + tyi.yearTotalAmountDue;
                            bExists = true;
                            break;
                        }
                    }//foreach (taxYearItem a in arrRE)
                    if (bExists == false) { arrRE.Add(tyi); }
                }//if (temp.acctType == MelriRia.ACCT_TYPES.REAL)
            }//foreach (abstrItem temp in abs.abstrItem)
            // Reversal items are summed into the same year totals with no sign change here. An
            // item with amtDue 40 and fees 2 moves its year by 42.
            foreach (abstrItem temp in abs.reversalItems)
            {
                bExists = false;
                taxYearItem tyi = new taxYearItem();
                tyi.taxYear = temp.taxYear;
                tyi.yearTotalAmountDue = temp.amtDue + temp.fees;
                if (temp.acctType == MelriRia.ACCT_TYPES.REAL)
                {
                    foreach (taxYearItem a in arrRE)
                    {
                        if (a.taxYear == temp.taxYear)
                        {
                            a.yearTotalAmountDue = a.yearTotalAmountDue + tyi.yearTotalAmountDue;
                            bExists = true;
                            break;
                        }
                    }//foreach (taxYearItem a in arrRE)
                    if (bExists == false) { arrRE.Add(tyi); }
                }//if (temp.acctType == MelriRia.ACCT_TYPES.REAL)
            }//foreach (abstrItem temp in abs.reversalItems)
            createLabels(arrRE);
        }


        /// <summary>
        /// Year totals come only from payments, not from an amount due.
        /// </summary>
        public listRealEstateYears(piaCollections pia, DateTime start, DateTime end)
        {
            Boolean bExists = false;
            List<taxYearItem> arrRE = new List<taxYearItem>();
            InitializeComponent();
            foreach (piaItem pi in pia.piaItems)
            {
                bExists = false;
                taxYearItem tyi = new taxYearItem();
                tyi.taxYear = pi.taxYear;
                // Starts at zero, so a REAL item with no payments in range still produces a row
                // showing a zero amount.
                tyi.yearTotalAmountDue = 0;
                foreach (piaPaymentInfo pa in pi.payments)
                {
                    // Both bounds are inclusive, so payments posted exactly at start or at end are
                    // counted.
                    if (pa.postDate >= start && pa.postDate <= end)
                    {
                        tyi.yearTotalAmountDue += pa.amt;
                    }//if (pa.postDate >= start && pa.postDate <= end)
                }//foreach (piaPaymentInfo pa in pi.payments)
                if (pi.acctType == ACCT_TYPES.REAL)
                {
                    foreach (taxYearItem a in arrRE)
                    {
                        if (a.taxYear == pi.taxYear)
                        {
                            a.yearTotalAmountDue = a.yearTotalAmountDue + tyi.yearTotalAmountDue;
                            bExists = true;
                            break;
                        }
                    }//foreach (taxYearItem a in arrRE)
                    if (bExists == false) { arrRE.Add(tyi); }
                }//if (pi.acctType == ACCT_TYPES.REAL)
            }//foreach (piaItem pi in pia.piaItems)
            createLabels(arrRE);
        }

        /// <summary>
        /// Lays out the rows from top to bottom inside pnlYears. The year label sits at x=37.5 with
        /// width 150, and the amount label at x=187.5 with width 125 and right alignment. Both
        /// columns end at 312.5, the panel's width. With three years, the rows sit at top 0, 20 and
        /// 40, and the total row at 60. An empty list yields only a total row at top 0.
        /// </summary>
        private void createLabels(List<taxYearItem> arrRE)
        {
            Single fTopPos = 0;
            decimal dTotalDue = 0;
            // Replaces the local reference with a new list sorted newest year first; the caller's
            // list keeps its order.
            arrRE = arrRE.OrderByDescending(x => x.taxYear).ToList<taxYearItem>();
            foreach (taxYearItem a in arrRE)
            {
                XRLabel tyr = new XRLabel()
                {
                    SizeF = new SizeF(150, 20),
                    Text = a.taxYear.ToString(),
                    TopF = fTopPos,    // set the top of the label
                    LeftF = 37.5f * 1,   // set the left of the label
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                    WordWrap = false
                };
                XRLabel ytad = new XRLabel()
                {
                    SizeF = new SizeF(125, 20),
                    Text = a.yearTotalAmountDue.ToString("c"),
                    TopF = fTopPos,    // set the top of the label
                    LeftF = 187.5f,   // set the left of the label
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    WordWrap = false
                };
                // Advances by the year label's height, 20, so the next row starts directly below
                // and both labels in a row share one top.
                fTopPos = fTopPos + tyr.HeightF;
                pnlYears.Controls.Add(tyr);
                pnlYears.Controls.Add(ytad);
                // The grand total is accumulated in the same pass, so it always equals the sum of
                // the displayed rows.
                dTotalDue = dTotalDue + a.yearTotalAmountDue;
            }
            //now add a total row
            XRLabel a1 = new XRLabel()
            {
                SizeF = new SizeF(187.5f, 20),
                Text = "Total",
                TopF = fTopPos,    // set the top of the label
                LeftF = 0,   // set the left of the label
                Borders = DevExpress.XtraPrinting.BorderSide.Top,
                BorderColor = Color.Gainsboro,
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                WordWrap = false
            };

            // The "Total" label starts at x=0 and is 187.5 wide, meeting this label at 187.5.
            // Their top borders therefore form one unbroken line over the total.
            XRLabel b2 = new XRLabel()
            {
                SizeF = new SizeF(125, 20),
                Text = dTotalDue.ToString("c"),
                TopF = fTopPos,    // set the top of the label
                LeftF = 187.5f,   // set the left of the label
                Borders = DevExpress.XtraPrinting.BorderSide.Top,
                BorderColor = Color.Gainsboro,
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                WordWrap = false
            };
            pnlYears.Controls.Add(a1);
            pnlYears.Controls.Add(b2);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            // base.Dispose runs in either case.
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
            this.pnlYears = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel1.Text = "Real Estate";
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
            // listRealEstateYears
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
