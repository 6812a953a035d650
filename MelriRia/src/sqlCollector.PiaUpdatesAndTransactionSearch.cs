/*
 * Keeps PIA bills (pia = 1) in step with their regular bills (pia = 0) in the MySQL database named
 * by the "tracx" connection string, and searches payment transactions for refund screens. A PIA
 * bill and a regular bill are paired when their acct_detail rows share acct_id and acct_type and
 * the two detail rows share a taxyear. PIABillRequiresUpdate checks one pair.
 * updatePIABillIfItExists follows the regular bill's piaReference to its PIA bill and hands that
 * id to updatePIABill. updateAllPIABillsForTaxYear does the same copy in bulk for a tax year, then
 * relinks references through UpdatePiaReference on the same command. The transaction search
 * methods use m_strConn, log any error and return whatever they gathered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Web;
using System.Configuration;
using System.Data.SqlClient;
using System.Security;
using System.Data;
using System.Web.Configuration;
using MelriRia.businessobjects;
using Collector.Core;


namespace MelriRia
{
    public partial class sqlCollector
    {
        //true if the pia bill no longer matches the amounts and late fees of its regular bill.
        public static Boolean PIABillRequiresUpdate(int PIAdetailID, int regularDetailID)
        {
            // Each method here opens its own connection from the tracx connection string and
            // disposes it when the using block ends; only the MySqlCommand overloads borrow the
            // caller's connection.
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using(MySqlCommand cmd = new MySqlCommand() {CommandType = System.Data.CommandType.Text})
                {
                    
                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    
                    // With both ids fixed, this counts the (d1, d2) pair only when every figure on
                    // the PIA bill equals the regular bill's effective figure: the override if one
                    // is set, else the base value. A missing city sticker counts as 0, and late
                    // fees are recalculated by calcTotalLateFee. Example: a regular amt_due of 100
                    // with amtdueoverride 80 matches a PIA amt_due of 80, not 100. A NULL on
                    // either side makes that equality unknown in SQL, so the pair is then not
                    // counted.
                    cmd.CommandText = @"SELECT COUNT(d1.id) as count FROM detail d1, detail d2 WHERE
                    d1.amt_due = COALESCE(d2.amtdueoverride, d2.amt_due) AND
                    d1.surdue = COALESCE(d2.surdueoverride, d2.surdue) AND
                    d1.citystkr = COALESCE(d2.citystkroverride, d2.citystkr, 0) AND
                    d1.lfp = calcTotalLateFee(d2.id,'lfp') AND
                    d1.laf = calcTotalLateFee(d2.id,'laf') AND
                    d1.merch = d2.merch AND
                    d1.id = @PIAdetailID AND d2.id = @detailID";

                    cmd.Parameters.AddWithValue("@PIAdetailID", PIAdetailID);
                    cmd.Parameters.AddWithValue("@detailID", regularDetailID);

                    // COUNT with no GROUP BY always returns one row, so this -1 is overwritten
                    // with 0 or more; if it were kept, the method would return false.
                    int count = -1;

                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            count = reader.GetInt32("count");
                        }
                    }
                    // More than one matching pair means the two ids did not single out one row
                    // each, and this is raised as an error rather than answered either way.
                    if(count > 1)
                    {
                        throw new Exception(string.Format("PIABillRequiresUpdate UNRECOVERABLE ERROR: Too many bills for PIA bill(!?) PIA dID: {0}  expected bill {1}", PIAdetailID, regularDetailID));
                    }

                    // 0 means some figure differs or is NULL, so the PIA bill needs an update;
                    // exactly 1 means it already matches.
                    return count == 0;
                }                
            }
        }

        //returns true if there is a piabill child of the detail object, and update the pia bill accordingly.
        public static Boolean updatePIABillIfItExists(int detailID)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {

                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    // Counts PIA bills whose piaReference points back at detailID; the method goes
                    // on only when there is exactly one.
                    cmd.CommandText = "SELECT COUNT(id) FROM detail d where d.piaReference = @dID and d.pia = 1";

                    cmd.Parameters.AddWithValue("@dID", detailID);

                    // A failed count query is reported as false, the same answer as zero or
                    // several PIA bills.
                    try
                    {
                        if (Convert.ToInt32(cmd.ExecuteScalar()) != 1)
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    // Reuses the command and its @dID parameter to read the regular bill's own
                    // piaReference, which UpdatePiaReference sets to its PIA bill's id. The id
                    // passed on below is therefore the PIA bill's, which is what updatePIABill
                    // expects. If detailID is itself a PIA bill, this returns no row.
                    cmd.CommandText = "SELECT piaReference FROM detail d where d.id = @dID and d.pia = 0;";

                    // No row, DBNull, or any scalar that is not a boxed int gives null through the
                    // as-cast, and the method then returns false.
                    int? parentId = cmd.ExecuteScalar() as int?;
                    
                    if(parentId.HasValue)
                    {
                        return updatePIABill(parentId.Value);
                    }
                    return false;
                }
            }
        }

        //true if the amounts, late fees and addresses of the regular bill were copied onto the pia bill.
        //Any overridden amounts are cleared on the pia bill.
        public static Boolean updatePIABill(int detailID)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text }) {

                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    // Starting from the PIA bill detailID, finds the regular bill on the same
                    // account and type with the same taxyear. Effective amounts take the override
                    // when set. newlfp and newmerch add calcCrtField results for today's date.
                    // CalcLfp and CalcLaf hold the recalculated late fees. Only the first row
                    // returned is used.
                    cmd.CommandText = @"SELECT (COALESCE(d2.amtdueoverride, d2.amt_due)) AS 'newamtdue',
                             (COALESCE(d2.surdueoverride, d2.surdue)) AS 'newsurdue',
                             (COALESCE(d2.citystkroverride, d2.citystkr, 0)) AS 'newcitystkr',
                                d2.laf AS 'newlaf',                                 
                                d2.lfp + calcCrtField(d2.id, @now, 'latefee') AS 'newlfp', 
                                d2.merch + calcCrtField(d2.id, @now, 'merch') AS 'newmerch', 
                                d2.id as RegularBillDetailId,
                                ad2.name as regname, ad2.ico as regico, ad2.addr1 as regaddr1, ad2.addr2 as regaddr2, ad2.city as regcity,
                                ad2.state as regstate, ad2.zip as regzip, calcTotalLateFee(d2.id,'lfp') as CalcLfp, calcTotalLateFee(d2.id,'laf') as CalcLaf
                                    FROM detail pia_d 
                                    join acct_detail ad on pia_d.id = ad.detail_id 
                                    join acct_detail ad2 on ad.acct_id = ad2.acct_id and ad.acct_type = ad2.acct_type
                                    JOIN detail d2 on d2.id = ad2.detail_id WHERE pia_d.taxyear = d2.taxyear and d2.pia = 0 and pia_d.pia = 1 and pia_d.id = @detailID";

                    cmd.Parameters.AddWithValue("@detailID", detailID);
                    // Today's date goes to calcCrtField as a yyyy-MM-dd string, so newmerch
                    // depends on the day the update runs.
                    cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));

                    MySqlDataReader reader = cmd.ExecuteReader();

                    // If there is no regular bill, or any checked amount is NULL, the PIA bill is
                    // left untouched and false is returned.
                    if (!reader.Read() || reader["newamtdue"] == DBNull.Value || reader["newsurdue"] == DBNull.Value || reader["newcitystkr"] == DBNull.Value || reader["newlaf"] == DBNull.Value || reader["newlfp"] == DBNull.Value || reader["newmerch"] == DBNull.Value)
                    {
                        return false;
                    }

                    reader.GetInt32("RegularBillDetailId");
                    // Values are copied into parameters while the reader is open, because the same
                    // command then runs both updates. The late fees written are CalcLaf and
                    // CalcLfp; newlaf and newlfp only take part in the NULL check above.
                    cmd.Parameters.AddWithValue("@newAmt", reader.GetDecimal("newamtdue"));
                    cmd.Parameters.AddWithValue("@newSur", reader.GetDecimal("newsurdue"));
                    cmd.Parameters.AddWithValue("@newcitystkr", reader.GetDecimal("newcitystkr"));
                    cmd.Parameters.AddWithValue("@newlaf", reader.GetDecimal("CalcLaf"));
                    cmd.Parameters.AddWithValue("@newlfp", reader.GetDecimal("CalcLfp"));
                    cmd.Parameters.AddWithValue("@newmerch", reader.GetDecimal("newmerch"));

                    cmd.Parameters.AddWithValue("@regname", reader.GetString("regname"));
                    cmd.Parameters.AddWithValue("@regico", reader.GetString("regico"));
                    cmd.Parameters.AddWithValue("@regaddr1", reader.GetString("regaddr1"));
                    cmd.Parameters.AddWithValue("@regaddr2", reader.GetString("regaddr2"));
                    cmd.Parameters.AddWithValue("@regcity", reader.GetString("regcity"));
                    cmd.Parameters.AddWithValue("@regstate", reader.GetString("regstate"));
                    cmd.Parameters.AddWithValue("@regzip", reader.GetString("regzip"));


                    // The reader must be closed before the connection can run another command.
                    reader.Close();

                    // Each override is cleared so that the copied base value becomes the effective
                    // one. amt_due, surdue and citystkr then equal the regular bill's COALESCE
                    // values that PIABillRequiresUpdate compares against.
                    cmd.CommandText = @"UPDATE DETAIL set amt_due = @newAmt, amtdueoverride=null, surdue=@newsur, surdueoverride=null, citystkr=@newcitystkr, citystkroverride=null, laf=@newlaf, lfp=@newlfp, merch=@newmerch WHERE id = @detailID";

                    cmd.ExecuteNonQuery();
                    
                    cmd.CommandText = @"Update Acct_detail set name=@regname, ico = @regico, addr1=@regaddr1, addr2=@regaddr2, city=@regcity, state=@regstate, zip =@regzip
                    where detail_id=@detailID";

                    // The result reflects only this address update: it is true when exactly one
                    // acct_detail row belongs to the PIA bill. The detail update's row count is
                    // not checked.
                    int rows = cmd.ExecuteNonQuery(); //rows updated

                    cmd.Connection.Close();
                    return rows == 1;
                }
                

                
            }
        }

        //returns the count of bills updates
        public static PIAUpdateResults updateAllPIABillsForTaxYear(int TaxYear, int ExpectedRecordCount)
        {
            PIAUpdateResults result = new PIAUpdateResults();

            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    // This probe reads only the first row, to confirm that at least one bill pair
                    // exists for the tax year with non-NULL amounts in that row. Its values are
                    // not used by the bulk statements below. Unlike them, it does not filter on
                    // pia_d.pia = 1.
                    cmd.CommandText = @"SELECT (COALESCE(d2.amtdueoverride, d2.amt_due)) AS 'newamtdue',
                             (COALESCE(d2.surdueoverride, d2.surdue)) AS 'newsurdue',
                             (COALESCE(d2.citystkroverride, d2.citystkr, 0)) AS 'newcitystkr',
                             d2.laf AS 'newlaf', d2.lfp AS 'newlfp', d2.merch AS 'newmerch', d2.id as RegularBillDetailId,
                                ad2.name as regname, ad2.ico as regico, ad2.addr1 as regaddr1, ad2.addr2 as regaddr2, ad2.city as regcity,
                                ad2.zip as regzip, calcTotalLateFee(d2.id,'lfp') as CalcLfp, calcTotalLateFee(d2.id,'laf') as CalcLaf
                                    FROM detail pia_d 
                                    join acct_detail ad on pia_d.id = ad.detail_id 
                                    join acct_detail ad2 on ad.acct_id = ad2.acct_id and ad.acct_type = ad2.acct_type
                                    JOIN detail d2 on d2.id = ad2.detail_id 
                                    WHERE pia_d.taxyear = d2.taxyear and d2.pia = 0 and pia_d.taxyear = @taxyear";

                    cmd.Parameters.AddWithValue("@taxyear", TaxYear);

                    MySqlDataReader reader = cmd.ExecuteReader();

                    if (!reader.Read() || reader["newamtdue"] == DBNull.Value || reader["newsurdue"] == DBNull.Value || reader["newcitystkr"] == DBNull.Value || reader["newlaf"] == DBNull.Value || reader["newlfp"] == DBNull.Value || reader["newmerch"] == DBNull.Value)
                    {
                        // When the probe finds nothing usable, no update runs and the result
                        // reports 0 bills against the expected count.
                        result.BillsUpdated = 0;
                        result.TotalBills = ExpectedRecordCount;
                        return result;
                    }

                    reader.Close();

                    // Updates every PIA bill of the tax year in one statement, joined to its
                    // regular bill as in updatePIABill. pdfull becomes 1 when the regular bill's
                    // effective amount is above the PIA bill's amount, and otherwise keeps its
                    // value. Example: 120 against 100 sets it to 1; 90 against 100 leaves it
                    // unchanged. Overrides are cleared, feeovrd is reset to 0 and ovrdby to -1.
                    // Entity codes and piareference are copied from the regular bill.
                    cmd.CommandText = @"UPDATE DETAIL pia_d
                    join acct_detail ad on pia_d.id = ad.detail_id 
                                    join acct_detail ad2 on ad.acct_id = ad2.acct_id and ad.acct_type = ad2.acct_type
                                    JOIN detail d2 on d2.id = ad2.detail_id

                    set 
                        pia_d.entitycodeatroll = d2.entitycodeatroll,
                        pia_d.entitycode = d2.entitycode,
                        pia_d.pdfull = (if(COALESCE(d2.amtdueoverride, d2.amt_due)>pia_d.amt_due,1,pia_d.pdfull)),
                        pia_d.amt_due = (COALESCE(d2.amtdueoverride, d2.amt_due)), 
                        pia_d.amtdueoverride=null, 
                        pia_d.surdue=(COALESCE(d2.surdueoverride, d2.surdue)), pia_d.surdueoverride=null, 
                        pia_d.citystkr=(COALESCE(d2.citystkroverride, d2.citystkr, 0)), pia_d.citystkroverride=null, 
                        pia_d.laf=calcTotalLateFee(d2.id,'laf'), 
                        pia_d.lfp=calcTotalLateFee(d2.id,'lfp'), 
                        pia_d.merch=d2.merch,
                        pia_d.feeovrd = 0,
                        pia_d.ovrdby = -1,
                       pia_d.piareference = d2.piareference
                     WHERE pia_d.taxyear = d2.taxyear and d2.pia = 0 and pia_d.pia = 1 and pia_d.taxyear = @taxyear";

                    int rows = cmd.ExecuteNonQuery(); //rows updated

                    // Relinks each regular bill's piareference to its PIA bill, reusing the
                    // @taxyear parameter already on this command. The row count from the statement
                    // above is replaced here.
                    rows = UpdatePiaReference(cmd);                    

                    // Copies the name and address fields from each regular bill's acct_detail row
                    // onto the PIA bill's acct_detail row, using the same pairing and year filter.
                    cmd.CommandText = @"UPDATE acct_detail ad
                join DETAIL pia_d on pia_d.id = ad.detail_id
                join acct_detail ad2 on ad.acct_id = ad2.acct_id and ad.acct_type = ad2.acct_type
                JOIN detail d2 on d2.id = ad2.detail_id

                set ad.name = ad2.name,
                    ad.ico = ad2.ico,
                    ad.addr1 = ad2.addr1,
                    ad.addr2 = ad2.addr2,
                    ad.city = ad2.city,
                    ad.state = ad2.state,
                    ad.zip = ad2.zip
                WHERE pia_d.taxyear = d2.taxyear and d2.pia = 0 and pia_d.pia = 1 and pia_d.taxyear = @taxyear";

                    rows = cmd.ExecuteNonQuery();

                    cmd.Connection.Close();
                    // BillsUpdated is the row count of the address copy, the last statement run.
                    // TotalBills simply echoes ExpectedRecordCount.
                    result.BillsUpdated = rows;
                    result.TotalBills = ExpectedRecordCount;

                    return result;
                }                
            }
        }

        //returns the count of bills updates
        public static int UpdatePiaReference(int taxyear)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    // The command overload needs an open connection and a command that already
                    // carries @taxyear.
                    cmd.Parameters.AddWithValue("@taxyear", taxyear);
                    return UpdatePiaReference(cmd);                    
                }
            }
        }


        public static int UpdatePiaReference(MySqlCommand cmd)
        {
            // Each regular bill of the tax year gets piareference set to the id of the PIA bill on
            // the same account, type and year. This is the link that updatePIABillIfItExists later
            // follows.
            cmd.CommandText = @"UPDATE DETAIL actual_d
                    join acct_detail actual_ad on actual_ad.detail_id  = actual_d.id
                    join acct_detail pia_ad on pia_ad.acct_id = actual_ad.acct_id and pia_ad.acct_type = actual_ad.acct_type
                    JOIN detail pia_d on pia_d.id = pia_ad.detail_id
                    set 
                        actual_d.piareference = pia_d.id
                     WHERE pia_d.taxyear = actual_d.taxyear and actual_d.pia = 0 and pia_d.pia = 1 and actual_d.taxyear = @taxyear";

            return cmd.ExecuteNonQuery(); //rows updated
        }

        public static int GetRegularBillTransId(int PiaTransNo)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {

                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    //select all the bills counterpart of the transId given, so essentially we are getting the genuine "normal" month ay bill
                    //that has an amount paid equal to the PIA bill. And we are only doing this because we have a bill that has been paid for by the PIA system.
                    // Note - we want to return the regular 'paid full' bill here, excluding any "previous" bill (which
                    // is an unpaid one)
                    try
                    {
                        // The derived table p finds the account and tax year of the PIA bill paid
                        // by the given transaction. The outer query then returns transactions on
                        // regular bills for that account and year that are neither refunds nor
                        // reversals and have pdfull = 2.
                        cmd.CommandText = @"select ad.acct_id, dt.trans_id,d.*, dt.* from detail d
                                join acct_detail ad on ad.detail_id = d.id
                                join detail_trans dt on dt.detail_id = d.id
                                join (
		                                select acct_id as ai2, d.taxyear as ptaxyear from detail d
		                                join acct_detail ad on ad.detail_id = d.id
		                                join detail_trans dt on dt.detail_id = d.id 
                                        where dt.trans_id = @piaTransId and pia = 1
                                     ) as p on p.ai2 = ad.acct_id and d.taxyear = ptaxyear
                                where d.pia = 0 and refund = 0 and reversal = 0 and pdfull = 2;";

                        cmd.Parameters.AddWithValue("@piaTransId", PiaTransNo);

                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is used. The query has no ORDER BY, so when
                            // several regular-bill transactions match, the database decides which
                            // one comes back.
                            if (reader.Read())
                            {
                                return reader.GetInt32("trans_id");
                            }
                        }
                    }catch(Exception ex)
                    {
                        // A failure is logged and falls through to 0, the same value returned when
                        // nothing matches.
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("GetRegularBillTransId failed with error {0}", ex.Message));
                    }

                    return 0;
                }
                
            }
        }

        public static List<int> GetAllPIABills(int TaxYear, MySqlCommand Cmd)
        {
            List<int> ids = new List<int>();
            Cmd.CommandText = "select id from detail where pia = 1 and taxyear = @taxyear";
            if (!Cmd.Parameters.Contains("@taxyear"))
                Cmd.Parameters.AddWithValue("@taxyear", TaxYear);

            // The reader is closed before returning, so the command can run again on that
            // connection.
            MySqlDataReader reader = Cmd.ExecuteReader();
            while (reader.Read())
            {
                ids.Add(reader.GetInt32("id"));
            }
            reader.Close();
            return ids;
        }

        /// <summary>
        /// Searches sale transactions (tranType 0) whose id contains val as text, joined to the
        /// bills and accounts they paid. Rows are grouped by transaction id into refundTransaction
        /// objects. Example: val "12" matches ids 12, 112 and 1200; if transaction 112 paid two
        /// bills, it comes back as one entry with two accounts. The LIMIT of 50 counts joined rows,
        /// so fewer than 50 transactions may come back.
        /// </summary>
        public static List<refundTransaction> transactionRefundSearch(string val)
        {
            //create empty object ready to add the search result to the array

            refundTransaction thisTrans;

            //create new object to store the sql into
            List<refundTransaction> transArr = new List<refundTransaction>();

            //create connect to the SQL
            MySqlConnection conn = new MySqlConnection(m_strConn);
            // This search connects with m_strConn, not the tracx connection string.
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                
                MySqlDataReader reader;
                Boolean newTrext = false;

                conn.Open();
                cmd.Connection = conn;

                //if we just have a single value to search
                cmd.Parameters.AddWithValue("@val", String.Format("%{0}%", val));

                //our search
                cmd.CommandText = "SELECT t.*, (t.amt-t.`change`) AS 'total', ad.acct_type as acct_type, ad.acct_id as acct_id, d.taxYear as tax_year, dt.amt as acct_amt, ad.name as acct_name FROM trans t join detail_trans dt on dt.trans_id = t.id join detail d on d.id = dt.detail_id join acct_detail ad on ad.detail_id = d.id WHERE t.id LIKE(@val) AND t.tranType = 0 LIMIT 50;";

                

                //create the array to read the results into
                reader = cmd.ExecuteReader();

                //as we have a different object coming out compared to when we enter it, we need to store each result into an array


                while (reader.Read())
                {
                    //the object to store the record into
                    thisTrans = new refundTransaction();

                    //dynamic for combing, if its the same trans id, then we can just part combine the records for expanded acct details!

                    int thisId = reader.GetInt32("id");

                    newTrext = false;
                    // A linear scan of the results so far decides whether this row starts a new
                    // transaction or adds an account to one already built. Only a transaction's
                    // first row supplies its header fields.
                    if (!transArr.Any(x => x.transId == thisId))
                    {
                        newTrext = true;
                        //assign our data to the object
                        thisTrans.transId = reader.GetInt32("id");
                        thisTrans.type = (TRANS_TYPES)reader.GetInt32("tranType");
                        #region dates
                        if (reader["post_date"] != DBNull.Value)
                        {
                            thisTrans.postDate = reader.GetDateTime("post_date");
                        }

                        thisTrans.calcDate = null;
                        if (reader["calcDate"] != DBNull.Value)
                        {
                            thisTrans.calcDate = reader.GetDateTime("calcDate");
                        }
                        #endregion
                        #region amounts
                        thisTrans.amt = reader.GetDecimal("amt");
                        thisTrans.drawer = reader.GetString("drawer");

                        //checks
                        if (reader["chkAmt1"] != DBNull.Value)
                        {
                            thisTrans.check1Amt = reader.GetDecimal("chkAmt1");
                            thisTrans.check1Num = reader.GetString("chkNo1");
                        }
                        if (reader["chkAmt2"] != DBNull.Value)
                        {
                            thisTrans.check2Amt = reader.GetDecimal("chkAmt2");
                            thisTrans.check2Num = reader.GetString("chkno2");
                        }
                        thisTrans.cash = reader.GetDecimal("cashAmt");
                        thisTrans.credit = reader.GetDecimal("chrgAmt");
                        thisTrans.change = reader.GetDecimal("change");
                        #endregion
                        thisTrans.note = reader.GetString("note");
                        //user if not a system trans
                        if (reader.GetInt32("uId") > 0)
                        {
                            // A uId of 0 or less leaves user unset.
                            thisTrans.user = new user(reader.GetInt32("uId"));
                        }
                        //because we're working over two tables here so the result gets split over two records, we need to create the inital acct oject now

                        refundAccount newAcct = new refundAccount()
                        {
                            acct_type = reader.GetInt32("acct_type"),
                            acct_id = reader.GetInt32("acct_id"),
                            taxYear = reader.GetInt32("tax_year"),
                            acct_amt = reader.GetDecimal("acct_amt"),
                            acct_name = reader.GetString("acct_name")
                        };

                        thisTrans.acct = new List<refundAccount>();
                        thisTrans.acct.Add(newAcct);
                    }
                    else
                    {
                        refundAccount newAcct = new refundAccount()
                        {
                            acct_type = reader.GetInt32("acct_type"),
                            acct_id = reader.GetInt32("acct_id"),
                            taxYear = reader.GetInt32("tax_year"),
                            acct_amt = reader.GetDecimal("acct_amt"),
                            acct_name = reader.GetString("acct_name")
                        };

                        // Single finds the earlier entry. Entries are added only when their id is
                        // absent, so exactly one has this id.
                        transArr.Single(x => x.transId == thisId).acct.Add(newAcct);

                    }

                    // The new entry is added only after its row has been fully read, so a row that
                    // fails partway is left out.
                    if (newTrext)
                        transArr.Add(thisTrans);

                }

                
            }
            catch(Exception ex)
            {
                // Any failure is logged, and the transactions gathered before it are still
                // returned.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("ERROR - transactionSearch : {0}", ex.Message));
            }
            finally
            {
                // Runs even after a failure, closing the connection opened inside the try.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return transArr;
        }

        /// <summary>
        /// Runs the same id search as transactionRefundSearch, but on the trans table alone. Each
        /// row is one transaction with no account details, and at most 50 are returned.
        /// </summary>
        public static List<transaction> transactionSearch(string val)
        {
            //create empty object ready to add the search result to the array
            transaction thisTrans;

            //create new object to store the sql into
            List<transaction> transArr = new List<transaction>();

            //create connect to the SQL
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();

                cmd.Connection = conn;

                //if we just have a single value to search
                cmd.Parameters.AddWithValue("@val", String.Format("%{0}%",val));

                //our search
                cmd.CommandText = "SELECT t.*, (amt-t.`change`) AS 'total' FROM trans t WHERE id LIKE(@val) AND tranType = 0 LIMIT 50;";

                //create the array to read the results into
                MySqlDataReader reader = cmd.ExecuteReader();

                //as we have a different object coming out compared to when we enter it, we need to store each result into an array

                while (reader.Read())
                {
                    //add the records to the object
                    thisTrans = new transaction();
                    // The entry is added before its fields are read. If reading a row throws, the
                    // returned list still holds that entry with only the fields set so far.
                    transArr.Add(thisTrans);

                    //assign our data to the object
                    thisTrans.transId = reader.GetInt32("id");
                    thisTrans.type = (TRANS_TYPES)reader.GetInt32("tranType");
                    #region dates
                    if (reader["post_date"] != DBNull.Value)
                    {
                        thisTrans.postDate = reader.GetDateTime("post_date");
                    }

                    thisTrans.calcDate = null;
                    if (reader["calcDate"] != DBNull.Value)
                    {
                        thisTrans.calcDate = reader.GetDateTime("calcDate");
                    }
                    #endregion
                    #region amounts
                    thisTrans.amt = reader.GetDecimal("amt");
                    thisTrans.drawer = reader.GetString("drawer");

                    //checks
                    if (reader["chkAmt1"] != DBNull.Value)
                    {
                        thisTrans.check1Amt = reader.GetDecimal("chkAmt1");
                        thisTrans.check1Num = reader.GetString("chkNo1");
                    }
                    if (reader["chkAmt2"] != DBNull.Value)
                    {
                        thisTrans.check2Amt = reader.GetDecimal("chkAmt2");
                        thisTrans.check2Num = reader.GetString("chkno2");
                    }
                    thisTrans.cash = reader.GetDecimal("cashAmt");
                    thisTrans.credit = reader.GetDecimal("chrgAmt");
                    thisTrans.change = reader.GetDecimal("change");
                    #endregion
                    thisTrans.note = reader.GetString("note");
                    //user if not a system trans
                    if (reader.GetInt32("uId") > 0)
                    {
                        thisTrans.user = new user(reader.GetInt32("uId"));
                    }
                }

                
            }
            catch (Exception ex)
            {
                // Errors are logged, and whatever was read before them is returned.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("ERROR - transactionSearch : {0}", ex.Message));
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return transArr;
        }

        /// <summary>
        /// Lists the bills touched by transaction tId and by any transaction whose refTrans points
        /// at it, one row per bill line. Rows are merged by detail id: the first row for a bill is
        /// kept, and any later row for it sets prevRefunded. Example: bill 55 paid by transaction
        /// 10 and also listed under transaction 20 with refTrans 10 yields one record for 55 with
        /// prevRefunded true.
        /// </summary>
        public static List<refundRecs> acctsFromTrans(int tId)
        {
            //create a dictionary object to insert records into
            Dictionary<int, refundRecs> allAccts = new Dictionary<int, refundRecs>();

            //create an object for the main return object, this will pass thru the list
            List<refundRecs> returnArr = new List<refundRecs>();

            //create connect to the SQL
            MySqlConnection conn = new MySqlConnection(m_strConn);
            // Like the search methods, this uses m_strConn and closes the connection in the
            // finally block.
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@tId", tId);

                //our search
                cmd.CommandText = "SELECT a.id AS `acctId`, a.type, ad.name, d.id AS `detId`, d.taxyear, t.drawer, t.date_pd, dt.amt as 'origPd', p.formattedParcel, ad.addr1 \r\n" +
                                    "FROM trans t\r\n" +
                                    "JOIN detail_trans dt ON(t.id = dt.trans_id)\r\n" +
                                    "JOIN detail d ON(dt.detail_id = d.id)\r\n" +
                                    "LEFT JOIN parcel p ON(d.parcel_id = p.id)\r\n" +
                                    "JOIN acct_detail ad ON(d.id = ad.detail_id) \r\n" +
                                    "JOIN acct a ON(ad.acct_id = a.id AND ad.acct_type = a.type) WHERE t.id = @tid OR t.refTrans = @tid";


                MySqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    //add the records to the object

                    refundRecs acctRec = new refundRecs();

                    acctRec.acctId = reader.GetInt32("acctId");
                    acctRec.type = (ACCT_TYPES)reader.GetInt32("type");
                    acctRec.acctName = reader.GetString("name");
                    //get the id, if it is not in the dictionary already then we don't need to test anything else
                    acctRec.detId = reader.GetInt32("detId");
                    acctRec.taxyear = reader.GetInt32("taxyear");
                    acctRec.total = reader.GetDecimal("origPd");
                    acctRec.origDrawer = reader.GetString("drawer");
                    acctRec.datePd = reader.GetDateTime("date_pd");

                    // Account type 0 shows its parcel number, which comes through a LEFT JOIN;
                    // every other type shows the first address line.
                    if (reader.GetInt32("type") == 0)
                    {
                        acctRec.details = reader.GetString("formattedParcel");
                    } else
                    {
                        acctRec.details = reader.GetString("addr1");

                    }

                    //store if this is a previously refunded record & hide if so
                    refundRecs thisAcct;
                    // The query has no ORDER BY, so which row's fields are kept for a bill depends
                    // on the order in which the rows arrive.
                    if(allAccts.TryGetValue(acctRec.detId, out thisAcct))
                    {
                        thisAcct.prevRefunded = true;
                    } else
                    {
                        allAccts.Add(acctRec.detId, acctRec);
                    }
                }

                //because we're stripping out all of the duplicates, we can't just simply return the dictionary we need to convert it to an array...
                foreach (KeyValuePair<int, refundRecs> rec in allAccts)
                {
                    returnArr.Add(rec.Value);
                }

            }
            catch (Exception ex)
            {
                // On failure returnArr is still empty, because it is filled only after the read
                // loop finishes, so an empty list comes back.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, String.Format("ERROR - getAcctsFromTrans : {0}", ex.Message));
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return returnArr;
        }
    }
}
