/*
 * Posts a batch of imported online payments against matching tax bills and returns a text summary
 * of the outcome. Process turns each parsed row into an account, orders the accounts by
 * calculation date and groups them by transaction group number. For each account it then searches
 * for due bills whose total equals the expected amount. The matched bills of a group are posted as
 * one transaction through sqlCollector.postPayment, and that amount is added to a drawer that is
 * opened before the loop and closed after it. Accounts that find no match are collected by account
 * type and appended to the summary as quoted rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.Common;
using System.Security.Cryptography;
using System.Transactions;

using MySql.Data.MySqlClient;
using Collector.DataContracts.Dtos;


namespace MelriRia
{
    public class BulkPaymentProcessor
    {
        /// <summary>
        /// Set only through the postAsCheck setter. When true, each group's transaction is recorded
        /// as a check whose amount is the sum of the expected totals, instead of as a credit.
        /// </summary>
        bool useRunningTotalAsCheck = false;
        bool postAsCredit = true;
        public bool postAsCheck { set { useRunningTotalAsCheck = value;  } }
        /// <summary>
        /// Replaced with a new list at the start of every Process call. It holds the transaction id
        /// of each group that posted successfully, in posting order.
        /// </summary>
        public List<int> transIDs;

        public string Process(ArrayList AL, string drawerName, string transactionNote, string calculationDate = "", string postingDate = "")
        {
            // An empty string means "now". Any other text goes through Convert.ToDateTime, so an
            // unparsable date throws before the drawer is opened.
            DateTime calcDate = calculationDate == "" ? DateTime.Now : Convert.ToDateTime(calculationDate);
            DateTime postDate = postingDate == "" ? DateTime.Now : Convert.ToDateTime(postingDate);


            drawer dr = new drawer();
            dr.id = drawerName;
            dr.open = DateTime.Now;
            int AccountsPaid = 0;
            int totalAccountsPaid = 0;
            int totalTransactions = 0;
            int totalAccounts = 0;
            int totalGroups = 0;
            List<List<string>> realErrorStrings = new List<List<string>>();
            List<List<string>> ppErrorStrings = new List<List<string>>();
            transIDs = new List<int>();
            // The drawer is opened before any posting. Its credit or check total grows with each
            // posted group and is written back by closeDrawer at the end.
            sqlCollector.openDrawer(-1, dr);

            List<businessobjects.OLPPAcct> OLPPAccts = new List<businessobjects.OLPPAcct>();


            // convert to an object and apply dates to each account 
            foreach (ArrayList al in AL) {
                try {
                    // The account receives the raw date strings, not the parsed calcDate and
                    // postDate. A row that fails to convert is logged and skipped, so
                    // totalAccounts counts only the rows that converted.
                    businessobjects.OLPPAcct a = new businessobjects.OLPPAcct(al, calculationDate, postingDate);
                    OLPPAccts.Add(a);
                } catch (Exception ex) {
                    string message = string.Format("Error in OLPP Nightly Import at Converting to OLPPAcct with string {0}, Error {1}{2}", al, ex.Message, ex.InnerException);
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, message);
                }
            }
            totalAccounts = OLPPAccts.Count;
            // sort the accounts by calculation date and transaction group
            List<IGrouping<int, businessobjects.OLPPAcct>> groups = OLPPAccts.OrderBy(a => a.calcDate).ThenBy(a => a.TransactionGroupNumber).GroupBy(a => a.TransactionGroupNumber).ToList();
            totalGroups = groups.Count;
            // foreach transaction group find matching Accounts and then apply the payments
            foreach (
                IGrouping<int, businessobjects.OLPPAcct> group in groups
                ) {
                List<postAcctDetails> pl = new List<postAcctDetails>();
                transaction t = new transaction();
                decimal tamt = 0.00M;
                decimal runningTotal = 0.00M;
                foreach (businessobjects.OLPPAcct a in group) {
                    if (useRunningTotalAsCheck) {
                        // The running total includes the expected amount of every account in the
                        // group, matched or not. For example, expected totals of 100 and 50 where
                        // only the first matches give runningTotal 150 and tamt 100.
                        runningTotal += a.expectedTotal;
                    }
                    searchParameters sParams = CreateSearchParametersFromImportFieldList(a);
                    List<searchItem> si = new List<searchItem>();
                    si = SearchForNextAccountInPaymentList(sParams, a.expectedTotal);
                    if (si != null) {
                        // A search result is accepted only when its bills add up exactly to the
                        // expected total. A single bill with a different amount also lands in the
                        // error list.
                        if (si.Sum(x => x.totalDue) == a.expectedTotal) {
                            foreach (searchItem s in si) {
                                pl.Add(new postAcctDetails(s));
                                tamt += s.totalDue;
                            }
                            // AccountsPaid is counted as soon as the account is matched, so it
                            // still rises if the group's posting fails later.
                            AccountsPaid++;

                        } else {
                            if (a.acct_type == ACCT_TYPES.REAL) {
                                realErrorStrings.Add(BuildError(a, si));
                            } else {
                                ppErrorStrings.Add(BuildError(a, si));
                            }
                        }

                    } else {
                        if (a.acct_type == ACCT_TYPES.REAL) {
                            realErrorStrings.Add(BuildError(a, si));
                        } else {
                            ppErrorStrings.Add(BuildError(a, si));
                        }
                    }
                }
                // A group in which nothing matched creates no transaction and leaves the drawer
                // unchanged.
                if (pl.Count > 0) {
                    try {
                        t = new transaction(tamt, calcDate, postDate, drawerName,transactionNote,useRunningTotalAsCheck);

                        if (useRunningTotalAsCheck) {
                            t.check1Amt = runningTotal;
                            // Change is whatever the expected totals exceed the posted bills by.
                            // In the example above it is 150 - 100 = 50.
                            t.change = runningTotal - tamt;
                        }

                        var res = sqlCollector.postPayment(pl, t, true);
                        // A transID of -1 is turned into an exception. The catch below then logs
                        // it and moves to the next group, with no drawer or counter update for
                        // this group.
                        if (res.transID == -1) {
                            throw new Exception(res.message);
                        }
                        transIDs.Add(res.transID);

                        if (!useRunningTotalAsCheck) {
                            // Credit and check amounts add up across the groups that were posted.
                            dr.credit += t.amt;
                        } else {
                            dr.check += runningTotal;
                        }


                        // totalAccountsPaid counts bills posted, not import rows, because one
                        // account can match several bills.
                        totalAccountsPaid += pl.Count;
                        totalTransactions++;
                    } catch (Exception ex) {

                        log.writeToLog(-1, "processNightlyOnlinePayments threw an exception " + ex.Message + " and continued");
                    }
                }
            }
            DateTime closeTime = DateTime.Now.AddMinutes(1.999);
            sqlCollector.closeDrawer(-1, dr, closeTime);

            var elapsed = DateTime.Now - dr.open.Value;
            return string.Format("Success: processed {0} bills, {1} of {2} accounts, {3} of {4} transactions in {5} seconds.", totalAccountsPaid, AccountsPaid, totalAccounts, totalTransactions, totalGroups, elapsed.Seconds)
                 + BuildErrorList(realErrorStrings, "Real") + BuildErrorList(ppErrorStrings, "Personal");
        }

        /// <summary>
        /// Builds one error row: account id, tax year, the name on the first search result (null
        /// when the search returned null), the parcel for real accounts only, the expected total,
        /// the literal "Actual", and the summed bill amounts or an empty string when there were no
        /// results.
        /// </summary>
        private List<string> BuildError(businessobjects.OLPPAcct a, List<searchItem> si) {
            List<string> strings = new List<string>();
            strings.Add(a.acctID.ToString());
            strings.Add(a.taxyear.ToString());
            strings.Add(si?[0].name);
            if (a.acct_type == ACCT_TYPES.REAL) {
                strings.Add(a.parcelNumber);
            }
            strings.Add(a.expectedTotal.ToString());
            strings.Add("Actual");
            strings.Add(si?.Sum(x => x.totalDue).ToString() ?? "");
            return strings;
        }

        /// <summary>
        /// Each row becomes its fields wrapped in quotes and followed by commas, then ends with
        /// "|\n". The header is written even when the list is empty.
        /// </summary>
        private string BuildErrorList(List<List<string>> AccountErrors, string typeDescription) {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(" \n\nUnpaid {0} from import: ", typeDescription);
            foreach (var list in AccountErrors) {
                foreach (string str in list) {
                    sb.AppendFormat("\"{0}\",", str);
                }
                sb.Append("|\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns null when nothing is found, or when several bills are found and their amounts do
        /// not add up to the expected total. Otherwise it returns every result. For example, three
        /// bills due 40, 30 and 30 against an expected 100 are all returned.
        /// </summary>
        private List<searchItem> SearchForNextAccountInPaymentList(searchParameters sParams, decimal expectedTotal) {
            searchResults sr = new searchResults();
            sr = sqlCollector.doSearch("", "", sParams, 0, 2);
            if (sr.results.Count != 1) {
                if (sr.results.Count == 0) {
                    log.writeToLog(9999, "Payment Import", "No account found for paid bill acct " + sParams.acct + " - " + sParams.type.ToString() + " taxyear " + sParams.year);
                    searchItem s = new searchItem();
                    return null;
                }
                if (sr.results.Sum(x => x.totalDue) != expectedTotal) {
                    log.writeToLog(9999, "Payment Import", "MULTIPLE accounts found for paid bill acct " + sParams.acct + sParams.type.ToString() + " taxyear " + sParams.year);
                    searchItem s = new searchItem();
                    return null;
                }

                return sr.results;


            }

            return sr.results;
        }

        private searchParameters CreateSearchParametersFromImportFieldList(businessobjects.OLPPAcct a) {
            searchParameters AcctSearch = new searchParameters();
            AcctSearch.year = a.taxyear.ToString();
            // Real maps to the real search, PP to the personal property search, and any other
            // account type to the drainage search.
            AcctSearch.type = a.acct_type == ACCT_TYPES.REAL ? SEARCH_TYPES.REAL : a.acct_type == ACCT_TYPES.PP ? SEARCH_TYPES.PP : SEARCH_TYPES.DRAINAGE;
            AcctSearch.calcDate = a.calcDate;
            AcctSearch.bOnlyDue = true;
            AcctSearch.bExact = true;
            // A non-empty parcel number takes priority and the account id is then not searched on.
            // Only accounts without a parcel are looked up by id.
            if (a.parcelNumber.Length > 0) {
                AcctSearch.parcel = a.parcelNumber;
            } else {
                AcctSearch.acct = a.acctID.ToString();
            }
            return AcctSearch;
        }
    }
}
