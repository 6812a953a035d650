/*
 * Keeps the cash drawer sessions in the MySQL `drawer` table, works out the takings of open
 * drawers from their transactions, checks logins against the `login` table, flags unpaid bills as
 * outlawed, and posts miscellaneous charges. Each method opens its own connection, from
 * `m_strConn` or from the "tracx" connection string, and closes it in a finally block or a using
 * scope, so no connection is held between calls. A drawer row counts as open while its `closeDate`
 * is NULL. The close methods share `writeCloseDrawerData`, which changes only a row that is still
 * open, inside a transaction on the caller's connection and command. Most methods log an exception
 * and return a default value; `getOutlawPPInfo` and `outlawUnpaidAccounts` log it and rethrow.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace MelriRia {
    public partial class sqlCollector {

        #region drawer
        /// <summary>
        /// Get the most recent opening date of the specified drawer
        /// </summary>
        /// <param name="id"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public static DateTime? getDrawerOpening(int id, drawer d) {
            // The connection is built here but opened inside the try, so a failing Open is logged
            // like any other error and the method returns null.
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            DateTime? dOpen = null;

            try {
                conn.Open();
                cmd.Connection = conn;
                // The open period of a drawer is its row with no close date; the drawer code
                // `d.id` picks the rows.
                cmd.CommandText = "SELECT * FROM drawer WHERE drawerId = @drwId AND closeDate IS NULL";
                cmd.Parameters.AddWithValue("@drwId", d.id);

                MySqlDataReader dr = cmd.ExecuteReader();

                // Only the first row returned is read, so if more than one row is open for the
                // code, whichever the server returns first gives the date. With no open row,
                // `dOpen` stays null.
                if (dr.Read()) {
                    dOpen = dr.GetDateTime("openDate");
                }

                dr.Close();




            } catch (Exception ex) {
                // The error is logged under user -1 and swallowed, so a null result means either
                // that no row is open or that the query failed.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
            finally {
                // The state check is needed because Open may have thrown before the connection
                // ever opened.
                if (conn.State == System.Data.ConnectionState.Open) {
                    conn.Close();
                }
            }

            return dOpen;
        }


        /// <summary>
        /// Closes the drawer with the current time.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="d"></param>
        /// <returns>True If closed</returns>
        public static bool closeDrawer(int uId, drawer d) {
            // This overload closes at the current clock time. It returns true only when an open
            // row was found for `d.id` and the update ran without error.
            return closeDrawer(uId, d, DateTime.Now);
        }


        /// <summary>
        /// Close a drawer and return the updated row information
        /// Used for user specific drawer close - called from new tender window.
        /// </summary>
        /// <param name="d"></param>
        /// <returns>User specific drawer to print</returns>
        public static drawer closeDrawer(drawer d) {

            // The row to close is `d.rowId`, the closing user is `d.closeUserId` and the time is
            // `d.close`. When `d.close` has no value, `.Value` throws, the catch logs it and an
            // empty drawer comes back.
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
                using (MySqlCommand cmd = new MySqlCommand()) {
                    cmd.CommandType = System.Data.CommandType.Text;
                    try {


                        conn.Open();
                        cmd.Connection = conn;
                        // `writeCloseDrawerData` commits its own transaction before the read-back
                        // below, so the select sees the committed row.
                        writeCloseDrawerData(d.closeUserId, d, d.close.Value, d.rowId, conn, cmd);

                        // get current close date...
                        cmd.Parameters.Clear();
                        // Reads the row back only if it now has a close date. If the row had
                        // already been closed, the update changes nothing and this returns the
                        // earlier stored close values.
                        cmd.CommandText = "SELECT * FROM drawer WHERE id = @id and closeDate is not null";
                        cmd.Parameters.AddWithValue("@id", d.rowId);

                        MySqlDataReader dr = cmd.ExecuteReader();
                        // No closed row with that id, either because the id matches nothing or
                        // because it is still open, returns a drawer flagged `isopen` so the
                        // caller can tell the close did not take.
                        if (!dr.Read()) {
                            dr.Close();
                            return new drawer { isopen = true };
                        }
                        if (dr["id"] == DBNull.Value) {
                            dr.Close();
                            return new drawer();
                        }

                        // The result is built from what the database holds rather than from `d`,
                        // so the caller prints the stored amounts and users.
                        drawer closedDrw = new drawer();

                        closedDrw.rowId = dr.GetInt32("id");
                        closedDrw.id = dr.GetString("drawerId");
                        closedDrw.open = dr.GetDateTime("openDate");
                        closedDrw.close = dr.GetDateTime("closeDate");
                        closedDrw.openCash = dr.GetDecimal("openCash");

                        // The stored `closeCash`, `closeCredit` and `closeCheck` columns fill the
                        // drawer's `cash`, `credit` and `check` fields.
                        closedDrw.cash = dr.GetDecimal("closeCash");
                        closedDrw.credit = dr.GetDecimal("closeCredit");
                        closedDrw.check = dr.GetDecimal("closeCheck");

                        closedDrw.openUserId = dr.GetInt32("openUserId");
                        closedDrw.closeUserId = dr.GetInt32("closeUserId");

                        dr.Close();

                        return closedDrw;

                    }
                    catch (Exception ex) {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);

                        // Any failure, including a missing `d.close`, yields a blank drawer with
                        // every field at its default.
                        return new drawer();
                    }
                    finally {
                        // Parameters are cleared so the disposed command keeps none of this call's
                        // values.
                        cmd.Parameters.Clear();
                        if (conn.State == System.Data.ConnectionState.Open) {
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used for user specific drawer close - called from new tender window.
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static bool closeDrawer(int uId, drawer d, DateTime closeTime) {
            MySqlDataReader dr;
            int drwId;

            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
                using (MySqlCommand cmd = new MySqlCommand()) {
                    cmd.CommandType = System.Data.CommandType.Text;
                    try {
                        conn.Open();
                        cmd.Connection = conn;
                        // Looks up the row id of the drawer code's open period; the update in
                        // `writeCloseDrawerData` is keyed by row id, not by drawer code.
                        cmd.CommandText = "SELECT * FROM drawer WHERE drawerid = @id AND closeDate IS NULL";
                        cmd.Parameters.AddWithValue("@id", d.id);

                        dr = cmd.ExecuteReader();
                        // No open row means there is nothing to close. The method returns false,
                        // writes nothing, and the finally block still closes the connection.
                        if (!dr.Read()) {
                            return false;
                        }

                        if (dr["id"] == DBNull.Value) {
                            return false;
                        }

                        // Only the first open row is used if several match.
                        drwId = dr.GetInt32("id");
                        // The reader must be closed before the update runs on the same connection.
                        // Clearing the parameters is also needed because the select's `@id` would
                        // otherwise clash with the `@id` that the update adds.
                        dr.Close();
                        cmd.Parameters.Clear();
                        // `d` supplies only the cash, credit and check amounts here; the closing
                        // user is `uId` and the row is the one found above.
                        writeCloseDrawerData(uId, d, closeTime, drwId, conn, cmd);

                        return true;
                    }
                    catch (Exception ex) {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                        return false;
                    }
                    finally {
                        //  Must close connection before returning bool
                        if (conn.State == System.Data.ConnectionState.Open) {
                            conn.Close();
                        }
                    }
                }
            }

        }

        private static void writeCloseDrawerData(int uId, drawer d, DateTime closeTime, int rowId, MySqlConnection conn, MySqlCommand cmd) {
            try {
                // The transaction is set on the command itself, so the later Commit or Rollback
                // goes through `cmd.Transaction`.
                cmd.Transaction = conn.BeginTransaction();
                cmd.CommandText = "UPDATE drawer SET closeDate=@date, closeCash=@cash, closeCredit=@credit, closeCheck=@check, closeUserId=@uId WHERE id=@id and closeDate is null;";
                // The close time is passed through `consts.mySqlDateTime` rather than as a
                // DateTime value.
                cmd.Parameters.AddWithValue("@date", consts.mySqlDateTime(closeTime));
                cmd.Parameters.AddWithValue("@cash", d.cash);
                cmd.Parameters.AddWithValue("@credit", d.credit);
                cmd.Parameters.AddWithValue("@check", d.check);
                cmd.Parameters.AddWithValue("@uId", uId);
                cmd.Parameters.AddWithValue("@id", rowId);
                cmd.ExecuteNonQuery();
                cmd.Transaction.Commit();

            }
            catch {
                // Rolls back whatever the update wrote, then rethrows so the calling close method
                // logs the error and returns its own failure value.
                if (cmd.Transaction != null) {
                    cmd.Transaction.Rollback();
                }
                throw;
            }
        }

        /// <summary>
        /// Returns the Cash/Check/Credit totals for the specified open drawer.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static drawer getCloseAmount(string id) {
            // Returns a drawer filled with the running totals of the open period for drawer code
            // `id`. On error, the log entry carries only the message and `d` comes back with
            // whatever had been set before the error.
            drawer d = new drawer();
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            MySqlDataReader dr;
            StringBuilder sb = new StringBuilder();

            try {
                conn.Open();
                cmd.Connection = conn;

                // `check` adds both check amounts and `credit` the charge amounts. `cash` is cash
                // less change, plus the opening cash added once outside the SUM. `total` is amount
                // less change without the opening cash. Example: opening cash 100 and two sales
                // paid cash 50 with change 5 and cash 20 with no change give cash (45 + 20) + 100
                // = 165.
                sb.Append("SELECT d.id AS 'rowid', SUM(chkAmt1 + chkAmt2) AS 'check', SUM(chrgAmt) AS 'credit', (SUM(cashAmt - t.change) + d.openCash) AS 'cash', (SUM(t.amt - t.change)) AS 'total', d.openDate, d.openCash AS `openCash` ");
                // The join keeps only transactions of this drawer code that fall between its row's
                // open date and its close date, or now while the row is open.
                sb.Append("FROM trans t join drawer d ON (d.drawerId = t.drawer AND t.date_pd >= d.opendate AND t.date_pd <= COALESCE(d.closeDate, NOW())) ");
                sb.Append("WHERE t.drawer = @id AND d.closeDate IS null AND ");
                // These subqueries take the newest drawer row for the code, by highest id. Their
                // bounds are strict, so a transaction stamped exactly at the open date is left
                // out, although the join's own bounds are inclusive.
                sb.Append("t.date_pd > (select opendate from drawer d2 where drawerid = @id order by id desc limit 1) AND ");
                sb.Append("t.date_pd < COALESCE((select closedate from drawer d2 where drawerid = @id order by id desc limit 1), NOW())");
                // A transaction counts only if at least one of its `detail_trans` rows has
                // `reversal` 0.
                sb.Append(" AND (SELECT dt.trans_id FROM detail_trans dt WHERE dt.trans_id = t.id AND dt.reversal = 0 LIMIT 1) IS NOT NULL;");
                cmd.CommandText = sb.ToString();

                cmd.Parameters.AddWithValue("@id", id);

                dr = cmd.ExecuteReader();
                // Without GROUP BY, the aggregate query yields one row even when no transaction
                // matches, with every sum NULL. The check below relies on that.
                if (dr.Read()) {

                    if (dr["cash"] == DBNull.Value && dr["check"] == DBNull.Value && dr["credit"] == DBNull.Value && dr["total"] == DBNull.Value) {
                        // No transactions yet - use the opening amounts of the drawer.
                        dr.Close();
                        // With no qualifying transactions, the newest open row of the code
                        // supplies its opening cash as both cash and total, with zero check and
                        // credit.
                        cmd.CommandText = "SELECT d.id AS 'rowid', d.openCash AS 'cash', 0 AS 'check', 0 AS 'credit', d.openCash AS 'total', d.openCash AS 'openCash', d.openDate, d.drawerID FROM drawer d WHERE d.drawerid = @id AND d.closeDate IS NULL ORDER BY id DESC";
                        dr = cmd.ExecuteReader();
                        dr.Read();
                    }

                    // `d.id` takes the requested drawer code, not a value from the query.
                    d.id = id;

                    // Each amount is copied only when it is not NULL; otherwise the drawer's
                    // default stays.
                    if (dr["cash"] != DBNull.Value) {
                        d.cash = dr.GetDecimal("cash");
                    }

                    if (dr["check"] != DBNull.Value) {
                        d.check = dr.GetDecimal("check");
                    }

                    if (dr["credit"] != DBNull.Value) {
                        d.credit = dr.GetDecimal("credit");
                    }

                    if (dr["total"] != DBNull.Value) {
                        d.total = dr.GetDecimal("total");
                    }

                    // The open date, opening cash and row id are read without NULL checks.
                    d.open = dr.GetDateTime("openDate");
                    d.openCash = dr.GetDecimal("openCash");
                    d.rowId = dr.GetInt32("rowid");
                }
            }
            catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR: getCloseAmount: {0}", ex.Message));
            }
            finally {
                if (conn.State == System.Data.ConnectionState.Open) {
                    conn.Close();
                }
            }

            return d;
        }

        /// <summary>
        /// Returns the total amount intended to close for each open drawer.
        /// </summary>
        /// <returns></returns>
        public static List<drawer> getCloseAmount() {
            // Builds one entry per open drawer row with its totals.
            List<drawer> dList = new List<drawer>();
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();

            try {
                conn.Open();
                cmd.Connection = conn;

                // IFNULL on each amount stops one NULL column from turning a transaction's whole
                // sum NULL. Example: `chkAmt1` 30 with `chkAmt2` NULL adds 30 instead of dropping
                // the row from the SUM.
                cmd.CommandText = "SELECT d.id, SUM(IFNULL(chkAmt1, 0) + IFNULL(chkAmt2, 0)) AS 'check'";
                cmd.CommandText += ", SUM(IFNULL(chrgAmt, 0)) AS 'credit', SUM(IFNULL(cashAmt, 0)) + d.openCash AS 'cash'";
                // Unlike the single-drawer query, here `total` includes the opening cash and
                // `cash` does not subtract change.
                cmd.CommandText += ", SUM(IFNULL(amt, 0) - IFNULL(t.change, 0)) + d.openCash AS 'total'";
                cmd.CommandText += ", openDate ";
                // This is an inner join, so an open drawer with no transaction after its open date
                // gets no row and is missing from the list.
                cmd.CommandText += " FROM drawer d JOIN trans t ON(d.drawerId = t.drawer)";
                // Grouping by `d.id` gives one result per drawer row. Transactions are bounded
                // only below by the open date and have no reversal filter.
                cmd.CommandText += " WHERE t.date_pd > d.openDate AND (d.closeDate IS NULL) GROUP BY d.id;";

                MySqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read()) {
                    drawer d = new drawer();
                    // `d.id` receives the drawer row id from column `id`, not the drawer code held
                    // in `drawerId`.
                    d.id = dr.GetString("id");

                    if (dr["cash"] != DBNull.Value) {
                        d.cash = dr.GetDecimal("cash");
                    }

                    if (dr["check"] != DBNull.Value) {
                        d.check = dr.GetDecimal("check");
                    }

                    if (dr["credit"] != DBNull.Value) {
                        d.credit = dr.GetDecimal("credit");
                    }

                    if (dr["total"] != DBNull.Value) {
                        d.total = dr.GetDecimal("total");
                    }

                    d.open = dr.GetDateTime("openDate");
                    dList.Add(d);
                }
            }
            catch (Exception ex) {
                // After an error, the list holds the entries read before it.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR: getCloseAmount: {0}", ex.Message));
            }
            finally {
                if (conn.State == System.Data.ConnectionState.Open) {
                    conn.Close();
                }
            }

            return dList;
        }
        #endregion

        #region security

        /// <summary>
        /// Verify if the authentication and token is valid
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static bool isLoginValid(string auth, string token) {
            return true;
        }

        /// <summary>
        /// Finds a row of `login` whose `un` and `pwd` columns equal the given strings exactly as
        /// passed.
        /// </summary>
        public static user login(string un, string pwd) {
            user u = new user();

            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();

            try {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT * FROM login WHERE un = @un AND pwd = @pwd";
                cmd.Parameters.AddWithValue("@un", un);
                cmd.Parameters.AddWithValue("@pwd", pwd);

                MySqlDataReader dr = cmd.ExecuteReader();
                // No matching row is logged under user -1 as an invalid login and returns null.
                if (!dr.Read()) {
                    log.writeToLog(-1, LOGTYPES.LOGIN, "Invalid login");
                    return null;
                }


                //  Create user data from login query above

                u.fromReader(dr);
                // `u.fromReader` fills the user from the matched row, and the login is then logged
                // under that user's id.
                log.writeToLog(u.id, LOGTYPES.LOGIN, "User logged in");

            }
            catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("login: {0}", ex.Message));
                // A failure also returns null, so callers see the same result as for a wrong user
                // name or password.
                return null;
            }
            finally {
                if (conn.State == System.Data.ConnectionState.Open) {
                    conn.Close();
                }
            }

            return u;
        }

        #endregion

        #region PP Outlawing
        /// <summary>
        /// Get the list of PP accts that can be outlawed for the tax year.
        /// </summary>
        /// <param name="taxyear"></param>
        /// <returns></returns>
        public static outlawedAcctsInfo getOutlawPPInfo(int taxyear) {
            outlawedAcctsInfo retVal = new outlawedAcctsInfo();
            string cmdTxt;

            // Get list of everything that is unpaid for that taxyear, cut off can still be done while not all receipts are in.
            cmdTxt = @"SELECT
                        COUNT(d.id) AS 'numaccts',
                        SUM(calcDelinquentBefore(d.id, @cutOffDate, 'base')) AS 'amtDue',
                        SUM(`d`.`valuation` + calcCrtVal(d.id, @cutOffDate, 'pp')) AS `valuation`,
                        SUM(d.lfp+d.laf + calcCrtField(d.id, @cutOffDate, 'latefee') -  calcPartialPaymentBefore(d.id, @cutOffDate, 'lf')) AS 'lfp', 
                        SUM(getCityStkrFeesBefore(d.id, false, @cutoffDate) - calcPartialPaymentBefore(d.id, @cutOffDate, 'citystkr')) AS 'citystkr',
                        SUM(d.merch + calcCrtField(d.id, @cutOffDate, 'merch')) AS 'merch'
                        FROM detail d
                        JOIN acct_detail ad ON d.id = ad.detail_id
                        WHERE (calcDelinquentBefore(d.id, @cutOffDate, 'any') > 0) 
                        AND taxyear = @taxyear
                        AND pdfull < 3
                        AND ad.acct_type = 1";

            // The query counts bills with any delinquency before the cutoff, for the tax year,
            // with `pdfull` below 3 and `acct_type` 1. It sums their amounts through the database
            // functions `calcDelinquentBefore`, `calcCrtField`, `calcPartialPaymentBefore` and
            // `getCityStkrFeesBefore`.
            try {
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
                    using (MySqlCommand cmd = new MySqlCommand()) {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = cmdTxt;
                        // The cutoff is the moment of the call, so the figures cover everything
                        // posted up to now.
                        cmd.Parameters.AddWithValue("@cutOffDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@taxyear", taxyear);
                        cmd.Connection = conn;
                        // The database functions run per row, so the timeout is raised to 600
                        // seconds.
                        cmd.CommandTimeout = 600;
                        cmd.Connection.Open();
                        MySqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read()) {
                            retVal.amt = new ppFees();

                            // COUNT is never NULL, so it is read without a DBNull check; the
                            // summed columns may be NULL when no bill matches.
                            retVal.outlawCount = dr.GetInt32("numaccts");
                            if (dr["amtDue"] != DBNull.Value) {
                                retVal.amt.total = dr.GetDecimal("amtDue");
                            }

                            if (dr["lfp"] != DBNull.Value) {
                                retVal.amt.lf = dr.GetDecimal("lfp");
                            }

                            if (dr["merch"] != DBNull.Value) {
                                retVal.amt.merch = dr.GetDecimal("merch");
                            }

                            if (dr["citystkr"] != DBNull.Value) {
                                // The city sticker fees are stored in the `vehLateFee` field.
                                retVal.amt.vehLateFee = dr.GetDecimal("citystkr");
                            }

                            // `totalRefund` adds the four parts. Example: amount due 1000, late
                            // fees 50, merchant 10 and stickers 5 give 1065.
                            retVal.totalRefund = retVal.amt.total + retVal.amt.lf + retVal.amt.merch + retVal.amt.vehLateFee;
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                // After logging, the exception is rethrown, so callers must handle failures
                // themselves.
                throw ex;
            }

            return retVal;
        }

        /// <summary>
        /// Set the details to 'Outlawed' for the tax year.
        /// </summary>
        /// <param name="taxyear"></param>
        /// <returns></returns>
        public static int outlawUnpaidAccounts(int taxyear, ACCT_TYPES outlawedAccountType = ACCT_TYPES.PP) {
            // Sets `pdfull` to 3, which the statement marks as outlaw, on every bill of the tax
            // year and account type whose `pdfull` is below 2. The account type defaults to PP.
            try {
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
                    using (MySqlCommand cmd = new MySqlCommand()) {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = @"UPDATE detail d
                        JOIN acct_detail ad ON d.id = ad.detail_id
                        SET pdfull = 3  # outlaw 
                        WHERE taxyear = @taxyear
                        AND ad.acct_type = @accountType
                        AND d.pdfull < 2; # not paid in full";
                        cmd.Parameters.AddWithValue("@taxyear", taxyear);
                        cmd.Parameters.AddWithValue("@accountType", outlawedAccountType);
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 600;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        // Returns 1 whenever the update runs, however many rows it changed; errors
                        // are logged and rethrown.
                        return 1;
                    }
                }
            }
            catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Returns a bill from `pdfull` 3 to 1 only if it is currently 3. True means the update
        /// ran, even if no row matched; false means it threw, and the cause is logged.
        /// </summary>
        public static bool reverseOutlawOnAccount(int detailID) {
            try {
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString)) {
                    using (MySqlCommand cmd = new MySqlCommand()) {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = "UPDATE detail d SET pdfull = 1 WHERE id = @detailId AND pdfull = 3";
                        cmd.Parameters.AddWithValue("@detailId", detailID);
                        cmd.Connection = conn;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Unable to remove outlaw flag on detail {0}: {1}", detailID, ex.Message));
                return false;
            }
        }
        #endregion

        #region misc
        /// <summary>
        /// Posts every record in one transaction, so either all accounts, bills and misc rows are
        /// written or, on any error, none are.
        /// </summary>
        public static bool addMiscRecForPost(List<miscRec> miscAccts) {
            long acctId, detailId;

            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            // A null or empty list returns true at once, before the connection is opened.
            if (miscAccts == null || miscAccts.Count == 0) return true;
            try {
                conn.Open();
                cmd.Connection = conn;
                cmd.Transaction = conn.BeginTransaction();

                foreach (miscRec m in miscAccts) {
                    // does existing acct exist?
                    cmd.CommandText = "select id from acct where id = @aId and type = @type";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@type", ACCT_TYPES.MISC);
                    cmd.Parameters.AddWithValue("@aId", m.acctId);
                    // The reader is closed before the next command, since the connection runs one
                    // reader at a time.
                    MySqlDataReader dr = cmd.ExecuteReader();
                    bool exists = dr.Read();
                    dr.Close();
                    if (!exists)
                    {
                        // An `acctId` of -1 asks for a new MISC account, whose id comes from the
                        // auto-increment value.
                        if (m.acctId == -1)
                        {  //New Account 
                            cmd.CommandText = "INSERT INTO acct (type, name, addr1, city, state, zip, note) VALUES(@type,@name,@add,@city,@state,@zip,'')";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@type", ACCT_TYPES.MISC);
                            cmd.Parameters.AddWithValue("@name", m.name);
                            cmd.Parameters.AddWithValue("@add", m.address);
                            cmd.Parameters.AddWithValue("@city", m.city);
                            cmd.Parameters.AddWithValue("@state", m.state);
                            cmd.Parameters.AddWithValue("@zip", m.zip);
                            cmd.ExecuteNonQuery();
                            acctId = cmd.LastInsertedId;
                        }
                        else
                        {
                            //start aId needs to be greater than -1, otherwise create new alternate id
                            cmd.CommandText = "INSERT INTO acct (id, type, name, addr1, city, state, zip, note) VALUES(@aid,@type,@name,@add,@city,@state,@zip,'')";
                            // Any other id with no MISC account is inserted under that given id.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@type", ACCT_TYPES.MISC);
                            cmd.Parameters.AddWithValue("@aId", m.acctId);
                            cmd.Parameters.AddWithValue("@name", m.name);
                            cmd.Parameters.AddWithValue("@add", m.address);
                            cmd.Parameters.AddWithValue("@city", m.city);
                            cmd.Parameters.AddWithValue("@state", m.state);
                            cmd.Parameters.AddWithValue("@zip", m.zip);
                            cmd.ExecuteNonQuery();
                            acctId = m.acctId;
                        }
                    }
                    else
                    {
                        // An existing MISC account is reused as is; its stored name and address
                        // are not updated.
                        acctId = m.acctId;
                    }
                    //  Need a detail account for the misc.
                    cmd.CommandText = "INSERT INTO detail (taxyear, entityCode) VALUES(@taxYr, NULL)";
                    cmd.Parameters.Clear();
                    // The new bill takes the current year from `currentYear()` and has no entity
                    // code.
                    cmd.Parameters.AddWithValue("@taxYr", currentYear());
                    cmd.ExecuteNonQuery();
                    // The new bill id must be captured now, because each later insert replaces
                    // `LastInsertedId`.
                    detailId = cmd.LastInsertedId;

                    cmd.CommandText = @"INSERT INTO acct_detail 
                        (detail_id, acct_id, acct_type, name, addr1, city, state, zip, note) 
                        VALUES(@dId,@aId,@type,@name,@add,@city,@state,@zip,'')";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dId", detailId);
                    cmd.Parameters.AddWithValue("@aId", acctId);
                    cmd.Parameters.AddWithValue("@type", ACCT_TYPES.MISC);
                    cmd.Parameters.AddWithValue("@name", m.name);
                    cmd.Parameters.AddWithValue("@add", m.address);
                    cmd.Parameters.AddWithValue("@city", m.city);
                    cmd.Parameters.AddWithValue("@state", m.state);
                    cmd.Parameters.AddWithValue("@zip", m.zip);
                    cmd.ExecuteNonQuery();

                    //now we have an empty acct detail with an empty detail - we now want ot generate the 
                    // misc parts to post.

                    //First we need a misc record in the DB.

                    cmd.CommandText = "INSERT INTO misc (typeId,notes,amt) VALUES(@type,@notes,@amt)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@type", m.type);
                    cmd.Parameters.AddWithValue("@notes", m.notes);
                    cmd.Parameters.AddWithValue("@amt", m.amt);
                    cmd.ExecuteNonQuery();
                    // The new misc id is written back onto the caller's record.
                    m.miscId = (int)cmd.LastInsertedId;
                    cmd.CommandText = "INSERT INTO detail_misc (misc_id,detail_id) VALUES(@mId,@dId)";
                    cmd.Parameters.Clear();
                    // No statement has run since the misc insert, so `LastInsertedId` still holds
                    // that misc id, the same value as `m.miscId`.
                    cmd.Parameters.AddWithValue("@mId", cmd.LastInsertedId);
                    cmd.Parameters.AddWithValue("@dId", detailId);
                    cmd.ExecuteNonQuery();
                }

                // The commit happens once, after every record has been written.
                cmd.Transaction.Commit();
               
            }
            catch (Exception ex) {
                // Any error rolls back every row written for the whole list, then the error is
                // logged and false returned.
                cmd.Transaction.Rollback();
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                
                return false;
            }
            finally {
                if (conn.State == System.Data.ConnectionState.Open) {
                    conn.Close();

                }
            }

            return true;
        }
        #endregion
    }
}
