/*
 * Rolls merchant license bills forward into a new tax year and works out vehicle city sticker fees
 * for detail rows in a MySQL database. createMerchantLicenseBills runs in one transaction on a
 * single command. It finds flagged accounts lacking a billed detail for the year and copies their
 * previous-year detail and acct_detail rows into string lists. It then inserts, per account, a new
 * detail, a court row, their detail_court link and an acct_detail row, committing only if every
 * stage succeeds. The sticker fee methods rest on static caches that load once when empty:
 * applyCityStkrForEntCode gates by entity code start year, cityStkrRateForVehTypeAndTaxyear gives
 * a fee per vehicle type and entity code, getPendingCityStkrFee sums those over a detail's
 * vehicles, and recalculateTaxbookVehicleFees writes the sums back for a whole year.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Text;

using System.Web.SessionState;


using MySql.Data.MySqlClient;

namespace MelriRia
{
    public partial class sqlCollector
    {
        public static MySqlConnection searchSharedCon = null;
        private static int colnum;
        private static int rownum;

        public static Hashtable EntCache = new Hashtable();

        /// <summary>
        /// Returns a message string rather than throwing. Each failing stage logs the exception,
        /// rolls back and returns its own message, so no partial set of bills is kept. On success
        /// the message reports merchant_rows, the number of bills inserted for type-1 accounts.
        /// </summary>
        public static string createMerchantLicenseBills(int taxyear)
        {
            string returnValue;

            List<string> messages = new List<string>();
            List<string> tableSchemaforInsert = new List<string>();
            List<string> detailSchemaforCreate = new List<string>();
            List<string> detailSchemaforValues = new List<string>();
            // Only the id column of each account needing a bill is kept, so the account type from
            // the lookup is dropped and the later detail query filters on acct_type 1.
            List<int> MLIds = new List<int>();
            string acctTypeId = "";
            int country_rows = 0;
            int merchant_rows = 0;

            // Both dictionaries are keyed "type|id". Each holds one previous-year row as strings,
            // in the column order of detailSchemaforCreate (acct_detail) or tableSchemaforInsert
            // (detail). That shared order is what lets the insert loop pair values with column
            // names by position.
            Dictionary<string, List<string>> fieldsForMLBills = new Dictionary<string, List<string>>();
            Dictionary<string, List<string>> fieldsForPIABills = new Dictionary<string, List<string>>();

            string message = "";

            MySqlConnection thisCn;
            MySqlTransaction myTrans;
            MySqlDataReader dr;

            using (thisCn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Connection = thisCn;
                cmd.Connection.Open();
                // Every statement below runs on this one command inside this transaction. Each
                // reader must be closed before cmd executes again, because a MySQL connection
                // allows only one open reader at a time.
                myTrans = thisCn.BeginTransaction();
                cmd.Transaction = myTrans;

                try
                {
                    //For the taxyear, find all the ML accounts with no previous detail bill
                    dr = GetAccountsMarkedMerchantWithoutMatchingDetailRecords(taxyear, cmd); 
                    while (dr.Read())
                    {
                        int id = dr.GetInt32("id");
                        MLIds.Add(id);
                    }
                    dr.Close();

                    // When nothing needs a bill, the method returns without committing; the
                    // transaction ends with the connection, and nothing has been written by then.
                    if (MLIds.Count == 0)
                    {
                        messages.Add("There are no Merchant License accounts lacking bills for " + taxyear.ToString() + Environment.NewLine + message);
                        return messages[0];
                    }

                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    messages.Add("ML get ML accounts failed with error " + ex.Message);
                    return messages[0];
                }

                // The three lists are filled by getTableSchema and trimmed by
                // RemoveProblematicProperties. From then on their order fixes both the order in
                // which values are read and the order in which they are inserted, so every removal
                // must happen before the read loops below.
                try
                {
                    // Get fields from the schema--we will load them and then remove values 
                    // that we don't want to transfer to the new year's bill.
                    getTableSchema(cmd, "detail", ref tableSchemaforInsert);
                    getTableSchema(cmd, "parcel", ref detailSchemaforValues);
                    getTableSchema(cmd, "acct_detail", ref detailSchemaforCreate);
                    RemoveProblematicProperties(detailSchemaforCreate, detailSchemaforValues, tableSchemaforInsert);
                    // These detail columns are not copied from last year. merch is written as a
                    // literal in the INSERT below, so listing it here as well would name the
                    // column twice. The amount, surcharge, valuation and entitycodeatroll columns
                    // are omitted from the INSERT and take whatever the table gives unnamed
                    // columns.
                    tableSchemaforInsert.Remove("amt_due");
                    tableSchemaforInsert.Remove("amtdueoverride");
                    tableSchemaforInsert.Remove("surdue");
                    tableSchemaforInsert.Remove("surdueoverride");
                    tableSchemaforInsert.Remove("merch");
                    tableSchemaforInsert.Remove("valuation");
                    tableSchemaforInsert.Remove("entitycodeatroll");

                    //End schema gathering
                }

                catch (Exception ex)
                {
                    if (!dr.IsClosed) dr.Close();
                    myTrans.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    messages.Add("ML get schema definitions failed with error " + ex.Message);
                    return messages[0];
                }

                // ix is reused: while reading, it counts accounts that received a previous-year
                // detail row; during inserts, it indexes the dictionary keys.
                int ix = 0;
                // Save a copy of the data from the previous year in field/value lists

                try
                {
                    //Get acct_detail
                    cmd.CommandText = @"SELECT ad.*, a.type, a.id 
                            FROM acct_detail ad 
                            JOIN acct a ON (id = acct_id and a.type = acct_type) JOIN detail d ON d.id = ad.detail_id
                            WHERE a.merchantlicenseacct = 1 AND d.taxyear = @prevTaxyear and d.pia = 0";
                    // The acct_detail query loads last year's non-PIA rows for every
                    // merchant-license account, not only those in MLIds. Extra entries do no harm
                    // because the insert loop looks them up by key. @prevTaxyear is added once and
                    // reused by the detail query below, so cmd.Parameters must not be cleared
                    // between the two reads.
                    cmd.Parameters.AddWithValue("@prevTaxyear", taxyear-1);
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        List<string> rowHash = new List<string>();
                        foreach (string field in detailSchemaforCreate)
                        {
                            // NULL becomes the text "null" so that rolloverValue can turn it back
                            // into DBNull on insert. Every other value keeps its ToString text, so
                            // booleans arrive as "True" or "False".
                            rowHash.Add(dr[field] != DBNull.Value ? dr[field].ToString() : "null");
                        }
                        // Only the first row per account is kept, so an account with two
                        // previous-year acct_detail rows rolls forward whichever the reader
                        // returns first.
                        string acct = dr["type"]?.ToString() + "|" + dr["id"]?.ToString();
                        if (!fieldsForMLBills.ContainsKey(acct))
                        {
                            fieldsForMLBills.Add(acct, rowHash);
                        }
                        else
                        {
                            acct = "";
                        }
                    }
                    dr.Close();

                    //Get the prev year detail data for all ML accounts in one query
                    StringBuilder csvFilterList = new StringBuilder();
                    if (MLIds.Count > 0)
                    {
                        csvFilterList = new StringBuilder();
                        cmd.CommandText = @"SELECT d.*, ad.acct_id AS ml_acct_id FROM detail d JOIN acct_detail ad ON d.id = ad.detail_id
                            WHERE (ad.acct_type = 1 AND acct_id IN ({0}) and d.taxyear = @prevTaxyear and d.pia = 0)
                            ORDER BY acct_id";

                        foreach (int i in MLIds)
                        {
                            if (csvFilterList.Length > 0) csvFilterList.Append(",");
                            csvFilterList.Append(i.ToString());
                        }

                        // The IN list is built from integer ids only, so it holds only digits and
                        // commas; ids 4, 9 and 15 give "4,9,15".
                        cmd.CommandText = string.Format(cmd.CommandText, csvFilterList.ToString());
                        dr = cmd.ExecuteReader();
                        ix = 0;
                        while (dr.Read())
                        {
                            // Stops reading once every account id has been given a row.
                            if (ix >= MLIds.Count)
                            {
                                break;
                            }
                            // Rows are matched to accounts by the acct_id column, so an account
                            // with no previous-year detail row simply gets no entry.
                            string acctDetailIds = "1|" + dr["ml_acct_id"].ToString();
                            List<string> rowHash = new List<string>();
                            foreach (string field in tableSchemaforInsert)
                            {
                                rowHash.Add(dr[field] != DBNull.Value ? dr[field].ToString() : "null");
                            }

                            // The key always has type 1, matching the acct_type = 1 filter in the
                            // query; a second row for the same account is skipped and does not
                            // advance the count.
                            if (!fieldsForPIABills.ContainsKey(acctDetailIds))
                            {
                                fieldsForPIABills.Add(acctDetailIds, rowHash);
                                ix++;
                            }
                        }
                        dr.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (!dr.IsClosed) dr.Close();
                    myTrans.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    messages.Add("ML get detail values failed with error " + ex.Message);
                    return messages[0];
                }

                //End saving detail data

                //Next, go through each account in taxyear, create a new detail and acct_detail row, and copy the data forward
                ix = 0;
                acctTypeId = "";

                try
                {
                    // This is the column list for the detail INSERT, in tableSchemaforInsert
                    // order. The parameters @d0, @d1 and so on are generated in the same order
                    // from each stored row.
                    StringBuilder csvDetailFields = new StringBuilder();
                    foreach (string field in tableSchemaforInsert)
                    {
                        if (csvDetailFields.Length > 0) csvDetailFields.Append(",");
                        csvDetailFields.Append(field);
                    }

                    //Inserts
                    string sqlPIA = string.Format("INSERT INTO detail (taxyear, pia, merch, {0}) VALUES ", csvDetailFields.ToString());
                    StringBuilder csvdetailSchemaforCreate = new StringBuilder();
                    foreach (string field in detailSchemaforCreate)
                    {
                        if (csvdetailSchemaforCreate.Length > 0) csvdetailSchemaforCreate.Append(",");
                        csvdetailSchemaforCreate.Append(field);
                    }
                    string sqlAcct = string.Format("INSERT INTO acct_detail (acct_id, detail_id, {0}) VALUES ", csvdetailSchemaforCreate.ToString());
                    // There is one iteration per account that had a previous-year detail row. An
                    // account in MLIds without such a row gets no new bill and is not mentioned in
                    // the result.
                    foreach (List<string> rowHash in fieldsForPIABills.Values)
                    {
                        // taxyear, pia and merch lead the INSERT column list and take these
                        // literals. For example, tax year 2025 with two copied columns gives
                        // (2025, 0, 0.00,@d0,@d1); so the new detail has pia 0 and merch 0.00.
                        string rowValues = taxyear.ToString() + ", 0, 0.00";
                        // Parameters are cleared for every row, which also drops @prevTaxyear and
                        // @newtaxyear; no statement after this point uses them.
                        cmd.Parameters.Clear();
                        int p = 0;
                        foreach (string hashValue in rowHash)
                        {
                            if (rowValues.Length > 0) rowValues += ",";
                            string paramName = "@d" + p.ToString();
                            rowValues += paramName;
                            cmd.Parameters.AddWithValue(paramName, rolloverValue(hashValue));
                            p++;
                        }
                        rowValues = $"({rowValues});";

                        // After this INSERT, LastInsertedId holds the new detail's auto-increment
                        // id. It must be read before the court INSERT replaces it.
                        cmd.CommandText = sqlPIA + rowValues;
                        cmd.ExecuteNonQuery();

                        //Get the new detail id
                        Int64 newPIASysId = cmd.LastInsertedId;

                        Int64 newCourtID;
                        // The court row has type 3, clerkcode 0 and merch 25.00, with today's date
                        // as both date and approved date.
                        // GetAccountsMarkedMerchantWithoutMatchingDetailRecords treats a detail as
                        // billed when its clerkcode-0 court merch sums above zero. So this row,
                        // once linked, makes a rerun for the same year skip the account.
                        cmd.CommandText = string.Format(@"INSERT INTO court (type, date, reason, note, enteredby, merch, newentitycode, priorentitycode, clerkcode, approveddate, prevtotalvaluation, approvedtotalvaluation)
                                VALUES (3, '{0}', '', 'MERCHANT LICENSE ROLLOVER', 999, 25.00, 1, 0, 0, '{0}', 0, 0);", DateTime.Now.ToString("yyyy-MM-dd"));
                        cmd.ExecuteNonQuery();
                        //Get the new court id
                        newCourtID = cmd.LastInsertedId;
                        //link court and detail
                        cmd.CommandText = string.Format("INSERT INTO detail_court (court_id, detail_id) VALUES ({0}, {1});", newCourtID, newPIASysId);
                        cmd.ExecuteNonQuery();

                        // ElementAt(ix) walks Keys in the same order that the foreach walks
                        // Values, because the dictionary is not changed during the loop. ix
                        // advances once per row, at the end of the body.
                        string acctKey = fieldsForPIABills.Keys.ElementAt(ix);
                        string[] keyExplode = acctKey.Split('|');
                        // Split always yields two parts here because each key was built as "1|"
                        // plus an account id. That also means only merchant_rows grows.
                        string accountType = keyExplode[0], accountID = keyExplode[1];
                        if(accountType == "0") {
                            country_rows++; }
                        if(accountType == "1") {
                            merchant_rows++; }

                        //acct_detail
                        string[] detailSchemaforUpdateArray = csvdetailSchemaforCreate.ToString().ToLower().Split(',');
                        // addOnDateIndex is the position of addondate in the lowercased
                        // acct_detail column list. If that column is absent, the index ends at the
                        // column count and no value is treated as the date.
                        int i = 0, addOnDateIndex=0;
                        foreach (string refdate in detailSchemaforUpdateArray)
                        {
                            if (refdate == "addondate")
                            {
                                break;
                            }
                            addOnDateIndex++;
                        }

                        // acct_id and detail_id lead as literals: the account id from the key and
                        // the new detail id. The stored acct_detail values follow as @a0, @a1 and
                        // so on.
                        string acctValues = accountID + "," + newPIASysId;
                        cmd.Parameters.Clear();
                        // The indexer throws when an account has a previous-year detail row but no
                        // entry in fieldsForMLBills. The catch below then rolls back every bill
                        // created so far in this run.
                        foreach (string hashValue in fieldsForMLBills[acctKey])
                        {
                            string paramName = "@a" + i.ToString();
                            acctValues += "," + paramName;
                            // Only an existing, non-null, non-boolean addondate is replaced; a
                            // null or empty one goes through rolloverValue as NULL or a space. The
                            // replacement joins year, month and day with double slashes and no
                            // zero padding.
                            if (hashValue.Length > 0 && hashValue != "null" && hashValue != "False" && hashValue != "True" && i == addOnDateIndex) //addondate gets today's date
                            {
                                int curr_year = DateTime.Now.Year;
                                int curr_month = DateTime.Now.Month;
                                int curr_day = DateTime.Now.Day;
                                cmd.Parameters.AddWithValue(paramName, curr_year.ToString() + "//" + curr_month.ToString() + "//" + curr_day.ToString());
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue(paramName, rolloverValue(hashValue));
                            }
                            i++;
                        }
                        acctValues = $"({acctValues});";
                        cmd.CommandText = sqlAcct + acctValues;
                        i = 0;
                        // acctTypeId is set before the INSERT runs so that a failure names the
                        // account in the returned message.
                        acctTypeId = acctKey;

                        cmd.ExecuteNonQuery();
                        ix++;
                    }
                }
                catch (Exception ex)
                {
                    if (!dr.IsClosed) dr.Close();
                    myTrans.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    messages.Add("PIA create new bills failed with error " + ex.Message + " Acct_Type|Acct_ID: " + acctTypeId);
                    return messages[0];
                }

                //Now commit the transaction
                myTrans.Commit();

            }

            // The transaction has been committed by this point. The count covers every inserted
            // bill, since all keys begin with "1|".
            returnValue = $"Success!  Created {merchant_rows} merchant {taxyear} bills";
            string note = returnValue;
            log.writeToLog(-1, LOGTYPES.ADMIN, "Create ML bills: " + note);
            messages.Add(returnValue);
            return returnValue;
        }
        /// <summary>
        /// Turns a stored string back into a parameter value. Empty text becomes a single space,
        /// the "null" marker becomes DBNull, "False" and "True" become 0 and 1, and anything else
        /// passes through as text for MySQL to convert. Real text equal to one of these markers is
        /// converted the same way.
        /// </summary>
        private static object rolloverValue(string value)
        {
            if (value.Length == 0) return " ";
            if (value == "null") return DBNull.Value;
            if (value == "False") return 0;
            if (value == "True") return 1;
            return value;
        }

        /// <summary>
        /// Returns an open reader on the caller's command, so the caller must close it before cmd
        /// runs anything else. An account counts as billed for taxyear when one of its details for
        /// that year has merch above zero, or has linked clerkcode-0 court rows whose merch sums
        /// above zero. For example, detail merch 0 with a court merch of 25.00 counts as billed.
        /// </summary>
        private static MySqlDataReader GetAccountsMarkedMerchantWithoutMatchingDetailRecords(int taxyear, MySqlCommand cmd)
        {
            cmd.CommandText = @"SELECT DISTINCT `type`, a.id FROM acct a
                        WHERE merchantlicenseacct = 1 AND NOT EXISTS
                        (SELECT 1 FROM acct_detail ad
                            JOIN detail d ON d.id = ad.detail_id
                            WHERE (ad.acct_id = a.id AND ad.acct_type = a.type) AND d.taxyear = @newtaxyear and 
                                (d.merch > 0 OR 
                                COALESCE((select sum(merch) from court c join detail_court dc on c.id = dc.court_id where c.clerkcode = 0 and dc.detail_id = d.id),0) > 0
                                )
                        )
                        ORDER BY a.id;";
            cmd.Parameters.AddWithValue("@newtaxyear", taxyear);
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Reports whether the detail's commercial column is true. A missing detail, a NULL column
        /// or any exception, which is logged, gives false. Each call opens and closes its own
        /// connection from m_strConn.
        /// </summary>
        public static bool applyCommercialCityStkrFee(int detailId) 
        {
            MySqlConnection thisCn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            bool commercialProp = false;
            try
            {
                thisCn.Open();
                cmd.Connection = thisCn;
                cmd.CommandText = "SELECT d.commercial FROM detail d WHERE id=@dID";
                cmd.Parameters.AddWithValue("@dID", detailId);
                MySqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    commercialProp = reader["commercial"] != DBNull.Value ? reader.GetBoolean("commercial") : false;
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("applyCommercialCityStkrFee threw exception: {0}", ex.Message));
            }
            finally
            {
                if (thisCn.State == ConnectionState.Open)
                {
                    thisCn.Close();
                }
            }

            return commercialProp;
        }
        /// <summary>
        /// Returns citystkroverride when it is not NULL, else citystkr; override NULL with citystkr
        /// 40.00 gives 40.00. A missing detail, both columns NULL, or an exception gives 0.
        /// </summary>
        public static decimal getCurrentCityStkrFee(int detailId)
        {
            MySqlConnection thisCn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            decimal vehfee = 0;
            try
            {
                thisCn.Open();
                cmd.Connection = thisCn;
                // Fall back to regular city sticker value if there is no override value.
                cmd.CommandText = "SELECT COALESCE(citystkroverride, citystkr) AS 'vehfee' FROM detail WHERE id=@dID";
                cmd.Parameters.AddWithValue("@dID", detailId);
                MySqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    vehfee = reader["vehfee"] != DBNull.Value ? reader.GetDecimal("vehfee") : 0;
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("getCurrentCityStkrFee threw exception: {0} (D: {1})", ex.Message, detailId));
            }
            finally
            {
                if (thisCn.State == ConnectionState.Open)
                {
                    thisCn.Close();
                }
            }

            return vehfee;
        }


        /// <summary>
        /// Sums the per-vehicle sticker rate over the detail's vehicles and doubles it for
        /// commercial details in configured entity codes. For example, two vehicles at 30.00 each
        /// give 60.00, or 120.00 when doubled. Returns 0 on error after logging, or rethrows the
        /// error after logging when throwOnError is set (the taxbook recalculation does).
        /// </summary>
        public static decimal getPendingCityStkrFee(int detailId, int entityCode, int courtId, int taxyear, bool includeCourt = true, bool throwOnError = false)
        {
            decimal vehfee = 0;
            // The setting is read on every call. When it is absent and includeCourt is false,
            // zero-value vehicles are excluded. With includeCourt true the setting has no effect,
            // because the court query always requires a positive total.
            bool bIncludeZeroValueVehs = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_INCLUDE_APPLY_CITYSTKR_NO_VAL_VEH) ? Convert.ToBoolean(ConfigurationManager.AppSettings[consts.APP_SETTING_INCLUDE_APPLY_CITYSTKR_NO_VAL_VEH]) : false;
            List<int> vehTypes = new List<int>();

            using (MySqlConnection thisCn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                try
                {
                    thisCn.Open();
                    cmd.Connection = thisCn;

                    bool commercial = false;


                    // The commercial flag of the detail decides whether the fee is doubled.
                    cmd.CommandText = @"
                        select pp.typeid, d.commercial
                        from detail d
                        join detail_prop dp on d.id = dp.detail_id
                        join persprop pp on dp.persprop_id = pp.id
                        left join detail_court dc on d.id = dc.detail_id
                        left join court c on c.id = dc.court_id
                        where
                        d.id = @dID
                        and (pp.value + 
		                        (select coalesce(sum(courtvalue), 0) from court_prop cp
			                        join court c on c.id = cp.court_id
			                        where persprop_id = pp.id and (c.clerkcode = 0 or c.id = @courtID))
	                        ) > 0
                        group by pp.id #only take each vehicle once
                        ;";

                    // The default query keeps a vehicle only when its value plus the court_prop
                    // values of courts with clerkcode 0 or id courtId is above zero. Value 0 with
                    // a court value of 500 counts; value 800 with a court value of -800 does not.
                    // group by pp.id keeps one row per vehicle even when the court joins repeat
                    // it.
                    if (!includeCourt)
                    {
                        // Without courts, the query leaves out the court tables and checks only
                        // pp.value. Zero-value vehicles are admitted only when the setting allows
                        // them.
                        cmd.CommandText = @"
                                select pp.typeid, d.commercial
                                from detail d
                                join detail_prop dp on d.id = dp.detail_id
                                join persprop pp on dp.persprop_id = pp.id
                                where
                                d.id = @dID
                                ";
                        if (!bIncludeZeroValueVehs)
                            cmd.CommandText += "and (pp.value > 0)";

                        // The # starts a MySQL line comment, so the trailing semicolon in this
                        // fragment falls inside the comment.
                        cmd.CommandText += "group by pp.id #only take each vehicle once ;";
                    }
                    
                    cmd.Parameters.AddWithValue("@dID", detailId);
                    // @courtID is added in both cases, but only the court query references it.
                    cmd.Parameters.AddWithValue("@courtID", courtId);
                    MySqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Every row comes from the same detail, so commercial reflects that
                        // detail's flag. A NULL typeid adds no vehicle.
                        if (reader["commercial"] != DBNull.Value && reader.GetInt32("commercial") == 1)
                            commercial = true;

                        if (reader["typeid"] != DBNull.Value)
                        {
                            vehTypes.Add(reader.GetInt32("typeid"));
                        }
                    }

                    // Each vehicle adds the rate for its type under entityCode. That rate is 0
                    // when the entity code does not charge stickers for taxyear or the pair has no
                    // fee row.
                    foreach (int vehType in vehTypes)
                    {
                        vehfee += cityStkrRateForVehTypeAndTaxyear(vehType, entityCode, taxyear);
                    }

                    // commercialCityStickerEntityCodes is filled inside
                    // cityStkrRateForVehTypeAndTaxyear, after its entity-code gate. When no rate
                    // was looked up the fee is still 0, so doubling cannot change the result.
                    // Doubling also needs commercialCityStickerFeesDoubled to be set.
                    if (commercial && commercialCityStickerEntityCodes.Contains(entityCode) && commercialCityStickerFeesDoubled)
                        vehfee *= 2;
                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("getPendingCityStkrFee threw exception: {0} on data (D: {1}  C: {2}  E: {3})", ex.Message, detailId, courtId, entityCode));
                    // throw; rethrows with the original stack trace. The finally block still
                    // closes the connection as the exception leaves.
                    if (throwOnError) throw;
                }
                finally
                {
                    if (thisCn.State == ConnectionState.Open)
                    {
                        thisCn.Close();
                    }
                }
            }
            return vehfee;
        }

        /// <summary>
        /// Answers from a static cache of start years per entityCodes row, loaded on the first call
        /// that finds it empty. Returns false for an unknown entity code, a NULL start year, or a
        /// start year after currTaxYear. A start year equal to currTaxYear applies.
        /// </summary>
        public static bool applyCityStkrForEntCode(int entCodesRowId, int currTaxYear)
        {
            // If entityCodes has no rows, the cache stays empty and the query runs again on every
            // call. Nothing here catches errors, so a failed load reaches the caller;
            // getPendingCityStkrFee logs it and returns 0 or rethrows.
            if (entityCityStickerStartYears.Count == 0)
            {
                MySqlDataReader dr;
                entityCityStickerStartYears.Clear();
                using (MySqlConnection thisCn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    thisCn.Open();
                    cmd.Connection = thisCn;
                    cmd.CommandText = "SELECT id, chargeCityStkr, cityStkrStartYear FROM entityCodes";
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        int id = dr.GetInt32("id");
                        bool chargeCityStkr;
                        if (dr["chargeCityStkr"] == DBNull.Value)
                        {
                            chargeCityStkr = false;
                        }
                        else
                        {
                            chargeCityStkr = dr.GetBoolean("chargeCityStkr");
                        }
                        // -1 stands for a NULL start year. It is tested before the year
                        // comparison, so it never passes as an early start.
                        int cityStkrStartYear = dr["cityStkrStartYear"] != DBNull.Value ? dr.GetInt32("cityStkrStartYear") : -1;
                        entityCityStickerStartYears.Add(id, cityStkrStartYear);
                    }
                    dr.Close();
                }
            }

            if (!entityCityStickerStartYears.Keys.Contains(entCodesRowId)) 
            {
                //The ent code could not be found, so no, do not apply city stkr
                return false;
            }
            if (entityCityStickerStartYears[entCodesRowId] == -1)
            {
                //No start year, so do not apply city stkr
                return false;
            }
            if (entityCityStickerStartYears[entCodesRowId] > currTaxYear)
            {
                //The start year is after the tax year
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the fee for one vehicle type under one entity code. The result is 0 when the
        /// entity code does not charge for taxyear, or when the pair has no fee row. Along the way
        /// it fills commercialCityStickerEntityCodes, which getPendingCityStkrFee reads afterwards.
        /// </summary>
        public static decimal cityStkrRateForVehTypeAndTaxyear(int vehTypeRowId, int entitycode, int taxyear)
        {
            if (!applyCityStkrForEntCode(entitycode, taxyear))
            {
                return 0;
            }
            MySqlDataReader dr;
            string hashkey;

            // The setting is a comma-separated list of entity codes, and entries that do not parse
            // as integers are skipped: "12,x,15" gives 12 and 15. Without the setting, -1 is
            // stored so the list is non-empty and not read again. If every entry fails to parse,
            // the list stays empty and is parsed again on the next call.
            if (commercialCityStickerEntityCodes.Count == 0)
            {
                if (ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_COMMERCIAL_VEHFEE_ENTITYCODES))
                {
                    foreach (string ec in ConfigurationManager.AppSettings[consts.APP_SETTING_COMMERCIAL_VEHFEE_ENTITYCODES].Split(','))
                    {
                        int ecInt = -1;
                        if (Int32.TryParse(ec, out ecInt))
                        {
                            commercialCityStickerEntityCodes.Add(Int32.Parse(ec));
                        }
                    }
                }
                else
                {
                    //Add -1 to the list so that none of the entcode will be included.
                    commercialCityStickerEntityCodes.Add(-1);
                }
            }

            // The fee cache is loaded once. Any load failure leaves an "Invalid" entry so that the
            // cache is never reloaded, and lookups that miss return 0.
            if (vehfeeForVehtypeAndEntityCode.Count == 0)
            {
                vehfeeForVehtypeAndEntityCode.Clear();
                try
                {
                    using (MySqlConnection thisCn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        thisCn.Open();
                        cmd.Connection = thisCn;
                        cmd.CommandText = "SELECT typeId, entitycode, fee FROM vehiclefees";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            int typeId = dr.GetInt32("typeId");
                            int entCode  = dr.GetInt32("entitycode");
                            // typeId 3 with entity code 12 gives the key "3|12"; a NULL fee is
                            // stored as 0.
                            hashkey = typeId.ToString() + "|" + entCode.ToString();
                            decimal fee = dr["fee"] != DBNull.Value ? dr.GetDecimal("fee") : 0;
                            // A duplicate type and entity code pair makes Add throw. The catch
                            // then adds the Invalid marker and keeps the rows loaded so far.
                            vehfeeForVehtypeAndEntityCode.Add(hashkey, fee);
                        }
                        dr.Close();
                        if (vehfeeForVehtypeAndEntityCode.Count == 0)
                        {
                            //The table is empty; or missing; stop cache load (it will not try again) and prevent a crash by adding an invalid dummy
                            vehfeeForVehtypeAndEntityCode.Add("Invalid", 0.00M);
                            // This throw only routes to the logging catch below; the caller sees
                            // no exception and gets 0 for the lookup.
                            throw new Exception($"No vehicle fee type/entcodes found.  Missing table? vehtype {vehTypeRowId} entityCode {entitycode} TaxYear {taxyear}");
                        }
                    }

                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"Error getting vehicle fees for type/entcode cache: {ex.Message}");
                    if (!vehfeeForVehtypeAndEntityCode.Keys.Contains("Invalid"))
                    {
                        //Prevent from trying to reload
                        vehfeeForVehtypeAndEntityCode.Add("Invalid", 0.00M);
                    }
                }
            }

            //If we can find the vehicle type and entitycode in the cache, return the fee value
            hashkey = vehTypeRowId.ToString() + "|" + entitycode.ToString();
            if (!vehfeeForVehtypeAndEntityCode.Keys.Contains(hashkey))
            {
                return 0.00M;
            }
            return vehfeeForVehtypeAndEntityCode[hashkey];
        }

        /// <summary>
        /// Recalculate all the PTV taxbook fees in that taxyear.
        /// </summary>
        /// <param name="taxyear">Year to recalculate for</param>
        /// <returns></returns>
        public static bool recalculateTaxbookVehicleFees(int taxyear)
        {
            // Selects every detail for taxyear that is linked to a type-1 account and whose entity
            // code charges stickers. It recomputes each fee without court values and writes it to
            // both citystkr and citystkroverride, so getCurrentCityStkrFee returns the new value
            // afterwards. Returns true after committing, false after rolling back and logging.
            MySqlTransaction thisTransaction = null;
            // Keyed by detail id, so a detail linked to several type-1 accounts is updated once.
            Dictionary<int, int> detailEntcodes = new Dictionary<int, int>();

            using (MySqlConnection thisCn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                thisCn.Open();
                cmd.Connection = thisCn;

                try
                {
                    cmd.CommandText = @"select d.id, entitycode from detail d 
                                        join entitycodes ec on d.entitycode = ec.id
                                        join acct_detail ad on d.id = ad.detail_id
                                        where d.taxyear = @taxyear AND ad.acct_type = 1 AND ec.chargecitystkr = 1";
                    cmd.Parameters.AddWithValue("@taxyear", taxyear);
                    MySqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        int detailId = dr.GetInt32("id");
                        int entityCode = dr.GetInt32("entitycode");
                        detailEntcodes[detailId] = entityCode;
                    }
                    dr.Close();

                    // The transaction starts after the reader is closed. Each fee lookup opens its
                    // own connection and so runs outside it.
                    thisTransaction = thisCn.BeginTransaction();
                    decimal updatedCityStkr = 0;
                    foreach (int detailId in detailEntcodes.Keys)
                    {
                        // With includeCourt false, court tables are ignored and the -1 court id is
                        // unused. throwOnError true turns any fee failure into an exception here,
                        // so one bad detail rolls back every update in the run.
                        decimal vehfeeForCurrentValuation = getPendingCityStkrFee(detailId, detailEntcodes[detailId], -1, taxyear, false, true);
                        updatedCityStkr += vehfeeForCurrentValuation;
                        // Both columns get the same value, so any earlier override is replaced by
                        // the recomputed fee.
                        cmd.CommandText = "UPDATE detail SET citystkr = @vehfee, citystkroverride = @vehfee WHERE id = @dID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@dID", detailId);
                        cmd.Parameters.AddWithValue("@vehfee", vehfeeForCurrentValuation);
                        cmd.ExecuteNonQuery();
                    }
                    thisTransaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    if (thisTransaction != null)
                    {
                        thisTransaction.Rollback();
                    }
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, "A thing happened in recalculateTaxbookVehicleFees: " + ex.Message);
                }
            }

            return false;
        }
    }
}
