/*
 * Builds the printed detail block for one drawer transaction with DevExpress XtraReports.
 * InitializeComponent lays out the fixed controls at absolute positions: a header row of labels
 * running from 0 to 750 across, a second row holding the cashier and check-number labels, and the
 * listing panel at y 30. The constructor runs that layout first and then fills the labels from a
 * drawerItem. For each sub-detail it adds to the panel a row of four labels (name, account text,
 * tax year, amount), plus a strike line when the row is reversed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;


using MelriRia;

using braleLin.generic;

namespace braleLin.renderer {
    /// <summary>
    /// One subreport per payment transaction; the constructor fills the fixed header labels from
    /// the drawer item and builds one row of labels per paid item inside pnlListing.
    /// </summary>
    public class drawerDetails : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Expects di, di.user and di.subDetails to be non-null, since each is dereferenced without
        /// a check. An empty subDetails leaves pnlListing with no rows, and struck-through item
        /// rows are drawn whatever showAllItems is.
        /// </summary>
        public drawerDetails(drawerItem di, bool showAllItems) {
            // Running top offset of the next item row. It is relative to pnlListing, so the first
            // row sits at the panel's own top.
            float curHeight = 0;
            string strTmp = string.Empty;

            // Must run first, because it creates every designer label and pnlListing; they stay
            // null until then and are written to just below.
            InitializeComponent();

          
            m_transactionNum.Text = di.transID.ToString();
            // In these custom formats the slash becomes the current culture's date separator. In
            // the next line, hh is a 12-hour clock and tt adds the AM/PM designator.
            m_postDate.Text = di.postDate.ToString("MM/dd/yy");
            m_dateTime.Text = di.datePd.ToString("MM/dd/yy hh:mm tt");
            // Both check amounts share one column, so $50.00 and $25.00 show as $75.00; the check
            // numbers themselves go in lblChecks beneath it.
            m_checks.Text = (di.chk1Amt + di.chk2Amt).ToString("c");
            m_cash.Text = di.cashAmt.ToString("c");
            m_charge.Text = di.chrgAmt.ToString("c");
            // The "c" format takes the current culture's currency symbol and decimal places.
            m_amountRecieved.Text = di.amt.ToString("c");
            // Amount posted is what was received less the change handed back, e.g. $120.00
            // received with $20.00 change posts $100.00.
            m_amountPosted.Text = (di.amt - di.change).ToString("c");
            m_change.Text = di.change.ToString("c");
            lblChecks.Text = di.checkNumbers;

            // Cashier shows as first initial plus last name, lowercased, e.g. "Ann Lee" becomes
            // "alee". Substring(0, 1) throws if the first name is empty.
            lblUser.Text = di.user.fName.Substring(0, 1) + di.user.lName;
            lblUser.Text = lblUser.Text.ToLower();

            // With no check numbers the small label under the checks column is hidden rather than
            // printed blank.
            if (lblChecks.Text.Length == 0) {
                lblChecks.Visible = false;
            }



            // A fully reversed transaction gets one line struck across the header row, from the
            // left edge to the right edge of the change column, at the vertical middle of the row.
            // When showAllItems is set, this line is not drawn.
            if (di.bCompletelyReversed && !showAllItems) {
                // Added to the Detail band rather than pnlListing because it strikes the header
                // row. With m_change at left 700 and width 50 the line is 750 wide, and with the
                // 18-high transaction label at top 0 it sits at 9.
                XRLine lineFullRecordReversal = new XRLine();
                lineFullRecordReversal.HeightF = 1;
                lineFullRecordReversal.WidthF = m_change.LeftF + m_change.WidthF;
                lineFullRecordReversal.TopF = m_transactionNum.TopF + m_transactionNum.HeightF / 2;
                lineFullRecordReversal.LeftF = 0;
                lineFullRecordReversal.LineWidth = 1;
                Detail.Controls.Add(lineFullRecordReversal);
            }

            // Rows stack downward from the top of pnlListing; curHeight advances by one row height
            // (13.5) per item, so the third item sits at 27.
            foreach (drawerDetailItem ddi in di.subDetails) {
                // Cleared for each item so that an item whose type sets no text, such as a zero
                // account id, does not reuse the previous item's account text.
                strTmp = string.Empty;
                
                XRLabel nameField = new XRLabel();
                nameField.HeightF = 13.5F;
                nameField.WidthF = 200;
                nameField.Text = ddi.name;
                nameField.TopF = curHeight;
                nameField.LeftF = 0;
                nameField.Font = new System.Drawing.Font("Verdana", 7F);
                nameField.Borders = BorderSide.None;
                nameField.TextAlignment = TextAlignment.MiddleLeft;
                // Single-line labels keep every row at the fixed 13.5 step that curHeight advances
                // by.
                nameField.WordWrap = false;


                // The account column depends on the account type. Business accounts print "Account
                // #" for a positive id and "Control #" for a negative one, and leave the column
                // empty for zero; any other type also leaves it empty.
                if (ddi.acctType == ACCT_TYPES.REAL) {
                    strTmp = string.Format("P #{0}", ddi.parcelNum);
                } else if (ddi.acctType == ACCT_TYPES.LEVEE) {
                    strTmp = string.Format("D #{0}", ddi.parcelNum);
                } else if (ddi.acctType == ACCT_TYPES.PP) {
                    if (ddi.acctID > 0) {
                        strTmp = string.Format("Account # {0}", ddi.acctID);
                    } else if (ddi.acctID < 0) {
                        // The id keeps its minus sign, so an id of -42 prints "Control # -42".
                        strTmp = string.Format("Control # {0}", ddi.acctID);
                    }
                    } else if (ddi.acctType == ACCT_TYPES.MISC) {
                    strTmp = string.Format("[Misc] {0}", ddi.miscType);
                }

                XRLabel parcelField = new XRLabel();
                parcelField.HeightF = 13.5F;
                parcelField.WidthF = 175;
                // Formatting with a lone placeholder yields strTmp unchanged, so an empty strTmp
                // leaves the column empty.
                parcelField.Text = string.Format("{0}", strTmp);
                parcelField.TopF = curHeight;
                parcelField.LeftF = 200;
                parcelField.Font = new System.Drawing.Font("Verdana", 7F);
                parcelField.Borders = BorderSide.None;
                parcelField.TextAlignment = TextAlignment.MiddleLeft;
                parcelField.WordWrap = false;

                XRLabel yearField = new XRLabel();
                yearField.HeightF = 13.5F;
                yearField.WidthF = 85;
                yearField.Text = string.Format("Tax Year: {0}", ddi.taxYear);
                yearField.TopF = curHeight;
                yearField.LeftF = 375;
                yearField.Font = new System.Drawing.Font("Verdana", 7F);
                yearField.Borders = BorderSide.None;
                yearField.TextAlignment = TextAlignment.MiddleRight;
                yearField.WordWrap = false;

                // Amount column: starting at 570 with width 90 it ends at 660, the same width used
                // for an item's strike line.
                XRLabel detailItem = new XRLabel();
                detailItem.HeightF = 13.5F;
                detailItem.WidthF = 90;
                detailItem.Text = ddi.amtDue.ToString("c");
                detailItem.TopF = curHeight;
                // Amount column starts at 570, leaving a gap after the year column, which ends at
                // 460.
                detailItem.LeftF = 570;
                detailItem.Font = new System.Drawing.Font("Verdana", 7F);
                detailItem.Borders = BorderSide.None;
                detailItem.TextAlignment = TextAlignment.MiddleRight;
                // Two units of right padding match the header's money labels and keep the
                // right-aligned amount off the column edge.
                detailItem.Padding = new PaddingInfo(0, 2, 0, 0);
                detailItem.WordWrap = false;

             
                // A reversed item is struck through across the row's width of 660, at the middle
                // of the row. The line is added before the row's labels.
                if (ddi.reversed) {
                    XRLine lineReversal = new XRLine();
                    lineReversal.HeightF = 1;
                    lineReversal.WidthF = 660;
                    // A row whose top is 27 is struck at 27 + 6.75 = 33.75.
                    lineReversal.TopF = curHeight + nameField.HeightF / 2;
                    lineReversal.LeftF = 0;
                    lineReversal.LineWidth = 1;
                    pnlListing.Controls.Add(lineReversal);
                }

                // Advance only after the strike line is placed, since that line uses this row's
                // top.
                curHeight += nameField.HeightF;

                pnlListing.Controls.Add(nameField);
                pnlListing.Controls.Add(parcelField);
                pnlListing.Controls.Add(yearField);
                pnlListing.Controls.Add(detailItem);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only when it has been set. The shown code leaves it null, so
            // normally only the base disposal runs.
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
            this.m_postDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlListing = new DevExpress.XtraReports.UI.XRPanel();
            this.m_change = new DevExpress.XtraReports.UI.XRLabel();
            this.m_amountPosted = new DevExpress.XtraReports.UI.XRLabel();
            this.m_amountRecieved = new DevExpress.XtraReports.UI.XRLabel();
            this.m_charge = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cash = new DevExpress.XtraReports.UI.XRLabel();
            this.m_checks = new DevExpress.XtraReports.UI.XRLabel();
            this.m_dateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transactionNum = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChecks = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblUser = new DevExpress.XtraReports.UI.XRLabel();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUser,
            this.m_postDate,
            this.pnlListing,
            this.m_change,
            this.m_amountPosted,
            this.m_amountRecieved,
            this.m_charge,
            this.m_cash,
            this.m_checks,
            this.m_dateTime,
            this.m_transactionNum,
            this.lblChecks });
            this.Detail.HeightF = 43.5F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorders = false;
            // 
            // m_postDate
            // 
            this.m_postDate.LocationFloat = new DevExpress.Utils.PointFloat(55.00005F, 0F);
            this.m_postDate.Name = "m_postDate";
            this.m_postDate.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.m_postDate.StylePriority.UseTextAlignment = false;
            this.m_postDate.Text = "00/00/00";
            this.m_postDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlListing
            // 
            this.pnlListing.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.pnlListing.Name = "pnlListing";
            this.pnlListing.SizeF = new System.Drawing.SizeF(750F, 13.5F);
            // 
            // m_change
            // 
            this.m_change.LocationFloat = new DevExpress.Utils.PointFloat(700F, 0F);
            this.m_change.Name = "m_change";
            this.m_change.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_change.SizeF = new System.Drawing.SizeF(50F, 18F);
            this.m_change.StylePriority.UsePadding = false;
            this.m_change.StylePriority.UseTextAlignment = false;
            this.m_change.Text = "$0,000,000.00";
            this.m_change.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_amountPosted
            // 
            this.m_amountPosted.LocationFloat = new DevExpress.Utils.PointFloat(610F, 0F);
            this.m_amountPosted.Name = "m_amountPosted";
            this.m_amountPosted.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_amountPosted.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.m_amountPosted.StylePriority.UsePadding = false;
            this.m_amountPosted.StylePriority.UseTextAlignment = false;
            this.m_amountPosted.Text = "$0,000,000.00";
            this.m_amountPosted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_amountRecieved
            // 
            this.m_amountRecieved.LocationFloat = new DevExpress.Utils.PointFloat(520F, 0F);
            this.m_amountRecieved.Name = "m_amountRecieved";
            this.m_amountRecieved.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_amountRecieved.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.m_amountRecieved.StylePriority.UsePadding = false;
            this.m_amountRecieved.StylePriority.UseTextAlignment = false;
            this.m_amountRecieved.Text = "$0,000,000.00";
            this.m_amountRecieved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_charge
            // 
            this.m_charge.LocationFloat = new DevExpress.Utils.PointFloat(430F, 0F);
            this.m_charge.Name = "m_charge";
            this.m_charge.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_charge.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.m_charge.StylePriority.UsePadding = false;
            this.m_charge.StylePriority.UseTextAlignment = false;
            this.m_charge.Text = "$0,000,000.00";
            this.m_charge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_cash
            // 
            this.m_cash.LocationFloat = new DevExpress.Utils.PointFloat(340F, 0F);
            this.m_cash.Name = "m_cash";
            this.m_cash.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_cash.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.m_cash.StylePriority.UsePadding = false;
            this.m_cash.StylePriority.UseTextAlignment = false;
            this.m_cash.Text = "$0,000,000.00";
            this.m_cash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_checks
            // 
            this.m_checks.LocationFloat = new DevExpress.Utils.PointFloat(250F, 0F);
            this.m_checks.Multiline = true;
            this.m_checks.Name = "m_checks";
            this.m_checks.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_checks.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.m_checks.StylePriority.UsePadding = false;
            this.m_checks.StylePriority.UseTextAlignment = false;
            this.m_checks.Text = "$0,000,000.00";
            this.m_checks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_dateTime
            // 
            this.m_dateTime.LocationFloat = new DevExpress.Utils.PointFloat(130F, 0F);
            this.m_dateTime.Multiline = true;
            this.m_dateTime.Name = "m_dateTime";
            this.m_dateTime.SizeF = new System.Drawing.SizeF(120F, 18F);
            this.m_dateTime.StylePriority.UseTextAlignment = false;
            this.m_dateTime.Text = "00/00/00 00:00 AM";
            this.m_dateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_transactionNum
            // 
            this.m_transactionNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_transactionNum.Name = "m_transactionNum";
            this.m_transactionNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.m_transactionNum.SizeF = new System.Drawing.SizeF(55F, 18F);
            this.m_transactionNum.StylePriority.UsePadding = false;
            this.m_transactionNum.StylePriority.UseTextAlignment = false;
            this.m_transactionNum.Text = "000000";
            this.m_transactionNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChecks
            // 
            this.lblChecks.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChecks.LocationFloat = new DevExpress.Utils.PointFloat(250F, 18F);
            this.lblChecks.Name = "lblChecks";
            this.lblChecks.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChecks.SizeF = new System.Drawing.SizeF(90F, 12F);
            this.lblChecks.StylePriority.UseFont = false;
            this.lblChecks.StylePriority.UseTextAlignment = false;
            this.lblChecks.Text = "#000000 #000000";
            this.lblChecks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.lblUser.Name = "lblUser";
            this.lblUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUser.SizeF = new System.Drawing.SizeF(55F, 12F);
            this.lblUser.StylePriority.UseFont = false;
            this.lblUser.StylePriority.UseTextAlignment = false;
            this.lblUser.Text = "#000000 #000000";
            this.lblUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // drawerDetails
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 15);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel m_dateTime;
        private XRLabel m_transactionNum;
        private XRLabel m_cash;
        private XRLabel m_checks;
        private XRLabel m_change;
        private XRLabel m_amountPosted;
        private XRLabel m_amountRecieved;
        private XRLabel m_charge;
        /// <summary>
        /// Receives the per-item rows. It is placed at y 30, below the 18-high header labels and
        /// the 12-high cashier and check labels.
        /// </summary>
        private XRPanel pnlListing;
        private XRLabel m_postDate;
        /// <summary>
        /// Sits directly below m_checks at the same left (250) and width (90), in 6-point Verdana.
        /// </summary>
        private XRLabel lblChecks;
        /// <summary>
        /// Sits under m_transactionNum with the same 55 width, in 6-point Verdana aligned top-left.
        /// </summary>
        private XRLabel lblUser;
    }
}
