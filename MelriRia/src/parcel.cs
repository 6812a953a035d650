/*
 * Loads one parcel row joined with its detail row from MySQL into a parcelDetail, either by parcel
 * id or by parcel number and tax year, and writes edits back. update runs the parcel, detail and
 * drainage-detail writes on one connection inside one transaction. It copies the edited values
 * into the object's own p and d first, so addParcelParameters builds every statement's parameters
 * from that in-memory state. The audit text is built from the old and new values before any write.
 * Load failures are logged rather than thrown, which leaves the object at defaults or only partly
 * filled.
 */
using CsvHelper.Configuration;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using tESIntegration = Collector.Integration.DataContracts;
using static MelriRia.sqlCollector;

namespace MelriRia
{
    /// <summary>
    /// Parcel columns from one parcel row. As a struct it is copied on assignment, so parcelDetail
    /// changes its own p field in place rather than through a copy.
    /// </summary>
    public struct parcelInfo
    {
        public int uid { get; set; }

        public string parcel { get; set; }

        public string formattedParcel { get; set; }

        public int taxYear { get; set; }

        /// <summary>
        /// Null when the parcel has no tif; updateParcel turns a 0 coming from an edit into null so
        /// it is stored as NULL.
        /// </summary>
        public int? tifsId { get; set; }

        /// <summary>
        /// Read from and written to the lenderId column; a 0 from an edit is likewise stored as
        /// null.
        /// </summary>
        public int? lenderCode { get; set; }                

        public decimal deedacre { get; set; }

        public string propadd { get; set; }

        public string legdesc1 { get; set; }

        public string legdesc2 { get; set; }

        public string sec { get; set; }

        public string twn { get; set; }

        public string rng { get; set; }

        public string situsAddr { get; set; }

        public string situsDir { get; set; }

        public string situsStreet { get; set; }

        public string situsSuffix { get; set; }
    }

    /// <summary>
    /// Values from the detail row joined to the parcel. id is the detail row's own id, read through
    /// the detailID alias because both tables have an id column.
    /// </summary>
    public struct detailInfo
    {
        public int id;
        
        public int res_base { get; set; }

        public int ag_base { get; set; }

        public int comm_base { get; set; }

        public string note { get; set; }

        public string taxsale { get; set; }

        public decimal cidFee1 { get; set; }

        public decimal cidFee2 { get; set; }

        public decimal cidTotal { get; set; }

        public int res_val { get; set; }

        public int ag_val { get; set; }

        public int comm_val { get; set; }
    }

    public class parcelDetail
    {
        public int uid { get; set; }

        public decimal cidTotal { get; set; }

        /// <summary>
        /// Working copy of the parcel. The update helpers overwrite it with edited values before
        /// building parameters, so it keeps the new values even if the transaction later rolls
        /// back.
        /// </summary>
        public parcelInfo p;

        public detailInfo d;

        public parcelDetail()
        {
            uid = -1;
        }

        /// <summary>
        /// Loads by parcel id. The join matches detail rows of any tax year for that parcel, and
        /// readerIn keeps only the first row returned.
        /// </summary>
        public parcelDetail(int in_uid)
        {
            MySqlConnection con = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.Parameters.AddWithValue("@id", in_uid);
                cmd.CommandText = "SELECT p.*, d.*, d.id AS 'detailID'" +
                                  " FROM parcel p" +
                                  " JOIN detail d ON p.id=d.parcel_id" +
                                  " WHERE p.id = @id";
                MySqlDataReader reader = cmd.ExecuteReader();

                readerIn(reader);
            }
            catch (Exception ex)
            {
                // Errors from Open or ExecuteReader are logged, not thrown, so the caller gets an
                // object whose uid stays 0 and whose p and d keep their defaults.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"{ex.Message}{Environment.NewLine}{Environment.NewLine}{ex.StackTrace}");
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }
        }

