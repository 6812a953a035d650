/*
 * Builds cash-drawer closing reports from the MySQL database named by the "tracx" connection
 * string, keeping the results in the properties of one drawerClosing instance. Each public report
 * method first looks up either drawer rows or a range of transaction ids. It then calls
 * getDetails, which reads every joined transaction and detail row in that window into the details
 * list and adds to the fee totals and payment counts. getDetails reads the private open and close
 * dates, so callers must set them first. Every method catches and logs its own exceptions, so a
 * failed report leaves whatever state was already built.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Text;
using System.Collections.Generic;

using MelriRia;
using braleLin.generic;

namespace braleLin
{
    /// <summary>
    /// One instance accumulates state across calls: the drawer and fee totals only grow, while
    /// details is replaced by three of the report methods and only appended to by the post-date
    /// report and getDetails.
    /// </summary>
    public class drawerClosing
    {
        /// <summary>
        /// Finds the lowest and highest transaction ids posted between postStart and postEnd,
        /// optionally for one drawer, and reports every transaction in that id range. It does not
        /// reset details, so its rows are added to whatever the list already holds.
        /// </summary>
        public void getReportByPostdate(string drawer, DateTime postStart, DateTime postEnd)
        {
            // Empty strings mean no row was found, and the first-row check below relies on that.
            string initialTransactionID = "";
            string lastTransactionID = "";
            try
            {
            using (MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
                {
                        cmd.Parameters.AddWithValue("@drawerId", drawer);
                        // The end date is the last second of its day, so the end day is
                        // included in full by the <= comparison.
                        cmd.Parameters.AddWithValue("@date_start", postStart.ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(postEnd));

                        // The start date is sent as a bare day, so it matches from the start of
                        // that day.
                        cmd.CommandText += "SELECT id FROM trans";
                        cmd.CommandText += " WHERE post_date >= @date_start AND post_date <= @date_end";

                    // An empty drawer leaves out the drawer filter and covers all drawers.
                    if (drawer != string.Empty)
                    {
                        cmd.CommandText += " AND drawer = @drawerId";
                    }
                    cmd.CommandText += " ORDER BY id ASC";
                    cmd.CommandText += ";";

                    cmd.Connection = cn;
                    cmd.Connection.Open();
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Rows come in ascending id order, so the first row read gives the lowest
                        // id and the last row read leaves the highest in lastTransactionID.
                        while (dr.Read())
                        {
                                if (initialTransactionID.Length == 0)
                                {
                                    initialTransactionID = dr.GetString("id");
                                }

                                lastTransactionID = dr.GetString("id");
                        }
                    }

                        // When no transaction matched, both ids are still empty, and getDetails
                        // then uses its date filter with whatever open and close dates the
                        // instance holds. Passing true makes every transaction count as not
                        // reversed unless one of its rows is unreversed anyway.
                        getDetails(initialTransactionID, lastTransactionID, drawer, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the caller is not told that the report failed.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating drawer closing getReportByPostdate: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Loads one drawer row by its table id and reports its transactions between its open and
        /// close dates.
        /// </summary>
        public void getDrawerReportWithRowId(int rowId)
        {
            // create list of detailed items for this drawer
            details = new List<generic.drawerItem>();
            // These defaults are overwritten by the row that is read; if no row matches they stay
            // at DateTime.MinValue and getDetails is not called.
            m_openDate = new DateTime();
            m_closeDate = new DateTime();

            try
            {
                using (MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
                    {
                    cmd.Parameters.AddWithValue("@drawerId", drawerID);
                    cmd.Parameters.AddWithValue("@rowId", rowId);

                        cmd.CommandText += "SELECT openDate, closeDate, closeCash, closeCredit, closeCheck, openCash, drawerId FROM drawer";
                    // drawerID here is whatever a previous call left behind. The id filter is
                    // always applied, so only the requested drawer row is read.
                       {
                         cmd.CommandText += " WHERE id = @rowId";
                     }
                        cmd.CommandText += ";";

                    cmd.Connection = cn;
                    cmd.Connection.Open();
                    // The id is the table's row id, so the loop runs at most once for a unique id.
                    MySqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // General drawer information
                        m_openDate = dr.GetDateTime("openDate");
                        // A drawer that is still open has a null close date, so the report runs up
                        // to the current moment.
                        if(dr["closeDate"] != DBNull.Value)
                        {
                            m_closeDate = dr.GetDateTime("closeDate");
                        }
                        else
                        {
                            m_closeDate = DateTime.Now;
                        }
                        // The drawer code from the row replaces the property, so getDetails
                        // filters on the drawer that belongs to this row.
                        drawerID = dr.GetString("drawerId");
                        // The totals are added with += and are not cleared at the start, so
                        // repeated calls on one instance sum across reports.
                        drawerCash += dr.GetDecimal("closeCash");
                        drawerCashOpen += dr.GetDecimal("openCash");
                        drawerCharge += dr.GetDecimal("closeCredit");
                        drawerCheck += dr.GetDecimal("closeCheck");

                            // getDetails opens its own connection, so it can query while this
                            // reader is still open on the other one.
                            getDetails("", "", drawerID, false);
                    }

                    }
                }
            }
            catch(Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating drawer closing: {0}", ex.Message));
                return;
            }
        }

        /// <summary>
        /// Reports the drawer that is still open, meaning a null close date, for the given drawer
        /// code.
        /// </summary>
        public void getDrawerReport(string drawer)
        {
            // create list of detailed items for this drawer
            details = new List<generic.drawerItem>();
            m_openDate = new DateTime();
            m_closeDate = new DateTime();
            // This also sets the drawerId parameter and the filter passed on to getDetails.
            drawerID = drawer;
            try
            {
                using (MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
                    {
                        cmd.Parameters.AddWithValue("@drawerId", drawerID);

                        cmd.CommandText += "SELECT openDate, closeDate, closeCash, closeCredit, closeCheck, openCash FROM drawer";
                        // With an empty drawer there is no WHERE clause, so every drawer row, open
                        // or closed, is summed and each one gets its own getDetails pass over its
                        // own date window.
                        if (drawerID != String.Empty)
                        {
                            cmd.CommandText += " WHERE closeDate is null AND drawerId = @drawerId";
                        }
                        cmd.CommandText += ";";

                        cmd.Connection = cn;
                        cmd.Connection.Open();
                        MySqlDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // General drawer information
                            m_openDate = dr.GetDateTime("openDate");
                            if (dr["closeDate"] != DBNull.Value)
                            {
                                m_closeDate = dr.GetDateTime("closeDate");
                            }
                            else
                            {
                                // An open drawer's window ends at the current time, and
                                // getDetails' filter on date paid is exclusive at this end.
                                m_closeDate = DateTime.Now;
                            }
                            drawerCash += dr.GetDecimal("closeCash");
                            drawerCashOpen += dr.GetDecimal("openCash");
                            drawerCharge += dr.GetDecimal("closeCredit");
                            drawerCheck += dr.GetDecimal("closeCheck");

                            // m_openDate and m_closeDate were set from this row just above, and
                            // getDetails reads them as its date window.
                            getDetails("", "", drawerID, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating drawer closing: {0}", ex.Message));
                return;
            }
        }

        /// <summary>
        /// The three fee totals are filled only by getDetails, from the lf, cityStkr and merch
        /// columns of every detail row it reads.
        /// </summary>
        public decimal merchantFee { get; set; }
        public decimal penaltyFee { get; set; }
        public decimal vehicleFee { get; set; }

        /// <summary>
        /// Drawer totals summed from the drawer table's open-cash and closing cash, credit and
        /// check columns.
        /// </summary>
        public decimal drawerCash { get; set; }
        public decimal drawerCashOpen { get; set; }

        public decimal drawerCharge { get; set; }

        public decimal drawerCheck { get; set; }

        /// <summary>
        /// The drawer code the last report used or read; getDrawerReportWithRowId reads it before
        /// setting it.
        /// </summary>
        public string drawerID { get; set; }

        /// <summary>
        /// Reports the drawers of one code, or of all codes when drawer is empty, that opened
        /// within the date range. When both transaction ids are given it reports that id range
        /// instead. A non-null drawerInfo then replaces the cash, check and credit totals.
        /// </summary>
        public void getDrawerReport(string drawer, DateTime dateStart, DateTime? dateEnd = null, drawer drawerInfo = null, string transactionStart = "", string transactionEnd = "", bool showAllTransactions = false)
        {
            // create list of detailed items for this drawer
            details = new List<generic.drawerItem>();
            m_openDate = new DateTime();
            m_closeDate = new DateTime();

            drawerID = drawer;

            try
            {
                using (MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
                    {
                        cmd.Parameters.AddWithValue("@drawerId", drawerID);
                        // The start and end values are sent as formatted strings, so the
                        // comparison rests on how MySQL converts them to dates.
                        cmd.Parameters.AddWithValue("@date_start", dateStart.ToString("yyyy:MM:dd HH:mm:ss"));

                        cmd.CommandText += "SELECT openDate, closeDate, closeCash, closeCredit, closeCheck, openCash FROM drawer";
                        // Drawers that opened in the range are always included; an end date also
                        // requires that they closed within it.
                        cmd.CommandText += " WHERE openDate >= @date_start AND openDate <= @date_end";

                        // Without an end date, a drawer that is still open has a null close date.
                        // The closeDate test is skipped, so such drawers are not dropped.
                        if (dateEnd.HasValue)
                        {
                            cmd.CommandText += " AND closeDate >= @date_start AND closeDate <= @date_end";
                        }
                        else
                        {
                            // Filling in the end here also makes it the close date of any open
                            // drawer read below.
                            dateEnd = DateTime.Now;
                        }

                        cmd.Parameters.AddWithValue("@date_end", dateEnd.Value.ToString("yyyy:MM:dd HH:mm:ss"));
                        if (drawerID != String.Empty)
                        {
                            cmd.CommandText += " AND drawerId = @drawerId";
                        }
                        cmd.CommandText += ";";

                        cmd.Connection = cn;
                        cmd.Connection.Open();

                        // Both ids are needed; if either is empty, the drawer query and date
                        // windows are used instead.
                        if (transactionStart.Length > 0 && transactionEnd.Length > 0)
                        {
                            // The drawer query is built and the connection is opened, but it is
                            // never run on this path. The early return also skips the drawerInfo
                            // override at the end of the method.
                            getDetails(transactionStart, transactionEnd, drawerID, true);
                            return;
                        }
                        else
                        {
                            // Each matching drawer row sets the date window and then adds its own
                            // transactions to details.
                            MySqlDataReader dr = cmd.ExecuteReader();
                            while (dr.Read())
                            {
                                // General drawer information
                                m_openDate = dr.GetDateTime("openDate");
                                if (dr["closeDate"] != DBNull.Value)
                                {
                                    m_closeDate = dr.GetDateTime("closeDate");
                                }
                                else
                                {
                                    // An open drawer closes at dateEnd, which is either the
                                    // caller's end or the moment taken above.
                                    m_closeDate = dateEnd.Value;
                                }

                                drawerCash += dr.GetDecimal("closeCash");
                                drawerCashOpen += dr.GetDecimal("openCash");
                                drawerCharge += dr.GetDecimal("closeCredit");
                                drawerCheck += dr.GetDecimal("closeCheck");

                                // The ids are empty on this path, so getDetails filters by this
                                // row's open and close dates.
                                getDetails(transactionStart, transactionEnd, drawerID, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating drawer closing: {0}", ex.Message));
                return;
            }

            // Given drawer figures take the place of the summed cash, check and credit. Open cash
            // and the fee totals are kept as they are.
            if (drawerInfo != null)
            {
                drawerCash = drawerInfo.cash;
                drawerCheck = drawerInfo.check;
                drawerCharge = drawerInfo.credit;
            }
        }

        /// <summary>
        /// Runs one joined query over transactions, their detail rows, accounts, users, parcels,
        /// drainage districts and misc items. It folds the rows into one drawerItem per transaction
        /// id, with a drawerDetailItem for each row. The window is either an inclusive id range or
        /// the half-open range from m_openDate up to m_closeDate. Afterwards it recounts the check,
        /// charge and cash payments of every transaction that is not completely reversed.
        /// </summary>
        private void getDetails(string transactionStart, string transactionEnd, string drawer, bool showAllTransactions)
        {
            // The report methods replace the list before calling; the post-date report relies on
            // this to create it when none exists.
            if (details == null) details = new List<generic.drawerItem>();

            try
            {
                using(MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
                    {
                        StringBuilder sb = new StringBuilder();
                        cmd.Parameters.AddWithValue("@drawerNum", drawer);
                        // These are bound even when the id range is used, and then the query does
                        // not refer to them.
                        cmd.Parameters.AddWithValue("@date_start", m_openDate);
                        cmd.Parameters.AddWithValue("@date_end", m_closeDate);
                        sb.Append("SELECT t.id AS trans_id, t.date_pd, t.post_date, t.drawer, " +
                            "t.chkAmt1, t.chkAmt2, t.chkNo1, t.chkNo2, t.chrgAmt, t.cashAmt, t.amt, t.change, " +
                            "u.id as 'userID', u.firstname as 'fname', u.lastname as 'lname', " +
                            "d.id AS detail_id, d.taxyear, (dt.amt) AS dt_amt, dt.merch, d.penflag, d.pub_cost, " +
                            "dt.clerk, dt.coll, dt.comm, (dt.interest+dt.surint) AS 'interest', dt.lf, dt.cityStkr, dt.merch, dt.reversal, " +
                            "a.id AS acct_id, a.type, ad.name, p.formattedParcel, " +
                            "m.amt AS miscAmt, mt.`desc` as miscType, " +
                            "dr.name AS 'leveeName', dr.code AS 'leveeAbbr'");
                        // Inner joins drop transactions that have no detail row or account link.
                        // The left joins keep rows that have no user, parcel, drainage district or
                        // misc item, and those columns are then null.
                        sb.Append(" FROM trans t JOIN detail_trans dt ON (t.id = dt.trans_id) " +
                            "JOIN detail d ON (dt.detail_id = d.id) " +
                            "JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) " +
                            "LEFT JOIN login u ON (u.id = t.uid) " +
                            "LEFT JOIN parcel p ON (d.parcel_id = p.id) " +
                            "LEFT JOIN drainage dr on dr.id = d.leveeCode " +
                            "LEFT JOIN detail_misc dm ON (dm.detail_id = d.id) LEFT JOIN misc m on (m.id = dm.misc_id) LEFT JOIN misctypes mt on (m.typeId = mt.id)");

                        // This checks the drawer argument, not the drawerID property; an empty one
                        // adds no drawer filter.
                        if (!string.IsNullOrEmpty(drawer))
                        {
                            sb.Append(" WHERE t.drawer = @drawerNum AND");
                        }
                        else
                        {
                            sb.Append(" WHERE");
                        }

                        // The id bounds are compared as parameters holding the string values read
                        // from the id column.
                        if (transactionStart.Length > 0 && transactionEnd.Length > 0)
                        {
                            cmd.Parameters.AddWithValue("@transStart", transactionStart);
                            cmd.Parameters.AddWithValue("@transEnd", transactionEnd);

                            sb.Append(" t.id >= @transStart AND t.id <= @transEnd");
                        }
                        else
                        {
                            // The end is exclusive, so a payment made exactly at the close time is
                            // left out.
                            sb.Append(" t.date_pd >= @date_start AND t.date_pd < @date_end");
                        }

                        // The builder is passed by ref between the WHERE conditions and the ORDER
                        // BY, so anything it appends belongs to the WHERE clause.
                        generic.tracxUtil.townshipCheck(ref sb);
                        
                        sb.Append(" ORDER BY trans_id ASC;");
                        cmd.CommandText = sb.ToString();
                        cmd.Connection = cn;
                        cmd.Connection.Open();
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // A transaction with several detail rows comes back as several rows; the
                        // first creates the drawerItem and the rest only add sub-details and fees.
                        while (dr.Read())
                        {
                            //  Transaction Level
                            generic.drawerItem info = null;
                            // A linear search over every item already in the list, including items
                            // from earlier calls on this instance.
                            foreach (var i in details)
                            {
                                if (i.transID == dr.GetInt32("trans_id"))
                                {
                                    info = i;
                                    break;
                                }
                            }

                            // Transaction-level fields are read only from the first row of each
                            // transaction, because they repeat on all of its rows.
                            if(info == null)
                            {
                                info = new generic.drawerItem();

                                // Starting at true lets the reversal check below clear the flag as
                                // soon as one unreversed detail row is seen. With
                                // showAllTransactions the flag starts false and stays false.
                                info.bCompletelyReversed = true;
                                if(showAllTransactions)
                                {
                                    info.bCompletelyReversed = false;
                                }

                                if(dr["trans_id"] != DBNull.Value) info.transID = dr.GetInt32("trans_id");
                                if(dr["date_pd"] != DBNull.Value) info.datePd = dr.GetDateTime("date_pd");
                                if(dr["post_date"] != DBNull.Value) info.postDate = dr.GetDateTime("post_date");

                                // These in-loop counts are cleared after the loop and counted
                                // again from details, so only that recount reaches the caller.
                                if (dr["chkAmt1"] != DBNull.Value)
                                {
                                    info.chk1Amt = dr.GetDecimal("chkAmt1");
                                    if(dr.GetDecimal("chkAmt1") > 0) checkCount++;
                                }

                                if (dr["chkAmt2"] != DBNull.Value)
                                {
                                    info.chk2Amt = dr.GetDecimal("chkAmt2");
                                    if (dr.GetDecimal("chkAmt2") > 0) checkCount++;
                                }
                                if (dr["chrgAmt"] != DBNull.Value)
                                {
                                    info.chrgAmt = dr.GetDecimal("chrgAmt");
                                    if (dr.GetDecimal("chrgAmt") > 0) chargeCount++;
                                }
                                if (dr["cashAmt"] != DBNull.Value)
                                {
                                    info.cashAmt = dr.GetDecimal("cashAmt");
                                    if (dr.GetDecimal("cashAmt") > 0 ) cashCount++;
                                }

                                // Check numbers are joined as text: chkNo1 "101" and chkNo2 "102"
                                // give "#101, #102", and an empty chkNo1 with chkNo2 "102" gives
                                // "#102".
                                if (dr["chkNo1"] != DBNull.Value)
                                {
                                    var chkNo1 = dr.GetString("chkNo1");
                                    if (chkNo1.Length > 0)
                                    {
                                        chkNo1 = "#" + chkNo1;
                                    }

                                    info.checkNumbers += chkNo1;
                                }

                                if (dr["chkNo2"] != DBNull.Value)
                                {
                                    var chkNo2 = dr.GetString("chkNo2");
                                    if (chkNo2.Length > 0)
                                    {
                                        chkNo2 = "#" + chkNo2;

                                        if (info.checkNumbers.Length > 0) chkNo2 = ", " + chkNo2;
                                    }

                                    info.checkNumbers += chkNo2;
                                }

                                if (dr["amt"] != DBNull.Value) info.amt = dr.GetDecimal("amt");
                                if (dr["change"] != DBNull.Value) info.change = dr.GetDecimal("change");
                                if (dr["detail_id"] != DBNull.Value) info.deedID = dr.GetInt32("detail_id");
                                if (dr["taxyear"] != DBNull.Value) info.taxYear = dr.GetInt32("taxyear");
                                if (dr["penflag"] != DBNull.Value) info.penaltyFlag = dr.GetBoolean("penflag");
                                if (dr["pub_cost"] != DBNull.Value) info.publicationCost = dr.GetDecimal("pub_cost");
                                if (dr["type"] != DBNull.Value) info.acctType = (ACCT_TYPES)dr.GetInt32("type");
                                if (dr["merch"] != DBNull.Value)
                                {
                                    info.merch = dr.GetDecimal("merch");
                                }

                                // get most general user info here
                                info.user = new user();
                                // A transaction with no matching login row gets "?" and
                                // "[unknown]" as the user's name.
                                if (dr["userID"] != DBNull.Value)
                                {
                                    info.user.id = dr.GetInt32("userID");
                                    info.user.fName = dr["fname"] != DBNull.Value ? dr.GetString("fname") : "?";
                                    info.user.lName = dr["lname"] != DBNull.Value ? dr.GetString("lname") : "[unknown]";
                                }
                                else
                                {
                                    info.user.fName = "?";
                                    info.user.lName = "[unknown]";
                                }
                                details.Add(info);
                            }

                            // Check for fees here
                            if (dr["lf"] != DBNull.Value)
                            {
                                // The fee totals add the lf, cityStkr and merch of every detail
                                // row of the transaction. These totals build up across calls
                                // because nothing here resets them.
                                penaltyFee += dr.GetDecimal("lf");
                            }
                            // Only lf, cityStkr and merch go into the instance-wide fee totals;
                            // interest, collection, clerk and commission fees reach only each
                            // detail's fees.
                            if (dr["cityStkr"] != DBNull.Value)
                            {
                                vehicleFee += dr.GetDecimal("cityStkr");
                            }
                            if (dr["merch"] != DBNull.Value)
                            {
                                merchantFee += dr.GetDecimal("merch");
                            }

                            // Every joined row becomes one sub-detail, even when it repeats a
                            // detail seen before.
                            generic.drawerDetailItem detailInfo = new generic.drawerDetailItem();
                            // Detail Level
                            if(dr["acct_id"] != DBNull.Value) detailInfo.acctID = dr.GetInt32("acct_id");
                            if(dr["name"] != DBNull.Value) detailInfo.name = dr.GetString("name");
                            if(dr["formattedParcel"] != DBNull.Value) detailInfo.parcelNum = dr.GetString("formattedParcel");
                            if(dr["taxyear"] != DBNull.Value) detailInfo.taxYear = dr.GetInt32("taxyear");
                            if(dr["dt_amt"] != DBNull.Value) detailInfo.amtDue = dr.GetDecimal("dt_amt");

                            if(dr["miscType"] != DBNull.Value)
                            {
                                detailInfo.miscType = dr.GetString("miscType");
                            }

                            if (dr["leveeName"] != DBNull.Value)
                            {
                                // The label is the tax year, the word Drainage, then the district
                                // code, for example the code "AB" in tax year 2021 gives "2021
                                // Drainage AB".
                                detailInfo.drainageDist = string.Format("{1} Drainage {0}", dr.GetString("leveeAbbr"), detailInfo.taxYear);
                            }

                            if (dr["type"] != DBNull.Value) detailInfo.acctType = (ACCT_TYPES)dr.GetInt32("type");

                            // Per-row fees sum interest plus surcharge interest, collection,
                            // clerk, commission, lf, cityStkr and merch, treating null as zero:
                            // interest 1.50, clerk 2.00 and lf 0.50 give 4.00.
                            decimal fees = 0M;
                            if(dr["interest"] != DBNull.Value) fees += dr.GetDecimal("interest");
                            if (dr["coll"] != DBNull.Value) fees += dr.GetDecimal("coll");
                            if (dr["clerk"] != DBNull.Value) fees += dr.GetDecimal("clerk");
                            if (dr["comm"] != DBNull.Value) fees += dr.GetDecimal("comm");
                            if (dr["lf"] != DBNull.Value) fees += dr.GetDecimal("lf");
                            if (dr["cityStkr"] != DBNull.Value) fees += dr.GetDecimal("cityStkr");
                            if (dr["merch"] != DBNull.Value) fees += dr.GetDecimal("merch");
                            if (dr["reversal"] != DBNull.Value) detailInfo.reversed = dr.GetBoolean("reversal");

                            detailInfo.fees = fees;
                            info.subDetails.Add(detailInfo);

                            // A transaction stays completely reversed only if every one of its
                            // detail rows has the reversal flag set. One unreversed row clears the
                            // flag.
                            if (detailInfo.reversed == false) info.bCompletelyReversed = false;
                        }

                        // The counts are rebuilt from scratch over the whole details list,
                        // including items added by earlier calls.
                        checkCount = chargeCount = cashCount = 0;
                        foreach(var i in details)
                        {
                            // Sub-details are sorted by account id and then tax year, so they no
                            // longer follow the order the rows came in.
                            i.subDetails =
                                i.subDetails.OrderBy(x => x.acctID).
                                ThenBy(x => x.taxYear).
                                ToList();

                            // Completely reversed transactions are still listed but are not
                            // counted: a transaction paid with two checks and cash adds 2 to
                            // checkCount and 1 to cashCount.
                            if (i.bCompletelyReversed == false)
                            {
                                if (i.chk1Amt > 0) checkCount++;
                                if (i.chk2Amt > 0) checkCount++;
                                if (i.chrgAmt > 0) chargeCount++;
                                if (i.cashAmt > 0) cashCount++;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating drawer closing: {0}", ex.Message));
            }
        }

        /// <summary>
        /// These counts are set by getDetails and give the number of check, charge and cash
        /// payments made by transactions that are not completely reversed.
        /// </summary>
        public int checkCount { get; set; }
        public int chargeCount { get; set; }
        public int cashCount { get; set; }
        /// <summary>
        /// The date window that getDetails reads; the report methods must set it before they call
        /// getDetails.
        /// </summary>
        private DateTime m_openDate;
        private DateTime m_closeDate;
        /// <summary>
        /// One entry per transaction id, each holding its detail rows in subDetails.
        /// </summary>
        public List<generic.drawerItem> details { get; set; }


    }
}
