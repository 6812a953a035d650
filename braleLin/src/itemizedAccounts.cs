/*
 * Builds a printable distribution report that shows one detail block per tax account and ends with
 * a footer of totals. Each constructor reads the county title from system configuration and calls
 * InitializeComponent to create the bands and controls. It then sets the headings and copies
 * accounts from its distribution object into a DataTable, which becomes the report's DataSource.
 * After the table is filled, the detail controls are bound to its columns by name, and the footer
 * text is computed from sums gathered in the same loop. The consolidated constructor groups
 * positive fees by tax year and account type into one text label, while the TIF constructor fills
 * a five-row totals table instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using MelriRia;

using braleLin.generic;

namespace braleLin
{
    /// <summary>
    /// This is an itemized distribution report with one detail band per account. The consolidated
    /// constructor ends with per-year fee totals, and the TIF constructor ends with the totals
    /// table.
    /// </summary>
    public class itemizedAccounts : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer container that Dispose releases; Dispose checks it for null before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Printed once per DataTable row. KeepTogether is set on it, so an account's block is not
        /// split across pages.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Printed once at the top of the report with the title, subtitle, protest note, date range
        /// and print date and time.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderInfo;
        /// <summary>
        /// Starts as the designer template with {0} and {1}; each constructor overwrites it with
        /// the formatted start and end dates.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_dateRange;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel m_subTitle;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// Bound to the totalDue column, which holds the account's amtDue already formatted as
        /// currency.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_due;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        /// <summary>
        /// Bound to totalPaid. The consolidated report always puts the fees there, while the TIF
        /// report puts zero for UNPAID accounts.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell m_paid;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell m_datepaid;
        private XRPanel panelInfo;
        private XRTable tblValuation;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Serves as the column header beside Valuation. In the consolidated report it is also
        /// bound to ppValuation, so it shows the account's valuation per row.
        /// </summary>
        private XRTableCell lblValuation;
        private XRTableRow tblRowRes;
        private XRTableCell lblResidential;
        private XRTableCell m_residentialValue;
        /// <summary>
        /// The three base cells sit in the third column of the Res, Ag and Com rows, next to their
        /// matching value cells.
        /// </summary>
        private XRTableCell m_resBase;
        private XRTableRow tblRowAgr;
        private XRTableCell lblAgricultural;
        private XRTableCell m_agriculturalValue;
        private XRTableCell m_agBase;
        private XRTableRow tblRowCom;
        private XRTableCell lblCommercial;
        private XRTableCell m_commercialValue;
        private XRTableCell m_comBase;
        private XRLabel m_name;
        private XRLabel m_cityState;
        private XRLabel m_address;
        private XRTable tblAccountInfo;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// Bound to tax year plus parcel in the consolidated report, and to the parcel number alone
        /// in the TIF report.
        /// </summary>
        private XRTableCell m_parcelNum;
        private XRTableCell m_accountNum;
        /// <summary>
        /// Large PAID or UNPAID stamp under the amounts table, bound to the pdFull column.
        /// </summary>
        private XRLabel m_pdfull;
        /// <summary>
        /// Shows the page title set by each constructor together with a "Page x of y" counter.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRPageInfo pageNumber;
        private XRLabel m_pageTitle;
        private XRLine xrLine1;
        /// <summary>
        /// Printed once after all detail rows. It holds both the yearly payments label and the
        /// totals table, and KeepTogether keeps them on one page.
        /// </summary>
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Five rows in this order: total due, entity due, paid this span, total paid, remaining.
        /// The consolidated constructor hides it.
        /// </summary>
        private XRTable tblAccounts;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell5;
        private XRTableCell m_totaldue;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell12;
        private XRTableCell m_paidspan;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell10;
        private XRTableCell m_totalpaid;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell6;
        private XRTableCell m_totalunpaid;
        private XRTableRow xrTableRow11;
        /// <summary>
        /// Label cell of the per-account entity amount row, shown beside m_entitydue.
        /// </summary>
        private XRTableCell lblEntityDue;
        private XRTableCell m_entitydue;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell8;
        private XRTableCell m_totalentity;
        /// <summary>
        /// Multiline, so the line breaks from AppendLine print as separate lines. Only the
        /// consolidated constructor assigns its text.
        /// </summary>
        private XRLabel lblYearlyPayments;

        /// <summary>
        /// This builds rows from a consolidated distribution. Only accounts with positive fees are
        /// listed, and their fees are summed per tax year and account type.
        /// </summary>
        public itemizedAccounts(ConsolidatedDistribution dist, Boolean resolvedProtest)
        {
            // Only the countyName setting is used. If it is absent, the title keeps the designer
            // text.
            MelriRia.systemInfo getsystemData = new systemInfo();
            // Every control field is null until this call creates it, so all text and binding
            // changes below must come after it.
            InitializeComponent();
            foreach (systemValue mySystemValue in getsystemData.SystemConfigurationProperty)
            {
                switch (mySystemValue.name)
                {
                    case "countyName":
                        m_title.Text = mySystemValue.value;
                        break;
                }
            }

            // The format string has no placeholders, so this assigns the literal subtitle.
            m_subTitle.Text = string.Format("Distribution Report - Itemized Collections");

            m_pageTitle.Text = "Itemized Distribution";

            if(resolvedProtest)
            {
                // The Replace only works while the designer text of lblHeaderInfo still contains
                // "are not included". If that wording is edited, the resolved-protest heading
                // silently keeps the default sentence.
                lblHeaderInfo.Text = lblHeaderInfo.Text.Replace("are not included", "only");
            }

            // m_dateRange holds a format string with {0} and {1} from the designer. This
            // formatting must run exactly once per instance, because the text it replaces is the
            // template itself.
            m_dateRange.Text = string.Format(m_dateRange.Text, dist.dateStart.ToShortDateString(), dist.dateEnd.ToShortDateString());

            // Each column is created from a name only, so its data type is string. Amounts and
            // dates are formatted into text before they are stored.
            DataTable dataTable = new DataTable();
            dataTable.Columns.AddRange(new DataColumn[] { new DataColumn("name"),
                new DataColumn("acctID"),
                new DataColumn("taxyearparcel"),
                new DataColumn("address"),
                new DataColumn("addr2"),
                new DataColumn("totalDue"),
                new DataColumn("entityDue"),
                new DataColumn("totalPaid"),
                new DataColumn("datePaid"),
                new DataColumn("pdFull"),
                new DataColumn("ppValuation"),
                new DataColumn("resValue"),
                new DataColumn("agValue"),
                new DataColumn("comValue"),
                new DataColumn("resBase"),
                new DataColumn("agBase"),
                new DataColumn("comBase")
            });

            // The report keeps a reference to this same table, so rows added after this assignment
            // still print.
            DataSource = dataTable;

            // Maps keys such as a year followed by REAL to the summed fees for that year and type.
            Dictionary<string, decimal> taxyears = new Dictionary<string, decimal>();

            foreach (tracxItem service in dist.accts)
            {
                // Accounts with zero or negative fees are dropped entirely. They get no detail row
                // and add nothing to the per-year totals.
                if (service.fees <= 0)
                {
                    continue;
                }

                string tmpValueYear = "";

                DataRow newRow;

                // The row is added to the table first and filled afterwards. This works because
                // newRow refers to the row that now belongs to the table.
                dataTable.Rows.Add(newRow = dataTable.NewRow());
                newRow["name"] = service.name;
                newRow["acctID"] = string.Format("Account #{0}", service.acctID);
                newRow["taxyearparcel"] = string.Format("{0}  {1}", service.taxYear, service.parcelNum);
                newRow["address"] = service.addr1;
                newRow["addr2"] = string.Format("{0}, {1} {2}", service.city, service.state, service.zip);
                
                // The fallback reads lblValuation.Text before its data binding is added further
                // down, so it picks up the designer text. Moving the binding above this loop would
                // change what zero-valuation rows show.
                if (service.valuation != 0)
                    newRow["ppValuation"] = service.valuation;
                else
                    newRow["ppValuation"] = lblValuation.Text;
                
                newRow["resValue"] = service.resValue;
                newRow["agValue"] = service.agrValue;
                newRow["comValue"] = service.comValue;
                
                newRow["resBase"] = service.resBase;
                newRow["agBase"] = service.agBase;
                newRow["comBase"] = service.comBase;

                // Total due comes from amtDue, but the entity and paid amounts both come from
                // fees.
                newRow["totalDue"] = service.amtDue.ToString("c");
                newRow["entityDue"] = service.fees.ToString("c");

                // Here the paid amount is the fees whatever the status, so an UNPAID account still
                // shows its fees on the Paid line.
                newRow["totalPaid"] = service.fees.ToString("c");
                // The date uses a fixed month/day/year pattern, independent of culture. Unposted
                // accounts show blank.
                newRow["datePaid"] = service.postDate == null ? "" : service.postDate.Value.ToString("MM/dd/yyyy");
                // Any status other than PAID prints as UNPAID.
                newRow["pdFull"] = service.pdFull == ACCT_STATUS.PAID ? "PAID" : "UNPAID";

                // The key is the tax year plus REAL, PERS or UNKNOWN. For example, two real-estate
                // accounts of the same year with fees 10.00 and 5.50 become one key holding 15.50.
                tmpValueYear = string.Format("{0} {1}", service.taxYear,
                    service.acctType == MelriRia.ACCT_TYPES.REAL ? "REAL" :
                    (service.acctType == MelriRia.ACCT_TYPES.PP ? "PERS" : "UNKNOWN"));
                // The first account of a key adds the key; later accounts add their fees to it.
                if (taxyears.Keys.Contains(tmpValueYear))
                {
                    taxyears[tmpValueYear] += service.fees;
                }
                else
                {
                    taxyears.Add(tmpValueYear, service.fees);
                }
            }

            // Each binding names a column added above. A mismatched column name leaves that cell
            // empty or raises an error when the report binds, so column and binding names must
            // change together.
            m_accountNum.DataBindings.Add("Text", dataTable, "acctID");
            m_name.DataBindings.Add("Text", dataTable, "name");
            m_parcelNum.DataBindings.Add("Text", dataTable, "taxyearparcel");
            m_address.DataBindings.Add("Text", dataTable, "address");
            m_cityState.DataBindings.Add("Text", dataTable, "addr2");

            lblValuation.DataBindings.Add("Text", dataTable, "ppValuation");
            m_residentialValue.DataBindings.Add("Text", dataTable, "resValue");
            m_agriculturalValue.DataBindings.Add("Text", dataTable, "agValue");
            m_commercialValue.DataBindings.Add("Text", dataTable, "comValue");

            m_resBase.DataBindings.Add("Text", dataTable, "resBase");
            m_agBase.DataBindings.Add("Text", dataTable, "agBase");
            m_comBase.DataBindings.Add("Text", dataTable, "comBase");

            m_due.DataBindings.Add("Text", dataTable, "totalDue");
            m_entitydue.DataBindings.Add("Text", dataTable, "entityDue");

            m_paid.DataBindings.Add("Text", dataTable, "totalPaid");
            m_datepaid.DataBindings.Add("Text", dataTable, "datePaid");

            m_pdfull.DataBindings.Add("Text", dataTable, "pdFull");

            // This layout does not use the TIF totals table. The footer shows only the per-year
            // lines built below, one line per key in the order the dictionary enumerates them.
            tblAccounts.Visible = false;
            StringBuilder strPayments = new StringBuilder();
            // If no account had positive fees, the dictionary is empty and the label text becomes
            // an empty string.
            foreach (string year in taxyears.Keys)
            {
                // The "c" format uses the current culture's currency symbol and decimals, as every
                // amount in this report does.
                strPayments.AppendLine(string.Format("{0}\t\t\t\t{1}", year, taxyears[year].ToString("c")));
            }
            lblYearlyPayments.Text = strPayments.ToString();
        }
        /// <summary>
        /// This builds rows from a TIF distribution. Every account is listed, and due, entity,
        /// in-span, paid and remaining totals are accumulated for the footer table.
        /// </summary>
        public itemizedAccounts(distributionTIF dist, Boolean resolvedProtest)
        {
            // Only the countyName setting is used. If it is absent, the title keeps the designer
            // text.
            MelriRia.systemInfo getsystemData = new systemInfo();
            InitializeComponent();
            foreach (systemValue mySystemValue in getsystemData.SystemConfigurationProperty)
            {
                switch (mySystemValue.name)
                {
                    case "countyName":
                        m_title.Text = mySystemValue.value;
                        break;
                }
            }

            // The TIF id and distribution year are printed as given, separated by one space.
            m_subTitle.Text = string.Format("Distribution Report - TIF {0} {1}", dist.tifID, dist.distyear);

            m_pageTitle.Text = "TIF Itemized Distribution";
            // This relabels the per-account entity row so it reads as the TIF share.
            lblEntityDue.Text = "TIF";
            
            if (resolvedProtest)
            {
                // The Replace only works while the designer text of lblHeaderInfo still contains
                // "are not included". If that wording is edited, the resolved-protest heading
                // silently keeps the default sentence.
                lblHeaderInfo.Text = lblHeaderInfo.Text.Replace("are not included", "only");
            }

            // m_dateRange holds a format string with {0} and {1} from the designer. This
            // formatting must run exactly once per instance, because the text it replaces is the
            // template itself.
            m_dateRange.Text = string.Format(m_dateRange.Text, dist.dateStart.ToShortDateString(), dist.dateEnd.ToShortDateString());

            // There is no ppValuation column and lblValuation is never bound in this constructor,
            // so each account shows that cell's designer text.
            DataTable dataTable = new DataTable();
            dataTable.Columns.AddRange(new DataColumn[] { new DataColumn("name"),
                new DataColumn("acctID"),
                new DataColumn("parcelNum"),
                new DataColumn("address"),
                new DataColumn("addr2"),
                new DataColumn("totalDue"),
                new DataColumn("entityDue"),
                new DataColumn("totalPaid"),
                new DataColumn("datePaid"),
                new DataColumn("pdFull"),
                new DataColumn("resValue"),
                new DataColumn("agValue"),
                new DataColumn("comValue"),
                new DataColumn("resBase"),
                new DataColumn("agBase"),
                new DataColumn("comBase")
            });

            DataSource = dataTable;

            // All totals start at zero and sum fees, except totalDue, which sums amtDue.
            decimal totalDue = 0, totalPaid = 0, paidSpan = 0, entitydue = 0, unpaidTotal = 0;

            // When accts is null, the report has no detail rows and every footer total prints as
            // zero currency.
            if (dist?.accts != null)
            {
                // Unlike the consolidated report, no account is skipped here, including ones whose
                // fees are zero or negative.
                foreach (tracxItem acc in dist.accts)
                {
                    DataRow newRow;

                    dataTable.Rows.Add(newRow = dataTable.NewRow());
                    newRow["name"] = acc.name;
                    newRow["acctID"] = string.Format("Account #{0}", acc.acctID);
                    // Unlike the consolidated report, the tax year is not prefixed to the parcel
                    // here.
                    newRow["parcelNum"] = acc.parcelNum;
                    newRow["address"] = acc.addr1;
                    newRow["addr2"] = string.Format("{0}, {1} {2}", acc.city, acc.state, acc.zip);
                    newRow["resValue"] = acc.resValue;
                    newRow["agValue"] = acc.agrValue;
                    newRow["comValue"] = acc.comValue;

                    newRow["resBase"] = acc.resBase;
                    newRow["agBase"] = acc.agBase;
                    newRow["comBase"] = acc.comBase;

                    newRow["totalDue"] = acc.amtDue.ToString("c");
                    newRow["entityDue"] = acc.fees.ToString("c");
                    newRow["datePaid"] = acc.postDate == null ? "" : acc.postDate.Value.ToString("MM/dd/yyyy");
                    // The stamp tests for PAID, but the paid total below tests for UNPAID, so a
                    // third status is stamped UNPAID yet counted as paid.
                    newRow["pdFull"] = acc.pdFull == MelriRia.ACCT_STATUS.PAID ? "PAID" : "UNPAID";

                    // Example: fees 100 (PAID, posted in span), 40 (UNPAID, no post date) and 60
                    // (PAID, posted before dateStart) give entity due 200, paid this span 100,
                    // total paid 160 and remaining 40.
                    totalDue += acc.amtDue;
                    entitydue += acc.fees;
                    // A null postDate makes both lifted comparisons false, so unposted accounts
                    // never count toward the span. Both bounds are inclusive and compare full
                    // DateTime values, including the time of day.
                    if (acc.postDate >= dist.dateStart && acc.postDate <= dist.dateEnd)
                    {
                        paidSpan += acc.fees;
                    }
                    // Only UNPAID counts as remaining. Any other status, PAID or not, is added to
                    // the paid total and shows its fees as paid. Because of this, total paid plus
                    // remaining always equals the entity-due total.
                    if (acc.pdFull == ACCT_STATUS.UNPAID)
                    {
                        unpaidTotal += acc.fees;
                        // This is a literal string, so it does not follow the culture that "c"
                        // uses for the other amounts.
                        newRow["totalPaid"] = "$0.00";
                    }
                    else
                    {
                        newRow["totalPaid"] = acc.fees.ToString("c");
                        totalPaid += acc.fees;
                    }

                }
            }

            // Each binding names a column added above. A mismatched column name leaves that cell
            // empty or raises an error when the report binds, so column and binding names must
            // change together.
            m_accountNum.DataBindings.Add("Text", dataTable, "acctID");
            m_name.DataBindings.Add("Text", dataTable, "name");
            // The parcel cell binds parcelNum here, while the consolidated constructor binds
            // taxyearparcel to the same control.
            m_parcelNum.DataBindings.Add("Text", dataTable, "parcelNum");
            m_address.DataBindings.Add("Text", dataTable, "address");
            m_cityState.DataBindings.Add("Text", dataTable, "addr2");

            m_residentialValue.DataBindings.Add("Text", dataTable, "resValue");
            m_agriculturalValue.DataBindings.Add("Text", dataTable, "agValue");
            m_commercialValue.DataBindings.Add("Text", dataTable, "comValue");

            m_resBase.DataBindings.Add("Text", dataTable, "resBase");
            m_agBase.DataBindings.Add("Text", dataTable, "agBase");
            m_comBase.DataBindings.Add("Text", dataTable, "comBase");

            m_due.DataBindings.Add("Text", dataTable, "totalDue");
            m_entitydue.DataBindings.Add("Text", dataTable, "entityDue");

            m_paid.DataBindings.Add("Text", dataTable, "totalPaid");
            m_datepaid.DataBindings.Add("Text", dataTable, "datePaid");

            m_pdfull.DataBindings.Add("Text", dataTable, "pdFull");

            // Footer totals are plain text rather than bindings, because they are computed once
            // here. tblAccounts keeps its designer visibility, and lblYearlyPayments is left
            // without text.
            m_totaldue.Text = totalDue.ToString("c");
            m_totalentity.Text = entitydue.ToString("c");

            m_totalpaid.Text = totalPaid.ToString("c");
            m_paidspan.Text = paidSpan.ToString("c");

            m_totalunpaid.Text = unpaidTotal.ToString("c");
        }
        /// <summary>
        /// When disposing is true, this releases the designer container if one exists, then lets
        /// the base report release its bands and controls.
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
        /// Creates every band and control, positions them in report units, adds rows to tables and
        /// cells to rows, and finally registers the six bands with the report. The BeginInit and
        /// EndInit calls bracket the setup of the four tables and the report, so layout is applied
        /// after all properties are set. Text set here serves as the default that the constructors
        /// overwrite or format, such as the date range template, the protest note and the TIF base
        /// header.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLine1 = new XRLine();
            xrTable1 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            m_due = new XRTableCell();
            xrTableRow11 = new XRTableRow();
            lblEntityDue = new XRTableCell();
            m_entitydue = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCell4 = new XRTableCell();
            m_paid = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            m_datepaid = new XRTableCell();
            panelInfo = new XRPanel();
            tblValuation = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            lblValuation = new XRTableCell();
            tblRowRes = new XRTableRow();
            lblResidential = new XRTableCell();
            m_residentialValue = new XRTableCell();
            m_resBase = new XRTableCell();
            tblRowAgr = new XRTableRow();
            lblAgricultural = new XRTableCell();
            m_agriculturalValue = new XRTableCell();
            m_agBase = new XRTableCell();
            tblRowCom = new XRTableRow();
            lblCommercial = new XRTableCell();
            m_commercialValue = new XRTableCell();
            m_comBase = new XRTableCell();
            m_name = new XRLabel();
            m_cityState = new XRLabel();
            m_address = new XRLabel();
            tblAccountInfo = new XRTable();
            xrTableRow1 = new XRTableRow();
            m_parcelNum = new XRTableCell();
            m_accountNum = new XRTableCell();
            m_pdfull = new XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            lblHeaderInfo = new DevExpress.XtraReports.UI.XRLabel();
            m_dateRange = new DevExpress.XtraReports.UI.XRLabel();
            m_title = new DevExpress.XtraReports.UI.XRLabel();
            pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            m_subTitle = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new PageFooterBand();
            pageNumber = new XRPageInfo();
            m_pageTitle = new XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblYearlyPayments = new XRLabel();
            tblAccounts = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            m_totaldue = new XRTableCell();
            xrTableRow10 = new XRTableRow();
            xrTableCell8 = new XRTableCell();
            m_totalentity = new XRTableCell();
            xrTableRow9 = new XRTableRow();
            xrTableCell12 = new XRTableCell();
            m_paidspan = new XRTableCell();
            xrTableRow8 = new XRTableRow();
            xrTableCell10 = new XRTableCell();
            m_totalpaid = new XRTableCell();
            xrTableRow7 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            m_totalunpaid = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tblValuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tblAccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tblAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            Detail.Controls.AddRange(new XRControl[] {
            xrLine1,
            xrTable1,
            panelInfo,
            tblAccountInfo,
            m_pdfull});
            Detail.HeightF = 96.53231f;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.03227F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 7.500038F);
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(564.9999F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow11,
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable1.SizeF = new System.Drawing.SizeF(185F, 60F);
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.m_due});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(10, 10, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.Text = "Total";
            this.xrTableCell1.Weight = 0.8108105433083881D;
            // 
            // m_due
            // 
            this.m_due.Name = "m_due";
            this.m_due.StylePriority.UseTextAlignment = false;
            this.m_due.Text = "m_due";
            this.m_due.TextAlignment = TextAlignment.MiddleRight;
            this.m_due.Weight = 2.189189456691612D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblEntityDue,
            this.m_entitydue});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // lblEntityDue
            // 
            this.lblEntityDue.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblEntityDue.Name = "lblEntityDue";
            this.lblEntityDue.Padding = new PaddingInfo(10, 0, 0, 0, 100F);
            this.lblEntityDue.StylePriority.UseFont = false;
            this.lblEntityDue.StylePriority.UsePadding = false;
            this.lblEntityDue.Text = "Entity";
            this.lblEntityDue.Weight = 0.8108105433083881D;
            // 
            // m_entitydue
            // 
            this.m_entitydue.Name = "m_entitydue";
            this.m_entitydue.StylePriority.UseTextAlignment = false;
            this.m_entitydue.Text = "m_entitydue";
            this.m_entitydue.TextAlignment = TextAlignment.MiddleRight;
            this.m_entitydue.Weight = 2.189189456691612D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.m_paid});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(10, 10, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.Text = "Paid";
            this.xrTableCell4.Weight = 0.8108105433083881D;
            // 
            // m_paid
            // 
            this.m_paid.Name = "m_paid";
            this.m_paid.StylePriority.UseTextAlignment = false;
            this.m_paid.Text = "m_paid";
            this.m_paid.TextAlignment = TextAlignment.MiddleRight;
            this.m_paid.Weight = 2.189189456691612D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.m_datepaid});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(10, 10, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.Text = "Date";
            this.xrTableCell7.Weight = 0.8108105433083881D;
            // 
            // m_datepaid
            // 
            this.m_datepaid.Name = "m_datepaid";
            this.m_datepaid.StylePriority.UseTextAlignment = false;
            this.m_datepaid.Text = "m_datepaid";
            this.m_datepaid.TextAlignment = TextAlignment.MiddleRight;
            this.m_datepaid.Weight = 2.189189456691612D;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblValuation,
            this.m_name,
            this.m_cityState,
            this.m_address});
            this.panelInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.SizeF = new System.Drawing.SizeF(540F, 74.03228F);
            // 
            // tblValuation
            // 
            this.tblValuation.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblValuation.Borders = BorderSide.None;
            this.tblValuation.Font = new System.Drawing.Font("Verdana", 8F);
            this.tblValuation.LocationFloat = new DevExpress.Utils.PointFloat(385F, 5.00001F);
            this.tblValuation.Name = "tblValuation";
            this.tblValuation.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.tblRowRes,
            this.tblRowAgr,
            this.tblRowCom});
            this.tblValuation.SizeF = new System.Drawing.SizeF(150F, 60F);
            this.tblValuation.StylePriority.UseBorderColor = false;
            this.tblValuation.StylePriority.UseBorders = false;
            this.tblValuation.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.lblValuation});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.9032258064516129D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Valuation";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.8961806538899739D;
            // 
            // lblValuation
            // 
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.lblValuation.StylePriority.UsePadding = false;
            this.lblValuation.StylePriority.UseTextAlignment = false;
            this.lblValuation.Text = "TIF base";
            this.lblValuation.TextAlignment = TextAlignment.MiddleRight;
            this.lblValuation.Weight = 0.55381934611002602D;
            // 
            // tblRowRes
            // 
            this.tblRowRes.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblResidential,
            this.m_residentialValue,
            this.m_resBase});
            this.tblRowRes.Name = "tblRowRes";
            this.tblRowRes.Weight = 1.0322580645161292D;
            // 
            // lblResidential
            // 
            this.lblResidential.Name = "lblResidential";
            this.lblResidential.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblResidential.StylePriority.UsePadding = false;
            this.lblResidential.Text = "Res";
            this.lblResidential.Weight = 0.34236162567138667D;
            // 
            // m_residentialValue
            // 
            this.m_residentialValue.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_residentialValue.Name = "m_residentialValue";
            this.m_residentialValue.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.m_residentialValue.StylePriority.UseFont = false;
            this.m_residentialValue.StylePriority.UsePadding = false;
            this.m_residentialValue.StylePriority.UseTextAlignment = false;
            this.m_residentialValue.Text = "0,000,000";
            this.m_residentialValue.TextAlignment = TextAlignment.MiddleRight;
            this.m_residentialValue.Weight = 0.54374969355265297D;
            // 
            // m_resBase
            // 
            this.m_resBase.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_resBase.Name = "m_resBase";
            this.m_resBase.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.m_resBase.StylePriority.UseFont = false;
            this.m_resBase.StylePriority.UsePadding = false;
            this.m_resBase.StylePriority.UseTextAlignment = false;
            this.m_resBase.Text = "0";
            this.m_resBase.TextAlignment = TextAlignment.MiddleRight;
            this.m_resBase.Weight = 0.56388868077596019D;
            // 
            // tblRowAgr
            // 
            this.tblRowAgr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAgricultural,
            this.m_agriculturalValue,
            this.m_agBase});
            this.tblRowAgr.Name = "tblRowAgr";
            this.tblRowAgr.Weight = 1.0322580645161292D;
            // 
            // lblAgricultural
            // 
            this.lblAgricultural.Name = "lblAgricultural";
            this.lblAgricultural.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblAgricultural.StylePriority.UsePadding = false;
            this.lblAgricultural.Text = "Ag";
            this.lblAgricultural.Weight = 0.34236162567138667D;
            // 
            // m_agriculturalValue
            // 
            this.m_agriculturalValue.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_agriculturalValue.Name = "m_agriculturalValue";
            this.m_agriculturalValue.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.m_agriculturalValue.StylePriority.UseFont = false;
            this.m_agriculturalValue.StylePriority.UsePadding = false;
            this.m_agriculturalValue.StylePriority.UseTextAlignment = false;
            this.m_agriculturalValue.Text = "0,000,000";
            this.m_agriculturalValue.TextAlignment = TextAlignment.MiddleRight;
            this.m_agriculturalValue.Weight = 0.54374998855590822D;
            // 
            // m_agBase
            // 
            this.m_agBase.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_agBase.Name = "m_agBase";
            this.m_agBase.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.m_agBase.StylePriority.UseFont = false;
            this.m_agBase.StylePriority.UsePadding = false;
            this.m_agBase.StylePriority.UseTextAlignment = false;
            this.m_agBase.Text = "0";
            this.m_agBase.TextAlignment = TextAlignment.MiddleRight;
            this.m_agBase.Weight = 0.56388838577270508D;
            // 
            // tblRowCom
            // 
            this.tblRowCom.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCommercial,
            this.m_commercialValue,
            this.m_comBase});
            this.tblRowCom.Name = "tblRowCom";
            this.tblRowCom.Weight = 1.032258064516129D;
            // 
            // lblCommercial
            // 
            this.lblCommercial.Name = "lblCommercial";
            this.lblCommercial.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.lblCommercial.StylePriority.UsePadding = false;
            this.lblCommercial.Text = "Com";
            this.lblCommercial.Weight = 0.34236162567138667D;
            // 
            // m_commercialValue
            // 
            this.m_commercialValue.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_commercialValue.Name = "m_commercialValue";
            this.m_commercialValue.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commercialValue.StylePriority.UseFont = false;
            this.m_commercialValue.StylePriority.UsePadding = false;
            this.m_commercialValue.StylePriority.UseTextAlignment = false;
            this.m_commercialValue.Text = "0,000,000";
            this.m_commercialValue.TextAlignment = TextAlignment.MiddleRight;
            this.m_commercialValue.Weight = 0.54374998855590822D;
            // 
            // m_comBase
            // 
            this.m_comBase.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_comBase.Name = "m_comBase";
            this.m_comBase.Padding = new PaddingInfo(0, 3, 0, 0, 100F);
            this.m_comBase.StylePriority.UseFont = false;
            this.m_comBase.StylePriority.UsePadding = false;
            this.m_comBase.StylePriority.UseTextAlignment = false;
            this.m_comBase.Text = "0";
            this.m_comBase.TextAlignment = TextAlignment.MiddleRight;
            this.m_comBase.Weight = 0.56388838577270508D;
            // 
            // m_name
            // 
            this.m_name.Borders = BorderSide.None;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Bold);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 5.00001F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = BorderSide.None;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Bold);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 45.00001F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // m_address
            // 
            this.m_address.Borders = BorderSide.None;
            this.m_address.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Bold);
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(5.000051F, 25.00001F);
            this.m_address.Multiline = true;
            this.m_address.Name = "m_address";
            this.m_address.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "Address";
            // 
            // tblAccountInfo
            // 
            this.tblAccountInfo.Font = new System.Drawing.Font("Verdana", 8F);
            this.tblAccountInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblAccountInfo.Name = "tblAccountInfo";
            this.tblAccountInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblAccountInfo.SizeF = new System.Drawing.SizeF(540F, 15F);
            this.tblAccountInfo.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_parcelNum,
            this.m_accountNum});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Text = "Parcel # {0}";
            this.m_parcelNum.Weight = 3.4242856735956106D;
            // 
            // m_accountNum
            // 
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.StylePriority.UseTextAlignment = false;
            this.m_accountNum.Text = "Account # 9999999";
            this.m_accountNum.TextAlignment = TextAlignment.MiddleCenter;
            this.m_accountNum.Weight = 1.4100000406901043D;
            // 
            // m_pdfull
            // 
            this.m_pdfull.Font = new System.Drawing.Font("Impact", 24F);
            this.m_pdfull.LocationFloat = new DevExpress.Utils.PointFloat(564.9999F, 60.00001F);
            this.m_pdfull.Name = "m_pdfull";
            this.m_pdfull.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pdfull.SizeF = new System.Drawing.SizeF(115F, 29.03226F);
            this.m_pdfull.StylePriority.UseFont = false;
            this.m_pdfull.StylePriority.UseTextAlignment = false;
            this.m_pdfull.Text = "PAID";
            this.m_pdfull.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoTime,
            this.lblHeaderInfo,
            this.m_dateRange,
            this.m_title,
            this.pageInfoDate,
            this.m_subTitle});
            this.ReportHeader.HeightF = 85F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(575F, 25F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lblHeaderInfo
            // 
            this.lblHeaderInfo.Font = new System.Drawing.Font("Verdana", 8.5F, FontStyle.Italic);
            this.lblHeaderInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51F);
            this.lblHeaderInfo.Name = "lblHeaderInfo";
            this.lblHeaderInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderInfo.SizeF = new System.Drawing.SizeF(300F, 18F);
            this.lblHeaderInfo.StylePriority.UseFont = false;
            this.lblHeaderInfo.Text = "Protested Tax Collections are not included.";
            // 
            // m_dateRange
            // 
            this.m_dateRange.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_dateRange.LocationFloat = new DevExpress.Utils.PointFloat(300F, 49F);
            this.m_dateRange.Name = "m_dateRange";
            this.m_dateRange.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_dateRange.SizeF = new System.Drawing.SizeF(450F, 20F);
            this.m_dateRange.StylePriority.UseFont = false;
            this.m_dateRange.StylePriority.UseTextAlignment = false;
            this.m_dateRange.Text = "Date Range: {0} - {1}";
            this.m_dateRange.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 14F, FontStyle.Bold);
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(575F, 25F);
            this.m_title.StylePriority.UseFont = false;
            this.m_title.Text = "County Name";
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = TextAlignment.MiddleRight;
            // 
            // m_subTitle
            // 
            this.m_subTitle.Font = new System.Drawing.Font("Verdana", 12F);
            this.m_subTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.m_subTitle.Name = "m_subTitle";
            this.m_subTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_subTitle.SizeF = new System.Drawing.SizeF(575F, 24F);
            this.m_subTitle.StylePriority.UseFont = false;
            this.m_subTitle.Text = "Distribution Report";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageNumber,
            this.m_pageTitle});
            this.PageFooter.HeightF = 15F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pageNumber
            // 
            this.pageNumber.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(375F, 15F);
            this.pageNumber.StylePriority.UseFont = false;
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = TextAlignment.MiddleRight;
            // 
            // m_pageTitle
            // 
            this.m_pageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_pageTitle.Name = "m_pageTitle";
            this.m_pageTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pageTitle.SizeF = new System.Drawing.SizeF(375F, 15F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblYearlyPayments,
            this.tblAccounts});
            this.ReportFooter.HeightF = 175F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UsePadding = false;
            // 
            // lblYearlyPayments
            // 
            this.lblYearlyPayments.Font = new System.Drawing.Font("Verdana", 12F);
            this.lblYearlyPayments.LocationFloat = new DevExpress.Utils.PointFloat(100F, 25F);
            this.lblYearlyPayments.Multiline = true;
            this.lblYearlyPayments.Name = "lblYearlyPayments";
            this.lblYearlyPayments.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearlyPayments.SizeF = new System.Drawing.SizeF(580F, 25F);
            this.lblYearlyPayments.StylePriority.UseFont = false;
            this.lblYearlyPayments.StylePriority.UseTextAlignment = false;
            this.lblYearlyPayments.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tblAccounts
            // 
            this.tblAccounts.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.tblAccounts.LocationFloat = new DevExpress.Utils.PointFloat(100F, 50F);
            this.tblAccounts.Name = "tblAccounts";
            this.tblAccounts.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow10,
            this.xrTableRow9,
            this.xrTableRow8,
            this.xrTableRow7});
            this.tblAccounts.SizeF = new System.Drawing.SizeF(500F, 125F);
            this.tblAccounts.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.m_totaldue});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Total Due";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell5.Weight = 1.0729165649414063D;
            // 
            // m_totaldue
            // 
            this.m_totaldue.Name = "m_totaldue";
            this.m_totaldue.StylePriority.UseTextAlignment = false;
            this.m_totaldue.Text = "m_totaldue";
            this.m_totaldue.TextAlignment = TextAlignment.MiddleRight;
            this.m_totaldue.Weight = 4.5D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.m_totalentity});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Entity due";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell8.Weight = 1.0729165649414063D;
            // 
            // m_totalentity
            // 
            this.m_totalentity.Name = "m_totalentity";
            this.m_totalentity.StylePriority.UseTextAlignment = false;
            this.m_totalentity.Text = "m_totalentity";
            this.m_totalentity.TextAlignment = TextAlignment.MiddleRight;
            this.m_totalentity.Weight = 4.5D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.m_paidspan});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Paid this span";
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell12.Weight = 1.0729165649414063D;
            // 
            // m_paidspan
            // 
            this.m_paidspan.Name = "m_paidspan";
            this.m_paidspan.StylePriority.UseTextAlignment = false;
            this.m_paidspan.Text = "m_paidspan";
            this.m_paidspan.TextAlignment = TextAlignment.MiddleRight;
            this.m_paidspan.Weight = 4.5D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.m_totalpaid});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Total Paid";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 1.0729165649414063D;
            // 
            // m_totalpaid
            // 
            this.m_totalpaid.Name = "m_totalpaid";
            this.m_totalpaid.StylePriority.UseTextAlignment = false;
            this.m_totalpaid.Text = "m_totalpaid";
            this.m_totalpaid.TextAlignment = TextAlignment.MiddleRight;
            this.m_totalpaid.Weight = 4.5D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.m_totalunpaid});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Remaining";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.0729165649414063D;
            // 
            // m_totalunpaid
            // 
            this.m_totalunpaid.Name = "m_totalunpaid";
            this.m_totalunpaid.StylePriority.UseTextAlignment = false;
            this.m_totalunpaid.Text = "m_totalunpaid";
            this.m_totalunpaid.TextAlignment = TextAlignment.MiddleRight;
            this.m_totalunpaid.Weight = 4.5D;
            // 
            // itemizedAccounts
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblValuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
