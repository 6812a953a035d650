using Collector.DataContracts;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;

namespace MelriRia.SQLcollector
{
    public class SQLCollector_PIAPayment
    {
        /// <summary>
        /// Each PIA bill that passes the paid-in-full check is mapped to one regular bill; all
        /// matched regular bills are paid together in a single transfer transaction. If any PIA
        /// bill lacks a clean match or needs updating, nothing is paid, the transaction on cmd is
        /// rolled back and a message is returned with id -1. Returns null when no bill qualifies.
        /// </summary>
        public static postPaymentResult ProcessPotentialPIABills(List<postAcctDetails> potentialPIAAccts, transaction trans, MySqlCommand cmd, MySqlConnection conn)
        {
            // Becomes false as soon as one bill fails, so a single bad bill blocks the whole
            // batch.
            bool processPayment = true;
            decimal totalPaymentAmt = 0;

            int potentialAcctId = -1;
            List<postAcctDetails> acctsToProcess = new List<postAcctDetails>();

            // Both maps are keyed by detailId, so the same detailId twice in the input makes Add
            // throw.
            Dictionary<int, int> acctsNeedUpdate = new Dictionary<int, int>();
            Dictionary<int, int> noRegBills = new Dictionary<int, int>();

            foreach (postAcctDetails acct in potentialPIAAccts)
            {
                if (CheckPotentialPaidInFullPIABill(acct))
                {
                    potentialAcctId = CheckPotentialAcctForPIAAndPaidInFull(acct.id, acct.year, acct.parcel);
                    if (potentialAcctId != -1)
                    {
                        // The lookup must return exactly one row; zero or several both count as a
                        // missing regular bill.
                        searchResults res = sqlCollector.doSearchWithDetailIdOnly(potentialAcctId, trans.calcDate.Value);
                        if (res.results == null || res.results.Count != 1)
                        {
                            //there was an issue getting the potential acct, or more than 1 acct with the same ID??...continue
                            noRegBills.Add(acct.detailId, acct.id);
                            processPayment = false;
                            continue;
                        }
                        postAcctDetails potentialAcct = new postAcctDetails(res.results[0]);
                        //add the amt to total transfer transaction amt
                        totalPaymentAmt += potentialAcct.amt;

                        //check to see if the PIA bill needs to be updated
                        //The main PIA bill wasn't adjusted at the time of payment, in other words: it was potentially put on the search list before its amt was adjusted
                        //  We noticed this issue where sometimes the bills needed to be updated, because the calcPartialDue wouldn't get correct total, as calcEnd was off
                        if (sqlCollector.PIABillRequiresUpdate(acct.detailId, potentialAcctId))
                        {
                            //add to the list of acct's that need updated, and try to find another potential bill
                            acctsNeedUpdate.Add(acct.detailId, acct.id);

                            processPayment = false;
                            continue;
                        }

                        acctsToProcess.Add(potentialAcct);
                    }
                    
                }
            }

            // Rolls back whatever the caller already did on this command's transaction before a
            // new one is opened below.
            if (!processPayment && cmd.Transaction != null)
            {
                cmd.Transaction.Rollback();
            }

            if (acctsNeedUpdate.Count > 0 || noRegBills.Count > 0)
            {
                // A fresh transaction is opened on the caller's connection; it is committed here,
                // so the PIA bill updates persist even though no payment is posted.
                cmd.Transaction = conn.BeginTransaction();
                string returnMessage = "";
                foreach (int updateId in acctsNeedUpdate.Keys)
                {
                    //create "better error message"
                    returnMessage += String.Format("Account {0} total did not match regular bill and was updated {1}", 
                        acctsNeedUpdate[updateId], 
                        Environment.NewLine);
                    sqlCollector.updatePIABill(updateId);
                    
                }

                if (acctsNeedUpdate.Count > 0)
                {
                    // Printed once after all updated accounts, not once per account.
                    returnMessage += String.Format("Please clear the search and re-enter the bills");
                }

                foreach (int noRegBill in noRegBills.Keys)
                {
                    returnMessage += String.Format("Account {0} did not have a matching regular bill, or the bill was already paid! {1}",
                        noRegBills[noRegBill],
                        Environment.NewLine);
                }

                cmd.Transaction.Commit();

                // -1 signals failure to the caller; the message lists every account that blocked
                // the payment.
                return new postPaymentResult(-1, returnMessage);
            }

            if (acctsToProcess.Count >= 1)
            {
                //create transaction for the payment
                transaction transferTrans = new transaction(totalPaymentAmt,
                                                                        trans.postDate,
                                                                        consts.PIA_TRANSFER_DRAWER,
                                                                        "Automatic payment from PIA system",
                                                                        false);
                // The transfer uses the caller's calc date, so interest is computed as of the
                // original payment rather than now.
                transferTrans.calcDate = trans.calcDate;

                bool expedited = false;
                return sqlCollector.postPayment(acctsToProcess, transferTrans, expedited);
            }

            return null;
        }

