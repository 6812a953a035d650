using PaymentProcessing.DAO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelriRia.businessobjects;
using MelriRia.cops.classes;

namespace MelriRia
{
    /// <summary>
    /// Posts one payment per matching account from a CSV payment file and totals the posted amounts
    /// into a single drawer opened and closed around the run.
    /// </summary>
    public class NightlyOnlinePaymentImportProcessor
    {
        /// <summary>
        /// Processes previous days payments file and records payments
        /// </summary>
        /// <param name="paymentfile">CSV file contents of the payment file</param>
        /// <returns>Success or Error message</returns>
        public static string ProcessNightlyOnlinePayments(string paymentfile)
        {

            // Open a drawer for the process at the start
            drawer openDrawer = new drawer();
            openDrawer.id = "OLPP";
            openDrawer.open = DateTime.Now;
            sqlCollector.openDrawer(-1, openDrawer);

            // Load all transactions
            ArrayList parsedData = new ArrayList();

            try
            {
                // A parse failure returns before the drawer is closed, so that drawer stays open.
                parsedData = FileParser.parseCSV(paymentfile, ",");
            }
            catch (Exception e)
            {
                string error = string.Format("Error in OLPP Nightly Import at Parser with string {0}, Error {1}{2}", paymentfile, e.Message, e.InnerException);
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, error);
                return error;
            }

            // Convert first to OLPP accounts
            List<OLPPAcct> olppaccounts = new List<OLPPAcct>();

            DateTime dt;
            // figure out what the transaction date is. Don't rely on the computer processing nightly, as policy may dictate it wont happen
            // Use transaction date in the file in field 4 (5th field) and subtract a day.
            dt = DateTime.Now;  // Failsafe
            // An empty file keeps the current time, so the date used becomes yesterday by the
            // clock.
            if (parsedData.Count > 0)
            {
                // The date comes from field index 4 of the first row only; every row is stamped
                // with that same date minus one day, so a file with mixed dates is all posted to
                // the first row's prior day.
                try
                {
                    dt = Convert.ToDateTime((parsedData[0] as ArrayList)[4] as string);
                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in OLPP Nightly Import reading transaction date, Error {0}{1}", e.Message, e.InnerException));
                }
            }
            dt = dt.AddDays(-1.0);
            foreach (ArrayList olppvals in parsedData)
            {
                try
                {
                    // A row that fails to convert is logged and skipped; the remaining rows are
                    // still posted.
                    OLPPAcct acct = new OLPPAcct(olppvals, dt.ToString("yyyy-MM-dd"), "");
                    olppaccounts.Add(acct);
                }
                catch (Exception e)
                {
                    var errorMessage = string.Format("Error in OLPP Nightly Import at Converting to OLPPAcct with string {0}, Error {1}{2}", olppvals, e.Message, e.InnerException);
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, errorMessage);
                }
            }

            // With them, process all payments
            foreach (OLPPAcct acctinfo in olppaccounts)
            {
                searchParameters parameters = new searchParameters();
                parameters.acct = acctinfo.acctID.ToString();
                parameters.year = acctinfo.taxyear.ToString();
                // COnverte the ACCT_TYPE to SEARCH_TYPE
                parameters.type = acctinfo.acct_type == ACCT_TYPES.REAL ? SEARCH_TYPES.REAL : (acctinfo.acct_type == ACCT_TYPES.PP ? SEARCH_TYPES.PP : SEARCH_TYPES.RAILROAD);
                parameters.calcDate = acctinfo.calcDate;  // We need to be able to process delq accounts!
                // Only accounts with an amount due are searched, so an account already paid does
                // not match and gets no second payment.
                parameters.bOnlyDue = true;

                try
                {
                    // Two results are requested so that a duplicate match can be told apart from a
                    // unique one.
                    searchResults searchResults = sqlCollector.doSearch("", "", parameters, 0, 2);
                    // Only an exact single match is paid; zero or several matches throw, are
                    // logged below, and the loop moves on.
                    if (searchResults.results.Count != 1)
                    {
                        if (searchResults.results.Count == 0)
                        {
                            throw (new Exception(string.Format("No account found for paid bill acct {0}{1} taxyear {2}", parameters.acct, parameters.type.ToString(), parameters.year.ToString())));
                        }
                        else
                        {
                            throw (new Exception(string.Format("MULTIPLE accounts found for paid bill acct {0}{1} taxyear {2}", parameters.acct, parameters.type.ToString(), parameters.year.ToString())));
                        }
                    }

                    searchItem acct = searchResults.results[0];

                    // PostAccount Payment Code
                    var postinfo = new List<postAcctDetails>();
                    postinfo.Add(new postAcctDetails(acct));
                    // The amount posted is the account's total due at the search date, not the
                    // amount in the file.
                    transaction payment = new transaction(acct.totalDue, acctinfo.calcDate, "OLPP", "Automatic transfer from online payment system", false);

                    sqlCollector.postPayment(postinfo, payment, true);

                    // Append this to the drawer
                    openDrawer.credit += payment.amt;
                }
                catch (Exception e)
                {
                    // Any failure on one account is logged and skipped, so the run never stops on
                    // a single bad account and still returns success.
                    log.writeToLog(-1, string.Format("processNightlyOnlinePayments threw an exception {0} and continued", e.Message));
                }
            }



            // Close the drawer for the process at the end
            DateTime closeDrawerDateTime = DateTime.Now.AddMinutes(1.999);
            // The close time is set almost two minutes ahead of now.
            sqlCollector.closeDrawer(-1, openDrawer, closeDrawerDateTime);

            // Return when done.
            return "Sucess";
        }
    }
}
