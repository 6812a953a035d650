/*
 * Posts payments against tax detail rows in MySQL and creates miscellaneous charges.
 * addMiscRecForPost writes, in one transaction per call, an acct, detail, acct_detail, misc and
 * detail_misc row for each record, and writes the new ids back into the matching postAcctDetails.
 * postPayment opens one connection and runs the check...AndHalt guards in a fixed order through
 * one shared MySqlCommand, each of which overwrites its CommandText. It then writes one trans row
 * and, per account, updates detail, inserts detail_trans, links detail_prop and recomputes pdFull.
 * Before committing, it runs PIA processing and repeats the paid check on a second connection to
 * catch a concurrent post.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Net.Mail;
using Collector.DataContracts;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using melriRia.calculations;
using CsvHelper.TypeConversion;
using System.Runtime.Serialization.Json;
using System.Threading;
using Collector.DataAccess.MySql;
using Newtonsoft.Json;
using Collector.Core;
using Collector.Integration.DataContracts;
using MelriRia.SQLcollector;

namespace MelriRia
{
    public partial class sqlCollector
    {
        /// <summary>
        /// Creates one miscellaneous charge per miscRec inside a single transaction, so a failure
        /// on any record rolls back every record in the call and returns false. An empty or null
        /// list returns true without opening the connection. For each record the inserts run in
        /// order acct, detail, acct_detail, misc, detail_misc, because each later insert needs an
        /// id from an earlier one through LastInsertedId.
        /// </summary>
        public static bool addMiscRecForPost(List<miscRec> miscAccts, List<postAcctDetails> accts)
        {
            long acctId, detailId;
            postAcctDetails acctDetails;
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            if (miscAccts == null || miscAccts.Count == 0)
                return true;
            int i = 0;

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Transaction = conn.BeginTransaction();

                foreach (miscRec mr in miscAccts)
                {
                    // A null name, address, city or state throws here; the catch then rolls back
                    // the whole batch and returns false.
                    mr.name = mr.name.ToUpper();
                    mr.address = mr.address.ToUpper();
                    mr.city = mr.city.ToUpper();
                    mr.state = mr.state.ToUpper();

                    // An id above 1 is inserted as given, and INSERT IGNORE leaves an existing
                    // acct row untouched. Any other id lets auto-increment assign a new one.
                    if (mr.acctId > 1)
                        cmd.CommandText = "INSERT IGNORE INTO acct (id, type, name, addr1, city, state, zip, note) VALUES(@aid,@type,@name,@add,@city,@state,@zip,'')";
                    else
                        cmd.CommandText = "INSERT INTO acct (type, name, addr1, city, state, zip, note) VALUES(@type,@name,@add,@city,@state,@zip,'')";

                    // The command carries no @aid placeholder in the auto-increment branch.
                    // Parameters left from the previous record were cleared before the last insert
                    // of that record, so only @mId and @dId remain here.
                    cmd.Parameters.AddWithValue("@aid", mr.acctId);
                    cmd.Parameters.AddWithValue("@type", (int)ACCT_TYPES.MISC);
                    cmd.Parameters.AddWithValue("@name", mr.name);
                    cmd.Parameters.AddWithValue("@add", mr.address);
                    cmd.Parameters.AddWithValue("@city", mr.city);
                    cmd.Parameters.AddWithValue("@state", mr.state);
                    cmd.Parameters.AddWithValue("@zip", mr.zip);

                    cmd.ExecuteNonQuery();

                    // Falls back to the caller's id when the command reports no positive insert
                    // id, as when INSERT IGNORE finds the row already present. For example, acctId
                    // 500 already stored gives 500, and acctId 0 on a fresh insert gives the
                    // generated id.
                    acctId = (cmd.LastInsertedId > 0 ? cmd.LastInsertedId : mr.acctId);
                    //save it for return email
                    acctDetails = (accts != null ? accts.FirstOrDefault(x => x.id == mr.acctId && x.type == ACCT_TYPES.MISC && x.amt == mr.amt) : null);
                    if (acctDetails != null)
                    {
                        acctDetails.id = (int)acctId;
                        // A tax year of 0 means "not given" and is replaced by currentYear(), the
                        // same rule used for the detail row below.
                        acctDetails.year = (mr.taxyear == 0 ? currentYear() : mr.taxyear);
                    }

                    //if account changes were made before apply or have just been created, mr.acctId will always be higher than 1
                    if (mr.acctId <= 0)
                        mr.acctId = (int)acctId;

                    // The charged amount goes into amtdueoverride while amt_due is 0, and
                    // entityCode is left NULL.
                    cmd.CommandText = "INSERT INTO detail (taxyear, entityCode, amt_due, amtdueoverride) VALUES(@taxYr, NULL, 0, @amt)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@taxYr", (mr.taxyear == 0 ? currentYear() : mr.taxyear));
                    cmd.Parameters.AddWithValue("@amt", mr.amt);
                    cmd.ExecuteNonQuery();
                    detailId = cmd.LastInsertedId;

                    //save it for return email
                    if (acctDetails != null)
                        acctDetails.detailId = (int)detailId;

                    cmd.CommandText = @"INSERT INTO acct_detail 
                        (detail_id, acct_id, acct_type, name, addr1, city, state, zip, note) 
                        VALUES(@dId,@aId,@type,@name,@add,@city,@state,@zip,'')";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dId", detailId);
                    cmd.Parameters.AddWithValue("@aId", acctId);
                    cmd.Parameters.AddWithValue("@type", (int)ACCT_TYPES.MISC);
                    cmd.Parameters.AddWithValue("@name", mr.name);
                    cmd.Parameters.AddWithValue("@add", mr.address);
                    cmd.Parameters.AddWithValue("@city", mr.city);
                    cmd.Parameters.AddWithValue("@state", mr.state);
                    cmd.Parameters.AddWithValue("@zip", mr.zip);
                    cmd.ExecuteNonQuery();


                    // The misc row stores a zero amount; the charge lives on the detail row
                    // written above.
                    cmd.CommandText = "INSERT INTO misc (typeId,notes,amt) VALUES(@type,@notes,@amt)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@type", mr.type);
                    cmd.Parameters.AddWithValue("@notes", mr.notes);
                    cmd.Parameters.AddWithValue("@amt", 0);
                    cmd.ExecuteNonQuery();
                    mr.miscId = (int)cmd.LastInsertedId;

                    // At this point LastInsertedId still refers to the misc insert, so @mId gets
                    // the same value just stored in mr.miscId.
                    cmd.CommandText = "INSERT INTO detail_misc (misc_id,detail_id) VALUES(@mId,@dId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@mId", cmd.LastInsertedId);
                    cmd.Parameters.AddWithValue("@dId", detailId);
                    cmd.ExecuteNonQuery();
                    i++;
                }
                // Commit runs only after every record has been written, so callers see either all
                // charges or none.
                cmd.Transaction.Commit();
            }
            catch (Exception ex)
            {
                // Transaction is null when Open or BeginTransaction itself failed, in which case
                // there is nothing to roll back.
                if (cmd.Transaction != null)
                    cmd.Transaction.Rollback();
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                return false;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Returns true (halt) when any selected detail already has pdFull = 2, the value
        /// postPayment writes once the remaining balance reaches zero. CommandText is first used as
        /// a scratch buffer to build the comma-separated id list, which is then wrapped into the
        /// SELECT. For example, detailIds 10 and 11 give "... id IN (10, 11)". If both rows match
        /// with account ids 5 and 7, errorMsg becomes "Accounts (5, 7) have already been paid".
        /// postPayment also reuses this on a separate connection for the dual-post check.
        /// </summary>
        public static bool checkPostAcctsForPaymentAndHalt(List<postAcctDetails> accts, MySqlCommand passcmd, out string errorMsg)
        {
            bool bPayExists = false;
            int errCount = 0;
            errorMsg = "";

            passcmd.CommandText = "";
            MySqlDataReader rdr;

            foreach (postAcctDetails acct in accts)
            {
                if (passcmd.CommandText.Length > 0)
                    passcmd.CommandText += ", ";

                passcmd.CommandText += acct.detailId.ToString();
            }

            // The ids come from integer detailId values, so the list holds only digits and
            // separators.
            passcmd.CommandText = string.Format("SELECT detailAcct(id) as 'acctID' FROM detail WHERE pdFull = 2 AND id IN ({0})", passcmd.CommandText);
            rdr = passcmd.ExecuteReader();
            while (rdr.Read())
            {
                if (errorMsg.Length > 0)
                    errorMsg += ", ";

                // The message reports the account id that detailAcct returns for each matching
                // detail, not the detailId.
                errorMsg += rdr.GetInt32("acctID");

                ++errCount;
                bPayExists = true;
            }
            rdr.Close();

            if (bPayExists)
                errorMsg = string.Format(errCount == 1 ? "Account ({0}) has already been paid" : "Accounts ({0}) have already been paid", errorMsg);

            return bPayExists;
        }

        /// <summary>
        /// Halts when the amount due now stored for a detail differs from what the caller computed
        /// at selection time. Miscellaneous charges and partial (PIA) payments are skipped. The
        /// expected figure is amt minus every fee component, compared with calcPartialDue(detail,
        /// 'both'). For example, amt 120 with clerk 5 and interest 10 expects 105; a stored due of
        /// 100 flags the account.
        /// </summary>
        public static bool checkPostAcctsForValueChangesAndHalt(List<postAcctDetails> accts, MySqlCommand passcmd, out string errorMsg)
        {
            bool bDueChange = false;
            int errCount = 0;
            errorMsg = "";

            passcmd.CommandText = "";

            foreach (postAcctDetails acct in accts)
            {
                if (acct.type != ACCT_TYPES.MISC && !acct.partialPayment)
                {
                    decimal feeTotal = acct.amt - (acct.clerk + acct.collection + acct.interest + acct.commission + acct.pubcost + acct.lf + acct.cityStkr + acct.merch);

                    passcmd.Parameters.Clear();
                    passcmd.Parameters.AddWithValue("@dID", acct.detailId);
                    passcmd.CommandText = "SELECT calcPartialDue(@dID, 'both')";

                    // The comparison is exact decimal equality, so any one-cent difference halts
                    // the post.
                    if ((decimal)passcmd.ExecuteScalar() != feeTotal)
                    {
                        if (errorMsg.Length > 0)
                            errorMsg += ", ";

                        // Unlike the paid check, this message lists the caller's acct.id rather
                        // than a value read from the database.
                        errorMsg += acct.id;

                        ++errCount;
                        bDueChange = true;
                    }
                }
            }

            if (bDueChange)
                errorMsg = string.Format(errCount == 1 ? "Account ({0}) has been altered since it was selected" : "Accounts ({0}) have been altered since they were selected", errorMsg);

            return bDueChange;
        }

        /// <summary>
        /// Halts when a non-misc, non-partial account has an earlier, still-due year of the same
        /// type that is not part of this same post. The appSettings key
        /// "unpaidPriorYearsStopsTransaction" can switch the check off. A missing key means the
        /// check runs. When the key is present, bool.Parse throws on any value other than true or
        /// false.
        /// </summary>
        public static bool checkPostAcctsForUnpaidPriorYearsAndHalt(List<postAcctDetails> accts, MySqlCommand passcmd, out string errorMsg)
        {
            bool bContinueCheck = ConfigurationManager.AppSettings.AllKeys.Contains("unpaidPriorYearsStopsTransaction") ?
                bool.Parse(ConfigurationManager.AppSettings["unpaidPriorYearsStopsTransaction"]) : true;
            bool bExists = false;
            int errCount = 0;
            errorMsg = "";

            // A disabled check reports "no halt" by returning false with an empty message.
            if (!bContinueCheck)
                return false;

            passcmd.CommandText = "";

            // The same searchParameters instance is reused for every account; only sp.acct changes
            // per iteration, and the flags restrict results to exact, still-due matches.
            searchParameters sp = new searchParameters();
            sp.bOnlyDue = true;
            sp.bExact = true;

            foreach (postAcctDetails acct in accts)
            {
                if (acct.type != ACCT_TYPES.MISC && !acct.partialPayment)
                {
                    sp.acct = acct.id.ToString();
                    searchResults sr = doSearch("", "", sp, 0, 2);
                    // Only a result with the same account id and type but a lower year counts. The
                    // current year and other account types are ignored.
                    searchItem si = sr.results.Find(x => x.acctId == acct.id && x.year < acct.year && x.type == acct.type);

                    // A prior year that is also in accts is being paid in this same post, so it
                    // does not block. For example, posting 2021 and 2022 together passes, while
                    // posting only 2022 with 2021 due halts.
                    if (si != null && accts.Find(x => x.detailId == si.detailId) == null)
                    {
                        if (errorMsg.Length > 0)
                            errorMsg += ", ";

                        // REAL prints "r", PP prints "p", and any other type prints
                        // "drainage".
                        errorMsg += acct.id.ToString() + " " + (acct.type == ACCT_TYPES.REAL ? "r" :
                            (acct.type == ACCT_TYPES.PP ? "p" : "drainage"));

                        ++errCount;
                        bExists = true;
                    }
                }
            }

            if (bExists)
                errorMsg = string.Format(errCount == 1 ? "Account ({0}) has prior unpaid years under a different account name" : "Accounts ({0}) have prior unpaid years under a different account name", errorMsg);

            return bExists;
        }

        /// <summary>
        /// Halts when a detail is not flagged as PIA (pia = 0) yet already has PIA payments
        /// recorded by calcPIAPayments. postPayment skips this check when checkForPartialPIA is
        /// false. For each matching row, updatePIABill is called with that row's piareference
        /// before the halt is reported, so the call takes effect even though the payment is then
        /// refused.
        /// </summary>
        public static bool checkPostAcctsForPartiallyPaidPIAAndHalt(List<postAcctDetails> accts, MySqlCommand passcmd, out string errorMsg)
        {
            bool bExists = false;
            int errCount = 0;
            errorMsg = "";

            passcmd.CommandText = "";

            foreach (postAcctDetails acct in accts)
            {
                if (passcmd.CommandText.Length > 0)
                    passcmd.CommandText += ", ";
                passcmd.CommandText += acct.detailId.ToString();
            }

            // The IN list is built the same way as in the paid check, from integer detailIds
            // written into CommandText.
            passcmd.CommandText = string.Format("SELECT piareference AS 'pia_id', detailAcct(id) as 'acctID' FROM detail WHERE pia = 0 AND calcPIAPayments(id) > 0 AND id IN ({0});", passcmd.CommandText);
            MySqlDataReader rdr = passcmd.ExecuteReader();
            while (rdr.Read())
            {
                if (errorMsg.Length > 0)
                    errorMsg += ", ";
                errorMsg += rdr.GetInt32("acctID");

                updatePIABill(rdr.GetInt32("pia_id"));

                ++errCount;
                bExists = true;
            }

            rdr.Close();

            if (bExists)
                errorMsg = string.Format(errCount == 1 ? "Account ({0}) has a partially paid PIA posting. Please use PIA posting to pay this bill!" : "Accounts ({0}) have a partially paid PIA posting. Please use PIA posting to pay these bills!", errorMsg);

            return bExists;
        }

        /// <summary>
        /// Returns the highest trans_id linked to the first account's detail, or -1 when the list
        /// is empty or no detail_trans row exists. Only accts[0] is consulted, so the result stands
        /// for the whole batch. postPayment uses it to report the transaction that won a dual post.
        /// </summary>
        public static int getLastTransactionForAcct(List<postAcctDetails> accts, MySqlCommand passcmd)
        {
            //get the latest transaction of this account
            if (accts.Count < 1)
                return -1;

            int transId = -1;
            passcmd.CommandText = "";

            passcmd.CommandText = "SELECT trans_id FROM detail_trans WHERE detail_id = @dID order by trans_id desc";
            passcmd.Parameters.Clear();
            passcmd.Parameters.AddWithValue("@dID", accts[0].detailId);
            MySqlDataReader rdr = passcmd.ExecuteReader();
            if (rdr.Read())
            {
                transId = rdr.GetInt32("trans_id");
            }
            rdr.Close();

            return transId;
        }

        /// <summary>
        /// Returns postPaymentResult(new trans id, "") on success. A guard failure, a PIA message,
        /// a dual post or an exception returns an error result instead. The guards run before
        /// BeginTransaction, so a halt writes nothing except what updatePIABill does. Every write
        /// after that shares mysqlTrans through passcmd and becomes visible only at the final
        /// Commit.
        /// </summary>
        public static postPaymentResult postPayment(List<postAcctDetails> accts, transaction trans, bool checkForPartialPIA = true)
        {
            int nId;
            StringBuilder buildCmd;
            MySqlTransaction mysqlTrans;
            string errorMsg = "";

            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            {
                using (MySqlCommand passcmd = new MySqlCommand())
                {

                    try
                    {
                        conn.Open();

                        passcmd.Connection = conn;

                        // The guard order is fixed: already paid, then amount changed, then unpaid
                        // prior years, then partially paid PIA. The first guard to fire decides
                        // the message returned.
                        if (checkPostAcctsForPaymentAndHalt(accts, passcmd, out errorMsg))
                            return new postPaymentResult(-1, errorMsg);

                        if (checkPostAcctsForValueChangesAndHalt(accts, passcmd, out errorMsg))
                            return new postPaymentResult(-1, errorMsg);

                        if (checkPostAcctsForUnpaidPriorYearsAndHalt(accts, passcmd, out errorMsg))
                            return new postPaymentResult(-1, errorMsg);

                        if (checkForPartialPIA && checkPostAcctsForPartiallyPaidPIAAndHalt(accts, passcmd, out errorMsg))
                            return new postPaymentResult(-1, errorMsg);

                        mysqlTrans = conn.BeginTransaction();
                        passcmd.Transaction = mysqlTrans;

                        // One trans row covers the whole payment: drawer, check, charge and cash
                        // tenders, total, change, note and user. Every account's detail_trans row
                        // points back to it through nId.
                        passcmd.CommandText = @"INSERT INTO trans (`tranType`,`post_date`, `date_pd`, `calcDate`, `drawer`, `chkAmt1`, `chkAmt2`, `chkNo1`, `chkNo2`, 
                   `chrgAmt`, `cashAmt`, `amt`, `change`, `note`, `uId`) VALUES(@tranType,@postDate, @datePd, @calcDate, @drw, @chk1Amt, @chk2Amt,
                   @chk1Num, @chk2Num, @credit, @cash, @taxPd, @change, @note, @uId)";
                        passcmd.Parameters.AddWithValue("@tranType", (int)TRANS_TYPES.PAYMENT);
                        passcmd.Parameters.AddWithValue("@postDate", trans.postDate.ToString("yyyy-MM-dd"));
                        // calcDate.Value throws when calcDate is null; the catch below then rolls
                        // back and returns an error result.
                        passcmd.Parameters.AddWithValue("@calcDate", trans.calcDate.Value.ToString("yyyy-MM-dd"));
                        passcmd.Parameters.AddWithValue("@datePd", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        passcmd.Parameters.AddWithValue("@drw", trans.drawer);
                        passcmd.Parameters.AddWithValue("@chk1Amt", trans.check1Amt);
                        passcmd.Parameters.AddWithValue("@chk2Amt", trans.check2Amt);
                        passcmd.Parameters.AddWithValue("@chk1Num", trans.check1Num ?? "");
                        passcmd.Parameters.AddWithValue("@chk2Num", trans.check2Num ?? "");
                        passcmd.Parameters.AddWithValue("@credit", trans.credit);
                        passcmd.Parameters.AddWithValue("@cash", trans.cash);
                        passcmd.Parameters.AddWithValue("@taxPd", trans.amt);
                        passcmd.Parameters.AddWithValue("@change", trans.change);
                        passcmd.Parameters.AddWithValue("@note", trans.note ?? "");
                        passcmd.Parameters.AddWithValue("@uId", trans.user.id);
                        passcmd.ExecuteNonQuery();
                        nId = (int)passcmd.LastInsertedId;

                        foreach (postAcctDetails acct in accts)
                        {
                            passcmd.Parameters.Clear();
                            buildCmd = new StringBuilder();

                            decimal dEntitySurDue = 0M,
                                dEntityInterest = 0M,
                                dOrigOnly = 0M,
                                dTotalSurDue = 0M,
                                dTotalOrig = 0M,
                                dEntityCityStkr = 0M;

                            int pia = 0,
                                dEntity = 0,
                                genericValue = 0;

                            // Reads the current due breakdown for one detail: base and surtax
                            // still owed, city sticker still owed (override if set), total base
                            // and surtax (override if set), PIA count, entity code and a valuation
                            // for today. When no row is found, every figure stays 0.
                            buildCmd.Append(@"SELECT (calcPartialDue(@dId, 'base')) AS 'origOnly', 
                            (calcPartialDue(@dId, 'surtax')) AS 'surDue',
                            (COALESCE(cityStkrOverride, citystkr) - calcPartialPayment(@dId, 'citystkr')) AS 'citystkrdue',
                            COALESCE(amtDueOverride, amt_due) AS 'totalBase',
                            COALESCE(surDueOverride, surDue) AS 'totalSurtax',
                            piaCount,
                            entitycode,
                            calcValue(id, acct_type, @now) AS 'valuation'
                            FROM detail 
                            JOIN acct_detail ON id = detail_id
                            WHERE id = @dId");

                            passcmd.Parameters.AddWithValue("@dId", acct.detailId);
                            passcmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                            passcmd.CommandText = buildCmd.ToString();

                            MySqlDataReader rdr = passcmd.ExecuteReader();

                            if (rdr.Read())
                            {
                                dEntitySurDue = rdr.GetDecimal("surDue");
                                dOrigOnly = rdr.GetDecimal("origOnly");
                                dTotalOrig = rdr.GetDecimal("totalBase");
                                dTotalSurDue = rdr.GetDecimal("totalSurtax");
                                dEntityCityStkr = rdr.GetDecimal("citystkrdue");
                                pia = rdr.GetInt32("piaCount");

                                // A NULL entitycode leaves dEntity at 0, which is what gets stored
                                // as paidentity.
                                if (rdr["entitycode"] != DBNull.Value)
                                {
                                    dEntity = rdr.GetInt32("entitycode");
                                }

                                genericValue = rdr.GetInt32("valuation");
                            }

                            rdr.Close();

                            // Splits the caller's interest into a surtax share, rounded to cents
                            // away from zero. That share is stored as surInt, and the rest
                            // (acct.interest minus it) as interest. For example, a share of 2.345
                            // rounds to 2.35, and interest 10.00 then stores 7.65 and 2.35.
                            dEntityInterest = Math.Round(melriRia.calculations.calculations.calculateEntityInterest(dOrigOnly + dEntitySurDue, acct.interest, dEntitySurDue), 2, MidpointRounding.AwayFromZero);

                            // Built before this payment's detail_trans row is inserted, so it
                            // captures the prior base payment, entity and valuation that the new
                            // row records as its prior values. It receives passcmd, so it runs
                            // inside the open transaction.
                            transdetails oPrior = new transdetails(acct.detailId, passcmd);

                            //calculate correct payment amounts for PIA payments
                            if (acct.partialPayment && pia < PIAPaymentCount)
                            {
                                // A PIA instalment pays an equal slice of the total surtax instead
                                // of the current surtax due. For example, with totalSurtax 101.25
                                // over two instalments the slice is 50.625, which rounds to 50.63.
                                // The base then becomes whatever is left of amt after the surtax
                                // and every fee. Valuation is reported as 0 for instalments.
                                dEntitySurDue = Math.Round(dTotalSurDue / PIAPaymentCount, 2, MidpointRounding.AwayFromZero);

                                dOrigOnly = acct.amt - (dEntitySurDue + acct.lf + acct.cityStkr + acct.interest + acct.clerk + acct.collection + acct.commission + acct.merch);
                                dEntityCityStkr = acct.cityStkr;
                                genericValue = 0;
                            }
                            buildCmd = new StringBuilder();
                            buildCmd.Append(
                                    @"UPDATE detail d SET d.interest = @int, d.coll_comm = @coll_comm,
                            d.clerk_fee = @clk_fee, d.coll_fee = @coll_fee, d.surPd = @surDue, d.surInt = @surInt");

                            if (acct.protest)
                            {
                                buildCmd.Append(", d.protest = '1', d.proDate = @pro");
                                passcmd.Parameters.AddWithValue("@pro", DateTime.Now.ToString("yyyy-MM-dd"));
                            }

                            // piaCount is incremented for every partial payment, including when
                            // the count already reached PIAPaymentCount and the instalment
                            // recalculation above was skipped.
                            if (acct.partialPayment)
                                buildCmd.Append(", d.piaCount = d.piaCount + 1");

                            // An override is applied after the PIA branch, so the base from
                            // getOverrideBase replaces any instalment base. The overriding value
                            // is also recorded in ovrdBy.
                            if (acct.overrided > 0)
                            {
                                dOrigOnly = acct.getOverrideBase(dEntitySurDue, dEntityInterest);
                                buildCmd.Append(string.Format(", d.feeOvrd = true, d.ovrdBy = {0}", acct.overrided));
                            }

                            buildCmd.Append(" WHERE d.id = @dId");

                            passcmd.Parameters.AddWithValue("@dId", acct.detailId);
                            passcmd.Parameters.AddWithValue("@int", acct.interest - dEntityInterest);
                            passcmd.Parameters.AddWithValue("@coll_comm", acct.commission);
                            passcmd.Parameters.AddWithValue("@clk_fee", acct.clerk);
                            passcmd.Parameters.AddWithValue("@coll_fee", acct.collection);
                            passcmd.Parameters.AddWithValue("@surDue", dEntitySurDue);
                            passcmd.Parameters.AddWithValue("@surInt", dEntityInterest);

                            passcmd.CommandText = buildCmd.ToString();
                            passcmd.ExecuteNonQuery();

                            passcmd.Parameters.Clear();
                            buildCmd = new StringBuilder();
                            // The ledger row for this account records what was paid to each
                            // component, with interest split the same way as in the detail update
                            // above. It also stores the prior values from oPrior and the paid
                            // entity and valuation read earlier.
                            buildCmd.Append(@"INSERT INTO detail_trans (detail_id, trans_id, amt, base, interest, surtax, surint, clerk, coll, comm, lf, citystkr, citystkrpen, merch, pubcost, override, priorbasepayment, priorentity, priorvaluation, paidentity, paidvaluation) 
                                            VALUES(@dId, @tranId, @amt, @origonly, @int, @surtax, @surInt, @clk_fee, @coll_fee, @coll_comm, @lf, @citystkr, @citystkrpen, 
                                            @merch, @pubcost, @override, @priorbasepay, @priorentity, @priorval, @paidentity, @paidval)");
                            passcmd.Parameters.AddWithValue("@tranId", nId);
                            passcmd.Parameters.AddWithValue("@dId", acct.detailId);
                            passcmd.Parameters.AddWithValue("@amt", acct.amt);
                            passcmd.Parameters.AddWithValue("@origonly", dOrigOnly);
                            passcmd.Parameters.AddWithValue("@int", acct.interest - dEntityInterest);
                            passcmd.Parameters.AddWithValue("@coll_comm", acct.commission);
                            passcmd.Parameters.AddWithValue("@clk_fee", acct.clerk);
                            passcmd.Parameters.AddWithValue("@coll_fee", acct.collection);
                            passcmd.Parameters.AddWithValue("@lf", acct.lf);
                            passcmd.Parameters.AddWithValue("@citystkr", dEntityCityStkr);
                            // Any sticker amount paid beyond what was still owed is booked as a
                            // sticker penalty. For example, 60 paid against 50 owed stores 50 and
                            // 10. In the PIA branch both sticker values are equal, so the penalty
                            // is 0.
                            passcmd.Parameters.AddWithValue("@citystkrpen", acct.cityStkr - dEntityCityStkr);
                            passcmd.Parameters.AddWithValue("@merch", acct.merch);
                            passcmd.Parameters.AddWithValue("@surtax", dEntitySurDue);
                            passcmd.Parameters.AddWithValue("@surInt", dEntityInterest);
                            passcmd.Parameters.AddWithValue("@pubcost", acct.pubcost);
                            passcmd.Parameters.AddWithValue("@override", (acct.overrided > 0 ? acct.overrided : 0));
                            passcmd.Parameters.AddWithValue("@priorbasepay", oPrior.priorbasepayment);
                            passcmd.Parameters.AddWithValue("@priorentity", oPrior.paidentity);
                            passcmd.Parameters.AddWithValue("@priorval", oPrior.paidvaluation);
                            passcmd.Parameters.AddWithValue("@paidentity", dEntity);
                            passcmd.Parameters.AddWithValue("@paidval", genericValue);
                            passcmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                            passcmd.CommandText = buildCmd.ToString();
                            passcmd.ExecuteNonQuery();

                            buildCmd = new StringBuilder();
                            // Reuses the @tranId and @dId parameters still on the command from the
                            // insert above. Only property rows with no transaction yet are tagged,
                            // so rows already tied to an earlier payment keep their link.
                            buildCmd.Append("UPDATE detail_prop SET trans_id = @tranId WHERE detail_id = @dId AND trans_id IS NULL");
                            passcmd.CommandText = buildCmd.ToString();
                            passcmd.ExecuteNonQuery();

                            passcmd.Parameters.Clear();
                            passcmd.Parameters.AddWithValue("@dId", acct.detailId);

                            // Remaining balance equals the original (or override) amount minus all
                            // partial payments, including the one just written inside this
                            // transaction.
                            passcmd.CommandText = "SELECT (calcOrigOverride(@dId) - calcPartialPayment(@dId, 'both'));";

                            // A NULL result, or any type other than decimal, leaves paid empty,
                            // and the detail is then marked 1.
                            decimal? paid = passcmd.ExecuteScalar() as decimal?;
                            int nResult = 1;

                            if (paid.HasValue)
                            {
                                // A remaining balance of 0 sets pdFull to 2, the state the paid
                                // check looks for. A negative (overpaid) balance sets -1, and a
                                // positive balance sets 1. For example, 100 owed and 100 paid
                                // leaves 0, giving 2.
                                nResult = paid.Value == 0 ? 2
                                    : paid.Value < 0 ? -1
                                    : 1;
                            }

                            passcmd.Parameters.AddWithValue("@pdfull", nResult);

                            passcmd.CommandText = "UPDATE detail d SET d.pdFull = @pdfull WHERE d.id = @dId";
                            passcmd.ExecuteNonQuery();
                            
                        }

                        if (trans.drawer != consts.PIA_TRANSFER_DRAWER) // pia transfer command can not partial pia
                        {
                            // PIA processing gets the same command and connection, so any writes
                            // it makes join mysqlTrans.
                            postPaymentResult pianDoPIATransaction = SQLCollector_PIAPayment.ProcessPotentialPIABills(
                                    potentialPIAAccts: accts, 
                                    trans: trans,
                                    cmd: passcmd,
                                    conn: conn);

                            // A non-empty message is returned as the result without reaching the
                            // Commit below.
                            if (pianDoPIATransaction != null && pianDoPIATransaction.message != string.Empty)
                                return pianDoPIATransaction;
                        }

                        // The paid check runs again on a separate connection opened from the
                        // "tracx" connection string. It therefore reads state committed by other
                        // sessions rather than this transaction's pending writes. A hit there
                        // means the same details were posted elsewhere while this post was
                        // running.
                        using (MySqlConnection tracxConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                        {
                            using (MySqlCommand dualpost = new MySqlCommand() { CommandType = CommandType.Text })
                            {
                                dualpost.Connection = tracxConn;
                                dualpost.Connection.Open();

                                if (checkPostAcctsForPaymentAndHalt(accts, dualpost, out errorMsg))
                                {
                                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR - drawer {1} postPayment : checkPostAcctsForPayment failed with error {0}", errorMsg, trans.drawer));
                                    //artificially stop the apply to avoid any race conditions
                                    Thread.Sleep(2500);
                                    passcmd.Transaction.Rollback();
                                    // The returned id is the latest transaction already recorded
                                    // for the first account, read through the second connection.
                                    return new postPaymentResult(getLastTransactionForAcct(accts, dualpost), "Dual post detected");
                                }
                            }
                        }

                        // Commit is reached only after every account is written, PIA processing
                        // returns no message and the dual-post check finds nothing.
                        passcmd.Transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR - drawer {1} postPayment : {0}", ex.Message, trans.drawer));
                        // Transaction is null when the failure happened before BeginTransaction,
                        // for example while opening the connection or inside a guard.
                        if (passcmd.Transaction != null)
                            passcmd.Transaction.Rollback();
                        return new postPaymentResult(-1, "Error posting: " + ex.Message);
                    }
                }
            }
            return new postPaymentResult(nId, "");
        }
    }
}
