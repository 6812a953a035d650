using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;

namespace MelriRia
{
    public partial class sqlCollector
    {
        /// <summary>
        /// Gets the totals for the given transaction for use in refunds
        /// </summary>
        /// <param name="transId"></param>
        /// <param name="detailId"></param>
        /// <returns></returns>
        private static refundTotals getTransactionTotals(int transId, int detailId)
        {
            // The lookup opens its own connection rather than joining the caller's transaction, so
            // it sees only data already committed elsewhere.
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            refundTotals results = new refundTotals();
            MySqlDataReader rdr;
            StringBuilder sql = new StringBuilder();

            conn = new MySqlConnection(m_strConn);
            cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;

                // The detail's payment fields are read before the query below, because cmd is
                // reused and its parameters are set afterwards.
                transdetails td = new transdetails(detailId, cmd);

                sql.Append("SELECT * FROM detail_trans WHERE trans_id = @transId AND detail_id = @detailId;");
                cmd.Parameters.AddWithValue("@transId", transId);
                cmd.Parameters.AddWithValue("@detailId", detailId);

                cmd.CommandText = sql.ToString();

                rdr = cmd.ExecuteReader();

                // With no matching row every total keeps its default of zero. With several rows
                // the last one read wins.
                while (rdr.Read())
                {
                    if (rdr["amt"] != DBNull.Value) { results.amt = rdr.GetDecimal("amt"); }

                    if (rdr["base"] != DBNull.Value) { results.baseamt = rdr.GetDecimal("base"); }

                    if (rdr["interest"] != DBNull.Value) { results.interest = rdr.GetDecimal("interest"); }
                    if (rdr["surtax"] != DBNull.Value) { results.surtax = rdr.GetDecimal("surtax"); }
                    if (rdr["surint"] != DBNull.Value) { results.surint = rdr.GetDecimal("surint"); }
                    if (rdr["clerk"] != DBNull.Value) { results.clerk = rdr.GetDecimal("clerk"); }
                    if (rdr["coll"] != DBNull.Value) { results.coll = rdr.GetDecimal("coll"); }
                    if (rdr["comm"] != DBNull.Value) { results.comm = rdr.GetDecimal("comm"); }
                    if (rdr["lf"] != DBNull.Value) { results.lf = rdr.GetDecimal("lf"); }
                    if (rdr["citystkr"] != DBNull.Value) { results.citystkr = rdr.GetDecimal("citystkr"); }
                    if (rdr["citystkrpen"] != DBNull.Value) { results.citystkrpen = rdr.GetDecimal("citystkrpen"); }
                    if (rdr["merch"] != DBNull.Value) { results.merch = rdr.GetDecimal("merch"); }
                    if (rdr["pubcost"] != DBNull.Value) { results.pubcost = rdr.GetDecimal("pubcost"); }
                    // Valuation fields are filled only when both columns hold values; otherwise
                    // they stay at their defaults.
                    if (rdr["priorvaluation"] != DBNull.Value && rdr["paidvaluation"] != DBNull.Value)
                    {
                        // Example: paidvaluation 900 and priorvaluation 1000 give paidval -100. If
                        // td.paidvaluation is 800, newvaluation becomes 800 - (-100) = 900.
                        int paidval = rdr.GetInt32("paidvaluation") - rdr.GetInt32("priorvaluation"); //if we are paying less then its a lower valuation
                        results.priorvaluation = td.paidvaluation;
                        results.newvaluation = results.priorvaluation - paidval;
                    }
                    if (rdr["paidentity"] != DBNull.Value)
                    {
                        results.priorentitycode = rdr.GetInt32("paidentity");
                    }

                    // The entity and prior base payment come from the detail itself, not from this
                    // transaction row. The base amount of this row is added back, so a base of 50
                    // on a prior base payment of 200 gives 250.
                    results.entitycode = td.paidentity;
                    // This addition depends on results.baseamt having been read above in the same
                    // row.
                    results.priorbasepayment = td.priorbasepayment + results.baseamt;
                }
                rdr.Close();
            }
            catch (Exception ex) { log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR - getTransactionTotals : {0}", ex.Message)); throw; }
            finally { if (conn.State == ConnectionState.Open) { conn.Close(); } }

            // On any exception the log entry is written and the exception is passed on to the
            // caller.
            return results;
        }

