/*
 * Builds a receipt of detail rows flagged pia = 1, optionally narrowed by tax year, transaction,
 * account and detail id, and sums their payments over a date window. The constructor composes one
 * parameterized SELECT and reads it on one connection. For each row, a piaItem fills itself from
 * the reader and loads its payments through a second command on its own connection. Each item then
 * adds its in-range payments into four running totals that become the taxes, lateFile, cityStkr
 * and merch properties. Items are finally sorted by name; any failure is logged, not thrown, which
 * leaves the object partly filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Data;

using MySql.Data.MySqlClient;

namespace braleLin
{
    public class piaReceipt
    {
        public List<braleLin.generic.piaItem> piaItems { get; set; }
        public bool WeAreGeneratingStatements { get; set; }

        public decimal taxes { get; set; }
        public decimal lateFile { get; set; }
        public decimal merch { get; set; }
        public decimal cityStkr { get; set; }

        public string taxYear { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public MelriRia.SEARCH_TYPES searchType { get; set; }

        public piaReceipt(string trans_id, string acct_id, string taxyear, string detailID)
        {
            // dateStart and dateEnd bound the window that accumulatePaymentsInRange sums over; the
            // @date_start and @date_end parameters below carry the same dates as yyyy-MM-dd text.
            dateStart = new DateTime(2000, 1, 1);
            dateEnd = DateTime.Now;

            try
            {
                MySqlDataReader reader;
                braleLin.generic.piaItem tmpPiaItem;
                using (MySqlConnection MyConn2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["reports"].ConnectionString))
                {
                    using (MySqlCommand selectCommand = new MySqlCommand() { CommandType = CommandType.Text })
                    {
                        // A second connection is needed because the main reader keeps MyConn2 busy
                        // while getPayments runs its own queries for each row.
                        using (MySqlConnection multiConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["reports"].ConnectionString))
                        {
                            using (MySqlCommand multiCommand = new MySqlCommand() { CommandType = CommandType.Text })
                            {
                                StringBuilder selectClause = new StringBuilder();
                                StringBuilder moreWhereClauses = new StringBuilder();

                                multiCommand.Connection = multiConn;
                                multiCommand.Connection.Open();

                                //build the search select   
                                selectCommand.Parameters.AddWithValue("@date_start", "2000-01-01");
                                selectCommand.Parameters.AddWithValue("@date_end", DateTime.Now.ToString("yyyy-MM-dd"));
                                selectCommand.Parameters.AddWithValue("@acctType", searchType);
                                selectCommand.Parameters.AddWithValue("@transID", trans_id);
                                selectCommand.Parameters.AddWithValue("@acctID", acct_id);
                                selectCommand.Parameters.AddWithValue("@dID", detailID);

                                //select all the details of all the transactions, make sure not to repeat any transactions
                                selectClause.Append(@"SELECT d.taxYear, d.id AS detail_id, 
                    (d.amt_due+d.surdue+d.laf+d.lfp+coalesce(d.citystkroverride, d.citystkr)+d.merch) AS 'totalDue',
                    p.formattedParcel, p.sec, p.twn, p.rng, p.deedacre, p.legdesc1, p.legdesc2, p.propadd, CONCAT(p.situsaddr, ' ', p.situsDir, ' ', p.situsstreet, ' ', p.situssuffix) as 'situs',
                    a.id AS acctId, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip,
                    a.name as 'acctname', a.ico AS 'acctico', a.addr1 AS 'acctaddr1', a.addr2 AS 'acctaddr2', a.city AS 'acctcity', a.state AS 'acctstate', a.zip AS 'acctzip'
                    FROM detail d LEFT JOIN detail_trans dt ON (dt.detail_id = d.id) LEFT JOIN trans t ON (t.id = dt.trans_id) 
                    JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)
                    LEFT JOIN parcel p ON (p.id = d.parcel_id)
                    WHERE (d.pia = 1");

                                //select any taxyear
                                if (!string.IsNullOrEmpty(taxyear))
                                {
                                    // taxYear is set only when a tax year is given; otherwise the
                                    // property stays null and no year filter is applied.
                                    taxYear = taxyear;
                                    selectCommand.Parameters.AddWithValue("@taxYear", taxYear);
                                    selectClause.Append(" AND d.taxYear = @taxYear");
                                }

                                //add the locations by other ids
                                if (!string.IsNullOrEmpty(trans_id))
                                {
                                    // The id parameters were all added above regardless of their
                                    // values, so only the clause text added here decides which of
                                    // them the query uses.
                                    moreWhereClauses.Append(" AND t.id = @transID");
                                }
                                if (!string.IsNullOrEmpty(acct_id))
                                {
                                    moreWhereClauses.Append(" AND a.id = @acctID");
                                }
                                if (!string.IsNullOrEmpty(detailID))
                                {
                                    moreWhereClauses.Append(" AND d.id = @dID");
                                }
                                // These clauses go inside the parenthesis opened after WHERE,
                                // joined with AND to d.pia = 1.
                                selectClause.Append(moreWhereClauses.ToString());
                                //add the security check for TRS values
                                braleLin.generic.tracxUtil.townshipCheck(ref selectClause);

                                // townshipCheck receives the builder by reference before this
                                // closing parenthesis, so whatever it appends stays inside the
                                // same WHERE group.
                                selectClause.Append(")");
                                // GROUP BY d.id keeps one row per detail when the joins match
                                // several transactions or accounts; for example, a detail linked
                                // to two transactions would otherwise appear twice.
                                selectClause.Append(" GROUP BY d.id");
                                selectClause.Append(@";");

                                selectCommand.CommandText = selectClause.ToString();
                                selectCommand.Connection = MyConn2;
                                selectCommand.Connection.Open();
                                reader = selectCommand.ExecuteReader();

                                piaItems = new List<braleLin.generic.piaItem>();

                                // Running totals passed by ref into each item's
                                // accumulatePaymentsInRange, which adds that item's payments that
                                // fall inside the window.
                                decimal taxesTally = 0, lateFileTally = 0, cityStkrTally = 0, merchTally = 0;
                                int counter = 0;
                                while (reader.Read())
                                {
                                    ++counter;
                                    tmpPiaItem = new braleLin.generic.piaItem();
                                    tmpPiaItem.detailID = reader.GetInt32("detail_id");
                                    tmpPiaItem.taxYear = reader.GetInt32("taxyear");
                                    // totalDue sums amt_due, surdue, laf, lfp, merch and
                                    // citystkroverride when it is not NULL, else citystkr; a NULL
                                    // in any other term makes the sum NULL, and GetDecimal then
                                    // throws into the outer catch.
                                    tmpPiaItem.totalDue = reader.GetDecimal("totalDue");

                                    tmpPiaItem.getAcctInfo(reader);
                                    // Parcel columns come from a LEFT JOIN, so a detail without a
                                    // parcel has a NULL formattedparcel and its parcel info is not
                                    // read.
                                    if (reader["formattedparcel"] != System.DBNull.Value)
                                        tmpPiaItem.getParcelInfo(reader);

                                    tmpPiaItem.getPayments(multiCommand);
                                    piaItems.Add(tmpPiaItem);

                                    tmpPiaItem.accumulatePaymentsInRange(dateStart, dateEnd, ref taxesTally, ref lateFileTally, ref cityStkrTally, ref merchTally);

                                }
                                reader.Close();

                                // Totals are assigned only after every row is read; an exception
                                // earlier leaves all four at 0.
                                taxes = taxesTally;
                                lateFile = lateFileTally;
                                cityStkr = cityStkrTally;
                                merch = merchTally;
                            }
                        }
                    }
                }
                //reorder the list for consistency and to avoid select issues in the client
                piaItems = piaItems.OrderBy(x => x.name).ToList();
            }
            catch (Exception e)
            {
                // Errors are logged instead of rethrown, so the caller gets a constructed object
                // whose piaItems may be null or only partly filled.
                MelriRia.log.writeToLog(-1, MelriRia.LOGTYPES.REPORT_ERROR, string.Format("Error creating abstract report: {0}", e.Message));
            }
        }


    }
}
