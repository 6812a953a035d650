/*
 * Rebuilds a tax account's payment history from the database, reprices the account at its current
 * valuations, and writes the difference back as a refund, a court-order abatement or a
 * paid-in-full mark. The detail-ID constructor loads the account row, the summed prior payments,
 * entity codes, dates and valuations into several paymentInfo snapshots. It then calls
 * recalculate, which fills resolvedTotals by account type and sets paymentDelta to resolvedTotals
 * minus priorPayment. Each resolve or save method opens one connection and transaction and passes
 * the same MySqlCommand to the private helpers, which clear and reset its parameters before every
 * statement. Callers set userID, drawer and resolutionDate before resolving, because these values
 * go into the rows written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;


using MySql.Data.MySqlClient;

using MelriRia.calculation;
using MelriRia.cops.methods;
using MelriRia.cops2.methods;
using MelriRia.cops2.classes;
using melriRia.calculations;
using MelriRia.cops2.utils;

namespace MelriRia
{
    public class unresolvedAccount
    {
        /// <summary>
        /// Creates an empty account with userID -1 and drawer RV. accountInfo and
        /// unprotestedPayment are left unset here, so they must be assigned before recalculate or
        /// the save methods read them.
        /// </summary>
        public unresolvedAccount()
        {
            priorPayment = new paymentInfo();
            unprotestedTotals = new paymentInfo();
            resolvedTotals = new paymentInfo();
            paymentDelta = new paymentInfo();

            userID = -1;
            drawer = "RV";
        }

        //use an existing account to calculate an account with a protest resoluation
        public unresolvedAccount(int detailID)
        {
            StringBuilder query = new StringBuilder();

            accountInfo = new searchItem();
            priorPayment = new paymentInfo();
            resolvedTotals = new paymentInfo();
            paymentDelta = new paymentInfo();

            MySqlDataReader dbReader;

            // Falls back to the current time when the account has no non-refund payments, so the
            // valuation query below then receives today's date as @calcDate.
            DateTime lastPaymentDate = DateTime.Now;

            userID = -1;
            drawer = "RV";

            // Every query in this constructor shares one command. Parameters added here (@dID,
            // @now) stay bound for all later queries, and @calcDate is added only once, just
            // before the valuation query.
            using (MySqlConnection cnn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;

                //get details
                query.Append(string.Format(sqlCollector.m_fullCalcSearchString, " d.id = @dID"));
                cmd.Parameters.AddWithValue("@dID", detailID);
                cmd.Parameters.AddWithValue("@now", DateTime.Now);

                cmd.CommandText = query.ToString();

                cmd.Connection = cnn;
                cmd.Connection.Open();

                dbReader = cmd.ExecuteReader();

                searchParameters searchParams = new searchParameters();
                searchParams.pageIndex = 0;
                searchParams.bUnique = false;
                searchParams.bOnlyDue = false;
                searchParams.searchByAlpha = 1;

                // The search row supplies the account type, year, detail id and current valuations
                // that recalculate and the resolve methods use.
                searchResults sr = sqlCollector.processSearchQuery(dbReader, DateTime.Now, searchParams);

                dbReader.Close();

                // The query filters on this one detail id, and the first result is taken without a
                // count check.
                accountInfo = sr.results[0];

                priorPayment.type = resolvedTotals.type = paymentDelta.type = accountInfo.type;

                //get related transactions
                query = new StringBuilder();
                // An aggregate without GROUP BY returns one row even when the detail has no
                // transactions, and COALESCE turns the empty sums into 0. Refund rows are summed
                // as well, because this query does not filter on refund.
                query.Append(@"SELECT 
                        COALESCE(SUM(base), 0) as 'base',
                        COALESCE(SUM(surtax), 0) as 'surtax',
                        COALESCE(SUM(dt.interest), 0) as 'interest',
                        COALESCE(SUM(dt.surint), 0) as 'surint',
                        COALESCE(SUM(clerk), 0) as 'clerk',
                        COALESCE(SUM(coll), 0) as 'coll',
                        COALESCE(SUM(comm), 0) as 'comm',
                        COALESCE(SUM(lf), 0) as 'lf',
                        COALESCE(SUM(citystkr), 0) as 'citystkr',
                        COALESCE(SUM(citystkrpen), 0) as 'citystkrpen',
                        COALESCE(SUM(merch), 0) as 'merch',
                        COALESCE(SUM(pubcost), 0) as 'pubcost'
                        FROM detail_trans dt WHERE detail_id = @dID");

                cmd.CommandText = query.ToString();
                dbReader = cmd.ExecuteReader();

                if (dbReader.HasRows)
                {
                    dbReader.Read();

                    priorPayment.baseAmt = dbReader.GetDecimal("base");
                    priorPayment.surtax = dbReader.GetDecimal("surtax");

                    priorPayment.interest = dbReader.GetDecimal("interest");
                    priorPayment.surinterest = dbReader.GetDecimal("surint");

                    priorPayment.clerkFee = dbReader.GetDecimal("clerk");
                    priorPayment.collectorFee = dbReader.GetDecimal("coll");
                    priorPayment.commission = dbReader.GetDecimal("comm");

                    priorPayment.latefilepenalty = dbReader.GetDecimal("lf");

                    priorPayment.cityStkr = dbReader.GetDecimal("citystkr");
                    priorPayment.cityStkrPenalty = dbReader.GetDecimal("citystkrpen");
                    priorPayment.merch = dbReader.GetDecimal("merch");
                    priorPayment.pubcost = dbReader.GetDecimal("pubcost");
                }

                dbReader.Close();

                //get entity codes
                query = new StringBuilder();
                // Only the newest transaction row counts. Its paidentity becomes the prior entity
                // code, and the detail's current entitycode becomes the resolved one; nulls read
                // as 0. A detail with no transactions returns no row, so both codes keep their
                // initial values. A zero code makes recalculate skip base recomputation.
                query.Append(@"SELECT 
                        dt.paidentity, d.entitycode
                        FROM detail_trans dt 
                        JOIN detail d ON d.id = dt.detail_id                        
                        WHERE detail_id = @dID
                        ORDER BY trans_id DESC
                        LIMIT 1");

                cmd.CommandText = query.ToString();
                dbReader = cmd.ExecuteReader();

                if (dbReader.HasRows)
                {
                    dbReader.Read();

                    //get entity codes
                    priorPayment.entcode = (dbReader["paidentity"] != DBNull.Value) ? dbReader.GetInt32("paidentity") : 0;
                    resolvedTotals.entcode = (dbReader["entitycode"] != DBNull.Value) ? dbReader.GetInt32("entitycode") : 0;
                }

                dbReader.Close();

                //get unprotested totals
                unprotestedTotals = new paymentInfo();
                unprotestedTotals.copy(priorPayment);
                unprotestedPayment = new paymentInfo();
                unprotestedPayment.copy(unprotestedTotals);

                //get last payment date
                query = new StringBuilder();
                // Refund rows are excluded, so calcDate is the earliest calc date and
                // lastPaymentDate the latest post date among actual payments. With no such
                // payments, MIN and MAX return null and both variables keep their earlier values.
                query.Append(@"SELECT 
                        MIN(calcdate) AS 'calcDate', MAX(post_date) AS 'lastPaymentDate' 
                        FROM detail_trans dt
                        JOIN trans t ON t.id = dt.trans_id
                        WHERE dt.detail_id = @dID AND dt.refund = 0;");

                cmd.CommandText = query.ToString();
                dbReader = cmd.ExecuteReader();

                if (dbReader.HasRows)
                {
                    dbReader.Read();

                    if (dbReader["calcDate"] != DBNull.Value)
                        calcDate = dbReader.GetDateTime("calcDate");
                    if (dbReader["lastPaymentDate"] != DBNull.Value)
                        lastPaymentDate = dbReader.GetDateTime("lastPaymentDate");
                }

                dbReader.Close();

                //get valuations
                query = new StringBuilder();
                // Valuations add calcCrtVal results as of the last payment date, while the late
                // fee and merch adjustments use @now. The vehicle fee prefers citystkroverride
                // whenever it is not null. pro_res, pro_ag and pro_com are selected but not read
                // from this query.
                query.Append(@"SELECT 
                        d.res_val + calcCrtVal(d.id, @calcDate, 'res') as 'resVal',
                        d.ag_val + calcCrtVal(d.id, @calcDate, 'ag') as 'agVal',
                        d.comm_val + calcCrtVal(d.id, @calcDate, 'comm') as 'commVal',
                        d.valuation + calcCrtVal(d.id, @calcDate, 'pp') as 'ppVal',
                        d.laf + d.lfp + calcCrtField(d.id, @now, 'latefee') as 'latefee',
                        d.merch + calcCrtField(d.id, @now, 'merch') as 'merch',
                        COALESCE(d.citystkroverride, d.citystkr) as 'vehfee',
                        pro_res, pro_ag, pro_com
                        FROM detail d
                        WHERE d.id = @dID");

                cmd.CommandText = query.ToString();
                // Passed as a yyyy-MM-dd string, so only the date part of the last payment reaches
                // calcCrtVal.
                cmd.Parameters.AddWithValue("@calcDate", lastPaymentDate.ToString("yyyy-MM-dd"));

                dbReader = cmd.ExecuteReader();

                int lateFilePenalty = 0;
                decimal vehRegFee = 0;
                decimal merchAmt = 0;

                if (dbReader.HasRows)
                {
                    dbReader.Read();

                    priorPayment.resVal = dbReader.GetInt32("resVal");
                    priorPayment.agVal = dbReader.GetInt32("agVal");
                    priorPayment.comVal = dbReader.GetInt32("commVal");
                    priorPayment.ppVal = dbReader.GetInt32("ppVal");

                    // Read as a whole number and later stored in resolvedTotals.latefilepenalty.
                    lateFilePenalty = dbReader.GetInt32("latefee");
                    vehRegFee = dbReader.GetDecimal("vehfee");
                    merchAmt = dbReader.GetDecimal("merch");
                }

                dbReader.Close();

                // Get prior PP validation when latest payment was real because it will zero out PP val
                query = new StringBuilder();
                // All rows are returned but only the newest is read. A non-null paidvaluation
                // there replaces the ppVal computed by the valuation query.
                query.Append(@"SELECT paidvaluation FROM detail_trans dt WHERE detail_id = @dID ORDER BY trans_id desc;");
                cmd.CommandText = query.ToString();
                dbReader = cmd.ExecuteReader();

                if (dbReader.HasRows)
                {
                    dbReader.Read();

                    if (dbReader["paidvaluation"] != DBNull.Value)
                    {
                        priorPayment.ppVal = dbReader.GetInt32("paidvaluation");
                    }
                }

                dbReader.Close();

                //get unprotested valuations
                query = new StringBuilder();
                // These are the columns that saveUnprotested writes.
                query.Append(@"SELECT pro_res, pro_ag, pro_com, pro_ppval FROM detail d WHERE id = @dID;");

                cmd.CommandText = query.ToString();
                dbReader = cmd.ExecuteReader();

                if (dbReader.HasRows)
                {
                    dbReader.Read();

                    unprotestedTotals.resVal = dbReader.GetInt32("pro_res");
                    unprotestedTotals.agVal = dbReader.GetInt32("pro_ag");
                    unprotestedTotals.comVal = dbReader.GetInt32("pro_com");
                    unprotestedTotals.ppVal = dbReader.GetInt32("pro_ppval");
                }

                dbReader.Close();

                //replace payment info with total unprotested account levels
                resolvedTotals.copy(priorPayment);

                resolvedTotals.resVal = accountInfo.res;
                resolvedTotals.agVal = accountInfo.ag;
                resolvedTotals.comVal = accountInfo.comm;
                resolvedTotals.ppVal = accountInfo.persTotal;

                resolvedTotals.latefilepenalty = lateFilePenalty;
                resolvedTotals.cityStkr = vehRegFee;
                resolvedTotals.merch = merchAmt;

                // Fills in the resolved amounts and paymentDelta before construction finishes.
                recalculate();
            }
        }

        /// <summary>
        /// Recomputes the resolved and unprotested base amounts from summed valuations, then the
        /// type-specific surtax, fees and interest, and finally paymentDelta. It can be called
        /// again after resolvedTotals' valuations are edited, and returns this so calls can chain.
        /// Example: res 40000 + ag 0 + com 10000 + pp 0 gives a totalVal of 50000, which is passed
        /// to calculateAmt.
        /// </summary>
        public unresolvedAccount recalculate()
        {
            //reset all calculation change fields
            if (resolvedTotals.entcode != 0)
            {
                resolvedTotals.resetTotals();
            }

            //get totals for base amount calculation
            int totalVal = resolvedTotals.resVal + resolvedTotals.agVal + resolvedTotals.comVal + resolvedTotals.ppVal;

            //calculate base amount
            if (resolvedTotals.entcode != 0)
            {
                resolvedTotals.baseAmt = sqlCollector.calculateAmt(accountInfo.detailId, totalVal);
            }

            int unprotested = unprotestedPayment.resVal + unprotestedPayment.agVal + unprotestedPayment.comVal + unprotestedPayment.ppVal;

            //calculate unprotected base amount
            if (unprotestedPayment.entcode != 0)
            {
                unprotestedPayment.baseAmt = sqlCollector.calculateAmt(accountInfo.detailId, unprotested);
            }

            //get the calculations for our account type
            switch (accountInfo.type)
            {
                case ACCT_TYPES.REAL:
                    
                    // Surtax is calculateAmt on the commercial valuation with the true flag minus
                    // calculateAmt without it, so only commercial value carries surtax.
                    resolvedTotals.surtax = sqlCollector.calculateAmt(accountInfo.detailId, resolvedTotals.comVal, true) -
                                sqlCollector.calculateAmt(accountInfo.detailId, resolvedTotals.comVal);

                    // Fees and interest are computed on base plus surtax, as of calcDate.
                    realFees realFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(accountInfo.year, resolvedTotals.baseAmt + resolvedTotals.surtax, 0, resolvedTotals.pubcost, calcDate);

                    resolvedTotals.clerkFee = realFees.clerk;
                    resolvedTotals.collectorFee = realFees.coll;
                    resolvedTotals.commission = realFees.commission;

                    resolvedTotals.interest = realFees.interest;
                    // Rounded to cents with midpoints away from zero, so 4.125 becomes 4.13 rather
                    // than the banker's-rounding 4.12.
                    resolvedTotals.surinterest = Math.Round(calculations.calculateEntityInterest(resolvedTotals.baseAmt, resolvedTotals.interest, resolvedTotals.surtax), 2, MidpointRounding.AwayFromZero);

                    unprotestedPayment.surtax = sqlCollector.calculateAmt(accountInfo.detailId, unprotestedPayment.comVal, true) -
                                            sqlCollector.calculateAmt(accountInfo.detailId, unprotestedPayment.comVal);
                    break;

                case ACCT_TYPES.PP:
                    // Unlike the REAL and LEVEE cases, the base is recomputed here even when the
                    // entity code is 0.
                    resolvedTotals.baseAmt = sqlCollector.calculateAmt(accountInfo.detailId, totalVal);

                    ppFees ppFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(accountInfo.year, resolvedTotals.entcode, resolvedTotals.baseAmt, resolvedTotals.latefilepenalty, resolvedTotals.cityStkr, resolvedTotals.merch, calcDate, 0);

                    resolvedTotals.clerkFee = ppFees.clerk;
                    resolvedTotals.collectorFee = ppFees.coll;
                    resolvedTotals.commission = ppFees.commission;

                    resolvedTotals.interest = ppFees.interest;
                    // merch is replaced by the calculator's result, which started as the detail's
                    // merch amount passed in above.
                    resolvedTotals.merch = ppFees.merch;
                    break;

                case ACCT_TYPES.LEVEE:

                    drainFees drainFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(accountInfo.year, resolvedTotals.baseAmt, calcDate);

                    resolvedTotals.clerkFee = drainFees.clerk;
                    resolvedTotals.collectorFee = drainFees.coll;
                    resolvedTotals.commission = drainFees.commission;

                    resolvedTotals.interest = drainFees.interest;
                    // Drainage accounts carry no merch amount, so it is zeroed.
                    resolvedTotals.merch = 0;
                    break;
            }

            // Any account type not matched above keeps the fees copied from priorPayment. The
            // delta uses paymentInfo's subtraction operator, and it is what createAbatement and
            // createRefund write out.
            paymentDelta = resolvedTotals - priorPayment;

            return this;
        }

        /// <summary>
        /// Writes the given account's unprotested valuations to the detail's pro_* columns in one
        /// transaction. The valuations and detail id come from acct, but the message uses this
        /// instance's accountInfo and paymentDelta, so the two differ when acct is another
        /// instance.
        /// </summary>
        public resolvedAccount saveUnprotested(unresolvedAccount acct)
        {
            resolvedAccount result = new resolvedAccount();
            using (MySqlConnection cnn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                
                try
                {
                    cnn.Open();

                    cmd.Connection = cnn;
                    cmd.Transaction = cnn.BeginTransaction();

                    //add our paid valauations
                    cmd.Parameters.AddWithValue("@prores", acct.unprotestedPayment.resVal);
                    cmd.Parameters.AddWithValue("@proag", acct.unprotestedPayment.agVal);
                    cmd.Parameters.AddWithValue("@procom", acct.unprotestedPayment.comVal);
                    cmd.Parameters.AddWithValue("@proppval", acct.unprotestedPayment.ppVal);
                    cmd.Parameters.AddWithValue("dID", acct.accountInfo.detailId);

                    cmd.CommandText = @"UPDATE detail SET pro_res = @prores, pro_ag = @proag, pro_com = @procom, pro_ppval=@proppval WHERE id = @dID";

                    cmd.ExecuteNonQuery();

                    // The {2:c} format renders the total as currency in the current culture.
                    result.message = string.Format("Unprotested valuations updated.\nAcct: {0}\nName: {1}\nTotal: {2:c}", accountInfo.acctId, accountInfo.name, paymentDelta.total);

                    cmd.Transaction.Commit();

                    result.success = true;
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();

                    result.message = ex.Message;
                    result.success = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Marks the protest resolved and, when paymentDelta totals anything but zero, creates a
        /// court-order abatement and a refund in the same transaction. Approval runs only after the
        /// commit. If approval then fails, the resolution, abatement and refund stay saved while
        /// the result reports failure.
        /// </summary>
        public resolvedAccount resolveProtest()
        {
            resolvedAccount result = new resolvedAccount();
            using (MySqlConnection cnn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // Tracks the commit so the catch block never rolls back a transaction that has
                // already been committed.
                bool committed = false;

                try
                {
                    cnn.Open();

                    cmd.Connection = cnn;
                    cmd.Transaction = cnn.BeginTransaction();

                    result.success = markProtestResolved(cmd);

                    //if we don't actually have a payment delta, do not process
                    if (paymentDelta.total != 0)
                    {
                        // The abatement is created before the refund. Both use the shared command,
                        // so they commit or roll back together with the resolution mark.
                        int courtOrderId = createAbatement(cmd);

                        result.refundTransactionID = createRefund(cmd, "PROTESTED TAX RESOLUTION");

                        cmd.Transaction.Commit();
                        committed = true;

                        // Approval runs only for court orders not already approved. It happens
                        // after the commit and reuses the same command, whose transaction has
                        // ended.
                        if (!CopsUtils.isCourtOrderApproved(courtOrderId))
                        {
                            bool accountPaid = approveAbatement(courtOrderId, cmd);

                            if (!accountPaid)
                            {
                                // Thrown after the commit, so the catch reports failure without
                                // any rollback.
                                throw new Exception("Failure approving court order abatement");
                            }
                        }
                    }
                    else
                    {
                        // With a zero delta, only the resolution mark is committed; no court order
                        // or refund is written.
                        cmd.Transaction.Commit();
                        committed = true;
                    }

                    result.message = string.Format("Protested payment resolved.\nAcct: {0}\nName: {1}\nTotal: {2}", accountInfo.acctId, accountInfo.name, paymentDelta.total.ToString("c"));
                    result.success = true;
                }
                catch (Exception ex)
                {
                    if (!committed)
                    {
                        cmd.Transaction.Rollback();
                    }

                    result.message = ex.Message;
                    result.success = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Writes a refund for paymentDelta with the note REFUND ABATEMENT and sets pdFull to 2,
        /// committing both together or rolling both back. On success, result.message is left unset.
        /// </summary>
        public resolvedAccount resolveRefundAbatement()
        {
            resolvedAccount result = new resolvedAccount();
            using (MySqlConnection cnn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                cmd.CommandType = CommandType.Text;

                try
                {
                    cnn.Open();

                    cmd.Connection = cnn;
                    cmd.Transaction = cnn.BeginTransaction();

                    result.refundTransactionID = createRefund(cmd, "REFUND ABATEMENT");

                    markAccountPaid(cmd);

                    cmd.Transaction.Commit();

                    result.success = true;

                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();

                    result.message = ex.Message;
                    result.success = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the court order for the valuation change through the shared command and returns
        /// its id. REAL accounts pass the delta's res, ag and com valuations. PP accounts pass the
        /// delta's ppVal and late-file penalty with empty property lists. Any failure, including an
        /// unsupported type, is logged and rethrown wrapped, which makes resolveProtest roll back.
        /// </summary>
        private int createAbatement(MySqlCommand passcmd)
        {
            try
            {
                int courtOrderId = -1;
                // Only the PP call uses this flag.
                bool bChkLateFilePen = sqlCollector.applyCommercialCityStkrFee(accountInfo.detailId);

                switch (accountInfo.type)
                {
                    case ACCT_TYPES.REAL:
                        ArrayList al = CopsCreate.copsCourtOrderCreationPhase(accountInfo.detailId, accountInfo.year, string.Empty, resolutionDate, "PROTESTED TAX RESOLUTION", userID,
                            paymentDelta.resVal, paymentDelta.agVal, paymentDelta.comVal, CopsUtils.getEntityIdForDetail(accountInfo.detailId), passcmd: passcmd);
                        // The new court order id is the last element of the returned list.
                        courtOrderId = Int32.Parse(al[al.Count - 1].ToString());
                        break;

                    case ACCT_TYPES.PP:
                        // Here the id is read from index 3 of the returned list. The late-file
                        // penalty is cast to int, which drops the cents: 12.75 becomes 12.
                        courtOrderId = Int32.Parse(CopsCreate.copsCourtOrderCreationPhase(accountInfo.detailId, accountInfo.year, string.Empty, resolutionDate, "PROTESTED TAX RESOLUTION", userID,
                            0, paymentDelta.ppVal, (int)paymentDelta.latefilepenalty, 0, true, bChkLateFilePen, new List<CopsPersProp>(), new List<CopsPersPropCourt>(), new List<CopsPersPropCourt>(),
                            CopsUtils.getEntityIdForDetail(accountInfo.detailId), passcmd: passcmd)[3].ToString());
                        break;

                    default:
                        //do not process for future account types
                        throw new Exception("Protest resolution is not handled for payment types other than REAL and PP.");
                }

                // Reached only when parsing yields -1, since every other path sets the id or
                // throws.
                if (courtOrderId == -1)
                {
                    throw new Exception("Court order not successfully created for protest resolution abatement");
                }

                return courtOrderId;
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR in unresolvedAccount.createAbatement: {0}", ex.Message)); 

                throw new Exception("Failure creating court order transaction", ex);
            }
        }

        /// <summary>
        /// Approval counts as done when the returned text contains the lowercase word success.
        /// string.Contains compares case-sensitively, so Success would count as a failure.
        /// </summary>
        private bool approveAbatement(int courtOrderId, MySqlCommand passcmd)
        {
            string result = CopsUpdatePendingCourtOrder.updatePendingCourtOrder(accountInfo.detailId, courtOrderId, 0, passcmd);

            return result.Contains("success");
        }

        /// <summary>
        /// Sets the date-only resolution date and pdFull 2 on the detail. Parameters are cleared
        /// first because the command is shared with the other helpers. Returns true, or logs and
        /// throws.
        /// </summary>
        private bool markProtestResolved(MySqlCommand passcmd)
        {
            StringBuilder query = new StringBuilder();

            query.Append(@"UPDATE detail d SET proResDate = @resDate, pdFull = 2 WHERE d.id = @dID");

            passcmd.Parameters.Clear();
            passcmd.Parameters.AddWithValue("@dID", accountInfo.detailId);
            passcmd.Parameters.AddWithValue("@resDate", resolutionDate.ToString("yyyy-MM-dd"));

            passcmd.CommandText = query.ToString();

            //actually do query
            try
            {
                passcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error marking protested payment resolved: {0}", ex.Message));

                throw new Exception("Failure marking protested payment as resolved", ex);
            }

            return true;
        }

        /// <summary>
        /// Writes a refund trans row linked to the account's earliest non-refund transaction, then
        /// one detail_trans row flagged refund = 1. That row holds each component of paymentDelta
        /// plus the prior and resolved entity codes and total valuations. Returns the new trans id.
        /// </summary>
        private int createRefund(MySqlCommand passcmd, string transNote)
        {
            StringBuilder query = new StringBuilder();
            MySqlDataReader dbReader;

            paymentInfo payments = new paymentInfo();
            payments.copy(paymentDelta);

            int detailId = accountInfo.detailId;
            long originalTransId = 0;
            // These locals shadow the calcDate and drawer properties. An empty drawer falls back
            // to consts.REFUND_REFUND_DRAWER.
            DateTime calcDate = this.calcDate;
            DateTime postDate = resolutionDate;
            int userId = userID;
            string drawer = this.drawer.Length > 0 ? this.drawer : consts.REFUND_REFUND_DRAWER;
            long lastTransId;

            try
            {
                //get original transaction ID
                query = new StringBuilder();
                // MIN over non-refund rows finds the first payment, which is stored as refTrans on
                // the refund.
                query.Append(@"SELECT 
                    MIN(trans_id) AS 'transID'
                    FROM detail_trans dt
                    WHERE dt.detail_id = @dID AND dt.refund = 0;");

                passcmd.CommandText = query.ToString();

                passcmd.Parameters.Clear();

                passcmd.Parameters.AddWithValue("@dId", detailId);

                dbReader = passcmd.ExecuteReader();

                if (dbReader.HasRows)
                {
                    dbReader.Read();

                    originalTransId = dbReader.GetInt32("transID");
                }

                dbReader.Close();

                //create refund transaction
                passcmd.CommandText = @"INSERT INTO trans (`tranType`, `date_pd`, `post_date`, `calcDate`, `drawer`, 
                                    `chkAmt1`, `chrgAmt`, `cashAmt`, `amt`, `change`, `uId`, `note`, `refTrans`) 
                                VALUES(@tranType, @datePd, @postDate, @calcDate, @drw, @chk1Amt, 0, 0, 
                                    @refAmt, 0, @uId, @note, @transId)";

                passcmd.Parameters.Clear();

                passcmd.Parameters.AddWithValue("@tranType", TRANS_TYPES.REFUND);
                passcmd.Parameters.AddWithValue("@datePd", DateTime.Now);
                passcmd.Parameters.AddWithValue("@postDate", postDate);
                passcmd.Parameters.AddWithValue("@calcDate", calcDate);
                passcmd.Parameters.AddWithValue("@drw", drawer);
                passcmd.Parameters.AddWithValue("@chk1Amt", payments.total);
                passcmd.Parameters.AddWithValue("@refAmt", payments.total);
                passcmd.Parameters.AddWithValue("@uId", userId);
                passcmd.Parameters.AddWithValue("@note", transNote);
                passcmd.Parameters.AddWithValue("@transId", originalTransId);

                passcmd.ExecuteNonQuery();

                // LastInsertedId is the auto-increment id of the trans row just inserted, and it
                // links the detail_trans row to that transaction.
                lastTransId = passcmd.LastInsertedId;

                passcmd.Parameters.Clear();

                //Create refund detail_trans
                passcmd.CommandText = @"INSERT INTO detail_trans (detail_id, trans_id, amt, refund, base, interest, surtax, surint, clerk, coll, comm, lf, citystkr, citystkrpen, merch, pubcost, priorbasepayment, priorentity, priorvaluation, paidentity, paidvaluation) 
                VALUES(@dId, @tranId, @amt, 1, @base, @int, @surtax, @surint, @clk_fee, @coll_fee, @coll_comm, @late, @city, @citypen, @merch, @pubcost, @priorbase, @priorent, @priorval, @paident, @paidval)";

                passcmd.Parameters.AddWithValue("@dId", detailId);
                passcmd.Parameters.AddWithValue("@tranID", lastTransId);
                passcmd.Parameters.AddWithValue("@amt", payments.total);
                passcmd.Parameters.AddWithValue("@base", payments.baseAmt);
                passcmd.Parameters.AddWithValue("@int", payments.interest);
                passcmd.Parameters.AddWithValue("@surtax", payments.surtax);
                passcmd.Parameters.AddWithValue("@surint", payments.surinterest);
                passcmd.Parameters.AddWithValue("@clk_fee", payments.clerkFee);
                passcmd.Parameters.AddWithValue("@coll_fee", payments.collectorFee);
                passcmd.Parameters.AddWithValue("@coll_comm", payments.commission);
                passcmd.Parameters.AddWithValue("@late", payments.latefilepenalty);
                passcmd.Parameters.AddWithValue("@city", payments.cityStkr);
                passcmd.Parameters.AddWithValue("@citypen", payments.cityStkrPenalty);
                passcmd.Parameters.AddWithValue("@merch", payments.merch);
                passcmd.Parameters.AddWithValue("@pubcost", payments.pubcost);
                // Prior values come from priorPayment and paid values from resolvedTotals,
                // recording the entity and total valuation before and after resolution.
                passcmd.Parameters.AddWithValue("@priorbase", priorPayment.baseAmt);
                passcmd.Parameters.AddWithValue("@priorent", priorPayment.entcode);
                passcmd.Parameters.AddWithValue("@priorval", priorPayment.totalValuation);
                passcmd.Parameters.AddWithValue("@paident", resolvedTotals.entcode);
                passcmd.Parameters.AddWithValue("@paidval", resolvedTotals.totalValuation);

                passcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR in unresolvedAccount.createRefund: {0}", ex.Message));

                throw new Exception("Failure creating refund transaction", ex);
            }

            // The long id is cast to int for the caller.
            return (int)lastTransId;
        }

        /// <summary>
        /// Sets pdFull to 2 through the shared command and returns the row count from
        /// ExecuteNonQuery, which resolveRefundAbatement ignores.
        /// </summary>
        private int markAccountPaid(MySqlCommand passcmd)
        {
            StringBuilder query;
            int detailId = accountInfo.detailId;

            try
            {
                query = new StringBuilder();
                query.Append(@"UPDATE detail SET pdFull = 2 WHERE id = @dID;");

                passcmd.CommandText = query.ToString();

                passcmd.Parameters.Clear();
                passcmd.Parameters.AddWithValue("@dId", detailId);

                return passcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR in unresolvedAccount.markPaidFull: {0}", ex.Message));

                throw new Exception(string.Format("Failure marking account {0} pdFull", detailId), ex);
            }
        }

        /// <summary>
        /// Search row for the detail, filled by the detail constructor. It supplies the type, year,
        /// detail id, account id and name.
        /// </summary>
        public searchItem accountInfo
        {
            get; set;
        }

        /// <summary>
        /// Sums of every detail_trans row for the detail, with valuations from the detail and the
        /// latest paid valuation. This is the baseline subtracted to form paymentDelta.
        /// </summary>
        public paymentInfo priorPayment
        {
            get; set;
        }

        /// <summary>
        /// Prior amounts carrying the stored pro_* valuations. recalculate does not read it.
        /// </summary>
        public paymentInfo unprotestedTotals
        {
            get; set;
        }

        /// <summary>
        /// Amounts owed at the current valuations, refilled on every recalculate.
        /// </summary>
        public paymentInfo resolvedTotals
        {
            get; set;
        }

        /// <summary>
        /// resolvedTotals minus priorPayment. Its total decides whether resolveProtest writes a
        /// court order and refund, and its parts become the refund row.
        /// </summary>
        public paymentInfo paymentDelta
        {
            get; set;
        }

        /// <summary>
        /// Snapshot whose base and surtax recalculate prices and whose valuations saveUnprotested
        /// writes.
        /// </summary>
        public paymentInfo unprotestedPayment
        {
            get; set;
        }

        /// <summary>
        /// -1 until a caller sets it. It is written as uId on the refund and passed to court-order
        /// creation.
        /// </summary>
        public int userID
        {
            get; set;
        }

        /// <summary>
        /// Defaults to RV. It is written on the refund trans row, or replaced by the refund drawer
        /// constant when empty.
        /// </summary>
        public string drawer
        {
            get; set;
        }

        /// <summary>
        /// Earliest calc date of non-refund payments. Every fee calculator uses it, and it is
        /// stored on the refund row.
        /// </summary>
        public DateTime calcDate
        {
            get; set;
        }

        /// <summary>
        /// Never set by this class. Callers assign it before resolving, because it becomes
        /// proResDate, the court-order date and the refund post date.
        /// </summary>
        public DateTime resolutionDate
        {
            get; set;
        }
    }
}