        /// <summary>
        /// True only for a partial payment that leaves nothing due on the PIA bill: city sticker,
        /// late fees and merchandise must each be exactly zero, and the base may be zero or
        /// overpaid. Any query error is logged and gives false.
        /// </summary>
        public static bool CheckPotentialPaidInFullPIABill(postAcctDetails acct)
        {
            if (!acct.partialPayment)
            {
                return false;
            }
            else
            {
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    try
                    {
                        //Base amt PIA bill less this pmt remaining due
                        cmd.CommandText = @"select (calcPartialDue(@dId, 'both')) AS 'baseremaining', 
                            (COALESCE(cityStkrOverride, citystkr,0) - calcPartialPayment(@dId, 'citystkr')) AS 'citystkrdue',
                            ((lfp+laf) - calcPartialPayment(@dId, 'lf')) AS 'lfdue',
                            (merch - calcPartialPayment(@dId, 'merch')) AS 'merchdue'
                            from detail d where d.id = @dId";
                        
                        cmd.Parameters.AddWithValue("@dId", acct.detailId);

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                decimal remainingDue = reader.GetDecimal("baseremaining");
                                // Each component due is what is still owed before this payment
                                // minus this payment's share, so zero means this payment clears it
                                // exactly.
                                decimal cityStkrDue = reader.GetDecimal("citystkrdue") - acct.cityStkr;  //may have partially paid city stkr, so subtract it
                                decimal lfDue = reader.GetDecimal("lfdue") - acct.lf;  //may have partially paid LF's, so subtract it
                                decimal merchDue = reader.GetDecimal("merchdue") - acct.merch;  //may have partially paid Merch., so subtract it

                                //calcPartialDue doesn't include adjustments, in case they've been made, so calc it here
                                remainingDue -= acct.amt - (acct.lf + acct.cityStkr + acct.interest + acct.clerk + acct.collection + acct.commission + acct.merch);

                                // A negative base balance still passes, so an overpaid base is
                                // treated as paid in full.
                                return cityStkrDue == 0 && lfDue == 0 && merchDue == 0 && (remainingDue == 0 || remainingDue < 0);                                
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("CheckPotentialPaidInFullPIABill failed with error {0}", ex.Message));
                    }

                    return false;
                }
            }
        }

        //match on parcel ID if there is one, otherwise on the PIA account, and return the regular bill ID
        public static int CheckPotentialAcctForPIAAndPaidInFull(int acctId, int taxYear, string parcel)
        {
            int returnId = -1;
            //get regular bill from this PIA account
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
            {
                cmd.Connection = conn;
                cmd.Connection.Open();

                try
                {
                    cmd.CommandText = @"select d2.id FROM detail pia_d join acct_detail ad on pia_d.id = ad.detail_id 
                                        join acct_detail ad2 on ad.acct_id = ad2.acct_id and ad.acct_type = ad2.acct_type
                                        JOIN detail d2 on d2.id = ad2.detail_id 
                                        WHERE pia_d.taxyear = d2.taxyear and d2.pia = 0 and pia_d.pia = 1 
                                        AND ad2.acct_id = @piaAcctID and d2.taxyear = @taxYear";
                    // A non-empty parcel replaces the account-based query completely; a null
                    // or empty parcel keeps the account-based query.
                    if (!String.IsNullOrEmpty(parcel))
                    {
                        cmd.CommandText = @"select reg.id from detail reg
                        join acct_detail reg_ad on reg_ad.detail_id = reg.id
                        left join parcel reg_p on reg_p.id = reg.parcel_id
                        where pia = 0
                        and reg_p.parcel = @parcel and reg.taxyear = @taxYear";
                    }
                    

                    cmd.Parameters.AddWithValue("@piaAcctID", acctId);
                    cmd.Parameters.AddWithValue("@taxYear", taxYear);
                    // All three parameters are always bound even though each query uses only some
                    // of them.
                    cmd.Parameters.AddWithValue("@parcel", parcel);

                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            if (reader["id"] != DBNull.Value)
                            {
                                return reader.GetInt32("id");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("CheckPotentialAcctForPIAAndPaidInFull failed with error {0}", ex.Message));
                }

                return returnId;
            }
        }   
    }
}
