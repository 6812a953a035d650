/*
 * Builds a delinquent tax book summary for one date window with a single grouped MySQL query over
 * non-PIA detail rows, keeping one delinquentYearSummary per account type and tax year.
 * getDelqBook resets the object's collections and binds the window dates. It then fills the
 * account-type filter into the SQL text, passes the text through tracxUtil.townshipCheck, and
 * reads each row through delinquentYearSummary.loadFromReader into the nested delinquentYears
 * dictionary. delqSummaryRep reads delinquentYears and cutOffDate afterwards, so getDelqBook must
 * run first. Errors are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Data;
using System.Text;

using MySql.Data.MySqlClient;

using MelriRia;

using braleLin.generic;
using braleLin.accts;

namespace braleLin {
    public class delinquentSummary {
        public List<tracxItem> tracxItList { get; set; }
        public List<taxEntityItem> taxEntityItem { get; set; }
        public decimal taxes { get; set; }
        public decimal lateFile { get; set; }
        public decimal cityStkr { get; set; }
        public string taxYear { get; set; }
        public DateTime cutOffDate { get; set; }
        public SEARCH_TYPES searchType { get; set; }

        /// <summary>
        /// Outer key is the account type and inner key is the tax year. It is created fresh on
        /// every getDelqBook call and is null before the first call.
        /// </summary>
        public Dictionary<ACCT_TYPES, Dictionary<int, delinquentYearSummary>> delinquentYears;
        

        /// <summary>
        /// startDate opens the window and cutOff closes it, and each SQL column uses them
        /// differently. base is the balance as of startDate. addons and abatements count court rows
        /// dated from startDate through cutOff. fees count transactions posted after startDate up
        /// to and including cutOff.
        /// </summary>
        public void getDelqBook(DateTime startDate, DateTime cutOff, SEARCH_TYPES type) {

            MySqlDataReader reader;
            // One day before startDate, bound below as @lastYearEnd.
            DateTime dateStart = startDate.AddDays(-1);
            cutOffDate = cutOff;
            searchType = type;

            // These lists are reset on every call so a reused instance starts empty; this method
            // does not fill them.
            tracxItList = new List<tracxItem>(); 
            taxEntityItem = new List<taxEntityItem>();

            delinquentYears = new Dictionary<ACCT_TYPES, Dictionary<int, delinquentYearSummary>>();

            try {

                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand()) {
                    cmd.CommandType = CommandType.Text;
                    StringBuilder condition = new StringBuilder();
                    // Dates are bound as yyyy-MM-dd strings, so any time of day on startDate or
                    // cutOff is dropped.
                    cmd.Parameters.AddWithValue("@startDate", startDate.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@cutOffDate", cutOffDate.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@lastYearEnd", dateStart.ToString("yyyy-MM-dd"));

                    // base sums charges and court orders before startDate, minus payments before
                    // it. payments is the payment total before cutOff minus the total before
                    // startDate, which is what was paid between the two. In the court subqueries,
                    // a row with no approved or entry date gets '2000-01-01' for the upper test
                    // and '2099-01-01' for the lower. It therefore passes both and counts inside
                    // the window. The sign test puts a change of zero or more in addons and a
                    // change below zero in abatements.
                    cmd.CommandText = @"SELECT
                            d.taxyear,    
                            ad.acct_type AS 'type',
                            (
                                SUM(d.amt_due+d.surdue+d.citystkr+d.lfp+d.laf) +    # base
                                SUM(calcCrtBeforeDate(d.id, @startdate)) -           # court orders
                                SUM(calcBasePaymentsBefore(d.id, true, @startdate)) # payments

                            ) AS 'base',
                            sum( 
                                (SELECT SUM(COALESCE((c.amtDelta + c.surtaxDelta + c.cid + c.laf + c.lfp + c.citystkr + c.merch), 0))
                                FROM detail_court dc
                                LEFT JOIN court c on(c.id = dc.court_id) 
                                WHERE dc.detail_id = d.id AND 
                                    #(COALESCE(c.approveddate, c.date) <= @cutoffDate AND COALESCE(c.approveddate, c.date) >= @startDate)
                                    (COALESCE(c.approveddate, c.date, '2000-01-01') <= @cutoffDate AND COALESCE(c.approveddate, c.date, '2099-01-01') >= @startDate)
                                AND (c.amtDelta + c.surtaxDelta + c.cid + c.laf + c.lfp + c.citystkr + c.merch) >= 0
                                AND COALESCE(c.clerkCode, 0) = 0)
                            ) as 'addons',
                            sum( 
                                (SELECT SUM(COALESCE((c.amtDelta + c.surtaxDelta + c.cid + c.laf + c.lfp + c.citystkr + c.merch), 0))
                                FROM detail_court dc
                                LEFT JOIN court c on(c.id = dc.court_id) 
                                WHERE dc.detail_id = d.id AND 
                                    #(COALESCE(c.approveddate, c.date) <= @cutoffDate AND COALESCE(c.approveddate, c.date) >= @startDate)
                                    (COALESCE(c.approveddate, c.date, '2000-01-01') <= @cutoffDate AND COALESCE(c.approveddate, c.date, '2099-01-01') >= @startDate)
                                AND (c.amtDelta + c.surtaxDelta + c.cid + c.laf + c.lfp + c.citystkr + c.merch) < 0
                                AND COALESCE(c.clerkCode, 0) = 0)
                            ) as 'abatements',
                            sum(
                                # payments made between cutoff and start date
                                # second argument: true = include payments on LFP
                                calcBasePaymentsBefore(d.id, true, @cutoffDate) -
                                calcBasePaymentsBefore(d.id, true, @startdate)
                            ) AS 'payments',
                            sum( 
                                #sum(dt.amt - dt.base - dt.surtax?)
                                (SELECT sum(dt.interest + dt.surint + dt.clerk + dt.coll + dt.comm + dt.citystkrpen + dt.merch + dt.pubcost) 
                                FROM detail_trans dt 
                                JOIN trans t on t.id = dt.trans_id
                                WHERE dt.detail_id = d.id
                                AND t.post_date <= @cutoffDate AND t.post_date > @startDate)
                            ) as 'fees',
                            COUNT(d.id) AS 'delqCount'                                         
                        FROM detail d
                        JOIN acct_detail ad on ad.detail_id = d.id
                        {0}
                        GROUP BY ad.acct_type, d.taxyear;";

                    // Formatting happens in two stages. This fills the outer {0} with the pia=0
                    // filter and leaves a fresh {0} behind it, which the switch then fills; for
                    // REAL the clause becomes "WHERE (pia=0) AND (ad.acct_type = 0) ". The SQL
                    // text must hold no other braces, or string.Format throws.
                    cmd.CommandText = string.Format(cmd.CommandText, "WHERE (pia=0) {0}");

                    switch (searchType) {
                        case SEARCH_TYPES.LEVIED_BY:
                        case SEARCH_TYPES.REALPP:
                            cmd.CommandText = string.Format(cmd.CommandText, "AND (ad.acct_type = 0 OR ad.acct_type = 1) ");
                            break;
                        case SEARCH_TYPES.REAL:
                            cmd.CommandText = string.Format(cmd.CommandText, "AND (ad.acct_type = 0) ");
                            break;
                        case SEARCH_TYPES.PP:
                            cmd.CommandText = string.Format(cmd.CommandText, "AND (ad.acct_type = 1) ");
                            break;
                        // Any other search type fills the placeholder with nothing, so all account
                        // types are summarised.
                        default:
                            cmd.CommandText = String.Format(cmd.CommandText, "");
                            break;
                    }

                    condition.Append(cmd.CommandText);

                    // condition is passed by ref, so townshipCheck can change the text before the
                    // closing semicolon is appended.
                    tracxUtil.townshipCheck(ref condition);

                    condition.Append(";");
                    cmd.CommandText = condition.ToString();
                    cmd.Connection = conn;
                    // Ten minutes, since every grouped row runs the stored functions and
                    // correlated subqueries once per detail row.
                    cmd.CommandTimeout = 600;
                    cmd.Connection.Open();
                    reader = cmd.ExecuteReader();
                    while (reader.Read()) {
                        delinquentYearSummary x = new delinquentYearSummary();
                        x.loadFromReader(reader);
                        // The GROUP BY yields one row per account type and tax year, so Add should
                        // meet each inner key once. A repeated pair would throw into the catch
                        // below, and the rows added before it would be kept.
                        if (delinquentYears.ContainsKey(x.type)) {
                            delinquentYears[x.type].Add(x.taxyear, x);
                        } else {
                            Dictionary<int, delinquentYearSummary> newDict = new Dictionary<int, delinquentYearSummary>();
                            newDict.Add(x.taxyear, x);
                            delinquentYears.Add(x.type, newDict);
                        }
                    }
                    reader.Close();
                }
            } catch (Exception e) {
                // Only the message is logged. The caller gets whatever delinquentYears held when
                // the error occurred, which may be empty.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating delinquent summary: {0}", e.Message));
            }
        }
    }
}