        /// <summary>
        /// Creates the transaction records needed to refund an amount on a given transaction
        /// This will also turn on the reversal flag on the original payment transaction
        /// if a reversal.
        /// </summary>
        /// <param name="transId"></param>
        /// <param name="r"></param>
        /// <param name="refRecs"></param>
        /// <returns></returns>
        public static long createRefund(int transId, refund r, List<refundRecs> refRecs, string drawer, DateTime refundDate, bool reversal, bool removeoriginaltrans)
        {
            // -1 is the failure value for every exit path. Callers cannot tell a failed fee check
            // from a database error.
            long retTrans = -1;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            MySqlDataReader rdr;
            DateTime transDate = new DateTime();
            StringBuilder sql = new StringBuilder();

            try
            {
                conn = new MySqlConnection(m_strConn);
                cmd = new MySqlCommand();
                conn.Open();
                cmd.Connection = conn;
                // Every write below belongs to this transaction, so either all of them land or
                // none do.
                cmd.Transaction = conn.BeginTransaction();

                //ensure that we do not refund more then the fees allow
                foreach (refundRecs rc in refRecs)
                {
                    // The fee check runs for every record before anything is written. A failure
                    // returns -1 with nothing changed.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dId", rc.detId);

                    cmd.CommandText = "SELECT (clerk_fee+coll_fee+coll_comm+interest) AS 'fees' \r\n" +
                        "                        FROM detail d WHERE d.id = @dId";

                    rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        // The refund must cover at least the clerk fee, collection fee, commission
                        // and interest on the detail. Example: fees of 12.50 with a refund total
                        // of 10.00 rejects the whole refund.
                        if (rc.total < rdr.GetDecimal("fees"))
                        {
                            log.writeToLog(r.refUser.id, LOGTYPES.TRACX_ERROR, "ERROR - createRefund : Insuffient funds to cover required fees");
                            return -1;
                        }
                    }
                    rdr.Close();
                    // Only the last record's paid date survives the loop. It becomes the paid date
                    // of a reversal.
                    transDate = rc.datePd;
                }


                if (reversal)
                {
                    // Reversal flags are set only when both reversal and removeoriginaltrans are
                    // true. A plain reversal still writes the negative rows but leaves the
                    // original rows unflagged.
                    if(removeoriginaltrans == true) { 
                        foreach(refundRecs rc in refRecs)
                        {
                            cmd.CommandText = "UPDATE detail_trans SET reversal = '1' WHERE trans_id=@transId AND detail_id = @dId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@transId", transId);
                            cmd.Parameters.AddWithValue("@dId", rc.detId);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                // One refund trans row is written even when refRecs is empty. In that case it has
                // no detail rows beneath it.
                cmd.CommandText = "INSERT INTO trans (`tranType`, `date_pd`, `post_date`, `calcDate`, `drawer`, \r\n" +
                    "                                        `chkAmt1`, `chrgAmt`, `cashAmt`, `amt`, `change`, `uId`, `note`, `refTrans`) \r\n" +
                    "                                    VALUES(@tranType, @datePd, @postDate, @calcDate, @drw, @chk1Amt, @credit, @cash, \r\n" +
                    "                                        @refAmt, @change, @uId, @note, @transId)";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tranType", TRANS_TYPES.REFUND);

                // A reversal keeps the original payment date so it offsets the same day. A plain
                // refund is dated now.
                cmd.Parameters.AddWithValue("@datePd", reversal ? transDate : DateTime.Now);    // amend to use current date if parameter reversal is false
                cmd.Parameters.AddWithValue("@postDate", refundDate);
                cmd.Parameters.AddWithValue("@calcDate", r.refundDate);
                // Reversals are posted to a fixed drawer instead of the caller's drawer.
                cmd.Parameters.AddWithValue("@drw", reversal ? consts.REFUND_REVERSAL_DRAWER : drawer);
                // Amounts are stored negated, so a refund of 100 appears as -100 and nets the
                // original payment to zero in sums.
                cmd.Parameters.AddWithValue("@chk1Amt", r.refChkAmt * -1);
                cmd.Parameters.AddWithValue("@credit", r.refChrgAmt * -1);
                cmd.Parameters.AddWithValue("@cash", r.refCashAmt * -1);
                cmd.Parameters.AddWithValue("@refAmt", r.refTotalAmt * -1);
                cmd.Parameters.AddWithValue("@change", 0);
                cmd.Parameters.AddWithValue("@uId", r.refUser.id);
                cmd.Parameters.AddWithValue("@note", r.refNote ?? "");
                // refTrans links the refund back to the payment it undoes.
                cmd.Parameters.AddWithValue("@transId", transId);
                cmd.ExecuteNonQuery();
                // LastInsertedId must be read straight after the trans insert, before any other
                // insert runs on this command.
                retTrans = cmd.LastInsertedId;

                //this now also updates the values on the detail and detail_trans records because a reversal
                //needs to return ownership of the fees to the taxpayer.
                //LOGIC:
                //1.  determine the original transaction totals for the property using the original transid and detailid
                //2.  update the detail_trans record containing new trans id, reset fees using the same logic as the
                //      fee calcs
                //3.  update the detail record containing the detailid with updated fees

                foreach (refundRecs rc in refRecs)
                {
                    // Records already refunded are skipped, so the same payment is not written
                    // negative twice.
                    if (rc.prevRefunded == false)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tranId", retTrans);
                        cmd.Parameters.AddWithValue("@detId", rc.detId);
                        cmd.Parameters.AddWithValue("@amt", rc.total * -1);

                        // These totals are read on a separate connection, so they reflect the
                        // original payment as committed, not the changes made earlier in this
                        // transaction.
                        refundTotals rt = getTransactionTotals(transId, rc.detId);

                        cmd.CommandText = "INSERT INTO detail_trans (detail_id, trans_id, amt, refund, base, interest, surtax, surint, clerk, coll, comm, lf, citystkr, citystkrpen, merch, pubcost, priorbasepayment, priorentity, priorvaluation, paidentity, paidvaluation) \r\n" +
                       "                    VALUES(@detId, @tranId, @amt, 1, @base, @int, @surtax, @surInt, @clk_fee, @coll_fee, @coll_comm, @late, @city, @citypen, @merch, @pubcost, @priorbasepayment, @priorent, @priorval, @entitycode, @valuation)";

                        // Each fee column is negated to mirror the original detail_trans row. The
                        // prior and paid entity and valuation fields are copied unnegated.
                        cmd.Parameters.AddWithValue("@base", -rt.baseamt);
                        cmd.Parameters.AddWithValue("@int", -rt.interest);
                        cmd.Parameters.AddWithValue("@surtax", -rt.surtax);
                        cmd.Parameters.AddWithValue("@surint", -rt.surint);
                        cmd.Parameters.AddWithValue("@clk_fee", -rt.clerk);
                        cmd.Parameters.AddWithValue("@coll_fee", -rt.coll);
                        cmd.Parameters.AddWithValue("@coll_comm", -rt.comm);
                        cmd.Parameters.AddWithValue("@late", -rt.lf);
                        cmd.Parameters.AddWithValue("@city", -rt.citystkr);
                        cmd.Parameters.AddWithValue("@citypen", -rt.citystkrpen);
                        cmd.Parameters.AddWithValue("@merch", -rt.merch);
                        cmd.Parameters.AddWithValue("@pubcost", -rt.pubcost);
                        cmd.Parameters.AddWithValue("@priorbasepayment", rt.priorbasepayment);
                        cmd.Parameters.AddWithValue("@priorent", rt.priorentitycode);
                        cmd.Parameters.AddWithValue("@priorval", rt.priorvaluation);
                        cmd.Parameters.AddWithValue("@entitycode", rt.entitycode);
                        cmd.Parameters.AddWithValue("@valuation", rt.newvaluation);
                        cmd.ExecuteNonQuery();


                        //clear the transid from detail_prop since the strans_id points to the detail_trans and we deleted it
                        //in order to account for the refund.  NOTE:  THE DETAIL_PROP RECORD CONTAINS THE ORIGINAL TRANS_ID
                        //NUMBER AND WILL BE UNUSABLE FOR THIS PURPOSE
                        sql = new StringBuilder();
                        // This clears the detail_prop link to the original transaction for this
                        // detail only.
                        sql.Append("UPDATE detail_prop SET trans_id = NULL WHERE trans_id = @origTrans AND detail_id = @detId");
                        // The parameters are not cleared here, so the insert's parameters remain
                        // alongside @origTrans. Only @origTrans and @detId are used by this statement.
                        cmd.Parameters.AddWithValue("@origTrans", transId);

                        cmd.CommandText = sql.ToString();
                        cmd.ExecuteNonQuery();

                        //now clear any fees and interest, etc. from the PIA because now taxpayer is responsible for them
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dId", rc.detId);
                        // The fees on the detail are zeroed and pdFull is reset, so the bill shows
                        // as unpaid with the fees owed by the taxpayer again.
                        cmd.CommandText = "UPDATE detail d SET clerk_fee = 0, coll_fee = 0, coll_comm = 0, surPd = 0, surInt = 0, interest = 0, feeOvrd = 0, ovrdBy = -1, pdFull = 0 WHERE d.id = @dId";
                        cmd.ExecuteNonQuery();

                    }

                }
                // The commit happens only after every record has been processed. An exception in
                // any record rolls back the trans row as well.
                cmd.Transaction.Commit();

            }
            catch (Exception ex) { log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR - createRefund : {0}", ex.Message));  if (cmd.Transaction != null) { cmd.Transaction.Rollback(); } return -1; }
            finally { if (conn.State == ConnectionState.Open) { conn.Close(); } }

            return retTrans;
        }
        /// <summary>
        /// Creates the transaction records needed to refund an amount on a given transaction
        /// This will also turn on the reversal flag on the original payment transaction
        /// if a reversal.
        /// </summary>
        /// <param name="transId"></param>
        /// <param name="r"></param>
        /// <param name="refRecs"></param>
        /// <returns></returns>
        public static long createRefundRest(int transId, refund r, List<refundRecs> refRecs, string drawer, DateTime refundDate, bool reversal, bool removeoriginaltrans)
        {
            long retTrans = -1;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            MySqlDataReader rdr;
            DateTime transDate = new DateTime();
            StringBuilder sql = new StringBuilder();

            try
            {
                // The connection is created inside try here, so conn may still be null in finally
                // if construction fails.
                conn = new MySqlConnection(m_strConn);
                cmd = new MySqlCommand();
                conn.Open();
                cmd.Connection = conn;
                cmd.Transaction = conn.BeginTransaction();

                //Get detailID and Save it for later use
                foreach (refundRecs rc in refRecs)
                {
                    cmd.Parameters.Clear();
                    // Records arrive with an account and tax year, and the detail id is resolved
                    // from them here.
                    cmd.Parameters.AddWithValue("@aId", rc.acctId);
                    cmd.Parameters.AddWithValue("@TxY", rc.taxyear);

                    cmd.CommandText = "SELECT ad.detail_id as detail_id FROM acct_detail as ad\r\n" +
                        "                            join detail as d on d.id = ad.detail_id\r\n" +
                        "                             where acct_id = @aId and taxyear = @TxY;";

                    rdr = cmd.ExecuteReader();
                    // If no detail matches, rc.detId keeps whatever value it came in with. If
                    // several match, the last one read is used.
                    while (rdr.Read())
                    {
                        rc.detId = rdr.GetInt32("detail_id");

                    }
                    rdr.Close();

                    //GO GET FEE INFO FROM DMS TO KEEP CONSISTENT WITH GLOBAL REFUND
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dId", rc.detId);

                    cmd.CommandText = "SELECT (clerk_fee+coll_fee+coll_comm+interest) AS 'fees' \r\n" +
                        "                        FROM detail d WHERE d.id = @dId";

                    rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        if (rc.total < rdr.GetDecimal("fees"))
                        {
                            log.writeToLog(r.refUser.id, LOGTYPES.TRACX_ERROR, "ERROR - createRefund : Insuffient funds to cover required fees");
                            return -1;
                        }
                    }
                    rdr.Close();
                    // As in createRefund, the paid date of the last record becomes the reversal
                    // date.
                    transDate = rc.datePd;
                }


                // This branch and everything after it match createRefund, except that detId was
                // resolved above instead of supplied.
                if (reversal)
                {
                    if (removeoriginaltrans == true)
                    {
                        foreach (refundRecs rc in refRecs)
                        {
                            cmd.CommandText = "UPDATE detail_trans SET reversal = '1' WHERE trans_id=@transId AND detail_id = @dId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@transId", transId);
                            cmd.Parameters.AddWithValue("@dId", rc.detId);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                cmd.CommandText = "INSERT INTO trans (`tranType`, `date_pd`, `post_date`, `calcDate`, `drawer`, \r\n" +
                    "                                        `chkAmt1`, `chrgAmt`, `cashAmt`, `amt`, `change`, `uId`, `note`, `refTrans`) \r\n" +
                    "                                    VALUES(@tranType, @datePd, @postDate, @calcDate, @drw, @chk1Amt, @credit, @cash, \r\n" +
                    "                                        @refAmt, @change, @uId, @note, @transId)";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tranType", TRANS_TYPES.REFUND);

                // A reversal keeps the original paid date. Any other refund is dated now.
                cmd.Parameters.AddWithValue("@datePd", reversal ? transDate : DateTime.Now);
                cmd.Parameters.AddWithValue("@postDate", refundDate);
                cmd.Parameters.AddWithValue("@calcDate", r.refundDate);
                cmd.Parameters.AddWithValue("@drw", reversal ? consts.REFUND_REVERSAL_DRAWER : drawer);
                cmd.Parameters.AddWithValue("@chk1Amt", r.refChkAmt * -1);
                cmd.Parameters.AddWithValue("@credit", r.refChrgAmt * -1);
                cmd.Parameters.AddWithValue("@cash", r.refCashAmt * -1);
                cmd.Parameters.AddWithValue("@refAmt", r.refTotalAmt * -1);
                cmd.Parameters.AddWithValue("@change", 0);
                cmd.Parameters.AddWithValue("@uId", r.refUser.id);
                cmd.Parameters.AddWithValue("@note", r.refNote ?? "");
                cmd.Parameters.AddWithValue("@transId", transId);
                cmd.ExecuteNonQuery();
                retTrans = cmd.LastInsertedId;

                //this now also updates the values on the detail and detail_trans records because a reversal
                //needs to return ownership of the fees to the taxpayer.
                //LOGIC:
                //1.  determine the original transaction totals for the property using the original transid and detailid
                //2.  update the detail_trans record containing new trans id, reset fees using the same logic as the
                //      fee calcs
                //3.  update the detail record containing the detailid with updated fees

                foreach (refundRecs rc in refRecs)
                {
                    if (rc.prevRefunded == false)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tranId", retTrans);
                        cmd.Parameters.AddWithValue("@detId", rc.detId);
                        cmd.Parameters.AddWithValue("@amt", rc.total * -1);

                        refundTotals rt = getTransactionTotals(transId, rc.detId);

                        cmd.CommandText = "INSERT INTO detail_trans (detail_id, trans_id, amt, refund, base, interest, surtax, surint, clerk, coll, comm, lf, citystkr, citystkrpen, merch, pubcost, priorbasepayment, priorentity, priorvaluation, paidentity, paidvaluation) \r\n" +
                       "                    VALUES(@detId, @tranId, @amt, 1, @base, @int, @surtax, @surInt, @clk_fee, @coll_fee, @coll_comm, @late, @city, @citypen, @merch, @pubcost, @priorbasepayment, @priorent, @priorval, @entitycode, @valuation)";

                        cmd.Parameters.AddWithValue("@base", -rt.baseamt);
                        cmd.Parameters.AddWithValue("@int", -rt.interest);
                        cmd.Parameters.AddWithValue("@surtax", -rt.surtax);
                        cmd.Parameters.AddWithValue("@surint", -rt.surint);
                        cmd.Parameters.AddWithValue("@clk_fee", -rt.clerk);
                        cmd.Parameters.AddWithValue("@coll_fee", -rt.coll);
                        cmd.Parameters.AddWithValue("@coll_comm", -rt.comm);
                        cmd.Parameters.AddWithValue("@late", -rt.lf);
                        cmd.Parameters.AddWithValue("@city", -rt.citystkr);
                        cmd.Parameters.AddWithValue("@citypen", -rt.citystkrpen);
                        cmd.Parameters.AddWithValue("@merch", -rt.merch);
                        cmd.Parameters.AddWithValue("@pubcost", -rt.pubcost);
                        cmd.Parameters.AddWithValue("@priorbasepayment", rt.priorbasepayment);
                        cmd.Parameters.AddWithValue("@priorent", rt.priorentitycode);
                        cmd.Parameters.AddWithValue("@priorval", rt.priorvaluation);
                        cmd.Parameters.AddWithValue("@entitycode", rt.entitycode);
                        cmd.Parameters.AddWithValue("@valuation", rt.newvaluation);
                        cmd.ExecuteNonQuery();


                        //clear the transid from detail_prop since the strans_id points to the detail_trans and we deleted it
                        //in order to account for the refund.  NOTE:  THE DETAIL_PROP RECORD CONTAINS THE ORIGINAL TRANS_ID
                        //NUMBER AND WILL BE UNUSABLE FOR THIS PURPOSE
                        sql = new StringBuilder();
                        sql.Append("UPDATE detail_prop SET trans_id = NULL WHERE trans_id = @origTrans AND detail_id = @detId");
                        // The insert's parameters are still present here. Only @origTrans and
                        // @detId are referenced by this update.
                        cmd.Parameters.AddWithValue("@origTrans", transId);

                        cmd.CommandText = sql.ToString();
                        cmd.ExecuteNonQuery();

                        //now clear any fees and interest, etc. from the PIA because now taxpayer is responsible for them
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dId", rc.detId);
                        cmd.CommandText = "UPDATE detail d SET clerk_fee = 0, coll_fee = 0, coll_comm = 0, surPd = 0, surInt = 0, interest = 0, feeOvrd = 0, ovrdBy = -1, pdFull = 0 WHERE d.id = @dId";
                        cmd.ExecuteNonQuery();

                    }

                }
                cmd.Transaction.Commit();

            }
            catch (Exception ex) { log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR - createRefund : {0}", ex.Message)); if (cmd.Transaction != null) { cmd.Transaction.Rollback(); } return -1; }
            finally { if (conn.State == ConnectionState.Open) { conn.Close(); } }

            return retTrans;
        }

        /// <summary>
        /// Creates the transaction records needed to refund an amount on a given transaction
        /// This will also turn on the reversal flag on the original payment transaction
        /// if a reversal.
        /// Should only get here from the refund transaction detail page. Work on Plain Jane refund only.
        /// </summary>
        /// <param name="detailID"></param>
        /// <param name="r"></param>
        public static long refundAccount(int detailID, refund r)
        {
            long retTrans = -1;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            StringBuilder stlRefund = new StringBuilder();

            try
            {
                conn = new MySqlConnection(m_strConn);
                cmd = new MySqlCommand();
                conn.Open();
                cmd.Connection = conn;
                cmd.Transaction = conn.BeginTransaction();

                // Both reads use the transaction's command and must come before the detail is
                // cleared below; otherwise they would see zeroed fees.
                transdetails td = new transdetails(detailID, cmd);
                paymentdetails pd = new paymentdetails(detailID, cmd);


                //Also need to clear taxes and fees for that detail no matter what.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dId", detailID);
                // This clear also resets piaCount, which the later clear below does not touch.
                cmd.CommandText = "UPDATE detail d SET clerk_fee = 0, coll_fee = 0, coll_comm = 0, surPd = 0, surInt = 0, interest = 0, piaCount = 0, feeOvrd = 0, ovrdBy = -1, pdFull = 0 WHERE d.id = @dId";
                cmd.ExecuteNonQuery();



                // The @dId parameter from the update above is still attached. The insert does not
                // reference it.
                cmd.CommandText = "INSERT INTO trans (`tranType`, `date_pd`, `post_date`, `calcDate`, `drawer`, \r\n" +
                    "                                        `chkAmt1`, `chrgAmt`, `cashAmt`, `amt`, `change`, `uId`, `note`, `refTrans`) \r\n" +
                    "                                    VALUES(@tranType, @datePd, @postDate, @calcDate, @drw, @chk1Amt, @credit, @cash, \r\n" +
                    "                                        @refAmt, @change, @uId, @note, @transId)";

                cmd.Parameters.AddWithValue("@tranType", TRANS_TYPES.REFUND);

                //MySQL needs the date format yyyy-MM-dd
                cmd.Parameters.AddWithValue("@datePd", DateTime.Now);
                // The dates are passed as yyyy-MM-dd strings, so any time part of postDate is
                // dropped.
                cmd.Parameters.AddWithValue("@postDate", r.postDate.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@calcDate", r.postDate.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@drw", r.refDrawer);
                // The whole payment total is refunded as a check amount, with no split into card
                // or cash.
                cmd.Parameters.AddWithValue("@chk1Amt", pd.total * -1);
                cmd.Parameters.AddWithValue("@credit", 0);
                cmd.Parameters.AddWithValue("@cash", 0);
                cmd.Parameters.AddWithValue("@refAmt", pd.total * -1);
                cmd.Parameters.AddWithValue("@change", 0);
                cmd.Parameters.AddWithValue("@uId", r.refUser.id);
                cmd.Parameters.AddWithValue("@note", r.refNote ?? "");
                // The refund points at the transaction that originally paid this detail.
                cmd.Parameters.AddWithValue("@transId", td.transID);
                cmd.ExecuteNonQuery();
                retTrans = cmd.LastInsertedId;

                //this now also updates the values on the detail and detail_trans records because a reversal
                //needs to return ownership of the fees to the taxpayer.
                //LOGIC:
                //1.  determine the original transaction totals for the property using the original transid and detailid
                //2.  update the detail_trans record containing new trans id, reset fees using the same logic as the
                //      fee calcs
                //3.  update the detail record containing the detailid with updated fees


                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tranId", retTrans);
                cmd.Parameters.AddWithValue("@detId", detailID);
                cmd.Parameters.AddWithValue("@amt", pd.total * -1);

                cmd.CommandText = "INSERT INTO detail_trans (detail_id, trans_id, amt, refund, base, interest, surtax, surint, clerk, coll, comm, lf, citystkr, citystkrpen, merch, pubcost, priorbasepayment, priorentity, priorvaluation, paidentity, paidvaluation) \r\n" +
                "                VALUES(@detId, @tranId, @amt, 1, @base, @int, @surtax, @surInt, @clk_fee, @coll_fee, @coll_comm, @late, @city, @citypen, @merch, @pubcost, @priorbasepayment, @priorent, @priorval, @entitycode, @valuation)";

                // The fee columns come from the payment details read before the clear, negated to
                // offset the original payment.
                cmd.Parameters.AddWithValue("@base", -pd.baseamt);
                cmd.Parameters.AddWithValue("@int", -pd.interest);
                cmd.Parameters.AddWithValue("@surtax", -pd.surtax);
                cmd.Parameters.AddWithValue("@surint", -pd.surint);
                cmd.Parameters.AddWithValue("@clk_fee", -pd.clerk);
                cmd.Parameters.AddWithValue("@coll_fee", -pd.coll);
                cmd.Parameters.AddWithValue("@coll_comm", -pd.comm);
                cmd.Parameters.AddWithValue("@late", -pd.lf);
                cmd.Parameters.AddWithValue("@city", -pd.citystkr);
                cmd.Parameters.AddWithValue("@citypen", -pd.citystkrpen);
                cmd.Parameters.AddWithValue("@merch", -pd.merch);
                cmd.Parameters.AddWithValue("@pubcost", -pd.pubcost);
                cmd.Parameters.AddWithValue("@priorbasepayment", td.priorbasepayment);
                cmd.Parameters.AddWithValue("@priorent", td.paidentity);
                cmd.Parameters.AddWithValue("@priorval", td.paidvaluation);
                cmd.Parameters.AddWithValue("@entitycode", td.priorentity);
                // The new valuation is recorded as 0 for this kind of refund.
                cmd.Parameters.AddWithValue("@valuation", 0);
                cmd.ExecuteNonQuery();



                //Need to clear this transid to remove it from the database. Either way, we are clearing this file.
                //clear the transid from detail_prop since the strans_id points to the detail_trans and we deleted it
                //in order to account for the refund.  NOTE:  THE DETAIL_PROP RECORD CONTAINS THE ORIGINAL TRANS_ID
                //NUMBER AND WILL BE UNUSABLE FOR THIS PURPOSE
                stlRefund = new StringBuilder();
                // Unlike createRefund, this targets detail_prop by detail id, so only this
                // detail's link is cleared.
                stlRefund.Append("UPDATE detail_prop SET trans_id = NULL WHERE detail_id = @dID");

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dID", detailID);

                cmd.CommandText = stlRefund.ToString();
                cmd.ExecuteNonQuery();

                //now clear any fees and interest, etc. from the PIA because now taxpayer is responsible for them
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dID", detailID);
                // This runs a second time after the earlier clear, leaving the same fee columns at
                // zero.
                cmd.CommandText = "UPDATE detail d SET clerk_fee = 0, coll_fee = 0, coll_comm = 0, surPd = 0, surInt = 0, interest = 0, feeOvrd = 0, ovrdBy = -1, pdFull = 0 WHERE d.id = @dID";
                cmd.ExecuteNonQuery();


                cmd.Transaction.Commit();

            }
            catch (Exception ex) { log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR - createRefund : {0}", ex.Message)); if (cmd.Transaction != null) { cmd.Transaction.Rollback(); } return -1; }
            finally { if (conn.State == ConnectionState.Open) { conn.Close(); } }

            // The id of the new refund trans row is returned, or -1 when any step threw.
            return retTrans;
        }




        /// <summary>
        /// Returns a count of refunds/abatements that are awaiting approval
        /// </summary>
        /// <returns></returns>
        public static int pendingRefundAbatementCount()
        {
            // Errors are logged and 0 is returned, so a failed query cannot be told apart from an
            // empty queue.
            int retVal = 0;

            // This reads the connection string straight from configuration instead of using
            // m_strConn.
            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
                {
                    try
                    {
                        conn.Open();
                        cmd.Connection = conn;

                        // A pdFull value of -1 marks a detail as a refund or abatement awaiting
                        // approval.
                        cmd.CommandText = "SELECT COUNT(id) AS 'count' FROM detail WHERE pdFull = -1";
                        MySqlDataReader rdr = cmd.ExecuteReader();
                        // COUNT always returns one row, and the DBNull check only guards the read.
                        if (rdr.Read() && rdr["count"] != DBNull.Value) { retVal = rdr.GetInt32("count"); }
                        rdr.Close();
                    }
                    catch (Exception ex)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("pendingrefundAbatementCount threw exception {0}", ex.Message));
                    }
                }
            }
            return retVal;
        }


    }
}
