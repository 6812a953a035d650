/*
 * Builds the summary block at the top of a drawer-closing report from a drawerClosing object. The
 * constructor first lays out the controls through InitializeComponent. It then totals the drawer
 * items that are not reversed and writes the transaction totals, the drawer totals and their
 * difference into table cells as currency text. It also fills in the drawer number and the first
 * and last transaction IDs. All controls sit in one bordered panel inside the Detail band,
 * arranged as two equations with a balance to their right: checks + charge + cash − change =
 * total, and drawer checks + charge + cash − opening cash = drawer total. hideDrawerTotals can be
 * called afterwards to drop the drawer equation and close the gap it leaves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using braleLin.generic;

namespace braleLin.renderer
{
    /// <summary>
    /// Report with zero margins whose only content band is Detail; it is filled entirely in the
    /// constructor, so each drawerClosing needs its own instance.
    /// </summary>
    public class drawerClosingHeader : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds every label and table; its height and the Detail band's height are both 134 at
        /// layout time and must change together, as hideDrawerTotals does.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlHeader;
        private DevExpress.XtraReports.UI.XRTable tblTransaction;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell lblFirstTransaction;
        private DevExpress.XtraReports.UI.XRTableCell m_transactionFirst;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell lblLastTransaction;
        private DevExpress.XtraReports.UI.XRTableCell m_transactionLast;
        /// <summary>
        /// Its designer text is the format string "Drawer # {0}", which the constructor consumes
        /// with String.Format, so the text can be formatted only once.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_drawerNum;
        private DevExpress.XtraReports.UI.XRLabel lblequals2;
        private DevExpress.XtraReports.UI.XRLabel lblplus4;
        private DevExpress.XtraReports.UI.XRLabel lblplus3;
        private DevExpress.XtraReports.UI.XRTable tblDrawerTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell lblDrawerTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell m_drawerTotalAmount;
        private DevExpress.XtraReports.UI.XRTable tblDrawerCash;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell lblDrawerCash;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell m_drawerCashAmount;
        private DevExpress.XtraReports.UI.XRTable tblDrawerCharge;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell lblDrawerCharge;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell m_drawerChargeAmount;
        private DevExpress.XtraReports.UI.XRTable tblDrawerChecks;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell lblDrawerChecks;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell m_drawerChecksAmount;
        private DevExpress.XtraReports.UI.XRLabel lblDrawer;
        private DevExpress.XtraReports.UI.XRLabel lblTransaction;
        private DevExpress.XtraReports.UI.XRLabel lbldelta;
        private DevExpress.XtraReports.UI.XRLabel lblequals1;
        private DevExpress.XtraReports.UI.XRLabel lblminus;
        private DevExpress.XtraReports.UI.XRTable tblTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell lblTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell m_totalAmount;
        private DevExpress.XtraReports.UI.XRTable tblCharge;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell lblCharge;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell m_chargeCount;
        private DevExpress.XtraReports.UI.XRTableCell m_chargeAmount;
        private DevExpress.XtraReports.UI.XRTable tblChecks;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell lblChecks;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell m_checkCount;
        private DevExpress.XtraReports.UI.XRTableCell m_checkAmount;
        private DevExpress.XtraReports.UI.XRTable tblCash;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell lblCash;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell m_cashCount;
        private DevExpress.XtraReports.UI.XRTableCell m_cashAmount;
        private DevExpress.XtraReports.UI.XRTable tblChange;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell lblChange;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell m_changeAmount;
        private DevExpress.XtraReports.UI.XRTable tblBalance;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell lblBalance;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell m_balanceAmount;
        private DevExpress.XtraReports.UI.XRLabel lblplus2;
        private DevExpress.XtraReports.UI.XRLabel lblplus1;
        private DevExpress.XtraReports.UI.XRTable tblOpenCash;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell m_drawerOpenCash;
        private DevExpress.XtraReports.UI.XRLabel lblMinus2;

        // NOTE:  Used to calculate total amounts.
        public drawerClosingHeader(drawerClosing dwc)
        {
            // Running sums over the drawer items; decimal keeps cent values exact across
            // additions.
            decimal checkAmount = 0;
            decimal chargeAmount= 0;
            decimal cashAmount= 0;
            decimal changeAmount= 0;

            // Must run before any cell is written, since it creates the controls and sets
            // m_drawerNum's format string.
            InitializeComponent();

            // NOTE:  Iterate for each drawer item.
                foreach (drawerItem di in dwc.details)
                {
                    // Items marked completely reversed add nothing to any amount, but the counts
                    // below come from dwc as given and are not recomputed here.
                    if (di.bCompletelyReversed == false)
                    {
                        // Both check amounts of an item go into the one checks total.
                        checkAmount+=di.chk1Amt;
                        checkAmount+=di.chk2Amt;
                        chargeAmount+=di.chrgAmt;
                        cashAmount+=di.cashAmt;
                        changeAmount+=di.change;
                    }
                }
 

            // Counts use "n0" (grouped digits, no decimals) and amounts use "c", both in the
            // current thread's culture.
            m_checkCount.Text=dwc.checkCount.ToString("n0");
            m_checkAmount.Text=checkAmount.ToString("c");
            m_chargeCount.Text=dwc.chargeCount.ToString("n0");
            m_chargeAmount.Text=chargeAmount.ToString("c");
            m_cashCount.Text=dwc.cashCount.ToString("n0");
            m_cashAmount.Text=cashAmount.ToString("c");
            m_changeAmount.Text=changeAmount.ToString("c");
            // Transaction total is checks + charge + cash minus the change given back, matching
            // the signs of the top row.
            m_totalAmount.Text=(checkAmount+chargeAmount+cashAmount-changeAmount).ToString("c");
            m_drawerChecksAmount.Text=dwc.drawerCheck.ToString("c");
            m_drawerChargeAmount.Text=dwc.drawerCharge.ToString("c");
            m_drawerCashAmount.Text=dwc.drawerCash.ToString("c");
            m_drawerOpenCash.Text=dwc.drawerCashOpen.ToString("c");
            // Drawer total subtracts the opening cash, so only what the drawer gained is compared
            // with the transactions.
            m_drawerTotalAmount.Text=(dwc.drawerCheck+dwc.drawerCharge+dwc.drawerCash-dwc.drawerCashOpen).ToString("c");
            // Balance is drawer total minus transaction total. For example, drawer checks 200,
            // charge 50, cash 330 and opening 100 give 480, and transaction checks 200, charge 50,
            // cash 260 and change 30 give 480, so the balance is 0. With drawer cash 300 the
            // balance is -30, printed as negative currency.
            m_balanceAmount.Text=(dwc.drawerCheck+dwc.drawerCharge+dwc.drawerCash-dwc.drawerCashOpen-(checkAmount+chargeAmount+cashAmount-changeAmount)).ToString("c");

            // An empty drawerID means the report covers every drawer, shown as "ALL".
            if (dwc.drawerID!=String.Empty)
            {
                m_drawerNum.Text = String.Format(m_drawerNum.Text,dwc.drawerID);
            }
            else
            {
                m_drawerNum.Text = String.Format(m_drawerNum.Text,"ALL");
            }

            // NOTE:  Set the first and last transaction ID.
            if (dwc.details.Count>0)
            {
                // First and last are taken by list position, including reversed items, so they are
                // the lowest and highest IDs only if dwc.details is in order.
                m_transactionFirst.Text = dwc.details[0].transID.ToString();
                m_transactionLast.Text = dwc.details[dwc.details.Count-1].transID.ToString();
            }
            else
            {
                // With no items, both IDs show "---" and the transaction amounts are all zero,
                // while the drawer figures still come from dwc.
                m_transactionFirst.Text = "---";
                m_transactionLast.Text = "---";
            }

        }

        /// <summary>
        /// Hides the drawer equation row and the balance column, then pulls the drawer number and
        /// the transaction ID table up into the freed space. Positions change relative to their
        /// current values, so a second call would shift everything again; call it once, after
        /// construction.
        /// </summary>
        public void hideDrawerTotals()
        {
            // NOTE:  Hide all the drawer totals.
            this.tblDrawerTotal.Visible= false;
            this.tblDrawerCash.Visible= false;
            this.tblDrawerCharge.Visible= false;
            this.tblDrawerChecks.Visible= false;
            this.tblOpenCash.Visible= false;
            this.tblBalance.Visible= false;

            // lblDrawer is hidden rather than moved, since the heading above the drawer row has
            // nothing left to label.
            this.lblDrawer.Visible= false;
            this.lblplus3.Visible= false;
            this.lblplus4.Visible= false;
            this.lblMinus2.Visible= false;
            this.lblequals2.Visible= false;
            this.lbldelta.Visible= false;

            // 40 is the height of the drawer row tables. Moving by it puts these controls at y 72,
            // where that row began, and the panel and Detail band shrink from 134 to 94 to match.
            this.m_drawerNum.TopF = this.m_drawerNum.TopF - 40;
            this.tblTransaction.TopF = this.tblTransaction.TopF -40;
            
            this.pnlHeader.HeightF = this.pnlHeader.HeightF-40;
            this.Detail.HeightF = this.Detail.HeightF-40;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it has been set.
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
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pnlHeader = new DevExpress.XtraReports.UI.XRPanel();
            this.tblOpenCash = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_drawerOpenCash = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblMinus2 = new DevExpress.XtraReports.UI.XRLabel();
            this.tblTransaction = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblFirstTransaction = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_transactionFirst = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblLastTransaction = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_transactionLast = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_drawerNum = new DevExpress.XtraReports.UI.XRLabel();
            this.lblequals2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblplus4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblplus3 = new DevExpress.XtraReports.UI.XRLabel();
            this.tblDrawerTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblDrawerTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_drawerTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDrawerCash = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblDrawerCash = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_drawerCashAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDrawerCharge = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblDrawerCharge = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_drawerChargeAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDrawerChecks = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblDrawerChecks = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_drawerChecksAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDrawer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTransaction = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldelta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblequals1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblminus = new DevExpress.XtraReports.UI.XRLabel();
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_totalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblCharge = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCharge = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_chargeCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_chargeAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblChecks = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblChecks = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_checkCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_checkAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblCash = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCash = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_cashCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cashAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblChange = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblChange = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_changeAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblBalance = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_balanceAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblplus2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblplus1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.tblOpenCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlHeader});
            this.Detail.HeightF = 134F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblOpenCash,
            this.lblMinus2,
            this.tblTransaction,
            this.m_drawerNum,
            this.lblequals2,
            this.lblplus4,
            this.lblplus3,
            this.tblDrawerTotal,
            this.tblDrawerCash,
            this.tblDrawerCharge,
            this.tblDrawerChecks,
            this.lblDrawer,
            this.lblTransaction,
            this.lbldelta,
            this.lblequals1,
            this.lblminus,
            this.tblTotal,
            this.tblCharge,
            this.tblChecks,
            this.tblCash,
            this.tblChange,
            this.tblBalance,
            this.lblplus2,
            this.lblplus1});
            this.pnlHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.SizeF = new System.Drawing.SizeF(750F, 134F);
            this.pnlHeader.StylePriority.UseBorders = false;
            // 
            // tblOpenCash
            // 
            this.tblOpenCash.BookmarkParent = this.lblBalance;
            this.tblOpenCash.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblOpenCash.LocationFloat = new DevExpress.Utils.PointFloat(382.9F, 72F);
            this.tblOpenCash.Name = "tblOpenCash";
            this.tblOpenCash.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23,
            this.xrTableRow24});
            this.tblOpenCash.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblOpenCash.StylePriority.UseBorders = false;
            this.tblOpenCash.StylePriority.UseTextAlignment = false;
            this.tblOpenCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow23.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.StylePriority.UseBorderColor = false;
            this.xrTableRow23.StylePriority.UseBorders = false;
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Opening Cash";
            this.xrTableCell1.Weight = 3D;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_drawerOpenCash});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.StylePriority.UseBorders = false;
            this.xrTableRow24.Weight = 1D;
            // 
            // m_drawerOpenCash
            // 
            this.m_drawerOpenCash.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_drawerOpenCash.Name = "m_drawerOpenCash";
            this.m_drawerOpenCash.StylePriority.UseBorders = false;
            this.m_drawerOpenCash.Text = "$100,254.78";
            this.m_drawerOpenCash.Weight = 3D;
            // 
            // lblMinus2
            // 
            this.lblMinus2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblMinus2.LocationFloat = new DevExpress.Utils.PointFloat(367.9F, 72F);
            this.lblMinus2.Name = "lblMinus2";
            this.lblMinus2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMinus2.SizeF = new System.Drawing.SizeF(14.2F, 40F);
            this.lblMinus2.StylePriority.UseBorders = false;
            this.lblMinus2.StylePriority.UseTextAlignment = false;
            this.lblMinus2.Text = "—";
            this.lblMinus2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblTransaction
            // 
            this.tblTransaction.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblTransaction.LocationFloat = new DevExpress.Utils.PointFloat(128.7F, 112F);
            this.tblTransaction.Name = "tblTransaction";
            this.tblTransaction.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21,
            this.xrTableRow22});
            this.tblTransaction.SizeF = new System.Drawing.SizeF(185F, 20F);
            this.tblTransaction.StylePriority.UseBorders = false;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblFirstTransaction,
            this.m_transactionFirst});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // lblFirstTransaction
            // 
            this.lblFirstTransaction.Name = "lblFirstTransaction";
            this.lblFirstTransaction.Text = "First Transaction:";
            this.lblFirstTransaction.Weight = 1.25D;
            // 
            // m_transactionFirst
            // 
            this.m_transactionFirst.Name = "m_transactionFirst";
            this.m_transactionFirst.StylePriority.UseTextAlignment = false;
            this.m_transactionFirst.Text = "0000000";
            this.m_transactionFirst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_transactionFirst.Weight = 0.6000000000000001D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblLastTransaction,
            this.m_transactionLast});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // lblLastTransaction
            // 
            this.lblLastTransaction.Name = "lblLastTransaction";
            this.lblLastTransaction.Text = "Last Transaction:";
            this.lblLastTransaction.Weight = 1.25D;
            // 
            // m_transactionLast
            // 
            this.m_transactionLast.Name = "m_transactionLast";
            this.m_transactionLast.StylePriority.UseTextAlignment = false;
            this.m_transactionLast.Text = "0000000";
            this.m_transactionLast.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.m_transactionLast.Weight = 0.6000000000000001D;
            // 
            // m_drawerNum
            // 
            this.m_drawerNum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_drawerNum.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_drawerNum.LocationFloat = new DevExpress.Utils.PointFloat(2.000002F, 112F);
            this.m_drawerNum.Name = "m_drawerNum";
            this.m_drawerNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_drawerNum.SizeF = new System.Drawing.SizeF(126.7F, 20F);
            this.m_drawerNum.StylePriority.UseBorders = false;
            this.m_drawerNum.StylePriority.UseFont = false;
            this.m_drawerNum.Text = "Drawer # {0}";
            // 
            // lblequals2
            // 
            this.lblequals2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblequals2.LocationFloat = new DevExpress.Utils.PointFloat(495.4F, 72F);
            this.lblequals2.Name = "lblequals2";
            this.lblequals2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblequals2.SizeF = new System.Drawing.SizeF(14.2F, 40F);
            this.lblequals2.StylePriority.UseBorders = false;
            this.lblequals2.StylePriority.UseTextAlignment = false;
            this.lblequals2.Text = "=";
            this.lblequals2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblplus4
            // 
            this.lblplus4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblplus4.LocationFloat = new DevExpress.Utils.PointFloat(241.2F, 72F);
            this.lblplus4.Name = "lblplus4";
            this.lblplus4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblplus4.SizeF = new System.Drawing.SizeF(14.2F, 40F);
            this.lblplus4.StylePriority.UseBorders = false;
            this.lblplus4.StylePriority.UseTextAlignment = false;
            this.lblplus4.Text = "+";
            this.lblplus4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblplus3
            // 
            this.lblplus3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblplus3.LocationFloat = new DevExpress.Utils.PointFloat(114.5F, 72F);
            this.lblplus3.Name = "lblplus3";
            this.lblplus3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblplus3.SizeF = new System.Drawing.SizeF(14.2F, 40F);
            this.lblplus3.StylePriority.UseBorders = false;
            this.lblplus3.StylePriority.UseTextAlignment = false;
            this.lblplus3.Text = "+";
            this.lblplus3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblDrawerTotal
            // 
            this.tblDrawerTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDrawerTotal.LocationFloat = new DevExpress.Utils.PointFloat(509.6F, 72F);
            this.tblDrawerTotal.Name = "tblDrawerTotal";
            this.tblDrawerTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,
            this.xrTableRow20});
            this.tblDrawerTotal.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblDrawerTotal.StylePriority.UseBorders = false;
            this.tblDrawerTotal.StylePriority.UseTextAlignment = false;
            this.tblDrawerTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow19.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblDrawerTotal});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.StylePriority.UseBorderColor = false;
            this.xrTableRow19.StylePriority.UseBorders = false;
            this.xrTableRow19.Weight = 1D;
            // 
            // lblDrawerTotal
            // 
            this.lblDrawerTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDrawerTotal.Name = "lblDrawerTotal";
            this.lblDrawerTotal.StylePriority.UseBorders = false;
            this.lblDrawerTotal.Text = "Total";
            this.lblDrawerTotal.Weight = 3D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_drawerTotalAmount});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.StylePriority.UseBorders = false;
            this.xrTableRow20.Weight = 1D;
            // 
            // m_drawerTotalAmount
            // 
            this.m_drawerTotalAmount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_drawerTotalAmount.Name = "m_drawerTotalAmount";
            this.m_drawerTotalAmount.StylePriority.UseBorderColor = false;
            this.m_drawerTotalAmount.StylePriority.UseBorders = false;
            this.m_drawerTotalAmount.Text = "$100,254.78";
            this.m_drawerTotalAmount.Weight = 3D;
            // 
            // tblDrawerCash
            // 
            this.tblDrawerCash.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDrawerCash.LocationFloat = new DevExpress.Utils.PointFloat(255.4F, 72F);
            this.tblDrawerCash.Name = "tblDrawerCash";
            this.tblDrawerCash.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17,
            this.xrTableRow18});
            this.tblDrawerCash.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblDrawerCash.StylePriority.UseBorders = false;
            this.tblDrawerCash.StylePriority.UseTextAlignment = false;
            this.tblDrawerCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow17.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblDrawerCash});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.StylePriority.UseBorderColor = false;
            this.xrTableRow17.StylePriority.UseBorders = false;
            this.xrTableRow17.Weight = 1D;
            // 
            // lblDrawerCash
            // 
            this.lblDrawerCash.Name = "lblDrawerCash";
            this.lblDrawerCash.Text = "Cash";
            this.lblDrawerCash.Weight = 3D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_drawerCashAmount});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.StylePriority.UseBorders = false;
            this.xrTableRow18.Weight = 1D;
            // 
            // m_drawerCashAmount
            // 
            this.m_drawerCashAmount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_drawerCashAmount.Name = "m_drawerCashAmount";
            this.m_drawerCashAmount.StylePriority.UseBorderColor = false;
            this.m_drawerCashAmount.StylePriority.UseBorders = false;
            this.m_drawerCashAmount.Text = "$100,254.78";
            this.m_drawerCashAmount.Weight = 3D;
            // 
            // tblDrawerCharge
            // 
            this.tblDrawerCharge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDrawerCharge.LocationFloat = new DevExpress.Utils.PointFloat(128.7F, 72F);
            this.tblDrawerCharge.Name = "tblDrawerCharge";
            this.tblDrawerCharge.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15,
            this.xrTableRow16});
            this.tblDrawerCharge.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblDrawerCharge.StylePriority.UseBorders = false;
            this.tblDrawerCharge.StylePriority.UseTextAlignment = false;
            this.tblDrawerCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow15.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblDrawerCharge});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.StylePriority.UseBorderColor = false;
            this.xrTableRow15.StylePriority.UseBorders = false;
            this.xrTableRow15.Weight = 1D;
            // 
            // lblDrawerCharge
            // 
            this.lblDrawerCharge.Name = "lblDrawerCharge";
            this.lblDrawerCharge.Text = "Charge";
            this.lblDrawerCharge.Weight = 3D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_drawerChargeAmount});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.StylePriority.UseBorders = false;
            this.xrTableRow16.Weight = 1D;
            // 
            // m_drawerChargeAmount
            // 
            this.m_drawerChargeAmount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_drawerChargeAmount.Name = "m_drawerChargeAmount";
            this.m_drawerChargeAmount.StylePriority.UseBorderColor = false;
            this.m_drawerChargeAmount.StylePriority.UseBorders = false;
            this.m_drawerChargeAmount.Text = "$100,254.78";
            this.m_drawerChargeAmount.Weight = 3D;
            // 
            // tblDrawerChecks
            // 
            this.tblDrawerChecks.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDrawerChecks.LocationFloat = new DevExpress.Utils.PointFloat(2.000002F, 72F);
            this.tblDrawerChecks.Name = "tblDrawerChecks";
            this.tblDrawerChecks.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow14});
            this.tblDrawerChecks.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblDrawerChecks.StylePriority.UseBorders = false;
            this.tblDrawerChecks.StylePriority.UseTextAlignment = false;
            this.tblDrawerChecks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow13.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblDrawerChecks});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.StylePriority.UseBorderColor = false;
            this.xrTableRow13.StylePriority.UseBorders = false;
            this.xrTableRow13.Weight = 1D;
            // 
            // lblDrawerChecks
            // 
            this.lblDrawerChecks.Name = "lblDrawerChecks";
            this.lblDrawerChecks.Text = "Checks";
            this.lblDrawerChecks.Weight = 3D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_drawerChecksAmount});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.StylePriority.UseBorders = false;
            this.xrTableRow14.Weight = 1D;
            // 
            // m_drawerChecksAmount
            // 
            this.m_drawerChecksAmount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_drawerChecksAmount.Name = "m_drawerChecksAmount";
            this.m_drawerChecksAmount.StylePriority.UseBorderColor = false;
            this.m_drawerChecksAmount.StylePriority.UseBorders = false;
            this.m_drawerChecksAmount.Text = "$100,254.78";
            this.m_drawerChecksAmount.Weight = 3D;
            // 
            // lblDrawer
            // 
            this.lblDrawer.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDrawer.LocationFloat = new DevExpress.Utils.PointFloat(2.000002F, 57F);
            this.lblDrawer.Name = "lblDrawer";
            this.lblDrawer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDrawer.SizeF = new System.Drawing.SizeF(100F, 15F);
            this.lblDrawer.StylePriority.UseBorders = false;
            this.lblDrawer.Text = "Drawer";
            // 
            // lblTransaction
            // 
            this.lblTransaction.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTransaction.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2F);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTransaction.SizeF = new System.Drawing.SizeF(100F, 15F);
            this.lblTransaction.StylePriority.UseBorders = false;
            this.lblTransaction.Text = "Transaction";
            // 
            // lbldelta
            // 
            this.lbldelta.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldelta.LocationFloat = new DevExpress.Utils.PointFloat(622.1F, 2.000011F);
            this.lbldelta.Name = "lbldelta";
            this.lbldelta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbldelta.SizeF = new System.Drawing.SizeF(14.20001F, 110F);
            this.lbldelta.StylePriority.UseBorders = false;
            this.lbldelta.StylePriority.UseFont = false;
            this.lbldelta.StylePriority.UseTextAlignment = false;
            this.lbldelta.Text = "Δ";
            this.lbldelta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblequals1
            // 
            this.lblequals1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblequals1.LocationFloat = new DevExpress.Utils.PointFloat(495.4F, 16.99999F);
            this.lblequals1.Name = "lblequals1";
            this.lblequals1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblequals1.SizeF = new System.Drawing.SizeF(14.2F, 40F);
            this.lblequals1.StylePriority.UseBorders = false;
            this.lblequals1.StylePriority.UseTextAlignment = false;
            this.lblequals1.Text = "=";
            this.lblequals1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblminus
            // 
            this.lblminus.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblminus.LocationFloat = new DevExpress.Utils.PointFloat(368.7F, 16.99999F);
            this.lblminus.Name = "lblminus";
            this.lblminus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblminus.SizeF = new System.Drawing.SizeF(14.2F, 40F);
            this.lblminus.StylePriority.UseBorders = false;
            this.lblminus.StylePriority.UseTextAlignment = false;
            this.lblminus.Text = "—";
            this.lblminus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblTotal
            // 
            this.tblTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(509.6F, 16.99999F);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.tblTotal.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblTotal.StylePriority.UseBorders = false;
            this.tblTotal.StylePriority.UseTextAlignment = false;
            this.tblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotal});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.StylePriority.UseBorderColor = false;
            this.xrTableRow9.StylePriority.UseBorders = false;
            this.xrTableRow9.Weight = 1D;
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Total";
            this.lblTotal.Weight = 3D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_totalAmount});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.StylePriority.UseBorders = false;
            this.xrTableRow10.Weight = 1D;
            // 
            // m_totalAmount
            // 
            this.m_totalAmount.Name = "m_totalAmount";
            this.m_totalAmount.StylePriority.UseBorders = false;
            this.m_totalAmount.Text = "$100,254.78";
            this.m_totalAmount.Weight = 3D;
            // 
            // tblCharge
            // 
            this.tblCharge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblCharge.LocationFloat = new DevExpress.Utils.PointFloat(128.7F, 16.99999F);
            this.tblCharge.Name = "tblCharge";
            this.tblCharge.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.tblCharge.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblCharge.StylePriority.UseBorders = false;
            this.tblCharge.StylePriority.UseTextAlignment = false;
            this.tblCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCharge});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBorderColor = false;
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1D;
            // 
            // lblCharge
            // 
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Text = "Charge";
            this.lblCharge.Weight = 3D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_chargeCount,
            this.m_chargeAmount});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // m_chargeCount
            // 
            this.m_chargeCount.Name = "m_chargeCount";
            this.m_chargeCount.StylePriority.UseBorders = false;
            this.m_chargeCount.Text = "000";
            this.m_chargeCount.Weight = 0.6599999809265138D;
            // 
            // m_chargeAmount
            // 
            this.m_chargeAmount.Name = "m_chargeAmount";
            this.m_chargeAmount.StylePriority.UseBorders = false;
            this.m_chargeAmount.Text = "$100,254.78";
            this.m_chargeAmount.Weight = 2.340000019073486D;
            // 
            // tblChecks
            // 
            this.tblChecks.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblChecks.LocationFloat = new DevExpress.Utils.PointFloat(2.000002F, 16.99999F);
            this.tblChecks.Name = "tblChecks";
            this.tblChecks.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.tblChecks.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblChecks.StylePriority.UseBorders = false;
            this.tblChecks.StylePriority.UseTextAlignment = false;
            this.tblChecks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblChecks});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBorderColor = false;
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // lblChecks
            // 
            this.lblChecks.Name = "lblChecks";
            this.lblChecks.Text = "Checks";
            this.lblChecks.Weight = 3D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_checkCount,
            this.m_checkAmount});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // m_checkCount
            // 
            this.m_checkCount.Name = "m_checkCount";
            this.m_checkCount.StylePriority.UseBorders = false;
            this.m_checkCount.Text = "000";
            this.m_checkCount.Weight = 0.6599999809265138D;
            // 
            // m_checkAmount
            // 
            this.m_checkAmount.Name = "m_checkAmount";
            this.m_checkAmount.StylePriority.UseBorders = false;
            this.m_checkAmount.Text = "$100,254.78";
            this.m_checkAmount.Weight = 2.340000019073486D;
            // 
            // tblCash
            // 
            this.tblCash.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblCash.LocationFloat = new DevExpress.Utils.PointFloat(256.2F, 16.99999F);
            this.tblCash.Name = "tblCash";
            this.tblCash.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.tblCash.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblCash.StylePriority.UseBorders = false;
            this.tblCash.StylePriority.UseTextAlignment = false;
            this.tblCash.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCash});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.StylePriority.UseBorderColor = false;
            this.xrTableRow5.StylePriority.UseBorders = false;
            this.xrTableRow5.Weight = 1D;
            // 
            // lblCash
            // 
            this.lblCash.Name = "lblCash";
            this.lblCash.Text = "Cash";
            this.lblCash.Weight = 3D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_cashCount,
            this.m_cashAmount});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.StylePriority.UseBorders = false;
            this.xrTableRow6.Weight = 1D;
            // 
            // m_cashCount
            // 
            this.m_cashCount.Name = "m_cashCount";
            this.m_cashCount.StylePriority.UseBorders = false;
            this.m_cashCount.Text = "000";
            this.m_cashCount.Weight = 0.6599999809265138D;
            // 
            // m_cashAmount
            // 
            this.m_cashAmount.Name = "m_cashAmount";
            this.m_cashAmount.StylePriority.UseBorders = false;
            this.m_cashAmount.Text = "$100,254.78";
            this.m_cashAmount.Weight = 2.340000019073486D;
            // 
            // tblChange
            // 
            this.tblChange.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblChange.LocationFloat = new DevExpress.Utils.PointFloat(382.9F, 16.99999F);
            this.tblChange.Name = "tblChange";
            this.tblChange.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8});
            this.tblChange.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblChange.StylePriority.UseBorders = false;
            this.tblChange.StylePriority.UseTextAlignment = false;
            this.tblChange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableRow7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblChange});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseBorderColor = false;
            this.xrTableRow7.StylePriority.UseBorders = false;
            this.xrTableRow7.Weight = 1D;
            // 
            // lblChange
            // 
            this.lblChange.Name = "lblChange";
            this.lblChange.Text = "Change";
            this.lblChange.Weight = 3D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_changeAmount});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.StylePriority.UseBorders = false;
            this.xrTableRow8.Weight = 1D;
            // 
            // m_changeAmount
            // 
            this.m_changeAmount.Name = "m_changeAmount";
            this.m_changeAmount.StylePriority.UseBorders = false;
            this.m_changeAmount.Text = "$100,254.78";
            this.m_changeAmount.Weight = 3D;
            // 
            // tblBalance
            // 
            this.tblBalance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblBalance.LocationFloat = new DevExpress.Utils.PointFloat(636.3F, 36.99999F);
            this.tblBalance.Name = "tblBalance";
            this.tblBalance.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow12});
            this.tblBalance.SizeF = new System.Drawing.SizeF(112.5F, 40F);
            this.tblBalance.StylePriority.UseBorders = false;
            this.tblBalance.StylePriority.UseTextAlignment = false;
            this.tblBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblBalance});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.StylePriority.UseBorders = false;
            this.xrTableRow11.Weight = 1D;
            // 
            // lblBalance
            // 
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Text = "Balance";
            this.lblBalance.Weight = 3D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_balanceAmount});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // m_balanceAmount
            // 
            this.m_balanceAmount.Name = "m_balanceAmount";
            this.m_balanceAmount.Text = "$100,254.78";
            this.m_balanceAmount.Weight = 3D;
            // 
            // lblplus2
            // 
            this.lblplus2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblplus2.LocationFloat = new DevExpress.Utils.PointFloat(241.2F, 16.99999F);
            this.lblplus2.Name = "lblplus2";
            this.lblplus2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblplus2.SizeF = new System.Drawing.SizeF(15F, 40F);
            this.lblplus2.StylePriority.UseBorders = false;
            this.lblplus2.StylePriority.UseTextAlignment = false;
            this.lblplus2.Text = "+";
            this.lblplus2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblplus1
            // 
            this.lblplus1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblplus1.LocationFloat = new DevExpress.Utils.PointFloat(114.5F, 16.99999F);
            this.lblplus1.Name = "lblplus1";
            this.lblplus1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblplus1.SizeF = new System.Drawing.SizeF(14.2F, 40F);
            this.lblplus1.StylePriority.UseBorders = false;
            this.lblplus1.StylePriority.UseTextAlignment = false;
            this.lblplus1.Text = "+";
            this.lblplus1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // drawerClosingHeader
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblOpenCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrawerChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
