/*
 * Loads, creates, updates and deletes one drainage (levee) bill in the MySQL database named by the
 * "tracx" connection string, keeping its account, parcel, detail and line-item data in public
 * fields. sqlLoad fills the fields from a detail id and takes line items from drainagedesc, or
 * from the parcel's deed data when there are none. It then replaces totalDue with the penalty
 * calculator's total. sqlInserts, sqlUpdates and sqlDelete each open their own connection and
 * transaction and run private helpers on one shared command in a fixed order. On any error they
 * log it, roll back and return false.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Configuration;
using MelriRia.calculation;

namespace MelriRia.businessobjects
{
    /// <summary>
    /// A drainage bill held in memory. The private helpers read these fields and write ids back
    /// into them, so a caller sets the fields before calling sqlInserts or sqlUpdates, or uses
    /// sqlLoad to fill them.
    /// </summary>
    public class drainageAcct
    {
        /// <summary>
        /// Obtained once from PenaltyFactory when the type is first initialized, and shared by
        /// every instance.
        /// </summary>
        private static IPenaltyCalculations calc = PenaltyFactory.getPenaltyCalculator();

        /// <summary>
        /// A value of -1 makes sqlInsertAcct create a new ACCT row and store its generated id here.
        /// Any other value is taken as an existing account and reused unchanged.
        /// </summary>
        public long acctID;
        public string a_name;
        public string a_ico;
        public string a_addr1;
        public string a_addr2;
        public string a_city;
        public string a_state;
        public string a_zip;
        public string a_comment;
        public int p_taxyear;
        /// <summary>
        /// Written to and read from the detail.leveecode column.
        /// </summary>
        public long drainageID;
        /// <summary>
        /// sqlLoad takes this from the detail row. sqlInsertParcel overwrites it with the id of the
        /// new placeholder parcel, and the drainagedesc, detail and parcel statements all key on
        /// it.
        /// </summary>
        public long parcelID;
        public string parcelNum;
        /// <summary>
        /// sqlLoad's key. sqlInsertDetail sets it to the new detail id, and the update and delete
        /// helpers use it to find the detail and acct_detail rows.
        /// </summary>
        public long detailID;

        /// <summary>
        /// sqlLoad sets this to false.
        /// </summary>
        public bool newacct;
        /// <summary>
        /// True only when the stored pdfull byte equals 2, the value ACCT_STATUS uses for PAID.
        /// </summary>
        public bool pdfull;
        /// <summary>
        /// After sqlLoad this holds the penalty calculator's total rather than the stored amt_due.
        /// Inserts and updates do not write it; they compute amt_due from the line items instead.
        /// </summary>
        public decimal totalDue;

        /// <summary>
        /// Must be set before sqlInserts or sqlUpdates, because the helpers loop over it. An empty
        /// list writes an amt_due of 0 and no drainagedesc rows.
        /// </summary>
        public List<drainageLineItem> drainageRecords;

        public drainageAcct() { }

        /// <summary>
        /// Fills the object from one detail row, joined to its acct_detail and parcel rows. If
        /// nothing matches, the "No matching bill" exception is thrown and then wrapped as the
        /// inner exception of "Exception in sqlLoad".
        /// </summary>
        public void sqlLoad(int dID)
        {
            newacct = false;
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    try
                    {
                        conn.Open();
                        comm.Connection = conn;
                        comm.Parameters.AddWithValue("@dID", dID);
                        comm.CommandText = @"
                        SELECT ad.acct_id, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, ad.note,
                        d.taxyear, d.parcel_id, d.leveecode, d.amt_due as `due`, d.pdfull, p.formattedparcel, p.deedacre
                        FROM detail d JOIN acct_detail ad ON  d.id=ad.detail_id JOIN parcel p ON p.id = d.parcel_id
                        WHERE d.id = @dID";
                        // Only the first row is read. The account, address and note columns are
                        // read without DBNull checks.
                        MySqlDataReader r = comm.ExecuteReader();
                        if (!r.HasRows)
                            throw new Exception(string.Format("No matching bill for detail ID {0}", dID));
                        r.Read();
                        this.acctID = r.GetInt32("acct_id");
                        this.a_name = r.GetString("name");
                        this.a_ico = r.GetString("ico");
                        this.a_addr1 = r.GetString("addr1");
                        this.a_addr2 = r.GetString("addr2");
                        this.a_city = r.GetString("city");
                        this.a_state = r.GetString("state");
                        this.a_zip = r.GetString("zip");
                        this.a_comment = r.GetString("note");
                        this.detailID = dID;
                        this.drainageID = r.GetInt32("leveecode");
                        this.parcelID = r.GetInt32("parcel_id");
                        this.p_taxyear = r.GetInt32("taxyear");
                        this.pdfull = r.GetByte("pdfull") == 2;
                        this.totalDue = r.GetDecimal("due");
                        string deedPN = r.GetString("formattedparcel");
                        decimal deedAcre = r.GetDecimal("deedacre");
                        // The first reader is closed before the second query runs on the same
                        // connection, since a MySQL connection allows only one open reader at a
                        // time.
                        r.Close();

                        drainageRecords = new List<drainageLineItem>();
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@pID", this.parcelID);
                        comm.CommandText = "SELECT * FROM drainagedesc WHERE parcel_id = @pID";
                        r = comm.ExecuteReader();
                        while (r.Read())
                        {
                            drainageLineItem li = new drainageLineItem();
                            // Each drainagedesc column is null-checked. A NULL leaves the default
                            // value in place: a null desc, or 0 for acre or total.
                            if (r["description"] != DBNull.Value)
                                li.desc = r.GetString("description");
                            if (r["acres"] != DBNull.Value)
                                li.acre = r.GetDecimal("acres");
                            if (r["total"] != DBNull.Value)
                                li.total = r.GetDecimal("total");
                            // don't need li.parcelID since we can just reference this drainage acct parcelID
                            drainageRecords.Add(li);
                        }
                        if (drainageRecords.Count == 0)
                        {
                            // no drainage records, we'll go off the deed description
                            drainageRecords.Add(new drainageLineItem()
                            {
                                acre = deedAcre,
                                desc = deedPN,
                                total = this.totalDue
                            });
                        }
                        // The stored due, the tax year and the current local time go to the
                        // drainage calculation, and only its total is kept. Calling sqlLoad again
                        // later can therefore give a different totalDue for the same row.
                        this.totalDue = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(p_taxyear,totalDue,DateTime.Now).total;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Exception in sqlLoad", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the same account has a levee (acct_type 3, ACCT_TYPES.LEVEE) detail in
        /// the next tax year. For example, p_taxyear N looks for a detail with taxyear N + 1. It
        /// uses acctID and p_taxyear, so the object must be loaded or filled first.
        /// </summary>
        public bool sqlFindForwardedYear()
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    try
                    {
                        conn.Open();
                        comm.Connection = conn;
                        comm.Parameters.AddWithValue("@aID", this.acctID);
                        comm.Parameters.AddWithValue("@taxyear", this.p_taxyear + 1);
                        comm.CommandText = @"
                        SELECT d.id FROM detail d JOIN acct_detail ad ON d.id = ad.detail_id
                        WHERE ad.acct_type = 3 AND ad.acct_id = @aID AND d.taxyear = @taxyear";
                        MySqlDataReader r = comm.ExecuteReader();
                        return r.HasRows;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Exception in sqlFindForwardedYear", ex);
                    }
                }
            }
        }

        /// <summary>
        /// The first step of sqlInserts. It clears the shared command's parameters before it can
        /// return early for an existing account.
        /// </summary>
        private void sqlInsertAcct(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                if (this.acctID != -1)
                {
                    return;
                }

                cmd.Parameters.AddWithValue("@atype", (int)ACCT_TYPES.LEVEE);
                cmd.Parameters.AddWithValue("@aname", this.a_name);
                cmd.Parameters.AddWithValue("@aico", this.a_ico);
                cmd.Parameters.AddWithValue("@aaddr1", this.a_addr1);
                cmd.Parameters.AddWithValue("@aaddr2", this.a_addr2);
                cmd.Parameters.AddWithValue("@acity", this.a_city);
                cmd.Parameters.AddWithValue("@astate", this.a_state);
                cmd.Parameters.AddWithValue("@azip", this.a_zip);
                // The add-on date is the current local date, sent as a yyyy-MM-dd string.
                cmd.Parameters.AddWithValue("@aaddondate", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.CommandText = @"INSERT INTO ACCT (type, name, ico, addr1, addr2, city, state, zip, addondate)
                VALUES (@atype, @aname, @aico, @aaddr1, @aaddr2, @acity, @astate, @azip, @aaddondate)";

                cmd.ExecuteNonQuery();

                // The new account id is stored so that sqlInsertAcctDetail can link it to the
                // detail row.
                this.acctID = cmd.LastInsertedId;
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertAcct", ex);
            }
        }

        /// <summary>
        /// The last insert step, since it needs both acctID and the detailID set by
        /// sqlInsertDetail. The note is always saved as an empty string.
        /// </summary>
        private void sqlInsertAcctDetail(MySqlCommand cmd)
        {
            try
            {
                cmd.CommandText = @"INSERT INTO acct_detail
                    (acct_id, acct_type, detail_id, name, ico, addr1, addr2, city, state, zip, addOnDate, note)
                    VALUES
                    (@acctID, @acctType, @detailID, @name, @ico, @addr1, @addr2, @city, @state, @zip, @addOnDate, @note)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@acctType", ACCT_TYPES.LEVEE);
                cmd.Parameters.AddWithValue("@acctID", this.acctID);
                cmd.Parameters.AddWithValue("@detailID", this.detailID);
                cmd.Parameters.AddWithValue("@name", this.a_name);
                cmd.Parameters.AddWithValue("@ico", this.a_ico);
                cmd.Parameters.AddWithValue("@addr1", this.a_addr1);
                cmd.Parameters.AddWithValue("@addr2", this.a_addr2);
                cmd.Parameters.AddWithValue("@city", this.a_city);
                cmd.Parameters.AddWithValue("@state", this.a_state);
                cmd.Parameters.AddWithValue("@zip", this.a_zip);
                cmd.Parameters.AddWithValue("@addOnDate", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@note", "");
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertAcctDetail", ex);
            }
        }

        /// <summary>
        /// amt_due is the sum of the line-item totals, not totalDue. For example, items of 120.50
        /// and 79.50 give an amt_due of 200.00. The entity code columns are stored as NULL.
        /// </summary>
        private void sqlInsertDetail(MySqlCommand cmd)
        {
            try
            {
                // drainage use total appreciation 
                decimal amtdue = 0;
                foreach (drainageLineItem li in drainageRecords)
                {
                    amtdue += li.total;
                }

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dtaxyear", this.p_taxyear);
                cmd.Parameters.AddWithValue("@dparcelid", this.parcelID);
                cmd.Parameters.AddWithValue("@dleveecode", this.drainageID);
                cmd.Parameters.AddWithValue("@damtdue", amtdue);
                cmd.CommandText = @"INSERT INTO DETAIL (taxyear, parcel_id, entitycode, entitycodeatroll, leveecode, amt_due) 
                    VALUES (@dtaxyear, @dparcelid, null, null, @dleveecode, @damtdue);";
                cmd.ExecuteNonQuery();

                // The detail id is kept for sqlInsertAcctDetail, which runs next.
                this.detailID = cmd.LastInsertedId;
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertDetail", ex);
            }
        }

        /// <summary>
        /// Always inserts a new parcel row with "---" as both parcel numbers and dummy_parcel set
        /// to 1, then replaces parcelID with its id. Any parcelID set before the call is therefore
        /// not used by the insert path.
        /// </summary>
        private void sqlInsertParcel(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@pparcel", "---");
                cmd.Parameters.AddWithValue("@ptaxyear", this.p_taxyear);
                cmd.Parameters.AddWithValue("@pformattedparcel", "---");
                cmd.Parameters.AddWithValue("@pdummyparcel", 1);
                cmd.CommandText = @"INSERT INTO PARCEL (parcel, taxyear, formattedparcel, dummy_parcel)
                VALUES (@pparcel, @ptaxyear, @pformattedparcel, @pdummyparcel);";
                cmd.ExecuteNonQuery();
                this.parcelID = cmd.LastInsertedId;
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertParcel", ex);
            }
        }

        /// <summary>
        /// Writes one drainagedesc row per line item under the current parcelID, clearing and
        /// rebinding the parameters on every pass.
        /// </summary>
        private void sqlInsertParcelDetails(MySqlCommand cmd)
        {
            try
            {
                foreach (drainageLineItem li in drainageRecords)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dparcelID", this.parcelID);
                    cmd.Parameters.AddWithValue("@ddesc", li.desc);
                    cmd.Parameters.AddWithValue("@dacres", li.acre);
                    // A total of zero or less is stored as NULL, which sqlLoad reads back as 0.
                    // For example, a total of -5 is saved as NULL and loads as 0.
                    if (li.total > 0)
                        cmd.Parameters.AddWithValue("@dtotal", li.total);
                    else
                        cmd.Parameters.AddWithValue("@dtotal", DBNull.Value);

                    cmd.CommandText = @"INSERT INTO DRAINAGEDESC (parcel_id, description, acres, total)
                    VALUES (@dparcelID, @ddesc, @dacres, @dtotal);";
                    cmd.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertParcelDetails", ex);
            }
        }

        /// <summary>
        /// The order matters. The account and the parcel must exist first, because drainagedesc and
        /// detail use parcelID, and acct_detail needs both acctID and the new detailID. All steps
        /// share one transaction, so they commit together or not at all.
        /// </summary>
        public bool sqlInserts()
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    try
                    {
                        conn.Open();
                        comm.Connection = conn;
                        comm.Transaction = conn.BeginTransaction();
                        sqlInsertAcct(comm);
                        sqlInsertParcel(comm);
                        sqlInsertParcelDetails(comm);
                        sqlInsertDetail(comm);
                        sqlInsertAcctDetail(comm);
                        comm.Transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and swallowed, so callers only see false. Ids
                        // already written to the fields from LastInsertedId keep their values
                        // after the rollback, so a repeated call sees acctID as no longer -1 and
                        // skips the account insert.
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("DrainageAcct insert threw error {0} ({1})", ex.Message, ex.InnerException?.Message));
                        // The null-conditional skips the rollback when the failure came before
                        // BeginTransaction, for example on conn.Open.
                        comm.Transaction?.Rollback();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Changes the ACCT row only when both the id and the levee type match, so an account of
        /// another type is left as it is.
        /// </summary>
        private void sqlUpdateAcct(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@atype", (int)ACCT_TYPES.LEVEE);
                cmd.Parameters.AddWithValue("@aid", this.acctID);
                cmd.Parameters.AddWithValue("@aname", this.a_name);
                cmd.Parameters.AddWithValue("@aico", this.a_ico);
                cmd.Parameters.AddWithValue("@aaddr1", this.a_addr1);
                cmd.Parameters.AddWithValue("@aaddr2", this.a_addr2);
                cmd.Parameters.AddWithValue("@acity", this.a_city);
                cmd.Parameters.AddWithValue("@astate", this.a_state);
                cmd.Parameters.AddWithValue("@azip", this.a_zip);
                cmd.Parameters.AddWithValue("@aaddondate", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.CommandText = @"UPDATE ACCT SET 
                name=@aname, ico=@aico, addr1=@aaddr1, addr2=@aaddr2, city=@acity, state=@astate, zip=@azip
                WHERE id=@aid AND type=@atype";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertAcct", ex);
            }
        }

        /// <summary>
        /// Rewrites the name and address on the account-to-detail link and resets the note to an
        /// empty string.
        /// </summary>
        private void sqlUpdateAcctDetail(MySqlCommand cmd)
        {
            try
            {
                cmd.CommandText = @"UPDATE acct_detail SET 
                    name=@aname, ico=@aico, addr1=@aaddr1, addr2=@aaddr2, city=@acity, state=@astate, zip=@azip, note=@note
                    WHERE acct_id=@acctID AND detail_id=@detailID";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@acctID", this.acctID);
                cmd.Parameters.AddWithValue("@detailID", this.detailID);
                cmd.Parameters.AddWithValue("@aname", this.a_name);
                cmd.Parameters.AddWithValue("@aico", this.a_ico);
                cmd.Parameters.AddWithValue("@aaddr1", this.a_addr1);
                cmd.Parameters.AddWithValue("@aaddr2", this.a_addr2);
                cmd.Parameters.AddWithValue("@acity", this.a_city);
                cmd.Parameters.AddWithValue("@astate", this.a_state);
                cmd.Parameters.AddWithValue("@azip", this.a_zip);
                cmd.Parameters.AddWithValue("@note", "");
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertAcctDetail", ex);
            }
        }

        /// <summary>
        /// Recomputes amt_due from the current line items, in the same way as sqlInsertDetail. The
        /// parcel_id column is not changed.
        /// </summary>
        private void sqlUpdateDetail(MySqlCommand cmd)
        {
            try
            {
                // drainage use total appreciation 
                decimal amtdue = 0;
                foreach (drainageLineItem li in drainageRecords)
                {
                    amtdue += li.total;
                }

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dtaxyear", this.p_taxyear);
                cmd.Parameters.AddWithValue("@dleveecode", this.drainageID);
                cmd.Parameters.AddWithValue("@damtdue", amtdue);
                cmd.Parameters.AddWithValue("@dID",this.detailID);
                cmd.CommandText = @"UPDATE detail SET taxyear=@dtaxyear, leveecode=@dleveecode, amt_due=@damtdue
                    WHERE id=@dID;";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertDetail", ex);
            }
        }

        /// <summary>
        /// Replaces the parcel's line items as a whole: it deletes every drainagedesc row for
        /// parcelID, then reinserts drainageRecords. An item removed from the list therefore
        /// disappears from the table.
        /// </summary>
        private void sqlUpdateParcelDetails(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dparcelID", this.parcelID);
                cmd.CommandText = "DELETE FROM drainagedesc WHERE parcel_id=@dparcelID";
                cmd.ExecuteNonQuery();
                this.sqlInsertParcelDetails(cmd);
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlInsertParcelDetails", ex);
            }
        }

        /// <summary>
        /// The steps share one transaction, so a failure after the drainagedesc delete rolls back
        /// and keeps the old rows. Errors are logged, rolled back and turned into false, as in
        /// sqlInserts.
        /// </summary>
        public bool sqlUpdates()
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    try
                    {
                        conn.Open();
                        comm.Connection = conn;
                        comm.Transaction = conn.BeginTransaction();
                        this.sqlUpdateAcct(comm);
                        this.sqlUpdateAcctDetail(comm);
                        this.sqlUpdateDetail(comm);
                        this.sqlUpdateParcelDetails(comm);
                        comm.Transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("DrainageAcct insert threw error {0} ({1})", ex.Message, ex.InnerException?.Message));
                        comm.Transaction?.Rollback();
                        return false;
                    }
                }
            }
            return true;
        }

        private void sqlDeleteParcelDetails(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dparcelID", this.parcelID);
                cmd.CommandText = "DELETE FROM drainagedesc WHERE parcel_id=@dparcelID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlDeleteParcelDetails", ex);
            }
        }

        /// <summary>
        /// Removes every acct_detail row that has this detail id, whatever the account.
        /// </summary>
        private void sqlDeleteAcctDetail(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dID", this.detailID);
                cmd.CommandText = "DELETE FROM acct_detail WHERE detail_id=@dID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlDeleteAcctDetail", ex);
            }
        }

        private void sqlDeleteDetail(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dID", this.detailID);
                cmd.CommandText = "DELETE FROM detail WHERE id=@dID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlDeleteDetail", ex);
            }
        }

        /// <summary>
        /// Deletes the parcel row by parcelID, with no check of the dummy_parcel flag.
        /// </summary>
        private void sqlDeleteParcel(MySqlCommand cmd)
        {
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dparcelID", this.parcelID);
                cmd.CommandText = "DELETE FROM parcel WHERE id=@dparcelID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in sqlDeleteParcel", ex);
            }
        }

        /// <summary>
        /// Rows that carry parcel_id or detail_id go first (drainagedesc, then acct_detail), then
        /// the detail, then the parcel. The ACCT row is left in place, and the whole delete commits
        /// or rolls back as one unit.
        /// </summary>
        public bool sqlDelete()
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
                {
                    try
                    {
                        conn.Open();
                        comm.Connection = conn;
                        comm.Transaction = conn.BeginTransaction();
                        this.sqlDeleteParcelDetails(comm);
                        this.sqlDeleteAcctDetail(comm);
                        this.sqlDeleteDetail(comm);
                        this.sqlDeleteParcel(comm);
                        comm.Transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("DrainageAcct insert threw error {0} ({1})", ex.Message, ex.InnerException?.Message));
                        comm.Transaction?.Rollback();
                        return false;
                    }

                }
            }
            return true;
        }

    }

    /// <summary>
    /// One drainagedesc row. In the shown code its parcelID is never filled or read, because loads
    /// and inserts use the account's parcelID.
    /// </summary>
    public struct drainageLineItem
    {
        public int parcelID;
        public string desc;
        public decimal acre;
        public decimal total;
    }

}
