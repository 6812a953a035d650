/*
 * Builds a printable merchant license report for one tax year and one report type, with all
 * content prepared in the constructor. The constructor reads a config flag, lays out the designer
 * controls, then calls sql(), which queries MySQL for one row per account, sets its paid status
 * and keeps the items in merchantList sorted by name. The constructor then copies each item into a
 * string DataTable that the detail labels bind to, summing the amounts for the footer totals.
 * Several designer label texts are format templates, filled once with the year, title, count or a
 * per-row date. The report type must be one of five values after lowercasing. sql() throws on any
 * other value before the connection opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;

namespace braleLin
{
    /// <summary>
    /// Each instance reports on one tax year and one report type, because the query and the totals
    /// run only in the constructor.
    /// </summary>
    public class merchantLicenseRep : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Filled by sql() and then read by the constructor for the detail rows, the footer sums
        /// and the account count.
        /// </summary>
        List<tracxItem> merchantList;

        /// <summary>
        /// Nothing in the shown code assigns this, so Dispose only touches it when it is non-null.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// The detail band prints once per row of the bound table. KeepTogether stops a row's
        /// labels and separator line from splitting across pages.
        /// </summary>
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        DevExpress.XtraReports.UI.XRLabel lblTitle;
        DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        /// <summary>
        /// Repeats on every page, so the details title and the tax year head each page of rows.
        /// </summary>
        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        DevExpress.XtraReports.UI.XRLabel m_accountNum;
        DevExpress.XtraReports.UI.XRLabel m_name;
        DevExpress.XtraReports.UI.XRLabel m_taxYear;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Besides its binding, this label's designer text "Date Posted: {0}" is used in the
        /// constructor as the template for each row's date string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_datePaid;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTitleDetails;
        private DevExpress.XtraReports.UI.XRLabel m_pageTitle;
        /// <summary>
        /// Prints "Page {0} of {1}" in the page footer, which shows on all pages.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        private DevExpress.XtraReports.UI.XRLabel m_detailTaxyear;
        private DevExpress.XtraReports.UI.XRLabel lblPaid;
        private DevExpress.XtraReports.UI.XRLabel lblTitleFooter;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate2;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime2;
        private DevExpress.XtraReports.UI.XRLabel m_taxYearFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTitleTotals;
        /// <summary>
        /// xrLabel1, xrLabel3 and xrLabel5 are fixed captions beside the three currency totals.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblMerchantTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblCollectionTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblDelinquentTotal;
        /// <summary>
        /// The designer text "Accounts: {0}" is filled once with the number of rows in
        /// merchantList.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTotalAccts;
        /// <summary>
        /// The report footer breaks to a new page before it prints, so the totals page stands apart
        /// from the details.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;

        /// <summary>
        /// Replaces merchantList with one item per account for the given tax year, filtered by the
        /// lowercase report type.
        /// </summary>
        void sql(string taxyear, string reporttype)
        {
            // A new list is made on every call, so rows from an earlier call never carry over.
            merchantList = new List<tracxItem>();

            // The connection string is looked up under the name "tracx". The using block closes
            // the connection when the method leaves, including when it throws.
            using (MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand();
                command.CommandType = CommandType.Text;
                using (MySql.Data.MySqlClient.MySqlCommand cmd = command)
                {
                    // The date is passed as a yyyy-MM-dd string, so the court-added amount is
                    // worked out as of the day the report runs.
                    cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                    // The tax year goes in as the caller's string, unchanged.
                    cmd.Parameters.AddWithValue("@taxyear", taxyear);
                    // The LEFT JOINs keep accounts with no transaction, whose post_date is NULL.
                    // post_date is not aggregated, so when several transactions join to one
                    // account, the query does not choose which date is returned. Rows with d.pia
                    // other than 0 are excluded for every report type.
                    cmd.CommandText = @"SELECT ad.name, ad.acct_id, d.taxyear, d.pdfull, t.post_date,
                        (d.merch + calcCrtField(d.id, @now, 'merch')) AS 'merchdue',
                        calcPartialPayment(d.id, 'merch') AS 'merchpaid'
                        FROM detail d JOIN acct_detail ad ON d.id = ad.detail_id
                        LEFT JOIN detail_trans dt ON d.id = dt.detail_id
                        LEFT JOIN trans t ON t.id = dt.trans_id
                        WHERE d.taxyear = @taxyear AND d.pia = 0";

                    // Each report type adds its own filter, using the same due and paid
                    // expressions as the selected columns. An unknown type throws before the
                    // connection is opened.
                    switch (reporttype)
                    {
                        case "taxbook":
                            cmd.CommandText += " AND d.merch > 0";
                            break;
                        case "allitems":
                            cmd.CommandText += " AND (d.merch + calcCrtField(d.id, @now, 'merch') > 0)";
                            break;
                        case "addons":
                            cmd.CommandText += " AND (calcCrtField(d.id, @now, 'merch') > 0)";
                            break;
                        case "allcollections":
                            cmd.CommandText += " AND (calcPartialPayment(d.id, 'merch') > 0)";
                            break;
                        case "delinquent":
                            cmd.CommandText += " AND (d.merch + calcCrtField(d.id, @now, 'merch') - calcPartialPayment(d.id, 'merch') > 0)";
                            break;
                        default:
                            throw new Exception(string.Format("Unknown report type {0} in merchantLicenseRep", reporttype));
                    }

                    // Grouping by account gives one row per account even when several transactions
                    // join to it. The total count and the sums therefore count each account once.
                    cmd.CommandText += " GROUP BY ad.acct_id";

                    // The connection is opened only after the report type passes the switch.
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    // Columns are read by alias name. Only post_date is checked for DBNull, and
                    // the other columns are read directly.
                    MySql.Data.MySqlClient.MySqlDataReader myReader = cmd.ExecuteReader();
                    while (myReader.Read())
                    {
                        tracxItem sb_item = new braleLin.generic.tracxItem();
                        sb_item.amtDue = myReader.GetDecimal("merchdue");
                        sb_item.amt = myReader.GetDecimal("merchpaid");
                        sb_item.acctID = myReader.GetInt32("acct_id");
                        sb_item.name = myReader.GetString("name");
                        // An account counts as paid in full only when the amount paid exactly
                        // equals the amount due. Any leftover balance, or any overpayment, marks
                        // it NOT_PAID.
                        if ((sb_item.amtDue - sb_item.amt) == 0)
                            sb_item.pdFull = ACCT_STATUS.PAID;
                        else
                            sb_item.pdFull = ACCT_STATUS.UNPAID;
                        // The stored year is kept as read, so it matches the requested year shown
                        // in the headers.
                        sb_item.taxYear = myReader.GetInt32("taxyear");
                        // Reset first so an item with a NULL post_date ends up with no date.
                        sb_item.postDate = null;
                        if (myReader["post_date"] != System.DBNull.Value)
                        {
                            sb_item.postDate = myReader.GetDateTime("post_date");
                        }
                        merchantList.Add(sb_item);

                    }

                    // Rows are sorted by name here, and the detail band prints them in this order.
                    merchantList = merchantList.OrderBy(x => x.name).ToList();

                    // The reader is closed only after reading and sorting finish, and the
                    // connection closes when the outer using ends.
                    myReader.Close();
                }
            }
        }
        /// <summary>
        /// Runs the query at construction time, fills the detail table, and sets the footer totals
        /// before the report is rendered.
        /// </summary>
        public merchantLicenseRep(string taxyear, string reporttype)
        {
            // Only the exact lowercase value "true" turns on the forward year. A missing key, or
            // any other value, leaves it off.
            bool showTaxBookForward = ConfigurationManager.AppSettings.AllKeys.Contains("MerchantLicensesShowAYearForward") && ConfigurationManager.AppSettings["MerchantLicensesShowAYearForward"] == "true" ? true : false;

            // Must run before any label is touched below, because it creates every control that
            // the later code formats and binds.
            InitializeComponent();

            // The report type is lowercased before sql() is called, because both switches match
            // only lowercase values.
            reporttype = reporttype.ToLower();

            sql(taxyear, reporttype);

            // The designer text "Tax Year: {0}" is a format template. Formatting it replaces the
            // placeholder, so the footer copies the finished text instead of formatting it again.
            m_taxYear.Text = string.Format(m_taxYear.Text, taxyear);
            m_taxYearFooter.Text = m_taxYear.Text;

            DataTable dt = new DataTable();
            // DataColumn created by name alone holds strings, so every cell, including account ids
            // and years, is stored as text already formatted for print.
            dt.Columns.AddRange(new DataColumn[] {new DataColumn("name"),
                                                  new DataColumn("acctID"),
                                                  new DataColumn("taxYear"),
                                                  new DataColumn("paid"),
                                                  new DataColumn("datePaid")});
            // The table is attached before it is filled. It is the same object, so rows added
            // below are what the report prints.
            this.DataSource = dt;

            DataRow newRow;
            decimal totalAmount = 0;
            decimal paidAmount = 0;
            decimal delinquentAmount = 0;
            foreach (tracxItem x in merchantList)
            {
                // The row is added to the table first and filled in afterwards.
                dt.Rows.Add(newRow = dt.NewRow());
                newRow["name"] = x.name;
                // An account id of zero matches neither branch, so that row's account cell stays
                // empty.
                if (x.acctID > 0)
                {
                    newRow["acctID"] = string.Format("Account # {0}", x.acctID);
                }
                else if (x.acctID < 0)
                {
                    // A negative id keeps its minus sign in the text, so -42 prints as "Control #
                    // -42".
                    newRow["acctID"] = string.Format("Control # {0}", x.acctID);
                }

                if (showTaxBookForward)
                {
                    // The forward setting adds one year to the stored year.
                    // A 2020 request then prints 2021 on each detail row.
                    newRow["taxYear"] = (x.taxYear + 1).ToString();
                } else
                {
                    newRow["taxYear"] = x.taxYear.ToString();
                }
                // A posting date prints only for accounts paid in full. Unpaid or never-posted
                // accounts get an empty string, not a null.
                if (x.postDate != null && x.pdFull == ACCT_STATUS.PAID)
                    newRow["datePaid"] = string.Format(m_datePaid.Text, x.postDate.Value.ToString("d"));
                else
                    newRow["datePaid"] = "";

                // Each account adds to exactly one of the collected or delinquent totals, based on
                // the status set in sql().
                if (x.pdFull == ACCT_STATUS.PAID)
                {
                    newRow["paid"] = "PAID";
                    // Collections sum payments from paid-in-full accounts only, so partial
                    // payments are left out of this total.
                    paidAmount = paidAmount + x.amt;
                } else
                {
                    newRow["paid"] = "UNPAID";
                    // Unpaid accounts add their whole amount due, not the balance left. An account
                    // owing 100 with 40 paid adds 100 here, and its 40 never reaches the
                    // collections total.
                    delinquentAmount = delinquentAmount + x.amtDue;
                } 

                // Every account adds its full amount due here. Paid accounts have amt equal to
                // amtDue, so this total equals collections plus delinquent. For example, a paid 50
                // account and an unpaid 100 account with 40 paid give 150, 50 and 100.
                totalAmount = totalAmount + x.amtDue;
            }

            string title = "";
            // Any report type added to the query switch in sql() must also be added here.
            // Otherwise this switch throws after the query has already run.
            switch (reporttype)
            {
                case "taxbook":
                    title = "Tax Book";
                    break;
                case "allitems":
                    title = "Combined";
                    break;
                case "addons":
                    title = "Court Order";
                    break;
                case "allcollections":
                    title = "Collections";
                    break;
                case "delinquent":
                    title = "Delinquent";
                    break;
                default:
                    throw new Exception(string.Format("Unknown report type {0} in merchantLicenseRep", reporttype));
            }
            // The title fills "{0} Details" and "{0} Totals", so the delinquent type prints
            // "Delinquent Details" and "Delinquent Totals".
            lblTitleDetails.Text = string.Format(lblTitleDetails.Text, title);
            lblTitleTotals.Text = string.Format(lblTitleTotals.Text, title);

            // The bindings point at the table filled above, and the report's DataSource is that
            // same table.
            m_name.DataBindings.Add(new XRBinding("Text", dt, "name"));
            m_accountNum.DataBindings.Add(new XRBinding("Text", dt, "acctID"));
            m_detailTaxyear.DataBindings.Add(new XRBinding("Text", dt, "taxYear"));
            // The values bound here already carry the "Date Posted:" prefix, because the loop used
            // this label's designer text as its template before the binding was added.
            m_datePaid.DataBindings.Add(new XRBinding("Text", dt, "datePaid"));
            lblPaid.DataBindings.Add(new XRBinding("Text", dt, "paid"));

            // The "c" format uses the current culture's currency symbol and decimals.
            lblMerchantTotal.Text = totalAmount.ToString("c");
            lblCollectionTotal.Text = paidAmount.ToString("c");
            lblDelinquentTotal.Text = delinquentAmount.ToString("c");
            
            // The count is the number of grouped account rows, so each account is counted once,
            // and it is 0 when the query returns nothing.
            lblTotalAccts.Text = string.Format(lblTotalAccts.Text, merchantList.Count.ToString());
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on the managed disposal path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the report's own resources are released on
            // both paths.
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
            this.lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_detailTaxyear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.m_datePaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_accountNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblTitleDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_pageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoDate2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoTime2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_taxYearFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleTotals = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMerchantTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCollectionTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDelinquentTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAccts = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPaid,
            this.m_detailTaxyear,
            this.xrLine1,
            this.m_datePaid,
            this.m_accountNum,
            this.m_name});
            this.Detail.HeightF = 27F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // lblPaid
            // 
            this.lblPaid.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(625F, 0.9999911F);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaid.SizeF = new System.Drawing.SizeF(124.0001F, 19.00001F);
            this.lblPaid.StylePriority.UseFont = false;
            this.lblPaid.Text = "PAID";
            // 
            // m_detailTaxyear
            // 
            this.m_detailTaxyear.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.m_detailTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_detailTaxyear.Name = "m_detailTaxyear";
            this.m_detailTaxyear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_detailTaxyear.SizeF = new System.Drawing.SizeF(40F, 19F);
            this.m_detailTaxyear.StylePriority.UseFont = false;
            this.m_detailTaxyear.Text = "2010";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // m_datePaid
            // 
            this.m_datePaid.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.m_datePaid.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_datePaid.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.m_datePaid.Name = "m_datePaid";
            this.m_datePaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePaid.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.m_datePaid.StylePriority.UseFont = false;
            this.m_datePaid.Text = "Date Posted: {0}";
            // 
            // m_accountNum
            // 
            this.m_accountNum.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_accountNum.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 0F);
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountNum.SizeF = new System.Drawing.SizeF(135F, 19.00001F);
            this.m_accountNum.StylePriority.UseFont = false;
            this.m_accountNum.Text = "Account #";
            // 
            // m_name
            // 
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(275F, 19F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoTime,
            this.pageInfoDate,
            this.lblTitle});
            this.ReportHeader.HeightF = 40F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20.00001F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "Merchant License Report";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTitleDetails,
            this.m_taxYear});
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblTitleDetails
            // 
            this.lblTitleDetails.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitleDetails.Name = "lblTitleDetails";
            this.lblTitleDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleDetails.SizeF = new System.Drawing.SizeF(455F, 25F);
            this.lblTitleDetails.StylePriority.UseFont = false;
            this.lblTitleDetails.Text = "{0} Details";
            // 
            // m_taxYear
            // 
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(455F, 0F);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.m_taxYear.Text = "Tax Year: {0}";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageNumber,
            this.m_pageTitle});
            this.PageFooter.HeightF = 20F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.AllPages;
            // 
            // pageNumber
            // 
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_pageTitle
            // 
            this.m_pageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_pageTitle.Name = "m_pageTitle";
            this.m_pageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pageTitle.SizeF = new System.Drawing.SizeF(375F, 20F);
            // 
            // lblTitleFooter
            // 
            this.lblTitleFooter.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitleFooter.Name = "lblTitleFooter";
            this.lblTitleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleFooter.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.lblTitleFooter.StylePriority.UseFont = false;
            this.lblTitleFooter.StylePriority.UseTextAlignment = false;
            this.lblTitleFooter.Text = "Merchant License Report";
            this.lblTitleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfoDate2
            // 
            this.pageInfoDate2.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate2.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate2.Name = "pageInfoDate2";
            this.pageInfoDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate2.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate2.StylePriority.UseTextAlignment = false;
            this.pageInfoDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoTime2
            // 
            this.pageInfoTime2.Format = "{0:h:mm tt}";
            this.pageInfoTime2.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20F);
            this.pageInfoTime2.Name = "pageInfoTime2";
            this.pageInfoTime2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime2.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime2.StylePriority.UseTextAlignment = false;
            this.pageInfoTime2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_taxYearFooter
            // 
            this.m_taxYearFooter.LocationFloat = new DevExpress.Utils.PointFloat(455F, 45F);
            this.m_taxYearFooter.Name = "m_taxYearFooter";
            this.m_taxYearFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYearFooter.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.m_taxYearFooter.Text = "Tax Year: {0}";
            // 
            // lblTitleTotals
            // 
            this.lblTitleTotals.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.00001F);
            this.lblTitleTotals.Name = "lblTitleTotals";
            this.lblTitleTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleTotals.SizeF = new System.Drawing.SizeF(455F, 25F);
            this.lblTitleTotals.StylePriority.UseFont = false;
            this.lblTitleTotals.Text = "{0} Totals";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 12F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(150F, 100F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Total Merchant Fees";
            
            // 
            // lblMerchantTotal
            // 
            this.lblMerchantTotal.Font = new System.Drawing.Font("Verdana", 12F);
            this.lblMerchantTotal.LocationFloat = new DevExpress.Utils.PointFloat(450F, 100F);
            this.lblMerchantTotal.Name = "lblMerchantTotal";
            this.lblMerchantTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMerchantTotal.SizeF = new System.Drawing.SizeF(155F, 25F);
            this.lblMerchantTotal.StylePriority.UseFont = false;
            this.lblMerchantTotal.StylePriority.UseTextAlignment = false;
            this.lblMerchantTotal.Text = "{0}";
            this.lblMerchantTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 12F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(150F, 125F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Total Collections";
            // 
            // lblCollectionTotal
            // 
            this.lblCollectionTotal.Font = new System.Drawing.Font("Verdana", 12F);
            this.lblCollectionTotal.LocationFloat = new DevExpress.Utils.PointFloat(450F, 125F);
            this.lblCollectionTotal.Name = "lblCollectionTotal";
            this.lblCollectionTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectionTotal.SizeF = new System.Drawing.SizeF(155F, 25F);
            this.lblCollectionTotal.StylePriority.UseFont = false;
            this.lblCollectionTotal.StylePriority.UseTextAlignment = false;
            this.lblCollectionTotal.Text = "{0}";
            this.lblCollectionTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Verdana", 12F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(150F, 150F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Total Delinquent";
            // 
            // lblDelinquentTotal
            // 
            this.lblDelinquentTotal.Font = new System.Drawing.Font("Verdana", 12F);
            this.lblDelinquentTotal.LocationFloat = new DevExpress.Utils.PointFloat(450F, 150F);
            this.lblDelinquentTotal.Name = "lblDelinquentTotal";
            this.lblDelinquentTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDelinquentTotal.SizeF = new System.Drawing.SizeF(155F, 25F);
            this.lblDelinquentTotal.StylePriority.UseFont = false;
            this.lblDelinquentTotal.StylePriority.UseTextAlignment = false;
            this.lblDelinquentTotal.Text = "{0}";
            this.lblDelinquentTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalAccts
            // 
            this.lblTotalAccts.Font = new System.Drawing.Font("Verdana", 12F);
            this.lblTotalAccts.LocationFloat = new DevExpress.Utils.PointFloat(375F, 175F);
            this.lblTotalAccts.Name = "lblTotalAccts";
            this.lblTotalAccts.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalAccts.SizeF = new System.Drawing.SizeF(230F, 25F);
            this.lblTotalAccts.StylePriority.UseFont = false;
            this.lblTotalAccts.StylePriority.UseTextAlignment = false;
            this.lblTotalAccts.Text = "Accounts: {0}";
            this.lblTotalAccts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTotalAccts,
            this.lblDelinquentTotal,
            this.xrLabel5,
            this.lblCollectionTotal,
            this.xrLabel3,
            this.lblMerchantTotal,
            this.xrLabel1,
            this.lblTitleTotals,
            this.m_taxYearFooter,
            this.pageInfoTime2,
            this.pageInfoDate2,
            this.lblTitleFooter});
            this.ReportFooter.HeightF = 246.6667F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // merchantLicenseRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.PageFooter,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
