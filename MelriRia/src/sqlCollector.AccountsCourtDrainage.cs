/*
 * Loads tax figures from MySQL into the program's result objects: a detail's transactions and
 * balances, its approved court records, drainage owed on a parcel, and the parcel next to a given
 * one in sort order. Each method opens its own connection, from m_strConn for the main queries or
 * from the "tracx" connection string for drainage, and closes it in a finally block or a using
 * block. getTransactions is the hub. It reads transaction rows joined to the detail, or the detail
 * alone when it has none, and for real estate it calls getDrainageForParcel on a second
 * connection. Most methods log or swallow exceptions and return what they built so far;
 * getNextParcel lets them propagate.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using MySql.Data.MySqlClient;
using System.Configuration;
using MelriRia.calculation;


namespace MelriRia
{
    /// <summary>
    /// Summary description for collector.
    /// </summary>
    public partial class sqlCollector
    {

        #region Accounts

        // for Real Estate and Maybe PP
        public static transactList getTransactions(int detailId, ACCT_TYPES type)
        {

            // Builds one transactList for detail detailId. The first query joins the detail to
            // each of its transactions. The first row fills the list-level totals, and every row,
            // the first included, adds one transaction. When the detail has no transactions, a
            // second query reads the detail alone. Returns null if no row is read, and the partly
            // built list if an exception is logged.
            StringBuilder sqlSelect = new StringBuilder();
            MySqlConnection conn;
            MySqlCommand cmd;
            MySqlDataReader reader;
            transaction t;
            transactList tList = null;
            conn = new MySqlConnection(m_strConn);
            try
            {
                conn.Open();
                cmd = new MySqlCommand();
                cmd.Connection = conn;

                // @now is today's date as yyyy-MM-dd and is passed to the database function
                // calcCrtField with a field name, so court amounts are taken as of the day of the
                // call. The line starting with # is a MySQL comment and is not evaluated.
                sqlSelect.Append(@"SELECT
                    d.id, d.taxyear, t.id AS 'transId', t.*, dt.amt AS 'dtamt',
                    #(dt.base+dt.surtax - calcCrtField(d.id, @now, 'base')) AS 'origAmt',
                    calcOrigOnly(d.id) AS 'origAmt', 
                    t.uid as 'userID', u.firstname, u.lastname,
                    (dt.interest+dt.surint+dt.coll+dt.comm+dt.clerk+dt.citystkr+dt.merch+dt.pubcost) AS 'fees', 
                    dt.pubcost as 'pdPubcost', d.pub_cost,
                    calcCrtField(d.id, @now, 'base') AS 'crt',
                    calcPayments(d.id) AS 'pay' ");

                if (type == ACCT_TYPES.PP)
                {
                    // Personal property adds a vehicle count and late-fee columns. crtLatePen,
                    // crtMerch and crtStkr are selected as constant 0 here, and a second column
                    // named pub_cost is added with value 0.
                    sqlSelect.Append(@",
                    getCityStkrVehicles(d.id, true) AS 'vehCount',
                    (d.lfp + d.laf + calcCrtField(d.id, @now, 'latefee')) AS 'totalLFP',
                    dt.lf AS 'paidLatePen',
                    0 AS 'crtLatePen', 
                    dt.merch AS 'merchLic', 
                    0 AS 'crtMerch', 
                    dt.cityStkr AS 'vehFees', 
                    0 AS 'crtStkr',
                    0 AS 'pub_cost'"); // not available for PP
                }
                // The inner joins return no rows for a detail with no detail_trans row, which
                // sends control to the fallback query below. The LEFT JOIN to login keeps
                // transactions whose user row is missing.
                sqlSelect.Append(@" 
                    FROM detail d
                    JOIN detail_trans dt ON(d.id=dt.detail_id)
                    JOIN trans t ON(dt.trans_id=t.id)
                    LEFT JOIN login u ON (u.id = t.uid)");
                sqlSelect.Append("WHERE d.id = @id");

                // These parameters stay on cmd and are reused by the fallback query, which also
                // refers to @id and @now.
                cmd.Parameters.AddWithValue("@id", detailId);
                cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.CommandText = sqlSelect.ToString();
                reader = cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // The detail columns repeat on every joined row, so list-level figures are
                        // taken from the first row only. Later rows add a transaction and adjust
                        // only the PP late penalty.
                        if (tList == null)
                        {
                            tList = new transactList();
                            tList.taxyear = reader.GetInt32("taxyear");
                            tList.fees = reader.GetDecimal("fees");
                            tList.pubcost = reader.GetDecimal("pub_cost");

                            // if there's a payment for pubcost while on personal property bill, pubcost was not zeroed (as it should be).
                            // this will force pubcost to zero if there's a payment
                            if (reader.GetDecimal("pdPubCost") > 0)
                            {
                                tList.pubcost = 0;
                            }

                            // A NULL court amount leaves court at the value it has on a new
                            // transactList.
                            if (reader["crt"] != DBNull.Value)
                            {
                                tList.court = reader.GetDecimal("crt");
                            }
                            tList.origTax = reader.GetDecimal("origAmt"); // original base + surtax (if available)

                            // The three court columns were selected as constant 0, so crtLatePen,
                            // crtMerch and crtVehFees end at 0 on this path.
                            if (type == ACCT_TYPES.PP)
                            {
                                tList.vehCount = reader.GetInt32("vehCount");
                                tList.latePen = reader.GetDecimal("totalLFP");
                                if (reader["crtLatePen"] != DBNull.Value)
                                {
                                    tList.crtLatePen = reader.GetDecimal("crtLatePen");
                                }
                                tList.merchLic = reader.GetDecimal("merchLic");
                                if (reader["crtMerch"] != DBNull.Value)
                                {
                                    tList.crtMerch = reader.GetDecimal("crtMerch");
                                }
                                tList.vehFees = reader.GetDecimal("vehFees");
                                if (reader["crtStkr"] != DBNull.Value)
                                {
                                    tList.crtVehFees = reader.GetDecimal("crtStkr");
                                }

                            }
                            else if (type == ACCT_TYPES.REAL)
                            {
                                // REAL and MISC zero the same three fields. Drainage is not read
                                // on this path, only in the fallback branch.
                                tList.latePen = 0;
                                tList.merchLic = 0;
                                tList.vehFees = 0;
                            }
                            else if (type == ACCT_TYPES.MISC)
                            {
                                tList.latePen = 0;
                                tList.merchLic = 0;
                                tList.vehFees = 0;
                            }

                            // total is fixed here from the first row, e.g. origTax 500 + court 20
                            // + fees 15 + latePen 30 = 565. Payments are stored apart and are not
                            // subtracted. The per-row latePen reductions below do not change
                            // total.
                            tList.total = tList.origTax + tList.court + tList.fees + tList.latePen;
                            tList.payments = reader.GetDecimal("pay"); // total of all transactions

                        } // create trans list.
                        // The transaction is added to the list first and then filled in place from
                        // the current row.
                        t = new transaction();
                        tList.addTransaction(t);
                        t.transId = reader.GetInt32("transId");
                        // The integer in tranType is cast straight to TRANS_TYPES, so a value with
                        // no matching member is kept as a bare number.
                        t.type = (TRANS_TYPES)reader.GetInt32("tranType");
                        t.postDate = reader.GetDateTime("post_date");

                        if (type == ACCT_TYPES.PP) // subtract any considered late pen added on transaction
                        {
                            if (reader["paidLatePen"] != DBNull.Value)
                            {
                                // paidLatePen is dt.lf for this transaction, so latePen drops once
                                // per row. Example: totalLFP 30 with two transactions paying 10
                                // and 5 leaves latePen at 15.
                                tList.latePen -= reader.GetDecimal("paidLatePen");
                            }
                        }

                        // calcDate is nullable, and a NULL column maps to null.
                        if (reader["calcDate"] != DBNull.Value)
                        {
                            t.calcDate = reader.GetDateTime("calcDate");
                        }
                        else
                        {
                            t.calcDate = null;
                        }

                        t.amt = reader.GetDecimal("dtamt");
                        t.drawer = reader.GetString("drawer");
                        // A check number is read only when that check's amount is non-null. The
                        // second check's number is read from chkno2.
                        if (reader["chkAmt1"] != DBNull.Value)
                        {
                            t.check1Amt = reader.GetDecimal("chkAmt1");
                            t.check1Num = reader.GetString("chkNo1");
                        }
                        if (reader["chkAmt2"] != DBNull.Value)
                        {
                            t.check2Amt = reader.GetDecimal("chkAmt2");
                            t.check2Num = reader.GetString("chkno2");
                        }
                        t.cash = reader.GetDecimal("cashAmt");
                        t.credit = reader.GetDecimal("chrgAmt");
                        t.change = reader.GetDecimal("change");
                        t.note = reader.GetString("note");
                        t.user = new user();
                        t.user.id = reader.GetInt32("uid");
                        // When there is no login row, the first name is empty and the last name is
                        // "[unknown]". user.id comes from trans.uid, so it is still set.
                        t.user.fName = (reader["firstname"] != DBNull.Value) ? reader.GetString("firstname") : "";
                        t.user.lName = (reader["lastname"] != DBNull.Value) ? reader.GetString("lastname") : "[unknown]";
                    }
                }
                else
                {
                    // The first reader is closed so the same command can run again on the open
                    // connection. The text is rebuilt, but @id and @now are kept.
                    reader.Close();
                    sqlSelect = new StringBuilder();
                    // Fees, court and payments come from calcFees, calcCrt and calcPayments here.
                    // parcel_id is selected for the drainage lookup.
                    sqlSelect.Append(@"SELECT d.id, d.taxyear, calcOrigOnly(d.id) AS 'amt', calcFees(d.id) AS `fees`, 
                        calcCrt(d.id) AS `crt`, calcPayments(d.id) AS `pay`, d.parcel_id, d.pub_cost");

                    if (type == ACCT_TYPES.PP)
                    {
                        // For PP, each base amount is read with its court amount as of @now. Below
                        // they are summed into one figure rather than kept in separate court
                        // fields.
                        sqlSelect.Append(@", (d.laf+d.lfp) AS 'latePen', calcCrtField(d.id, @now, 'latefee') AS 'crtLatePen', 
                        d.merch AS 'merchLic', calcCrtField(d.id, @now, 'merch') AS 'crtMerch', 
                        d.cityStkr AS 'vehFees', calcCrtField(d.id, @now, 'citystkr') AS 'crtStkr'");
                    }

                    sqlSelect.Append(" FROM detail d WHERE d.id = @id");
                    cmd.CommandText = sqlSelect.ToString();
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Only the first row returned for the detail is used.
                        if (tList == null)
                        {
                            tList = new transactList();
                            tList.taxyear = reader.GetInt32("taxyear");
                            tList.fees = reader.GetDecimal("fees");
                            tList.pubcost = reader.GetDecimal("pub_cost");

                            if (reader["crt"] != DBNull.Value)
                            {
                                tList.court = reader.GetDecimal("crt");
                            }

                            tList.origTax = reader.GetDecimal("amt"); // original base + surtax (if available)
                            // Here total = origTax + court + fees - pubcost, with no late penalty,
                            // e.g. 500 + 20 + 15 - 5 = 530. latePen, merchLic and vehFees are set
                            // after this line, so they are not part of total.
                            tList.total = tList.origTax + tList.court + tList.fees;
                            tList.total -= tList.pubcost;
                            tList.payments = reader.GetDecimal("pay");

                            switch (type)
                            {
                                case ACCT_TYPES.PP:
                                    tList.latePen = reader.GetDecimal("latePen");
                                    if (reader["crtLatePen"] != DBNull.Value)
                                    {
                                        // Example: latePen 25 from the detail plus a court late
                                        // fee of 5 gives 30.
                                        tList.latePen += reader.GetDecimal("crtLatePen");
                                    }
                                    tList.merchLic = reader.GetDecimal("merchLic");
                                    if (reader["crtMerch"] != DBNull.Value)
                                    {
                                        tList.merchLic += reader.GetDecimal("crtMerch");
                                    }
                                    tList.vehFees = reader.GetDecimal("vehFees");
                                    if (reader["crtStkr"] != DBNull.Value)
                                    {
                                        tList.vehFees += reader.GetDecimal("crtStkr");
                                    }
                                    break;
                                case ACCT_TYPES.REAL:

                                    // get the drainage
                                    using (MySqlConnection drconn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                                    using (MySqlCommand dcmd = new MySqlCommand() { CommandType = CommandType.Text })
                                    {
                                        drconn.Open();
                                        dcmd.Connection = drconn;
                                        if (reader["parcel_id"] != DBNull.Value)
                                        {
                                            tList.drainage = getDrainageForParcel(reader.GetInt32("parcel_id"), dcmd);
                                        }
                                    }

                                    tList.latePen = 0;
                                    tList.merchLic = 0;
                                    tList.vehFees = 0;
                                    break;
                                case ACCT_TYPES.MISC:

                                    tList.latePen = 0;
                                    tList.merchLic = 0;
                                    tList.vehFees = 0;
                                    // fees is zeroed after total was computed, so total still
                                    // includes the fees read above.
                                    tList.fees = 0;
                                    break;
                            } // end switch
                        } // end if tlist == null
                    }

                    
                } // enf if no transactions

            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown. The caller gets null or the partly
                // built list.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("SEARCH ERROR - getTransactions: {0}", e.Message));
            }
            finally
            {
                // The connection is closed only when Open succeeded.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return tList;

        }




        /// <summary>
        /// Finds detail rows linked to account id with a matching account type and returns
        /// detailsEntities for the first one, with false as the third argument. If there are no
        /// rows, or any exception is thrown, it returns a new entityDetails, because the catch is
        /// empty.
        /// </summary>
        public static entityDetails acctEntities(int id, ACCT_TYPES type)
        {

            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@id", id);
                // @type is compared with a.type, and the join also requires ad.acct_type to equal
                // a.type, so only links of the same type count.
                cmd.Parameters.AddWithValue("@type", type);
                cmd.CommandText = @"SELECT d.id AS 'id'
                    FROM acct a JOIN acct_detail ad ON(a.id = ad.acct_id AND a.type = ad.acct_type) 
                    JOIN detail d ON(ad.detail_id = d.id)
                    WHERE a.id = @id AND a.type = @type";

                MySqlDataReader reader = cmd.ExecuteReader();
                if (!reader.HasRows)
                {
                    return new entityDetails();
                }
                while (reader.Read())
                {
                    // The return inside the loop stops after the first row. The finally block
                    // still closes the connection.
                    return detailsEntities(reader.GetInt32("id"), type, false);
                }
            }
            catch
            {
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return new entityDetails();


        }

        #endregion

        #region court

        /// <summary>
        /// Collects court records linked to the detail whose clerkCode equals CLERK_CODE.APPROVED,
        /// oldest date first, as one courtDetails each. Every nullable column is checked before it
        /// is read. An exception is logged, and the records added so far are returned.
        /// </summary>
        public static courtList getCourtList(int id)
        {
            courtList c = new courtList();
            courtDetails cd;
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.Clear();
                cmd.CommandText = @"SELECT c.* 
                    FROM detail d 
                    JOIN detail_court dc ON(d.id = dc.detail_id) 
                    JOIN court c ON(dc.court_id = c.id) 
                    WHERE d.id = @id 
                    AND c.clerkCode = @clerkCode
                    ORDER BY c.date ASC";
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@clerkCode", CLERK_CODE.APPROVED);
                MySqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    cd = new courtDetails();
                    cd.crtId = reader.GetInt32("id");
                    cd.date = reader.GetDateTime("date");
                    cd.crtType = (COURT_TYPES)reader.GetInt32("type");
                    if (reader["approvedDate"] != DBNull.Value)
                    {
                        cd.approvedDate = reader.GetDateTime("approvedDate");
                    }

                    if (reader["docId"] != DBNull.Value)
                    {
                        cd.crtDocId = reader.GetString("docId");
                    }

                    if (reader["resValue"] != DBNull.Value)
                    {
                        cd.resVal = reader.GetInt32("resValue");
                    }

                    if (reader["agValue"] != DBNull.Value)
                    {
                        cd.agVal = reader.GetInt32("agValue");
                    }

                    if (reader["comValue"] != DBNull.Value)
                    {
                        cd.comVal = reader.GetInt32("comValue");
                    }

                    if (reader["value"] != DBNull.Value)
                    {
                        cd.valuation = reader.GetInt32("value");
                    }

                    // amt combines amtDelta, surtaxDelta and cid. Example: 100 + 8 + 2 gives amt
                    // 110, with cid also stored as 2. lateFee is laf plus lfp.
                    if (reader["amtDelta"] != DBNull.Value)
                    {
                        cd.amt = reader.GetDecimal("amtDelta");
                    }

                    if (reader["surtaxDelta"] != DBNull.Value)
                    {
                        cd.amt += reader.GetDecimal("surtaxDelta");
                    }

                    // This adds to the lateFee value a new courtDetails starts with, so laf and
                    // lfp are summed.
                    if (reader["laf"] != DBNull.Value)
                    {
                        cd.lateFee += reader.GetDecimal("laf");
                    }

                    if (reader["lfp"] != DBNull.Value)
                    {
                        cd.lateFee += reader.GetDecimal("lfp");
                    }

                    if (reader["merch"] != DBNull.Value)
                    {
                        cd.merch = reader.GetDecimal("merch");
                    }

                    if (reader["cityStkr"] != DBNull.Value)
                    {
                        cd.cityStkr = reader.GetDecimal("cityStkr");
                    }

                    if (reader["cid"] != DBNull.Value)
                    {
                        cd.cid = reader.GetDecimal("cid");
                        cd.amt += reader.GetDecimal("cid");
                    }

                    if (reader["reason"] != DBNull.Value)
                    {
                        cd.reason = reader.GetString("reason");
                    }

                    if (reader["note"] != DBNull.Value)
                    {
                        cd.note = reader.GetString("note");
                    }

                    c.addCourtRec(cd);
                }


            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, "ERROR: getCourtList(): " + e.Message);
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return c;
        }

        #endregion

        #region drainage

        /// <summary>
        /// Builds a drainage_due from every detail on the parcel with an acct_detail link of type
        /// 3, on its own "tracx" connection. Each joined row is handled on its own. A row with a
        /// nonzero payment adds only that payment to due. An unpaid row adds its base to basedue
        /// and its base with fees and interest to due.
        /// </summary>
        private static drainage_due getDrainageTotals(int parcelID, int taxyear, MySqlCommand passcmd)
        {
            drainage_due outdues;

            outdues = new drainage_due();
            MySqlDataReader r;

            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (var drainagecmd = new MySqlCommand() { CommandType = CommandType.Text })
            {
                conn.Open();
                drainagecmd.Connection = conn;
                drainagecmd.Parameters.Clear();

                drainagecmd.Parameters.AddWithValue("@parcelid", parcelID);
                // COALESCE turns the paid sum into 0 when no detail_trans row joins. The acct_type
                // filter on the LEFT-joined acct_detail drops details without such a link.
                drainagecmd.CommandText = @"SELECT amt_due as 'basedue', COALESCE(dt.base + dt.interest + dt.clerk + dt.coll + dt.comm, 0) as 'paid'
                FROM detail d
                LEFT JOIN detail_trans dt ON d.id = dt.detail_id
                LEFT JOIN acct_detail ad ON d.id = ad.detail_id
                WHERE d.parcel_id = @parcelid
                AND ad.acct_type = 3;";
                r = drainagecmd.ExecuteReader();
                while (r.Read())
                {
                    decimal tempdue;

                    tempdue = 0;

                    if (r["basedue"] != DBNull.Value)
                    {
                        tempdue = r.GetDecimal("basedue");
                    }

                    // Example: row A has basedue 100 and paid 0, so basedue grows by 100 and due
                    // by the calculator's total for 100. Row B has basedue 50 and paid 55, so due
                    // grows by 55 and basedue is unchanged.
                    if (r["paid"] != DBNull.Value && r.GetDecimal("paid") != 0.00M)
                    {
                        tempdue = r.GetDecimal("paid");
                    }
                    else
                    {
                        // unpaid, so interest and penalty apply to the base
                        outdues.basedue += tempdue;
                        // The penalty calculator from PenaltyFactory figures fees and interest on
                        // the unpaid base for taxyear as of the current time, and its total
                        // replaces tempdue.
                        tempdue = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(taxyear, tempdue, DateTime.Now).total;
                    }

                    // add to running total of total due
                    outdues.due += tempdue;
                }
                r.Close();
            }
            return outdues;
        }

        /// <summary>
        /// Sums amt_due over the parcel's details that have pdfull 0 and a non-null leveecode. It
        /// runs on the caller's command, clearing its parameters and replacing its text. SUM over
        /// no rows is NULL, which returns 0.
        /// </summary>
        private static decimal getDrainageForParcel(int parcelID, MySqlCommand passcmd)
        {
            decimal due;

            due = 0;

            passcmd.Parameters.Clear();
            passcmd.Parameters.AddWithValue("@parcelid", parcelID);
            passcmd.CommandText = @"SELECT SUM(amt_due) as 'drainagedue'
                FROM detail d
                WHERE d.parcel_id = @parcelid
                AND d.pdfull = 0
                AND d.leveecode is not null;";

            // The using block disposes the reader, so the caller's connection is free for its next
            // command.
            using (MySqlDataReader r = passcmd.ExecuteReader())
            {
                if (r.Read() && r["drainagedue"] != DBNull.Value)
                {
                    due = r.GetDecimal("drainagedue");
                }
                r.Close();
            }
            return due;

        }

        #endregion



        /// <summary>
        /// Finds the parcel just after, just before, or equal to the given one in parcel order, and
        /// fills an inquiryParcelSearch from that single row. Dashes and dots are removed first, so
        /// "12-345.67" is compared as "1234567" by string order.
        /// </summary>
        public static inquiryParcelSearch getNextParcel(string parcel, int direction)
        {
            inquiryParcelSearch output = new inquiryParcelSearch();
            parcel = parcel.Replace("-", "").Replace(".", "").ToString();

            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand() { CommandType = CommandType.Text })
            {

                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.Clear();

                cmd.CommandText = @"SELECT p.parcel, ad.acct_id
                FROM parcel p
                JOIN detail d ON d.parcel_id = p.id
                JOIN acct_detail ad ON d.id = ad.detail_id
                WHERE p.parcel {0} @parcelnum
                ORDER BY p.parcel {1}
                LIMIT 1;";
                // Positive direction gives "> … asc" for the next parcel, negative gives "< …
                // desc" for the previous one, and zero gives "= … asc" for an exact match. Only
                // the operator and sort order are formatted in. The parcel value stays a
                // parameter.
                cmd.CommandText = string.Format(cmd.CommandText, direction > 0 ? ">" : direction < 0 ? "<" : "=", direction < 0 ? "desc" : "asc");

                cmd.Parameters.AddWithValue("@parcelnum", parcel);

                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    // output.read is called after one Read. With no catch here, exceptions reach
                    // the caller, and the using blocks still dispose the reader, command and
                    // connection.
                    r.Read();
                    {
                        output.read(r);
                    }
                }
            }

            return output;
        }

    }
}
