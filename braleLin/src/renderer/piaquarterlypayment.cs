/*
 * Builds a DevExpress report that lists a PIA bill's four quarterly installments and the payments
 * applied to each. Both constructors call initialize. It sorts the bill's payments by transaction
 * ID and can net refunds against the payments they reverse. It then fills a four-row DataTable
 * (due date, installment, amounts paid, dates paid) that the detail band binds to.
 * InitializeComponent runs before any binding or label text is set, because it creates those
 * controls. The footer shows either the amount currently due (statement mode) or the estimated
 * remaining tax plus one chosen or most recent payment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Configuration;
using Collector.DataContracts;
using Collector.DataAccess.MySql;

namespace braleLin.renderer
{
    public class PIAquarterlypayment : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Shortcut that keeps the footer, nets refunds out and passes no transaction ID.
        /// </summary>
        public PIAquarterlypayment(braleLin.generic.piaItem pia, DateTime startDate, DateTime endDate, bool asStatement)
        {
            initialize(pia, startDate, endDate, false, false, false, asStatement);
        }

        /// <summary>
        /// TransId, when not empty, must parse as an integer; in non-statement mode it picks the
        /// payment the footer reports.
        /// </summary>
        public PIAquarterlypayment(
            braleLin.generic.piaItem pia, 
            DateTime startDate, 
            DateTime endDate, 
            bool hideFooter, 
            bool footerAsDue,
            bool showAllPayments,
            bool asStatement,
            string TransId="" )
        {
            initialize(pia, startDate, endDate, hideFooter, footerAsDue, showAllPayments, asStatement, TransId);
        }


        /// <summary>
        /// Throws when a refund cannot be matched, or when the netted payments no longer add up to
        /// the raw total.
        /// </summary>
        private void initialize(
            braleLin.generic.piaItem pia, 
            DateTime startDate, 
            DateTime endDate,
            bool hideFooter,
            bool footerAsDue,
            bool showAllPayments,
            bool asStatement,
            string TransId="")
        {
            DataTable table = new DataTable();
            DataRow row;

            decimal paidToDate = 0.00M;
            // -1 means no due amount has been chosen yet; if it is still unset after the loop it
            // becomes zero.
            decimal dueDateAmt = -1.00M;
            int nLastPayments = 3;
            if (ConfigurationManager.AppSettings.AllKeys.Contains("PIANumberofPayments"))
            {
                nLastPayments = int.Parse(ConfigurationManager.AppSettings["PIANumberofPayments"]);
            }
            InitializeComponent();

            // Only a statement for the year MelriRia.sqlCollector.currentYear() returns treats the
            // whole outstanding balance as due. Statements for other years report the first
            // quarter with nothing listed instead.
            bool asActiveStatement = asStatement && pia.taxYear == MelriRia.sqlCollector.currentYear();

            //sometimes people may insert things out of order!
            pia.payments = pia.payments.OrderBy(x => x.transID).ToList();

            // Raw total over every entry, refunds included; it feeds the statement balance and the
            // consistency check after netting.
            decimal totalPaid = 0.00M;
            foreach (braleLin.generic.piaPaymentInfo pay in pia.payments)
            {
                totalPaid += pay.amt;
            }

            List<braleLin.generic.piaPaymentInfo> payments = new List<braleLin.generic.piaPaymentInfo>();
            if (!showAllPayments)
            {
                foreach (braleLin.generic.piaPaymentInfo pay in pia.payments)
                {
                    // Positive amounts and every non-refund entry, negative ones included, are
                    // kept as they are. Only a refund of zero or less goes on to be matched.
                    if (pay.amt > 0.00M || pay.refund == false)
                    {
                        payments.Add(pay);
                        continue;
                    }

                    //search for amount to reverse, remove the last one it finds.
                    int found = -1;
                    int k = 0;
                    // Scans the whole list so the last payment of exactly the opposite amount
                    // wins; for example, 100, 100, then a -100 refund leaves one 100.
                    foreach (braleLin.generic.piaPaymentInfo p in payments)
                    {
                        if (p.amt == pay.amt * -1.00M)
                            found = k;
                        k++;
                    }
                    if (found > -1)
                    {
                        payments.RemoveAt(found);
                    }
                    else
                    {
                        //might be remove all ypu can find, in some strange in-between state situation?
                        decimal sum = 0.00M;
                        foreach (braleLin.generic.piaPaymentInfo p in payments)
                        {
                            sum += p.amt;
                        }
                        // Fallback when no single payment matches. A refund equal to everything
                        // kept so far empties the list; for example, 60 and 40 followed by -100.
                        if (sum == pay.amt*-1.00M)
                        {
                            payments.Clear();
                        }
                        else
                            throw new Exception(string.Format("Nonsensical reversal transaction {0} on PIA bill detailID {1}!", pay.transID, pia.detailID));
                    }

                }

            }
            else
            {
                payments = pia.payments;
            }

            decimal newsum = 0.00M;
            foreach (braleLin.generic.piaPaymentInfo pay in payments)
            {
                newsum += pay.amt;
            }
            // Netting removes only entries that cancel the refund, so the kept total should equal
            // the raw total. A difference stops the report instead of printing mismatched figures.
            if (newsum != totalPaid)
            {
                throw new Exception(string.Format("Expected total {1}, got total {2} on PIA bill detailID {0}!", pia.detailID, totalPaid.ToString("c"), newsum.ToString("c")));
            }

            // The columns are untyped, so amounts go in already formatted as currency strings.
            table.Columns.AddRange(new DataColumn[] {
                new DataColumn("quarter"),
                new DataColumn("amt"),
                new DataColumn("pd"),
                new DataColumn("date")
            });

            decimal q1amt;

            for (int k = 1; k <= 4; k++)
            {
                row = table.NewRow();
                StringBuilder strbd = new StringBuilder();
                StringBuilder strdates = new StringBuilder();



                decimal qammt = 0.00M;
                DateTime quarterStart = new DateTime();
                DateTime quarterEnd = new DateTime();
                DateTime quarterDue = new DateTime();
                switch (k)
                {
                    case 1:
                        {
                            // Q1 reaches back to January 1 of the prior year, so in date mode
                            // payments posted during that year count toward Q1.
                            quarterStart = new DateTime(pia.taxYear - 1, 1, 1);
                            quarterEnd = new DateTime(pia.taxYear, 3, 31);
                            quarterDue = new DateTime(pia.taxYear, 3, 20);
                        }
                        break;
                    case 2:
                        {
                            quarterStart = new DateTime(pia.taxYear, 4, 1);
                            quarterEnd = new DateTime(pia.taxYear, 6, 30);
                            quarterDue = new DateTime(pia.taxYear, 6, 20);
                        }
                        break;
                    case 3:
                        {
                            quarterStart = new DateTime(pia.taxYear, 7, 1);
                            quarterEnd = new DateTime(pia.taxYear, 9, 30);
                            quarterDue = new DateTime(pia.taxYear, 9, 20);
                        }
                        break;
                    case 4:
                        {
                            quarterStart = new DateTime(pia.taxYear, 10, 1);
                            quarterEnd = new DateTime(pia.taxYear, 12, 31);
                            quarterDue = new DateTime(pia.taxYear, 12, 15);
                        }
                        break;
                    default:
                        throw new Exception("Quarter out of range on PIA quarterly payments?");
                }

                int j = 1;

                if (showAllPayments)
                {
                    foreach (braleLin.generic.piaPaymentInfo pay in pia.payments)
                    {
                        // Date mode lists a payment only when it falls inside both the quarter's
                        // window and the caller's startDate to endDate span. Each match adds one
                        // line to the cell and to the running totals.
                        if (pay.postDate >= quarterStart && pay.postDate <= quarterEnd && pay.postDate >= startDate && pay.postDate <= endDate)
                        {
                            strbd.AppendLine(pay.amt.ToString("c"));
                            strdates.AppendLine(pay.postDate.ToString("MM/dd/yyyy"));
                            qammt += pay.amt;
                            paidToDate += pay.amt;
                        }
                    }
                }
                else
                {
                    foreach (braleLin.generic.piaPaymentInfo pay in payments)
                    {
                        // Position mode ignores dates: the j-th netted payment fills quarter j,
                        // and Q4 takes every payment from the fourth on. For example, with five
                        // payments, #4 and #5 both land in Q4.
                        if (j == k || (k == 4 && j > 3))
                        {
                            strbd.AppendLine(pay.amt.ToString("c"));
                            strdates.AppendLine(pay.postDate.ToString("MM/dd/yyyy"));
                            qammt += pay.amt;
                            paidToDate += pay.amt;
                        }
                        j++;

                    }

                }

                // The installment is a quarter of the bill rounded to cents, with midpoints away
                // from zero; for example, 100.01 gives 25.00 for Q1 to Q3.
                q1amt = Math.Round(pia.totalDue / 4.00M, 2, MidpointRounding.AwayFromZero);
                if (k == 4)
                {
                    if (asStatement)
                    {
                        // A statement's Q4 shows what is still owed on the whole bill, measured
                        // against the raw total paid.
                        q1amt = pia.totalDue - totalPaid;
                    }
                    else
                    {
                        // Otherwise Q4 takes up the rounding so the four installments sum to the
                        // bill: 100.01 - 3 × 25.00 = 25.01.
                        q1amt = pia.totalDue - 3.00M * q1amt;
                    }
                }

                row["quarter"] = string.Format("Q{0} {1}", k, quarterDue.ToString("MM/dd/yyyy"));
                if (asStatement)
                    row["amt"] = q1amt.ToString("c");
                else
                    row["amt"] = "";
                //if : if this is a statement, and no past payments, show amt in first row
                if (asStatement)
                {
                    if (!asActiveStatement)
                    {
                        // On a statement for another year, the first quarter with nothing listed
                        // sets the amount due, and later quarters leave it alone.
                        if (qammt == 0.00M && dueDateAmt == -1.00M)
                            dueDateAmt = q1amt;
                    }
                    else
                    {
                        //active printing of estimated payments?
                        dueDateAmt = pia.totalDue - totalPaid;
                    }
                }
                // The cells are multiline, so the AppendLine output stacks one amount or date per
                // payment; empty quarters get placeholders.
                row["pd"] = strbd.ToString().Length > 0 ? strbd.ToString() : "$0.00";
                row["date"] = strdates.ToString().Length > 0 ? strdates.ToString() : "-----";

                table.Rows.Add(row);
            }

            DataSource = table;

            lblQuarter.DataBindings.Add("Text", table, "quarter");
            lblTaxPaid.DataBindings.Add("Text", table, "pd");
            lblDatePaid.DataBindings.Add("Text", table, "date");

            // After October 1 of the tax year, the Amount header is blanked and the amt column
            // stays unbound, so per-quarter amounts are not printed.
            DateTime todayis = new DateTime(pia.taxYear, 10, 1);
            if (DateTime.Now > todayis)
            {
                xrTableCell1.Text = "";
            }
            else
            {
                lblTaxTotal.DataBindings.Add("Text", table, "amt");
            }
            // The default footer is the sum of amounts placed in the rows, relabelled when the
            // span starts after January 1. Both branches below replace the label and the value
            // again.
            lblTotalPd.Text = paidToDate.ToString("c");
            if (startDate.DayOfYear > 1)
                lblPaidSpanText.Text = "Paid this Period:";
          
            if (asStatement)
            {
                if (dueDateAmt == -1.00M)
                    dueDateAmt = 0.00M;
                lblPaidSpanText.Text = "Current Total Due:";
                lblTotalPd.Text = dueDateAmt.ToString("c");
            }
            else
            {
                lblPaidSpanText.Text = "Estimated Taxes Due After Prior Payments:";
                // Based on paidToDate, so in date mode only payments inside the requested span
                // reduce the estimate.
                decimal estRemain = pia.totalDue - paidToDate;
                lblTotalPd.Text = estRemain.ToString();
                MostRecentLbl.Visible = true;
                if (TransId.Length > 0)
                {
                    MostRecentLbl.Text = "Transaction # " + TransId;
                    // Shows the amount of the payment whose transID matches, or $0.00 when none
                    // does; Convert.ToInt32 throws on a non-numeric TransId.
                    MostRecentAmt.Text = pia.payments.Exists(d => d.transID == Convert.ToInt32(TransId)) ? pia.payments.Find(d => d.transID == Convert.ToInt32(TransId)).amt.ToString("C", System.Globalization.CultureInfo.CurrentCulture) : "$0.00";
                }
                else
                {
                    MostRecentLbl.Text = "Amt Paid " + (DateTime.Today).Date.ToShortDateString();
                    // Because of the transID sort, the last entry has the highest transaction ID;
                    // its amount is shown beside today's date.
                    MostRecentAmt.Text = pia.payments.Count > 0 ? pia.payments[pia.payments.Count - 1].amt.ToString("C", System.Globalization.CultureInfo.CurrentCulture) : "$0.00";
                }
            }


            DataSource = table;
            // hideFooter removes the whole footer, total line and most-recent line alike.
            GroupFooter1.Visible = !hideFooter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a header table and a detail table of four cells share column weights,
        /// so each title sits over its bound cell. The detail band repeats once per DataTable row
        /// with alternating styles. The footer holds the total label pair and a most-recent pair
        /// that starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.detailBand1 = new DetailBand();
            this.tblQuarterlyPayments = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.lblQuarter = new XRTableCell();
            this.lblTaxTotal = new XRTableCell();
            this.lblTaxPaid = new XRTableCell();
            this.lblDatePaid = new XRTableCell();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.ReportHeader = new ReportHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.lblTotalPd = new XRLabel();
            this.lblPaidSpanText = new XRLabel();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrControlStyle2 = new XRControlStyle();
            this.MostRecentLbl = new XRLabel();
            this.MostRecentAmt = new XRLabel();
            ((ISupportInitialize)(this.tblQuarterlyPayments)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new XRControl[] {
            this.tblQuarterlyPayments});
            this.detailBand1.EvenStyleName = "xrControlStyle1";
            this.detailBand1.HeightF = 10F;
            this.detailBand1.Name = "detailBand1";
            this.detailBand1.OddStyleName = "xrControlStyle2";
            // 
            // tblQuarterlyPayments
            // 
            this.tblQuarterlyPayments.Borders = BorderSide.Bottom;
            this.tblQuarterlyPayments.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tblQuarterlyPayments.LocationFloat = new PointFloat(0F, 0F);
            this.tblQuarterlyPayments.Name = "tblQuarterlyPayments";
            this.tblQuarterlyPayments.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.tblQuarterlyPayments.SizeF = new SizeF(350F, 10F);
            this.tblQuarterlyPayments.StylePriority.UseBorders = false;
            this.tblQuarterlyPayments.StylePriority.UseFont = false;
            this.tblQuarterlyPayments.StylePriority.UseTextAlignment = false;
            this.tblQuarterlyPayments.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.lblQuarter,
            this.lblTaxTotal,
            this.lblTaxPaid,
            this.lblDatePaid});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lblQuarter
            // 
            this.lblQuarter.Font = new Font("Verdana", 6F);
            this.lblQuarter.Multiline = true;
            this.lblQuarter.Name = "lblQuarter";
            this.lblQuarter.StylePriority.UseFont = false;
            this.lblQuarter.StylePriority.UseTextAlignment = false;
            this.lblQuarter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblQuarter.Weight = 0.8571428680419921D;
            // 
            // lblTaxTotal
            // 
            this.lblTaxTotal.Font = new Font("Verdana", 6F);
            this.lblTaxTotal.Multiline = true;
            this.lblTaxTotal.Name = "lblTaxTotal";
            this.lblTaxTotal.StylePriority.UseFont = false;
            this.lblTaxTotal.Weight = 0.6428571537562779D;
            // 
            // lblTaxPaid
            // 
            this.lblTaxPaid.Font = new Font("Verdana", 6F);
            this.lblTaxPaid.Multiline = true;
            this.lblTaxPaid.Name = "lblTaxPaid";
            this.lblTaxPaid.StylePriority.UseFont = false;
            this.lblTaxPaid.StylePriority.UseTextAlignment = false;
            this.lblTaxPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblTaxPaid.Weight = 0.6428571319580079D;
            // 
            // lblDatePaid
            // 
            this.lblDatePaid.Font = new Font("Verdana", 6F);
            this.lblDatePaid.Multiline = true;
            this.lblDatePaid.Name = "lblDatePaid";
            this.lblDatePaid.StylePriority.UseFont = false;
            this.lblDatePaid.Weight = 0.8571428462437221D;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 1.041635F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.xrTable1.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(350F, 11F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Due Date";
            this.xrTableCell7.Weight = 0.8571428680419921D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Amount";
            this.xrTableCell1.Weight = 0.6428571537562779D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Paid";
            this.xrTableCell2.Weight = 0.6428571319580079D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Date Paid";
            this.xrTableCell3.Weight = 0.8571428462437221D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.ReportHeader.HeightF = 11F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Borders = BorderSide.None;
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.MostRecentLbl,
            this.MostRecentAmt,
            this.lblTotalPd,
            this.lblPaidSpanText});
            this.GroupFooter1.HeightF = 35.00002F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseBorders = false;
            // 
            // lblTotalPd
            // 
            this.lblTotalPd.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPd.LocationFloat = new PointFloat(225F, 0F);
            this.lblTotalPd.Name = "lblTotalPd";
            this.lblTotalPd.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalPd.SizeF = new SizeF(125F, 21.875F);
            this.lblTotalPd.StylePriority.UseFont = false;
            this.lblTotalPd.StylePriority.UseTextAlignment = false;
            this.lblTotalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPaidSpanText
            // 
            this.lblPaidSpanText.AnchorVertical = VerticalAnchorStyles.Top;
            this.lblPaidSpanText.Font = new Font("Verdana", 7F, FontStyle.Bold);
            this.lblPaidSpanText.LocationFloat = new PointFloat(0F, 0F);
            this.lblPaidSpanText.Name = "lblPaidSpanText";
            this.lblPaidSpanText.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaidSpanText.SizeF = new SizeF(225F, 21.875F);
            this.lblPaidSpanText.StylePriority.UseFont = false;
            this.lblPaidSpanText.StylePriority.UseTextAlignment = false;
            this.lblPaidSpanText.Text = "Paid to Date: ";
            this.lblPaidSpanText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // MostRecentLbl
            // 
            this.MostRecentLbl.AnchorVertical = VerticalAnchorStyles.Top;
            this.MostRecentLbl.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.MostRecentLbl.LocationFloat = new PointFloat(0F, 21.875F);
            this.MostRecentLbl.Name = "MostRecentLbl";
            this.MostRecentLbl.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.MostRecentLbl.SizeF = new SizeF(225F, 13.12501F);
            this.MostRecentLbl.StylePriority.UseFont = false;
            this.MostRecentLbl.StylePriority.UseTextAlignment = false;
            this.MostRecentLbl.Text = "Most Recent Payment:";
            this.MostRecentLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.MostRecentLbl.Visible = false;
            // 
            // MostRecentAmt
            // 
            this.MostRecentAmt.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MostRecentAmt.LocationFloat = new PointFloat(225F, 21.875F);
            this.MostRecentAmt.Name = "MostRecentAmt";
            this.MostRecentAmt.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.MostRecentAmt.SizeF = new SizeF(125F, 13.12502F);
            this.MostRecentAmt.StylePriority.UseFont = false;
            this.MostRecentAmt.StylePriority.UseTextAlignment = false;
            this.MostRecentAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PIAquarterlypayment
            // 
            this.Bands.AddRange(new Band[] {
            this.topMarginBand1,
            this.detailBand1,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.GroupFooter1});
            this.Margins = new Margins(0, 100, 0, 1);
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "15.2";
            ((ISupportInitialize)(this.tblQuarterlyPayments)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        private IContainer components;




        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private ReportHeaderBand ReportHeader;
        private XRTableCell xrTableCell3;
        private XRTable tblQuarterlyPayments;
        private XRTableRow xrTableRow2;
        private XRTableCell lblQuarter;
        private XRTableCell lblTaxTotal;
        private XRTableCell lblTaxPaid;
        private XRTableCell lblDatePaid;
        private XRTableCell xrTableCell7;
        private GroupFooterBand GroupFooter1;
        private XRLabel lblPaidSpanText;
        private XRLabel lblTotalPd;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        /// <summary>
        /// Stays hidden unless initialize takes the non-statement branch.
        /// </summary>
        private XRLabel MostRecentLbl;
        private XRLabel MostRecentAmt;
    }
}
