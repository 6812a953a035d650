/*
 * Stores, changes and removes the drainage charge rows ("detail" rows with a leveeCode) of a
 * parcel in the tracx MySQL database, together with the type 3 account links that bill them. The
 * public entry points open a connection and, for the list update, a transaction, then hand one
 * shared MySqlCommand to the private and public "Trans" helpers, which run their statements on
 * that command in order. The list update reads the parcel's current drainage details, updates
 * those whose id it finds, adds the rest, and removes whatever current details were not handled.
 * Each helper logs its own errors and reports failure as false.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;


namespace MelriRia
{
    public class drainageDetailRecord
    {
        /// <summary>
        /// Township written into new detail rows; stays empty when the "township" app setting is
        /// absent, and then no township column is inserted.
        /// </summary>
        static string m_township = ConfigurationManager.AppSettings.AllKeys.Contains("township") ? ConfigurationManager.AppSettings["township"] : "";
        /// <summary>
        /// Read once, when the type is first used; all methods in the type open their connections
        /// with it.
        /// </summary>
        static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;


        public drainageDetailRecord()
        {

        }
        /// <summary>
        /// Id of the detail row; getDrainageDetailList fills it and changeDrainageDetailTransaction
        /// matches on it to choose between update and add.
        /// </summary>
        public int detailID { get; set; }
        public int drainageID { get; set; }
        /// <summary>
        /// Filled from the parcel's deedacre column by getDrainageDetailList; none of the writes
        /// here use it.
        /// </summary>
        public decimal deedAcres { get; set; }
        /// <summary>
        /// Kept as an integer in the detail table's ag_val column.
        /// </summary>
        public int assessedBenefit { get; set; }
        public decimal amt_due { get; set; }

        /// <summary>
        /// Runs the single-row update outside any transaction, so the statement takes effect as
        /// soon as it executes. Returns the helper's result, or false if opening the connection
        /// throws.
        /// </summary>
        public static bool updateDrainageDetail(int dID, int drainID, int assessedBenefit, decimal amt_due)
        {
            List<drainageCode> levCodeList = new List<drainageCode>();

            MySqlConnection cn = new MySqlConnection(m_strConn);
            MySqlCommand insCmd = new MySqlCommand();
            try
            {
                cn.Open();
                insCmd.Connection = cn;
                // The connection is closed in the finally block, even after this return.
                return updateDrainageDetailTrans(insCmd, dID, drainID, assessedBenefit, amt_due);
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in updateDrainageDetail ({1}, {2}, {3}): {0}",
                    e.Message, dID, drainID, amt_due));
                return false;
            }
            finally
            {
                if (cn.State == System.Data.ConnectionState.Open)
                    cn.Close();
            }
        }
        /// <summary>
        /// Wraps addDrainageDetailTrans in its own connection and transaction.
        /// </summary>
        private static bool addDrainageDetail(int dID, int drainID, int assessedBenefit, decimal amt_due, int parcelID)
        {

            MySqlConnection cn = new MySqlConnection(m_strConn);
            MySqlCommand insCmd = new MySqlCommand();
            MySqlTransaction currentTransaction = null;
            bool retVal = true;
            try
            {
                cn.Open();
                insCmd.Connection = cn;
                currentTransaction = cn.BeginTransaction();
                insCmd.Transaction = currentTransaction;
                retVal = addDrainageDetailTrans(insCmd, dID, drainID, assessedBenefit, amt_due, parcelID);
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in addDrainageDetail ({1}, {2}, {3}): {0}",
                    e.Message, dID, drainID, amt_due));
                return false;
            }
            finally
            {
                // The finally block settles the transaction: it commits when the helper returned
                // true and rolls back when the helper returned false.
                if (insCmd.Transaction != null)
                {
                    if (retVal)
                        insCmd.Transaction.Commit();
                    else
                        insCmd.Transaction.Rollback();
                }
                if (cn.State == System.Data.ConnectionState.Open)
                    cn.Close();
            }
            return retVal;
        }
        /// <summary>
        /// Works on a command owned by the caller and leaves its connection and transaction to the
        /// caller. Besides the code, benefit and amount, it clears both override columns and resets
        /// surDue to 0.00. Returns false after logging when the statement throws.
        /// </summary>
        public static bool updateDrainageDetailTrans(MySqlCommand cmd, int dID, int drainID, int assessedBenefit, decimal amt_due)
        {
            try
            {
                cmd.CommandText = "UPDATE detail SET leveeCode=@drainID, ag_val=@assessed, amt_due=@amt_due, amtdueoverride=null, surDue=0.00, surdueoverride=null WHERE id=@dID";
                // The command is shared across helper calls, so parameters left by an earlier
                // statement are cleared before this one's are added.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dID", dID);
                cmd.Parameters.AddWithValue("@drainID", drainID);
                cmd.Parameters.AddWithValue("@assessed", assessedBenefit);
                cmd.Parameters.AddWithValue("@amt_due", amt_due);
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in updateDrainageDetail ({1}, {2}, {3}): {0}",
                      e.Message, dID, drainID, amt_due));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Deletes the type 3 account link and then the detail row itself, with foreign key checks
        /// switched off for the session in between. drainID and amt_due are used only in the error
        /// log.
        /// </summary>
        private static bool removeDrainageDetailTrans(MySqlCommand cmd, int dID, int drainID, decimal amt_due, int parcelID)
        {
            MySqlDataReader rdr;
            int acctID = -1;
            try
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "SET FOREIGN_KEY_CHECKS=0;";
                cmd.ExecuteNonQuery();

                // need accountID for future statements
                cmd.CommandText = "select acct_id, d.taxyear from acct_detail ad join detail d on (ad.detail_id=d.id) where d.parcel_id=@parcelID and acct_type = 0;";
                cmd.Parameters.AddWithValue("@parcelID", parcelID);

                // Only the first matching row is read. A parcel with no acct_type 0 account makes
                // the removal fail, with the reader closed.
                using (rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                        acctID = rdr.GetInt32("acct_id");
                    else
                        throw new Exception("Account for parcel not found");
                }

                // remove account link to detail, but don't remove account if no other accounts
                cmd.CommandText = "DELETE FROM acct_detail WHERE acct_id=@acctID AND detail_id=@dID and acct_type=3";
                // @parcelID from the lookup stays on the command, and the next two statements
                // reuse @dID.
                cmd.Parameters.AddWithValue("@acctID", acctID);
                cmd.Parameters.AddWithValue("@dID", dID);
                cmd.ExecuteNonQuery();

                // Runs after the link delete, with @dID still bound to the detail being removed.
                cmd.CommandText = "DELETE FROM detail WHERE id=@dID;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "SET FOREIGN_KEY_CHECKS=1;";
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in removeDrainageDetail ({1}, {2}, {3}): {0}",
                        e.Message, dID, drainID, amt_due));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a drainage detail to the parcel and bills it through a type 3 account. The steps
        /// are: read the account and tax year from the parcel's acct_type 0 link, insert the
        /// account if needed, insert the detail, link it, and copy the name and address onto the
        /// link. A dID of -1 is replaced by the id of the detail read in the first step, and that
        /// id is used as the source of the account data.
        /// </summary>
        private static bool addDrainageDetailTrans(MySqlCommand cmd, int dID, int drainID, int assessedBenefit, decimal amt_due, int parcelID)
        {
            int acctID = -1;
            // Placeholder values; the lookup below replaces both or throws, so the insert never
            // uses 1900.
            int taxYear = 1900;
            try
            {
                cmd.Parameters.Clear();
                

                // need accountID for future statements
                cmd.CommandText = "select acct_id, d.id, d.taxyear from acct_detail ad join detail d on (ad.detail_id=d.id) where d.parcel_id=@parcelID and acct_type = 0;";
                cmd.Parameters.AddWithValue("@parcelID", parcelID);

                using (MySqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        acctID = rdr.GetInt32("acct_id");
                        taxYear = rdr.GetInt32("taxyear");
                        // Only the first matching row is used for the account, the tax year and
                        // the replacement detail id.
                        if (dID == -1) // this is a primary account parcel
                        {
                            dID = rdr.GetInt32("id");
                        }
                    }
                    else
                        throw new Exception("Account for parcel not found");
                }

                //Create a new acct for the drainage bill but first check to see if it exists
                cmd.CommandText = @"insert ignore into acct (id, type, name, ico, addr1, addr2, city, state, zip, addondate, note) 
                select ad.acct_id, 3, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, @now, '' from acct_detail ad
                where ad.detail_id = @dID";
                // The ignore form keeps an acct row that already has this id, so repeated adds for
                // the same parcel do not fail on the key. The row otherwise gets type 3 and its
                // name and address from the acct_detail rows of detail @dID.
                cmd.Parameters.AddWithValue("@dID", dID);
                cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@acctID", acctID);
                cmd.ExecuteNonQuery();

                // add main detail to actual detail in tracx
                cmd.CommandText = "INSERT INTO detail (parcel_id, leveeCode, ag_val, amt_due, taxyear{0}) VALUES (@parcelID, @drainID, @assessed, @amt_due, @taxyear{1});";
                // Cleared so that the parameter set matches the placeholders of the detail insert.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@parcelID", parcelID);
                cmd.Parameters.AddWithValue("@drainID", drainID);
                cmd.Parameters.AddWithValue("@assessed", assessedBenefit);
                cmd.Parameters.AddWithValue("@amt_due", amt_due);
                cmd.Parameters.AddWithValue("@taxyear", taxYear);

                // The command text holds {0} and {1} slots for the optional township column. For
                // example, with township "A" the text becomes "... taxyear, township) VALUES (...,
                // @taxyear, @township)". With no township both slots become empty strings.
                if (m_township.Length > 0) // must insert township into detail if applicable
                {
                    cmd.CommandText = string.Format(cmd.CommandText, ", township", ", @township");
                    cmd.Parameters.AddWithValue("@township", m_township);
                }
                else
                    cmd.CommandText = string.Format(cmd.CommandText, "", "");

                cmd.ExecuteNonQuery();
                // Id of the detail row just inserted; it becomes @dID for the link insert and the
                // copy that follow.
                long insertedDetailID = cmd.LastInsertedId;

                // link this detail to the account
                cmd.CommandText = "INSERT INTO acct_detail (acct_id, detail_id, acct_type) VALUES (@acctID, @dID, 3);";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dID", insertedDetailID);
                // Not used by the link insert; it stays bound for the following UPDATE, which
                // names the parcel's original detail as the source row.
                cmd.Parameters.AddWithValue("@parcelDID", dID);
                cmd.Parameters.AddWithValue("@acctID", acctID);
                cmd.ExecuteNonQuery();

                // now copy the account information from the parcel
                cmd.CommandText = @"UPDATE acct_detail ad, acct_detail rad
                    SET ad.name = rad.name, ad.ico = rad.ico, ad.addr1 = rad.addr1, ad.addr2 = rad.addr2, ad.city = rad.city, ad.state = rad.state, ad.zip = rad.zip, ad.pin = rad.pin
                    WHERE ad.detail_id = @dID and rad.detail_id = @parcelDID;";
                // Copies name, ico, address and pin from the parcel's link row (rad) onto the new
                // link row (ad).
                cmd.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in addDrainageDetail ({1}, {2}, {3}): {0}",
                        e.Message, dID, drainID, amt_due));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Updates dID when ddrList already holds a record with that detail id, and adds a new
        /// detail otherwise. For example, an id that getDrainageDetailList did not return, such as
        /// -1, takes the add path. ddrList is only read here.
        /// </summary>
        public static bool changeDrainageDetailTransaction(MySqlCommand insCmd, int dID, int drainID, int assessedBenefit, decimal amt_due, int parcelID, ref List<drainageDetailRecord> ddrList)
        {
            if (ddrList.FindIndex(x => x.detailID == dID) != -1)
                return updateDrainageDetailTrans(insCmd, dID, drainID, assessedBenefit, amt_due);
            else
                return addDrainageDetailTrans(insCmd, dID, drainID, assessedBenefit, amt_due, parcelID);
        }
        /// <summary>
        /// Brings the parcel's drainage details in line with ddrList on the caller's command and
        /// transaction. The current list is read through a separate connection by
        /// getDrainageDetailList. Every record in ddrList is processed even when earlier ones fail,
        /// and any failure makes the result false.
        /// </summary>
        public static bool updateDrainageDetail(MySqlCommand insCmd, List<drainageDetailRecord> ddrList, int parcelID)
        {

            // get existing detail        
            List<drainageDetailRecord> curDDRList = drainageDetailRecord.getDrainageDetailList(parcelID);
            bool retVal = true;
            // add and update existing details
            foreach (drainageDetailRecord ddr in ddrList)
            {
                // On success the id is dropped from curDDRList, so it will not be deleted below.
                // For example, with current ids 5 and 7 and an input of 5 plus a new record, 5 is
                // updated, the new record is added and 7 is removed.
                if (!changeDrainageDetailTransaction(insCmd, ddr.detailID, ddr.drainageID, ddr.assessedBenefit, ddr.amt_due, parcelID, ref curDDRList))
                    retVal = false;
                else
                {
                    // if changed (not created) then remove this entry from curDDRList now processed
                    curDDRList.RemoveAll(x => x.detailID == ddr.detailID);
                }
            }

            // remove remaining drain details not in update
            foreach (drainageDetailRecord ddr in curDDRList)
            {
                // Ids still in the list were not in ddrList and are deleted together with their
                // type 3 account links.
                if (!removeDrainageDetailTrans(insCmd, ddr.detailID, ddr.drainageID, ddr.amt_due, parcelID))
                    retVal = false;
            }
            return retVal;

        }
        /// <summary>
        /// Runs the whole list update in one transaction on a new connection and commits only when
        /// every step reported success.
        /// </summary>
        public static bool updateDrainageDetail(List<drainageDetailRecord> ddrList, int parcelID)
        {
            MySqlConnection cn = new MySqlConnection(m_strConn);
            MySqlCommand insCmd = new MySqlCommand();
            MySqlTransaction currentTransaction = null;
            bool retVal = true;
            try
            {
                cn.Open();
                insCmd.Connection = cn;
                currentTransaction = cn.BeginTransaction();
                insCmd.Transaction = currentTransaction;
                retVal = updateDrainageDetail(insCmd, ddrList, parcelID);
                // A false result is not committed here; the finally block handles it.
                if (retVal)
                    currentTransaction.Commit();

            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error: updateDrainageDetail threw unhandled exception {0}", e.Message));
                if (insCmd.Transaction != null)
                    insCmd.Transaction.Rollback();
                return false;
            }
            finally
            {
                if (!retVal)
                    insCmd.Transaction.Rollback();
                if (cn.State == System.Data.ConnectionState.Open)
                    cn.Close();
            }
            return retVal;
        }
        
        // 20230120 - Added function to simply get the detail list, no need to calc drainage codes or other info.
        // the charge is used instead of the recalc of the same values
        public static List<drainageDetailRecord> getDrainageDetailList(int parcelID)
        {
            MySqlConnection cn = new MySqlConnection(m_strConn);
            MySqlCommand sqlCmd = new MySqlCommand();
            List<drainageDetailRecord> retVal = new List<drainageDetailRecord>();

            try
            {
                cn.Open();
                sqlCmd.Connection = cn;
                // The inner join drops details whose parcel row is missing, and the leveeCode
                // filter keeps only drainage details.
                sqlCmd.CommandText = "SELECT d.id, d.leveeCode, d.ag_val, d.amt_due, p.deedacre FROM detail d JOIN parcel p ON d.parcel_id = p.id WHERE parcel_id = @parcelID AND leveeCode is not null";
                sqlCmd.Parameters.AddWithValue("@parcelID", parcelID);
                MySqlDataReader rdr = sqlCmd.ExecuteReader();
                while (rdr.Read())
                {
                    drainageDetailRecord ddr = new drainageDetailRecord();
                    ddr.detailID = rdr.GetInt32("id");
                    // leveeCode is stored as the drainage id, the same column
                    // updateDrainageDetailTrans writes from drainID.
                    ddr.drainageID = rdr.GetInt32("leveeCode");
                    ddr.assessedBenefit = rdr.GetInt32("ag_val");
                    ddr.amt_due = rdr.GetDecimal("amt_due");
                    ddr.deedAcres = rdr.GetDecimal("deedacre");
                    retVal.Add(ddr);
                }
            }
            catch (Exception e)
            {
                // On error the exception is logged and passed on to the caller.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in getDrainageDetailList ({1}): {0}", e.Message, parcelID));
                throw;
            }
            finally
            {
                if (cn.State == System.Data.ConnectionState.Open)
                    cn.Close();
            }
            return retVal;
        }

    }
}