        /// <summary>
        /// Loads by parcel number and tax year. The join also matches taxYear, so the detail row
        /// belongs to the same year as the parcel row.
        /// </summary>
        public parcelDetail(string uparcel, decimal uyear)
        {
            MySqlConnection con = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.Parameters.AddWithValue("@parcel", uparcel);
                cmd.Parameters.AddWithValue("@year", uyear);
                cmd.CommandText = @"SELECT p.*, d.*, d.id AS 'detailID' 
                                    FROM parcel p 
                                    JOIN detail d ON p.id=d.parcel_id AND p.taxYear=d.taxYear 
                                    WHERE p.parcel=@parcel AND p.taxyear=@year";
                MySqlDataReader reader = cmd.ExecuteReader();
                readerIn(reader);
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"{ex.Message}{Environment.NewLine}{Environment.NewLine}{ex.StackTrace}");
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }
        }

        /// <summary>
        /// Fills p and d from the first row only and ignores any further rows. A NULL parcel column
        /// leaves that field at its default, but the detail id, values, bases and fees are read
        /// without a NULL check. A NULL in one of them throws, is logged here, and leaves d partly
        /// filled.
        /// </summary>
        private void readerIn(MySqlDataReader reader)
        {
            try
            {
                // With an empty result the object is marked uid 0; Read then returns false and
                // nothing else is set.
                if (reader.HasRows == false)
                    uid = 0; 

                if (reader.Read() == true)
                {
                    p = new parcelInfo();

                    if (reader["id"] != DBNull.Value)
                    {
                        uid = reader.GetInt32("id");
                        p.uid = uid;
                    }

                    if (reader["parcel"] != DBNull.Value)
                        p.parcel = reader.GetString("parcel");

                    if (reader["formattedParcel"] != DBNull.Value)
                        p.formattedParcel = reader.GetString("formattedParcel");

                    if (reader["taxYear"] != DBNull.Value)
                        p.taxYear = reader.GetInt32("taxYear");

                    if (reader["tifsId"] != DBNull.Value)
                        p.tifsId = reader.GetInt32("tifsId");

                    if (reader["lenderId"] != DBNull.Value)
                        p.lenderCode = reader.GetInt32("lenderId");

                    if (reader["deedacre"] != DBNull.Value)
                        p.deedacre = reader.GetDecimal("deedacre");

                    if (reader["propadd"] != DBNull.Value)
                        p.propadd = reader.GetString("propadd");

                    if (reader["legdesc1"] != DBNull.Value)
                        p.legdesc1 = reader.GetString("legdesc1");

                    if (reader["legdesc2"] != DBNull.Value)
                        p.legdesc2 = reader.GetString("legdesc2");

                    if (reader["sec"] != DBNull.Value)
                        p.sec = reader.GetString("sec");

                    if (reader["twn"] != DBNull.Value)
                        p.twn = reader.GetString("twn");

                    if (reader["rng"] != DBNull.Value)
                        p.rng = reader.GetString("rng");

                    if (reader["situsAddr"] != DBNull.Value)
                        p.situsAddr = reader.GetString("situsAddr");

                    if (reader["situsDir"] != DBNull.Value)
                        p.situsDir = reader.GetString("situsDir");

                    if (reader["situsStreet"] != DBNull.Value)
                        p.situsStreet = reader.GetString("situsStreet");

                    if (reader["situsSuffix"] != DBNull.Value)
                        p.situsSuffix = reader.GetString("situsSuffix");


                    // The alias keeps the detail's id apart from the parcel's id, which is read
                    // through the plain "id" column above.
                    d.id = reader.GetInt32("detailID");

                    d.res_val = reader.GetInt32("res_val");
                    d.ag_val = reader.GetInt32("ag_val");
                    d.comm_val = reader.GetInt32("comm_val");

                    d.res_base = reader.GetInt32("res_base");
                    d.ag_base = reader.GetInt32("ag_base");
                    d.comm_base = reader.GetInt32("comm_base");

                    d.cidFee1 = reader.GetDecimal("cidFee1");
                    d.cidFee2 = reader.GetDecimal("cidFee2");

                    if (reader["taxSale"] != DBNull.Value)
                        d.taxsale = reader.GetString("taxSale");

                    if (reader["note"] != DBNull.Value)
                        d.note = reader.GetString("note");
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"{ex.Message}{Environment.NewLine}{Environment.NewLine}{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Applies edits to the parcel, its detail row and its drainage records in one transaction,
        /// and returns true only after a commit. Any exception is logged and rolled back here, so
        /// callers see false rather than an exception.
        /// </summary>
        public bool update(int userID,string oldparcel, decimal oldyear, parcelInfo updatedParcel, detailInfo updatedDetail, 
            List<drainageDetailRecord> listOfDrainageRecords, int parcelRowId)
        {
            bool succeeded = false;

            var con = new MySqlConnection(m_strConn);
            var cmd = new MySqlCommand();

            // This must run before updateParcel and updateDetail overwrite p and d, because it
            // compares the current fields with the edited ones.
            string buildString = buildupdatestring(oldparcel, oldyear, updatedParcel, updatedDetail);

            try
            {
                con.Open();
                cmd.Connection = con;
                // Every later statement runs on this one cmd and its transaction, so all the
                // writes commit or roll back together.
                cmd.Transaction = con.BeginTransaction();

                var curcid = sqlCollector.totalDueForParcel(this.d.id);

                // All three writes, and the surtax override for a parcel with a tif, share one
                // transaction. Each step runs only if the one before returned true. The log entry
                // is written only after a commit.
                if (updateParcel(userID, cmd, updatedParcel) == true &&
                    updateDetail( userID, cmd, updatedDetail) == true &&
                    drainageDetailRecord.updateDrainageDetail(cmd, listOfDrainageRecords, parcelRowId)==true
                    )
                {
                    // By this point updateParcel has already copied the edited tifsId into p,
                    // mapping 0 to null, so the test compares the new value with the raw edit. An
                    // edit of 5 gives 5 != null, which is true. An edit of 0 gives null against 0,
                    // which is also true. Only an edit carrying null gives false.
                    if (p.tifsId != null || p.tifsId != updatedParcel.tifsId)
                    {
                        var surtaxAsPercentageOfOldBalance = sqlCollector.detailsEntities(this.d.id, ACCT_TYPES.REAL, true);
                        // The calcAmt values of all returned entities are summed as the old total
                        // balance.
                        var oldtotalBalance = surtaxAsPercentageOfOldBalance.ents.Sum(x => x.calcAmt);
                        var surtaxEntity = sqlCollector.getSurtaxEntity();
                        // A missing surtax entry counts as 0, which makes the whole total the
                        // base. Example: entries of 900 and 100, where 100 is the surtax, give a
                        // base of 800 and a surtax of 100.
                        var oldsurtax = surtaxAsPercentageOfOldBalance.ents.Find(x => x.id == surtaxEntity.id)?.calcAmt ?? 0;
                        var baseDueNoSurtax = oldtotalBalance - oldsurtax;
                        // The second call repeats the first detail UPDATE and then sets
                        // amtdueoverride and surdueoverride to base and surtax. Its cidChange is
                        // 0, because d already holds the edited fees, so amt_due is not shifted
                        // twice. Its return value is ignored, but an exception from it reaches the
                        // catch and rolls back.
                        updateDetail(userID, cmd, updatedDetail, baseDueNoSurtax, oldsurtax);

                    }

                    cmd.Transaction.Commit();
                    succeeded = true;
                    log.writeToLog(userID, LOGTYPES.PARCEL_EDIT, buildString);
                }
                else
                    cmd.Transaction.Rollback();

            }
            catch (Exception ex)
            {
                log.writeToLog(userID, LOGTYPES.TRACX_ERROR, $"Failed modification to parcel {userID} with error {ex.Message}");
                // Transaction is null only when the failure came before BeginTransaction, such as
                // a failed Open.
                cmd.Transaction?.Rollback();
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();                
            }
            return succeeded;
        }

        /// <summary>
        /// Copies the editable fields into p and updates the parcel row keyed by uid. parcel,
        /// formattedParcel and taxYear are written back with their loaded values, and propadd is
        /// rebuilt from the situs parts. It returns true or logs and throws, so any failure sends
        /// update to its catch rather than to the else branch.
        /// </summary>
        private bool updateParcel(int userID, MySqlCommand cmd, parcelInfo up)
        {
            bool succeeded = false;

            try
            {
                this.p.deedacre = up.deedacre;
                this.p.legdesc1 = up.legdesc1;
                this.p.legdesc2 = up.legdesc2;
                this.p.sec = up.sec;
                this.p.twn = up.twn;
                this.p.rng = up.rng;
                this.p.tifsId = up.tifsId;
                if(this.p.tifsId == 0)
                    this.p.tifsId = null;
                this.p.lenderCode = up.lenderCode;
                if (this.p.lenderCode == 0)
                    this.p.lenderCode = null;
                this.p.situsAddr = up.situsAddr;
                this.p.situsDir = up.situsDir;
                this.p.situsStreet = up.situsStreet;
                this.p.situsSuffix = up.situsSuffix;

                addParcelParameters(cmd);

                cmd.CommandText = "UPDATE parcel SET parcel=@parcel, formattedParcel=@fparcel, taxyear=@year, " +
                    "deedacre=@deedacre, legdesc1=@legdesc1, legdesc2=@legdesc2, sec=@sec, twn=@twn, rng=@rng, propadd=@propadd," +
                    "situsAddr=@situsAddr, situsDir=@situsDir, situsStreet=@situsStreet, situsSuffix=@situsSuffix, " +
                    "tifsId=@tifsId, lenderId=@lenderCode WHERE id=@id";

                cmd.ExecuteNonQuery();

                succeeded = true;
            }
            catch (Exception ex)
            {
                log.writeToLog(userID, LOGTYPES.TRACX_ERROR, $"Failed modification to parcel {uid} with error {ex.Message}");
                throw ex;
            }            
            return succeeded;
        }

        /// <summary>
        /// cidChange is the change in the sum of the two fees, computed before d is overwritten,
        /// and it is added to both amt_due and amtdueoverride. Example: fees of 10 and 5 edited to
        /// 12 and 5 give +2.
        /// </summary>
        private bool updateDetail(int userID, MySqlCommand cmd, detailInfo ud, decimal? newbase = null, decimal? newsurtax = null)
        {
            bool succeeded = false;

            try
            {
                var cidChange = ud.cidFee1 + ud.cidFee2 - this.d.cidFee1 - this.d.cidFee2;
                
                this.d.res_base = ud.res_base;
                this.d.ag_base = ud.ag_base;
                this.d.comm_base = ud.comm_base;
                this.d.cidFee1 = ud.cidFee1;
                this.d.cidFee2 = ud.cidFee2;                
                
                this.d.taxsale = ud.taxsale;
                this.d.note = ud.note;

                // Only an exact empty string is turned into NULL; a null tax-sale value is already
                // written as NULL.
                if (this.d.taxsale == string.Empty)
                    this.d.taxsale = null;


                // addParcelParameters clears the parameters and rebuilds them from p and d. The
                // row is chosen by the loaded parcel id and year and by ud.id, the detail id
                // carried in the edit. If these match no row, nothing changes and no error is
                // raised.
                addParcelParameters(cmd);
                cmd.Parameters.AddWithValue("@cidChange", cidChange);
                cmd.Parameters.AddWithValue("@detailID", ud.id);

                cmd.CommandText = "UPDATE detail \r\n" +
                    "SET res_base=@res_val, ag_base=@ag_val, comm_base=@comm_val, \r\n" +                    
                    "amt_due = (amt_due + @cidChange), amtdueoverride = (amtdueoverride + @cidChange),\r\n" +
                    "cidFee1=@cidFee1, cidFee2=@cidFee2, cidTot=@cidTot, " +
                    "taxSale=@taxSale, note=@note " +
                    "WHERE parcel_id=@id AND taxYear=@year and id = @detailID";
                
                cmd.ExecuteNonQuery();

                // Only update's second call passes newsurtax. newbase is read with .Value, so
                // passing newsurtax without newbase throws.
                if (newsurtax.HasValue)
                {
                    // These are added on top of the parameters already on cmd, which still hold
                    // @id, @year and @detailID for the WHERE clause.
                    cmd.Parameters.AddWithValue("@amtdueoverride", newbase.Value);
                    cmd.Parameters.AddWithValue("@surdueoverride", newsurtax.Value);

                    cmd.CommandText = "UPDATE detail \r\n" +
                        "SET amtdueoverride = @amtdueoverride, surdueoverride = @surdueoverride\r\n" +
                        "WHERE parcel_id=@id AND taxYear=@year and id = @detailID";

                    cmd.ExecuteNonQuery();
                }

                succeeded = true;
            }
            catch (Exception ex)
            {
                log.writeToLog(userID, LOGTYPES.TRACX_ERROR, $"Failed modification to detail {uid} with error {ex.Message}");
                throw ex;
            }

            return succeeded;
        }

        private void updateAmtDueOverride(int userID, decimal amtdue, MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();                
                cmd.Parameters.AddWithValue("@dID", this.d.id);
                cmd.Parameters.AddWithValue("@amtdue", amtdue);

                cmd.CommandText = "UPDATE detail \r\n" +
                    "SET amtdueoverride = @amtdue \r\n" +
                    "WHERE id=@dID;";
                
                cmd.ExecuteNonQuery();                
            }
            catch (Exception ex)
            {
                log.writeToLog(userID, LOGTYPES.TRACX_ERROR, $"Failed modification to detail {uid} with error {ex.Message}");
                throw ex;
            }
        }
        /// <summary>
        /// Clears the command's parameters and refills them from p and d for whichever statement
        /// runs next, so callers must update p and d first. Every situs part must be non-null, or
        /// Trim throws.
        /// </summary>
        private void addParcelParameters(MySqlCommand cmd)
        {
            cmd.Parameters.Clear();

            // The parts are trimmed and joined with single spaces, and only the ends of the result
            // are trimmed. Example: "12 ", "N", "Main ", "St" give "12 N Main St", while "12", "",
            // "Main", "St" give "12  Main St" with a double space.
            string strSitus = (
                p.situsAddr.Trim() + ' ' +
                p.situsDir.Trim() + ' ' +
                p.situsStreet.Trim() + ' ' +
                p.situsSuffix.Trim()
                ).Trim();

            cmd.Parameters.AddWithValue("@id", uid);
            cmd.Parameters.AddWithValue("@parcel", p.parcel);
            cmd.Parameters.AddWithValue("@fparcel", p.formattedParcel);
            cmd.Parameters.AddWithValue("@year", p.taxYear);
            cmd.Parameters.AddWithValue("@deedacre", p.deedacre);
            cmd.Parameters.AddWithValue("@legdesc1", p.legdesc1);
            cmd.Parameters.AddWithValue("@legdesc2", p.legdesc2);
            cmd.Parameters.AddWithValue("@sec", p.sec);
            cmd.Parameters.AddWithValue("@twn", p.twn);
            cmd.Parameters.AddWithValue("@rng", p.rng);
            cmd.Parameters.AddWithValue("@situsAddr", p.situsAddr);
            cmd.Parameters.AddWithValue("@situsDir", p.situsDir);
            cmd.Parameters.AddWithValue("@situsStreet", p.situsStreet);
            cmd.Parameters.AddWithValue("@situsSuffix", p.situsSuffix);
            cmd.Parameters.AddWithValue("@propadd", strSitus);
            cmd.Parameters.AddWithValue("@tifsID", p.tifsId);
            cmd.Parameters.AddWithValue("@lenderCode", p.lenderCode);
            cmd.Parameters.AddWithValue("@res_val", d.res_base);
            cmd.Parameters.AddWithValue("@ag_val", d.ag_base);
            cmd.Parameters.AddWithValue("@comm_val", d.comm_base);
            cmd.Parameters.AddWithValue("@cidFee1", d.cidFee1);
            cmd.Parameters.AddWithValue("@cidFee2", d.cidFee2);
            // The fee sum is passed as cidTot, so after an update the row's cidTot equals cidFee1
            // + cidFee2.
            cmd.Parameters.AddWithValue("@cidTot", d.cidFee1 + d.cidFee2);
            cmd.Parameters.AddWithValue("@taxSale", d.taxsale);
            cmd.Parameters.AddWithValue("@note", d.note); 
        }

        /// <summary>
        /// Builds the audit text by comparing the loaded p and d with the edited values and
        /// appending one old=&gt;new pair for each changed field. Example: deedacre edited from 1.5
        /// to 2.5 on parcel 7 yields "Update parcel 7 deedacre '1.5'=&gt;'2.5'".
        /// </summary>
        private string buildupdatestring(string oldparcel, decimal oldyear, parcelInfo up, detailInfo ud)
        {

            string strupdate = string.Format("Update parcel {0}", uid);
            if (this.p.deedacre != up.deedacre)
                strupdate += string.Format(" deedacre '{0}'=>'{1}'", p.deedacre, up.deedacre);
            if (string.Compare(this.p.legdesc1, up.legdesc1) != 0)
                strupdate += string.Format(" legdesc1 '{0}'=>'{1}'", p.legdesc1, up.legdesc1);
            if (string.Compare(this.p.legdesc2, up.legdesc2) != 0)
                strupdate += string.Format(" legdesc2 '{0}'=>'{1}'", p.legdesc2, up.legdesc2);
            if (string.Compare(this.p.sec, up.sec) != 0)
                strupdate += string.Format(" section '{0}'=>'{1}'", p.sec, up.sec);
            if (string.Compare(this.p.twn, up.twn) != 0)
                strupdate += string.Format(" township '{0}'=>'{1}'", p.twn, up.twn);
            if (string.Compare(this.p.rng, up.rng) != 0)
                strupdate += string.Format(" range '{0}'=>'{1}'", p.rng, up.rng);
            // A change from null to 0 is not logged, because in updateParcel both mean no tif; the
            // lender check below treats a null-to-0 change the same way.
            if ((this.p.tifsId == null && up.tifsId != 0) || (this.p.tifsId != null && this.p.tifsId != up.tifsId))
                strupdate += string.Format(" tifID '{0}'=>'{1}'", p.tifsId, up.tifsId);
            if ((this.p.lenderCode == null && up.lenderCode != 0) || (this.p.lenderCode != null && this.p.lenderCode != up.lenderCode))
                strupdate += string.Format(" lenderId '{0}'=>'{1}'", p.lenderCode, up.lenderCode);
            if (this.d.res_base != ud.res_base)
                strupdate += string.Format(" res_base '{0}'=>'{1}'", d.res_base, ud.res_base);
            if (this.d.ag_base != ud.ag_base)
                strupdate += string.Format(" ag_base '{0}'=>'{1}'", d.ag_base, ud.ag_base);
            if (this.d.comm_base != ud.comm_base)
                strupdate += string.Format(" comm_base '{0}'=>'{1}'", d.comm_base, ud.comm_base);
            // Fees are compared by their sum, so moving an amount between the two fees without
            // changing the total is not logged.
            if (this.d.cidFee1 + this.d.cidFee2 != ud.cidFee1 + ud.cidFee2)
                strupdate += string.Format(" cid Fees '{0}, {1}'=>'{2}, {3}'", d.cidFee1, d.cidFee2, ud.cidFee1, ud.cidFee2);
            if (string.Compare(this.d.taxsale, ud.taxsale) != 0)
                strupdate += string.Format(" taxSale '{0}'=>'{1}'", d.taxsale, ud.taxsale);
            if (string.Compare(this.d.note, ud.note) != 0)
                strupdate += string.Format(" note {0} => {1}", d.note, ud.note);            

            return strupdate;
        }

        /// <summary>
        /// Read once, when the class is first used; a missing "tracx" entry makes that type
        /// initialisation fail.
        /// </summary>
        private static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
    }
}
