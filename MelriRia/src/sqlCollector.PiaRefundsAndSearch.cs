using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Web.Http;
using CsvHelper;
using Ionic.Zip;
using Ionic.Zlib;
using MySql.Data.MySqlClient;
using System.Web.UI;
using System.Runtime.Serialization.Json;
using System.Security.Authentication;
using System.Web;

namespace MelriRia
{
    public partial class sqlCollector
    {
        /// <summary>
        /// Lists pay-in-advance bills (pia = 1, pdfull &lt; 2) for the tax year whose piaCount is
        /// below paymentnum. detailIDs receives every matched bill. refunds receives only bills
        /// whose detail_trans base sum is not NULL, so a bill with no detail_trans rows is counted
        /// but gets no refund row.
        /// </summary>
        public static piaRefundInfo getRefundUnpaidPIAInfo(int taxyear, int paymentnum)
        {

            //if we are in a past year, consider all payments
            if (taxyear <= DateTime.Now.Year)
            {
                // Setting the limit to 99 makes "piaCount < @piaCount" match every installment
                // count, so a past or current year considers all payments.
                paymentnum = 99;
            }

            piaRefundInfo pRi = new piaRefundInfo();
            pRi.detailIDs = new List<int>();
            pRi.refunds = new List<piaRefund>();

            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    try
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandText = @"SELECT d.id AS 'detailID', 
                            (SELECT SUM(dt.base) FROM detail_trans dt where dt.detail_id = d.id) AS 'acctrefund'
                        FROM detail d
                        JOIN acct_detail ad ON d.id = ad.detail_id
                        JOIN acct a ON (a.id = ad.acct_id and a.type = ad.acct_type)
                        WHERE d.taxyear = @taxyear AND d.piaCount < @piaCount AND d.pia = 1 AND d.pdfull < 2
                        ORDER BY detail_id ASC";

                        // This repeats the override above using currentYear(), so any year up to
                        // that value is also searched with 99.
                        if (taxyear <= currentYear())
                        {
                            paymentnum = 99;
                        }
                        
                        command.Parameters.AddWithValue("@taxyear", taxyear);
                        command.Parameters.AddWithValue("@piaCount", paymentnum);

                        MySqlDataReader rdr = command.ExecuteReader();
                        while (rdr.Read())
                        {
                            // refundCount equals detailIDs.Count, not refunds.Count. It includes
                            // bills that have nothing to refund.
                            pRi.refundCount += 1;
                            int thisDetailID = rdr.GetInt32("detailID");
                            pRi.detailIDs.Add(thisDetailID);

                            if (rdr["acctrefund"] != DBNull.Value)
                            {
                                piaRefund refund = new piaRefund();
                                refund.total = rdr.GetDecimal("acctrefund");
                                refund.detailID = thisDetailID;

                                // totalRefund is the sum of the per-bill base sums. For example,
                                // bills summing 120.00 and 80.50 give 200.50, which the caller
                                // books as -200.50.
                                pRi.totalRefund += refund.total;
                                pRi.refunds.Add(refund);
                            }
                            
                        }
                    }
                    catch (Exception x)
                    {
                        // The exception is rethrown to the caller, so a failed read never returns
                        // a partial piaRefundInfo.
                        throw x;
                    }
                }
            }
            return pRi;
        }
        /// <summary>
        /// Books every refund returned by getRefundUnpaidPIAInfo as one REFUND transaction in the
        /// drawer, writes a negative detail_trans row per refunded bill, and marks every matched
        /// bill pdfull = 3 with piacount reset. All statements share one transaction. On an
        /// exception it is rolled back, logged and not rethrown. The return value is transID, which
        /// starts at -1, is set after the trans insert and goes back to -1 on a rollback.
        /// </summary>
        public static int refundUnpaidPIAAccounts(int taxyear, int paymentnum, string drawerID, bool removePIAAccounts)
        {
            int transID = -1;
            log.writeToLog(-1, LOGTYPES.ADMIN, string.Format("refundUnpaidPIAAccounts {0} {1} {2} {3}", taxyear, paymentnum, drawerID, removePIAAccounts));

            //if we are in a past year, consider all payments
            if (taxyear <= DateTime.Now.Year)
            {
                paymentnum = 99;
            }

            // The drawerID argument is always replaced, so these refunds are always booked in the
            // UNPAIDPIA drawer whatever the caller passes. It is logged above before the
            // overwrite.
            drawerID = "UNPAIDPIA";

            //This funciton is only intended to be called via UpdateAdmin
            piaRefundInfo pRi = getRefundUnpaidPIAInfo(taxyear, paymentnum);

            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand command = new MySqlCommand()
                { CommandType = CommandType.Text })
                {
                    try
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.Transaction = conn.BeginTransaction();

                        drawer temp = new drawer();
                        temp.id = drawerID;
                        
                        // The drawer is opened before the trans row that references it is
                        // inserted, and closed only after all detail rows are written.
                        openDrawer(-1, temp);

                        command.CommandText = @"INSERT INTO trans (`tranType`,`post_date`, `date_pd`, `calcDate`, `drawer`, `chkAmt1`, `chkAmt2`, `chkNo1`, `chkNo2`, 
                   `chrgAmt`, `cashAmt`, `amt`, `change`, `note`, `uId`) VALUES (@tranType,@postDate, @datePd, @calcDate, @drw, @chk1Amt, @chk2Amt,
                   @chk1Num, @chk2Num, @credit, @cash, @taxPd, @change, @note, @uId)";
                        command.Parameters.AddWithValue("@tranType", TRANS_TYPES.REFUND);
                        command.Parameters.AddWithValue("@postDate", DateTime.Now.ToString("yyyy-MM-dd"));
                        command.Parameters.AddWithValue("@calcDate", DateTime.Now.ToString("yyyy-MM-dd"));
                        command.Parameters.AddWithValue("@datePd", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        command.Parameters.AddWithValue("@drw", drawerID);
	                    // The whole refund goes out as a single negative check amount. Cash,
	                    // charge and second check stay zero, so amt equals chkAmt1.
	                    command.Parameters.AddWithValue("@chk1Amt", -pRi.totalRefund);
	                    command.Parameters.AddWithValue("@chk2Amt", 0d);
                        command.Parameters.AddWithValue("@chk1Num", "");
                        command.Parameters.AddWithValue("@chk2Num", "");
                        command.Parameters.AddWithValue("@credit", 0d);
                        command.Parameters.AddWithValue("@cash", 0d);
                        command.Parameters.AddWithValue("@taxPd", -pRi.totalRefund);
                        command.Parameters.AddWithValue("@change", 0d);
                        command.Parameters.AddWithValue("@note", "REFUNDED DELINQUENT PAY-IN-ADVANCE ACCOUNTS");
                        command.Parameters.AddWithValue("@uId", -1);
                        command.ExecuteNonQuery();

                        // LastInsertedId is the auto-increment id of the trans row just inserted
                        // on this connection. Every detail_trans row below links to it.
                        transID = (int)command.LastInsertedId;

                        //insert the detailtrans and refund payments
                        foreach (piaRefund r in pRi.refunds)
                        {
                            // Parameters are cleared per bill because @dID and @amt are re-added
                            // each pass. Adding a duplicate name would throw.
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@dID", r.detailID);
                            command.Parameters.AddWithValue("@transID", transID);
                            // Both amt and base carry the negated total. With refund = '1',
                            // summing base for this bill afterwards nets the earlier payments back
                            // to zero.
                            command.Parameters.AddWithValue("@amt", -r.total);
                            command.CommandText = @"INSERT INTO detail_trans 
                            (`detail_id`, `trans_id`, `amt`, `refund`, `base`) VALUES
                            (@dID, @transID, @amt, '1', @amt)";
                            command.ExecuteNonQuery();

                            //update the payment status to full, and reset the pia count
                            command.CommandText = @"UPDATE detail SET pdfull = 3, piacount = 0 WHERE id = @dID";
                            command.ExecuteNonQuery();
                        }

                        // This second pass also reaches bills that had no detail_trans rows and
                        // therefore no refund. Bills that had a refund are updated again to the
                        // same values.
                        foreach (int dID in pRi.detailIDs)
                        {
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@dID", dID);
                            //update the payment status to full, and reset the pia count
                            command.CommandText = @"UPDATE detail SET pdfull = 3, piacount = 0 WHERE id = @dID";
                            command.ExecuteNonQuery();
                        }

                        //should we remove the pay in advance from these accounts
                        if (removePIAAccounts)
                        {
                            // The IN list is built from ints, so only digits and commas are
                            // formatted into the SQL. If detailIDs is empty, the update is
                            // skipped.
                            StringBuilder sb = new StringBuilder();
                            foreach (int dID in pRi.detailIDs)
                            {
                                if (sb.Length > 0)
                                {
                                    sb.Append(",");
                                }
                                sb.Append(dID.ToString());
                            }

                            if (sb.Length > 0)
                            {
                                // This turns off payinadvanceAcct on every account linked to a
                                // refunded bill through acct_detail.
                                command.CommandText = @"UPDATE acct a JOIN acct_detail ad ON (a.type = ad.acct_type AND a.id = ad.acct_id) 
                            SET payinadvanceAcct = 0 WHERE detail_id IN ({0})";
                                command.CommandText = string.Format(command.CommandText, sb.ToString());
                                command.ExecuteNonQuery();
                            }
                        }

                        //set the amount to the total amount of refunds
                        temp.check = -pRi.totalRefund;
                        // The close time is set 30 seconds after now and passed to closeDrawer,
                        // with check set to the same negative total as the trans row.
                        temp.close = DateTime.Now.AddSeconds(30);
                        closeDrawer(-1, temp, temp.close.Value);

                        //everything is done successfully, commmit the 
                        command.Transaction.Commit();
                    }
                    catch (Exception x)
                    {
                        //something messed up, rollback the changes and return
                        command.Transaction.Rollback();
                        // Only the message is logged. The rolled back trans row is gone, so the
                        // caller receives -1.
                        transID = -1;
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in refundUnpaidPIAAccounts: {0}", x.Message));
                    }
                }
            }
            return transID;
        }
        //this will create a text separate search for every property type
        //it's in the format Account Identifier 1 ( space ) account Identifier 2 (space) etc...
        //accnum 123 comm 1 7/1/2017 would return
        //""sacct_detail'... and d.taxyear = 123 and a.type = 0 ((pdFull < 2 and(((calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) > 0) OR((d.merch + calcCrtField(d.id, '2017-07-01', 'merch') - calcPartialPayment(d.id, 'merch')) > 0)) ) group by detailId""
        //" UNION ""sacct_detail'... and d.taxyear = 123 and a.type = 1 ((pdFull < 2 and(((calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) > 0) OR((d.merch + calcCrtField(d.id, '2017-07-01', 'merch') - calcPartialPayment(d.id, 'merch')) > 0)) ) group by detailId""
        //" UNION ""sacct_detail'... and d.taxyear = 123 and a.type = 2 ((pdFull < 2 and(((calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) > 0) OR((d.merch + calcCrtField(d.id, '2017-07-01', 'merch') - calcPartialPayment(d.id, 'merch')) > 0)) ) group by detailId""

        //which mimics the way it previously worked.  Keeping the three variations might be useful in the future
        //search can be greatly sped up by doing compound queries that go against our natural indicies
        // ie:
        // SELECT * FROM (
        //        SELECT * FROM myTable WHERE myField = 2378  ) as t1
        //UNION
        // SELECT * FROM(
        //        SELECT * FROM myTable WHERE myField < 0  ) as t2
        public static searchResults doSearchWithDetailIdOnly(int DetailId,System.DateTime calcDate)
        {
            // This searches a single bill by detail id, restricted to amounts still due, without a
            // token or auth and with searchNum -1. The default calculation type applies.
            searchParameters sParams = new searchParameters();
            sParams.bOnlyDue = true;
            sParams.detailID = DetailId;
            sParams.calcDate = calcDate;
            return doSearch("", "", sParams, -1, 0);

        }
        public static searchResults doSearch(string token, string auth, string acct, string addon, string name, string parcel, string prop, string lender, string year, bool bOnlyDue, int searchNum, SEARCH_TYPES type, bool bUniq, DateTime calcDate, int pageIndx, bool bExact, int calculationType)
        {
            // This copies the loose arguments into searchParameters. calculationType is passed on,
            // but the main overload overrides it.
            searchParameters sParams = new searchParameters(type, calcDate);
            sParams.acct = acct;
            sParams.addon = addon;
            sParams.name = name;
            sParams.parcel = parcel;
            sParams.prop = prop;
            sParams.lender = lender;
            sParams.year = year;
            sParams.bOnlyDue = bOnlyDue;
            sParams.bUnique = bUniq;
            sParams.pageIndex = pageIndx;
            sParams.bExact = bExact;

            return doSearch(token, auth, sParams, searchNum, calculationType);
        }
        public static searchResults doSearch(string token, string auth, searchParameters sParams, int searchNum, int calculationType = (int)SEARCH_CALC_TYPES.FULL_CALC)
		{
            string strSearchBase;

            searchResults results = new searchResults();
            results.results = new List<searchItem>();
            results.searchNum = searchNum;
            string strQuery = "";
            // Any calculationType passed in is ignored. FULL_CALC falls to the default branch in
            // createSearchStringBasedUponCalculationType, which selects the full-calculation
            // query.
            calculationType = (int)SEARCH_CALC_TYPES.FULL_CALC;

			// rownum is shared state and is reset at the start of every search.
			rownum = 0;
            bool bGetRuntimeInfo = true;
            DateTime tStart = DateTime.Now;
            DateTime tSetup = DateTime.Now;
            DateTime tQuery = DateTime.Now;
            DateTime tProc = DateTime.Now;
            DateTime tClose = DateTime.Now;
            DateTime tCalc = DateTime.Now;

            string strLog = "";

            //ok, let's filter.  IF it's an account search and trunciated, don't do a thing, you usually won't find
            //what you're looking for in this case.
            if (sParams.acct?.Length > 0)
            {
               // A one-character account is returned as an empty result without querying, except
               // for MISC searches.
               if (sParams.acct?.Length < 2 && sParams.type != SEARCH_TYPES.MISC)
                {
                    return results;
                }

            }


            MySqlConnection conn = new MySqlConnection(m_strConn);
			try
			{
				conn.Open();
				MySqlCommand command = new MySqlCommand();
				command.Connection = conn;

                //this query has a straggling tail of timeouts dribbling out over a longer period of time
                //I'm not sure why, but it is kind of annoying. 
                tStart = DateTime.Now;
                // Large pages raise the session network timeouts on this connection before the
                // main query runs on it.
                if (sParams.pageLimit > 1000)
                {

                    command.CommandText = $"set net_write_timeout=12000; set net_read_timeout=12000";
                    command.CommandTimeout =6000;
                    command.ExecuteNonQuery();

                }

                //are we going to calculate ?

                StringBuilder sb = new StringBuilder();
                //we will stuff all searchs into one statement, delimited by UNION00
                string strUnion = " UNION ";

                //this is the general setup 
                //make sure to _not_ just do an "* query, the performance will be horrendous
                
                strSearchBase = createSearchStringBasedUponCalculationType(calculationType);


                command.Parameters.AddWithValue("@now", System.DateTime.Now.ToString("yyyy-MM-dd"));

                // Only the first non-empty key is used, in this order: name, detail id, account,
                // addon, parcel, address, lender, then the refund and protest flags. If none is
                // set, everything matches (1=1). strSearchBase takes the condition at {0}.
                if (sParams.name.Length > 0)
                {
                                        
                    strLog="Key(Name): " + sParams.name;

                    sb.Append(string.Format(strSearchBase, "`ad`.`name` LIKE(@val)"));
                    command.Parameters.AddWithValue("@val", string.Format("{0}%", sParams.name));
                }
                else if (sParams.detailID.HasValue)
                {
                    sb.Append(string.Format(strSearchBase, "`d`.`id` = (@val)"));
                    command.Parameters.AddWithValue("@val", sParams.detailID);
                }
                else if (sParams.acct.Length > 0)
                {
                    strLog = "Key(AcctID): " + sParams.acct;
                    
                    sb.Append(string.Format(strSearchBase, "`a`.`id` LIKE(@val)"));

                    //if we log this for some reason, it will write over the weirdness with acctids with overlaps
                    //esentailly our split between real accounts and misc accounts
                    if (sParams.bExact)
                    {
                        // An exact search sends the account without a wildcard, so LIKE compares
                        // the whole id.
                        command.Parameters.AddWithValue("@val", string.Format("{0}", sParams.acct));
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@val", string.Format("{0}%", sParams.acct));

                        
                        //accounts should always be a 3-4 digit account prefixed by DTComponent
                        //Since MySql can't properly index these, we generate a WHERE string
                        //to set %6% to be longer than 3 characters, but less than 7 while searching

                        //the minimum length sent and the total length
                        //we need to do - 1 to account for searches smaller than the legnth of the account
                        // so, you could search 12003 but hit 1200, we want to stop this from happening
                        // since we never search for commercial t robs, we should never hit this issue

                        int minLength = sParams.acct.Length - 1;
                        // For a prefix search, the id length must be greater than input length
                        // minus 1 and less than that value plus 4. For "1200" this gives LENGTH >
                        // 3 and LENGTH < 7, so ids of 4 to 6 characters match.
                        int maxLength = minLength + 4;

                        sb.Append(createContraintsOnAccountIdMinAndMaxLength(minLength, maxLength));
                    }
                }
                else if (sParams.addon.Length > 0)
                {
                    //THIS IS LEFT OVER FROM BEFORE - MIGHT BE OBSOLETE
                    sb.Append(string.Format(strSearchBase, "`a`.`id` LIKE(@val)"));
                    // add-on accounts have negative ids ("Add-on: #17" is account -17)
                    command.Parameters.AddWithValue("@val", string.Format("-{0}%", sParams.addon));
                }
                else if (sParams.parcel.Length > 0)
                {
                    strLog = "Key(parcel): " + sParams.parcel;
                    sb.Append(string.Format(strSearchBase, "`p`.`parcel` LIKE(@val)"));

                    // Dashes and dots are stripped before the prefix match. For example, "12-34.5"
                    // becomes "12345%".
                    command.Parameters.AddWithValue("@val", string.Format("{0}%", sParams.parcel.Replace("-","").Replace(".","")));
                }
                else if (sParams.prop.Length > 0)
                {
                    strLog = "Key(Address):" + sParams.prop;
                    sb.Append(string.Format(strSearchBase, "`ad`.`addr1` LIKE (@addr1) "));
                    command.Parameters.AddWithValue("@addr1", string.Format("{0}%", sParams.prop));

                    // An address search runs three prefix queries, on mailing address, property
                    // address and situs address, each with its own parameter. They are joined with
                    // UNION, and each takes the filters and grouping added below.
                    sb.Append(strUnion);

                    sb.Append(string.Format(strSearchBase, " `p`.`propadd` LIKE(@propadd) "));
                    command.Parameters.AddWithValue("@propadd", string.Format("{0}%", sParams.prop));

                    sb.Append(strUnion);

                    sb.Append(string.Format(strSearchBase, " p.situsaddr LIKE (@situsaddr) "));
                    command.Parameters.AddWithValue("@situsaddr", string.Format("{0}%", sParams.prop));
                }
                else if (sParams.lender.Length > 0)
                {
                    strLog = "Key(Lender): " + sParams.lender;
                    sb.Append(string.Format(strSearchBase, " `p`.`lenderID` = @val ", sParams.lender));
                    command.Parameters.AddWithValue("@val", sParams.lender);
                }
                else if (sParams.refundAbatementOnly)
                {
                    strLog = "Key: RefundAbatements";
                    sb.Append(string.Format(strSearchBase, " pdFull = -1"));

                }
                else if (sParams.unresolvedProtestOnly)
                {
                    strLog = "Key: UnresolvedProtest";
                    sb.Append(string.Format(strSearchBase, " d.protest = 1 and (d.proResDate is null or d.proResDate = '1899-12-30')"));
                }
                else
                {
                    sb.Append(string.Format(strSearchBase, "1=1"));
                }

                // the filters start here, after the search key
                int filtersStart = sb.Length;

                //now, lets add the res, comm, misccriteria
                if (sParams.type == SEARCH_TYPES.RE)
                {
                    // The account type codes are RE = 0, PP = 1 and MISC = 2. REALLEVEE accepts 0
                    // or 3. Any other type adds no type filter.
                    sb.Append(string.Format(" AND `a`.`type` = {0}", 0));
                }
                else if (sParams.type == SEARCH_TYPES.PP)
                {
                    sb.Append(string.Format(" AND `a`.`type` = {0}", 1));
                }
                else if (sParams.type == SEARCH_TYPES.MISC)
                {
                    sb.Append(string.Format(" AND `a`.`type` = {0}", 2));
                }
                //EXPERIMENTAL
                else if (sParams.type == SEARCH_TYPES.REALLEVEE)
                {
                    sb.Append(string.Format(" AND (a.type = {0} OR a.type = {1})", 0, 3));
                }

                // When the year is "any", there is no pia or year filter at all. Otherwise pia
                // bills are shown regardless of year. The year applies only to non-pia bills, and
                // "" or "-1" means any year.
                if (sParams.year != "any")
                {
                    if (sParams.bPIAaccts)
                    {
                        sb.Append($" AND d.pia = 1");
                    }
                    else
                    {
                        sb.Append($" AND d.pia = 0");

                        if (sParams.year.Length > 0 && sParams.year != "-1")
                        {
                            sb.Append($" AND d.taxyear = @year");
                            command.Parameters.AddWithValue("@year", sParams.year);
                        }
                    }
                }

                //of course, the REALLEVEE search can be year everything, and slightly different.
                //so we are gonna have this for now...

                if (sParams.type== SEARCH_TYPES.REALLEVEE)
                {
                    // This runs after the SQL has been built, so for REALLEVEE it only changes
                    // what processSearchQuery sees.
                    sParams.year = "any";
                }

                if (sParams.dummyParcelsOnly)
                {
                    sb.Append($" AND p.dummy_parcel = 1");
                }

                // If the setting is absent, the value is false. A present but non-boolean value
                // makes bool.Parse throw, which the catch below logs, and an empty result is
                // returned.
                bool bIsPPLiened = System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_PP_CITYSTKR_CAUSE_DELINQUENT]!=null?bool.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_PP_CITYSTKR_CAUSE_DELINQUENT]):false;

                //NEW 2011
                if (sParams.bOnlyDue && sParams.bPIAaccts)
                {
                    // For pia bills, anything below pdFull 3 with a non-zero balance counts,
                    // including negative balances.
                    sb.Append(" AND \r\n                            (`d`.`pdFull` < 3 AND \r\n                                ( (calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) <> 0))");
                }


                else if (sParams.bOnlyDue && !bIsPPLiened)
                {

                    sb.Append(@" AND 
                            (`d`.`pdFull` < 2 AND 
                                (
                                    ((calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) > 0)
                                        OR
                                    ((d.merch + calcCrtField(d.id, @now, 'merch') - calcPartialPayment(d.id, 'merch')) > 0

                                )
                                
                            )
                        )");
                }
                else if (sParams.bOnlyDue & bIsPPLiened)
                {
                    // When the setting is on, outstanding city sticker fees also make a bill count
                    // as due.
                    sb.Append(@" AND 
                            (`d`.`pdFull` < 2 AND 
                                (
                                    ((calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) > 0)
                                        OR
                                    ((d.merch + calcCrtField(d.id, @now, 'merch') - calcPartialPayment(d.id, 'merch')) > 0
                                        OR
                                    (getCityStkrFees(d.id,1) <> 0)
                                )
                                
                            )
                        )");
                }

                sb.Append($"  group by detailId ");
                // the address search's first two selects get the same filters and grouping as the last
                sb.Replace(strUnion, sb.ToString(filtersStart, sb.Length - filtersStart) + strUnion);

                if (sParams.searchByAlpha == 2)
                {
                    // Account searches of 1 to 4 characters are ordered by account id. Everything
                    // else is ordered by name and parcel.
                    if (sParams.acct.Length == 0 || sParams.acct.Length >4)
                    sb.Append("    ORDER BY name asc, formattedparcel");
                    else
                    sb.Append("    ORDER BY ad.acct_id");
                }


                if (sParams.bOnlyDue)
                {
                    if (sParams.pageLimit > 0)
                    {
                        // The offset is page index times page size, and the fetch is two extra
                        // rows. For example, page 2 with a limit of 50 reads rows 100 to 151.
                        sb.Append($" LIMIT {sParams.pageIndex * sParams.pageLimit}, {sParams.pageLimit+2}");
                    }
                }
                else if (!sParams.bUnique && sParams.pageLimit > 0)
                {
                    // Unique searches are never paged.
                    sb.Append($" LIMIT {sParams.pageIndex * sParams.pageLimit}, {sParams.pageLimit}");
                }

                command.CommandText = sb.ToString();
                command.CommandTimeout = sParams.timeout;
                StringBuilder sbRuntime = new StringBuilder();

                sbRuntime.Append(strLog);

                tSetup = DateTime.Now;
                sbRuntime.Append("|Setup: " + (tSetup - tStart).TotalMilliseconds);

                MySqlDataReader rdr = command.ExecuteReader();
                // The SQL text is kept so the error log can show the query that failed.
                strQuery = command.CommandText;

                tQuery = DateTime.Now;
                sbRuntime.Append("|Query: " + (tQuery - tSetup).TotalMilliseconds);

                // processSearchQuery replaces the results object created above.
                results = processSearchQuery(rdr, sParams.calcDate, sParams);
                    
                tProc = DateTime.Now;
                sbRuntime.Append("|Proc: " + (tProc - tQuery).TotalMilliseconds);
			
                rdr.Close();
				conn.Close();

                tClose = DateTime.Now;
                sbRuntime.Append("|Close: " + (tClose - tProc).TotalMilliseconds);

                sbRuntime.Append("|SQL: " + command.CommandText);

                    if (bGetRuntimeInfo)
                    {
                        log.writeToLog(-1, LOGTYPES.DEBUG, sbRuntime.ToString());
                    }
            }
			catch (Exception ex)
			{
                string str1 = string.Format("(search={0}{1}{2}, exact={3}, onlydue={4}, unique={5}",sParams.acct,sParams.name,sParams.parcel,sParams.bExact,sParams.bOnlyDue,sParams.bUnique);
                string str2 = string.Format("Error Searching: {0}:{1} with params {2}, search {3}", ex.Message, ex.InnerException, str1, strQuery);
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, str2);
            }
            finally
            {
                // Dispose runs on every path, so a query that throws still releases the
                // connection.
                conn.Dispose();
            }

            results.searchNum = searchNum;
            // The rows are re-sorted by name, which replaces any ORDER BY the SQL applied.
            results.results = results.results.OrderBy(x => x.name).ToList();
            return results;
        }

        static string createContraintsOnAccountIdMinAndMaxLength(int minAcctIdLen, int maxAcctIdLen)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append($" AND LENGTH(`a`.`id`) > {minAcctIdLen} ");
            sb.Append($" AND LENGTH(`a`.`id`) < {maxAcctIdLen} ");

            return sb.ToString();
        }

        /// <summary>
        /// 0 selects the query without calculations, 1 the amount-only query, and any other value
        /// the full-calculation query.
        /// </summary>
        static string createSearchStringBasedUponCalculationType(int searchCalcType)
        {
            string searchString = m_fullCalcSearchString;
            switch (searchCalcType)
            {
                case (int)SEARCH_CALC_TYPES.NO_CALC:
                    searchString = m_NoCalcSearchString;
                    break;
                case (int)SEARCH_CALC_TYPES.AMOUNT_CALC:
                    searchString = m_AmountCalcSearchString;
                    break;
            }
            return searchString;
        } //end createSearchStringBasedUponCalculationType
    }
}
