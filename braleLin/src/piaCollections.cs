/*
 * Gathers pay-in-advance detail rows (pia = 1) for a report and totals what was collected on them.
 * getPIACollections builds one query, filtered either by transactions posted in the date range or
 * by accounts flagged as pay-in-advance, plus optional tax year, account type and township
 * conditions. Each row becomes a piaItem that loads its account, parcel and payments, then adds
 * its payments to running totals. In range mode those totals feed taxes, lateFile, cityStkr and
 * merch; in all-active mode taxes sums amounts due instead. Errors are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;

using MySql.Data.MySqlClient;

using MelriRia;

using braleLin.generic;
using braleLin.accts;

using DevExpress.XtraReports.UI;
using braleLin.renderer;

namespace braleLin {
    public class piaCollections {
        public List<piaItem> piaItems { get; set; }
        public decimal taxes { get; set; }
        public decimal lateFile { get; set; }
        public decimal merch { get; set; }
        public decimal cityStkr { get; set; }
        public string taxYear { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public SEARCH_TYPES searchType { get; set; }

        public void getPIACollections(string year, DateTime start, DateTime end, bool allActiveAccounts, SEARCH_TYPES type) {
            taxYear = year;
            dateStart = start;
            dateEnd = end;
            searchType = type;

            try {

                // There are two connections: conn carries the main reader, and connection serves
                // the per-item payment lookups. A MySQL connection cannot run a second command
                // while a data reader is open on it.
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = CommandType.Text})
                using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand command = new MySqlCommand() { CommandType = CommandType.Text }) {
                    MySqlDataReader reader;
                    piaItem item;
                    StringBuilder build = new StringBuilder();

                    command.Connection = connection;
                    command.Connection.Open(); // Payments use this

                    cmd.Parameters.AddWithValue("@date_start", dateStart.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(dateEnd));
                    // Bound on every call, but only used when the account-type condition below is
                    // added.
                    cmd.Parameters.AddWithValue("@acctType", searchType);

                    build.Append(@"SELECT d.taxYear, d.id AS detail_id, 
                    (d.amt_due+d.surdue+d.laf+d.lfp+d.citystkr+d.merch) AS 'totalDue',
                    p.formattedParcel, p.sec, p.twn, p.rng, p.deedacre,
                    a.id AS acctId, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip,
                    a.name as 'acctname', a.ico AS 'acctico', a.addr1 AS 'acctaddr1', a.addr2 AS 'acctaddr2', a.city AS 'acctcity', a.state AS 'acctstate', a.zip AS 'acctzip'
                    FROM detail d
                    LEFT JOIN detail_trans dt ON (dt.detail_id = d.id) LEFT JOIN trans t ON (t.id = dt.trans_id)
                    JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)
                    LEFT JOIN parcel p ON (p.id = d.parcel_id)
                    WHERE d.pia = 1");

                    // Range mode keeps details with a transaction posted between the dates.
                    // All-active mode drops the date test and keeps accounts flagged
                    // payinadvanceacct.
                    if (!allActiveAccounts) {
                        build.Append(" AND (t.post_date >= @date_start AND t.post_date <= @date_end) ");
                    } else {
                        build.Append(" AND a.payinadvanceacct = 1 ");
                    }

                    // An empty year means every tax year.
                    if (year != String.Empty) {
                        cmd.Parameters.AddWithValue("@taxYear", taxYear);
                        build.Append(" AND d.taxYear = @taxYear");
                    }

                    // REALPP and LEVIED_BY take both account types, so only other search types
                    // narrow a.type.
                    if (searchType != SEARCH_TYPES.REALPP && searchType != SEARCH_TYPES.LEVIED_BY) {
                        build.Append(" AND a.type = @acctType");
                    }

                    tracxUtil.townshipCheck(ref build);

                    // The LEFT JOIN to transactions gives one row per transaction; grouping by
                    // d.id folds them into one row per detail.
                    build.Append(" GROUP BY d.id");
                    build.Append(" ORDER BY ad.name");
                    build.Append(";");

                    cmd.CommandText = build.ToString();
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    reader = cmd.ExecuteReader();

                    piaItems = new List<piaItem>();

                    decimal t_paid, lp_paid, cs_paid, merch_paid;
                    t_paid = lp_paid = cs_paid = merch_paid = 0;

                    while (reader.Read()) {
                        item = new piaItem();
                        item.detailID = reader.GetInt32("detail_id");
                        item.taxYear = reader.GetInt32("taxyear");
                        item.totalDue = reader.GetDecimal("totalDue"); ;

                        // All-active mode reports amounts due rather than collections, adding each
                        // detail's total to taxes.
                        if (allActiveAccounts) {
                            taxes += item.totalDue;
                        }

                        item.getAcctInfo(reader);

                        // The parcel join is a LEFT JOIN, so a detail without a parcel has a null
                        // formattedparcel and skips parcel loading.
                        if (reader["formattedparcel"] != DBNull.Value) {
                            item.getParcelInfo(reader);
                        }

                        // Runs on the second connection while reader is still open on conn.
                        item.getPayments(command);
                        piaItems.Add(item);
                        // Passes the four running totals by ref, together with the report's date
                        // range.
                        item.accumulatePaymentsInRange(dateStart, dateEnd, ref t_paid, ref lp_paid, ref cs_paid, ref merch_paid);
                    }

                    reader.Close();

                    // The running totals are built in both modes but only copied out in range
                    // mode.
                    if (!allActiveAccounts) {
                        taxes = t_paid;
                        lateFile = lp_paid;
                        cityStkr = cs_paid;
                        merch = merch_paid;
                    }
                }

                // Re-sorted in memory by item name after the connections close; the SQL ORDER BY
                // uses ad.name.
                piaItems = piaItems.OrderBy(x => x.name).ToList();
            } catch (Exception e) {
                // Also logs the inner exception's message when there is one. piaItems may be
                // partly filled, or null if the failure came before the list was created.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating PIA report: {0}", e.Message + " " + (e.InnerException != null ? e.InnerException.Message : "")));
            }
        }
    }
}
