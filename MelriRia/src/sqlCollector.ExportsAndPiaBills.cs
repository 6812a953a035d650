/*
 * Produces two dated flat-file exports of accounts with amounts due, and creates and revalues
 * payinadvanceacct bills in the tracx MySQL database. Each export runs one search through
 * doSearch, turns every kept result into a list of column values in the order the XML import
 * definition expects, and hands the lists to FlatFile.save; the unpaid export can then send the
 * file over FTP. createPIAbills uses one command for the whole run: it reads the eligible
 * accounts, the column lists and the source rows first, then inserts the copied rows inside one
 * transaction, and finally moves override amounts onto the bills. The export builders reset and
 * advance the class-level rownum and colnum counters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Diagnostics;
using MySql.Data.MySqlClient;
using Collector.DataContracts;
using Collector.Core;
using System.Configuration;
using Collector.DataAccess.MySql;
using System.Data;
using System.Text;

namespace MelriRia
{
    public partial class sqlCollector
    {
        /// <summary>
        /// Writes the unpaid-accounts file for the given calculation date and returns its full
        /// path, or "" when building or saving the file fails; a failed upload is only logged and
        /// still returns the path.
        /// </summary>
        public static string getUnpaidAccounts(DateTime date, bool upload, string FTP_config_key_prefix)
        {
            searchResults sr;

            // errOut names the stage reached so far, and the outer catch adds it to the log entry
            // to show where the export stopped.
            String errOut = "";
            errOut = "create outfilename";
            // {0} in the template is replaced below with the date in yyyy-MM-dd form, so each
            // calculation date gets its own file.
            string outfilename = "\\exportPP\\unpaid{0}.txt";
            string importDefPath = "\\ImportDefs\\defs\\BatchExp_PP.xml";
            // Inside a web request both paths are mapped from the site root; otherwise (for
            // example a console run) they are taken relative to the parent of the working
            // directory.
            if (HttpContext.Current != null)
            {
                outfilename = HttpContext.Current.Server.MapPath(("~" + outfilename).Replace('\\', '/'));
                importDefPath = HttpContext.Current.Server.MapPath(("~" + importDefPath).Replace('\\', '/'));
            }
            else
            {
                outfilename = ".." + outfilename;
                importDefPath = ".." + importDefPath;
            }
            outfilename = string.Format(outfilename, date.ToString("yyyy-MM-dd"));
            try
            {
                errOut = "create outfile: " + outfilename;
                FlatFile ff = new FlatFile(new Import(importDefPath));
                searchParameters sp = new searchParameters();
                sp.bOnlyDue = true;
                sp.bUnique = false;
                sp.calcDate = date;
                sp.pageIndex = 0;
                sp.pageLimit = 0;
                sp.searchByAlpha = 0;
                sp.timeout = 1200;
                sp.bExact = true;
                Console.WriteLine(errOut);
                errOut = "begin search";

                List<List<object>> lists = new List<List<object>>();
                sr = doSearch("", "", sp, -1, 2);
                errOut = "end search " + sp.pageIndex;
                Console.WriteLine(errOut);
                errOut = "check sr.results";
                // A null result list is turned into an exception so the outer catch logs it with
                // the stage "check sr.results" and returns "".
                if (sr.results == null) { throw new Exception("Search results returned null"); }
                // rownum and colnum are class-level counters shared with getCoreLogicExport, so
                // they are reset here before the rows are built.
                rownum = 0;
                errOut = "process results";
                var realResults = new List<searchItem>();
                // Only personal property and real rows become output lines; levee rows are kept in
                // sr.results only so their amounts can be folded into the real rows below.
                foreach (var row in sr.results)
                {
                    if (row.type == ACCT_TYPES.PP || row.type == ACCT_TYPES.REAL)
                    {
                        realResults.Add(row);
                    }
                }
                // Each real row takes on the levee amounts of the same acctId, changing the
                // searchItem in place. Example: real total 100 and totalFees 10 plus one levee row
                // with total 20 and totalFees 2 gives total 120 and totalFees 12, so the row later
                // shows 108 and 120.
                foreach (var res in realResults)
                {
                    if (res.type != ACCT_TYPES.PP)
                    {
                        var lefees = sr.results.FindAll(x => x.type == ACCT_TYPES.LEVEE && x.acctId == res.acctId);
                        foreach (var lf in lefees)
                        {
                            res.realFees.total += lf.leveeFees.total;
                            res.realFees.totalFees += lf.leveeFees.totalFees;
                        }
                    }
                }
                // Each row holds 16 values in a fixed order: year, type code, acctId, parcel,
                // name, two blanks, address, a blank, city, state, zip, amount without fees,
                // amount with fees, a constant 0 and acres. FlatFile maps them to columns by
                // position, so the order must match BatchExp_PP.xml.
                foreach (searchItem r in realResults)
                {
                    List<object> items = new List<object>();
                    rownum++;
                    colnum = 0;
                    if (r.type != ACCT_TYPES.MISC)
                    {
                        items.Add(r.year);
                        colnum++;
                        // The type code is "r" for real and "p" for personal property, with "d"
                        // for levee and "?" for any other type.
                        items.Add(r.type == ACCT_TYPES.REAL ? "r" : r.type == ACCT_TYPES.PP ? "p" : r.type == ACCT_TYPES.LEVEE ? "d" : "?");
                        colnum++;
                        items.Add(r.acctId);
                        colnum++;
                        items.Add(r.parcel);
                        colnum++;
                        items.Add(r.name);
                        colnum++;
                        items.Add("");
                        colnum++;
                        items.Add("");
                        colnum++;
                        items.Add(r.address);
                        colnum++;
                        items.Add("");
                        colnum++;
                        items.Add(r.city);
                        colnum++;
                        items.Add(r.state);
                        colnum++;
                        items.Add(r.zip);
                        colnum++;
                        // The first amount is the total minus its fees, read from the fee group
                        // that matches the row's type.
                        if (r.type == ACCT_TYPES.REAL)
                        {
                            items.Add(r.realFees.total - r.realFees.totalFees);
                        }
                        else if (r.type == ACCT_TYPES.PP)
                        {
                            items.Add(r.ppFees.total - r.ppFees.totalFees);
                        }
                        else if (r.type == ACCT_TYPES.LEVEE)
                        {
                            items.Add(r.leveeFees.total - r.leveeFees.totalFees);
                        }
                        colnum++;
                        if (r.type == ACCT_TYPES.REAL)
                        {
                            items.Add(r.realFees.total);
                        }
                        else if (r.type == ACCT_TYPES.PP)
                        {
                            items.Add(r.ppFees.total);
                        }
                        else if (r.type == ACCT_TYPES.LEVEE)
                        {
                            items.Add(r.leveeFees.total);
                        }
                        colnum++;
                        items.Add(0f);
                        colnum++;
                        items.Add(r.acres);
                        colnum++;
                        lists.Add(items);
                    }
                }
                log.writeToLog(-1, LOGTYPES.DEBUG, string.Format("Finished OLPP page {0}", sp.pageIndex));
                sp.pageIndex++;
                // The whole file is written in one save call, after every row has been built.
                ff.save(lists, "Export", outfilename);
                // The upload has its own try, so an FTP error is logged without turning the
                // finished export into a failure.
                if (upload)
                try
                {
                    var filenames = new List<string>();
                    filenames.Add(outfilename);
                    // The FTP settings key comes from the prefix: empty or null gives
                    // FTP_OLPP_UPLOAD, and a prefix such as X gives FTP_X_UPLOAD.
                    var ftp = new utilities.ftpManager(string.IsNullOrEmpty(FTP_config_key_prefix) ? "FTP_OLPP_UPLOAD" : "FTP_" + FTP_config_key_prefix + "_UPLOAD");
                    ftp.send(filenames);
                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Failed to upload Payment Processing export file with error {0} {1}", e.Message, e.InnerException));
                }
            }
            catch (Exception ex)
            {
                // Any error before or during the save is logged with the errOut stage, and the
                // empty string tells the caller no file was produced.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Failed to create Payment Processing export file with error {0} {1} in state {2}", ex.Message, ex.InnerException, errOut));
                return "";
            }
            return outfilename;
        }

        /// <summary>
        /// Writes the CoreLogic file of due real accounts for the date and returns its path, or ""
        /// on failure. It reads HttpContext.Current with no null check, so it needs a web request
        /// to run.
        /// </summary>
        public static string getCoreLogicExport(DateTime date)
        {
            string outfilename = HttpContext.Current.Server.MapPath("~\\exportPP\\Corelogic{0}.txt");
            outfilename = string.Format(outfilename, date.ToString("yyyy-MM-dd"));

            // The definition file defaults to BatchExp_CoreLogic.xml unless the app setting
            // BatchExp_Corelogic_filename names another file in the same defs folder.
            string defsFilename = "BatchExp_Corelogic.xml";
            if (ConfigurationManager.AppSettings.AllKeys.Contains("BatchExp_Corelogic_filename"))
            {
                defsFilename = ConfigurationManager.AppSettings["BatchExp_Corelogic_filename"];
            }
            try
            {
                defsFilename = string.Format("~\\ImportDefs\\defs\\{0}", defsFilename);
                FlatFile ff = new FlatFile(new Import(HttpContext.Current.Server.MapPath(defsFilename)));
                searchParameters sp = new searchParameters();
                sp.bOnlyDue = true;
                sp.bUnique = false;
                sp.calcDate = date;
                // Unlike the unpaid export, the search is limited to real accounts, so no levee
                // folding is done here.
                sp.type = SEARCH_TYPES.REAL;
                sp.pageIndex = 0;
                sp.pageLimit = 0;
                sp.bExact = true;
                var sr = doSearch("", "", sp, -1, 2);
                List<List<object>> lists = new List<List<object>>();
                rownum = 0;
                foreach (searchItem r in sr.results)
                {
                    List<object> items = new List<object>();
                    rownum++;
                    colnum = 0;
                    if (r.type != ACCT_TYPES.MISC)
                    {
                        // Each row has three values: the year, the parcel number with dots and
                        // dashes removed, and the amount without fees written as digits only.
                        items.Add(r.year);
                        colnum++;
                        items.Add(r.parcel.Replace(".", "").Replace("-", ""));
                        colnum++;
                        // The decimal point is removed and the text is left-padded with zeros to
                        // seven characters: 123.45 becomes "12345" and then "0012345". Longer
                        // values are not cut, so 12345.67 stays "1234567" and 123456.78 stays
                        // eight digits.
                        items.Add((r.realFees.total - r.realFees.totalFees).ToString().Replace(".", "").PadLeft(7, '0'));
                        colnum++;
                        lists.Add(items);
                    }
                }
                ff.save(lists, "Export", outfilename);
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Failed to create CoreLogic export file with error {0} {1}", ex.Message, ex.InnerException));
                return "";
            }
            return outfilename;
        }
        /// <summary>
        /// Appends the lower-cased column names of a table to columns by reading its schema through
        /// a one-row select. If the table has no rows, Read returns false and nothing is added, so
        /// callers get an empty list. The name is put into the SQL text as is.
        /// </summary>
        private static void getTableSchema(MySqlCommand cmd, string schemaName, ref List<string> columns)
        {
            MySqlDataReader dr;
            try
            {
                cmd.CommandText = $"select * from {schemaName} limit 1;";
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    foreach (var col in dr.GetSchemaTable().Rows)
                    {
                        columns.Add(((DataRow)col)[0].ToString().ToLower());
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates bills for the given tax year by copying existing detail and acct_detail rows of
        /// flagged accounts that have no such bill yet, marking the copies with pia = 1. When
        /// singleAcct is given, only that account id of singleType is billed. Returns a summary
        /// message, or a message naming the step that failed.
        /// </summary>
        public static string createPIAbills(int taxyear, int? singleAcct = null, ACCT_TYPES singleType = ACCT_TYPES.REAL)
        {
            MySqlDataReader dr;
            MySqlTransaction tran;
            int numBillsr = 0;
            int numBillsp = 0;
            List<string> rList = new List<string> { };
            List<string> pList = new List<string> { };
            List<string> detailSchemaList = new List<string> { };
            List<string> accountSchemaList = new List<string> { };
            List<int> real_ids = new List<int> { };
            List<int> per_ids = new List<int> { };
            string PIABillsUpdated = "";
            Dictionary<string, List<string>> accountDictionary = new Dictionary<string, List<string>> { };
            Dictionary<string, List<string>> detailDictionary = new Dictionary<string, List<string>> { };
            Dictionary<int, int> parcelNumberDictionaryDictionary = new Dictionary<int, int> { };
            string sql = "";
            string acct_key = "";

            using (MySqlConnection myconnTracx = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
            {
                cmd.Connection = myconnTracx;
                cmd.CommandTimeout = 300;
                cmd.Connection.Open();
                try
                {

                    // Type 0 ids are real accounts and type 1 ids are personal property; rows of
                    // any other type are ignored.
                    using (dr = GetAccountsMarkedPIAWithoutMatchingPIADetailRecords(taxyear, cmd))
                    {
                        while (dr.Read())
                        {
                            var typ = dr.GetInt32("type");
                            var id = dr.GetInt32("id");
                            // billing one account (singleAcct given) skips every other account
                            if (singleAcct.HasValue && (id != singleAcct || typ != (int)singleType))
                                continue;
                            if (typ == 0)
                                real_ids.Add(id);
                            else if (typ == 1)
                                per_ids.Add(id);
                        }
                        dr.Close();
                    }
                    // With nothing to bill, the run still refreshes the existing bills for the
                    // year and reports that message.
                    if (real_ids.Count == 0 && per_ids.Count == 0)
                    {
                        PIABillsUpdated = PiaBillsUpdated(taxyear, cmd, PIABillsUpdated);
                        rList.Add("There are no PIA accounts lacking bills for " + taxyear.ToString() + Environment.NewLine + PIABillsUpdated);
                        return rList[0];
                    }
                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    rList.Add("PIA get PIA accounts failed with error " + ex.Message);
                    return rList[0];
                }
                try
                {
                    // The parcel columns are read into pList, but only the detail and acct_detail
                    // lists decide which columns are copied.
                    getTableSchema(cmd, "detail", ref detailSchemaList);
                    getTableSchema(cmd, "parcel", ref pList);
                    getTableSchema(cmd, "acct_detail", ref accountSchemaList);

                    // Columns taken out of these lists are neither read from the source rows nor
                    // written to the new ones.
                    RemoveProblematicProperties(accountSchemaList, pList, detailSchemaList);
                }
                catch (Exception ex)
                {
                    cmd.Transaction?.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    rList.Add("PIA get schema definitions failed with error " + ex.Message);
                    return rList[0];
                }
                try
                {
                    // Loads the acct_detail values of every flagged account whose non-PIA detail
                    // row belongs to the source year, keyed "type|id", for example "0|42".
                    // Dictionary.Add throws on a repeated key, so an account with two such rows
                    // for that year ends the run through the catch below.
                    cmd.CommandText = @"SELECT ad.*, a.type, a.id 
                            FROM acct_detail ad 
                            JOIN acct a ON (id = acct_id and a.type = acct_type) JOIN detail d ON d.id = ad.detail_id
                            WHERE a.payinadvanceacct = 1 AND d.taxyear = @curTaxyear and d.pia = 0";
                    // The source year is the tax year itself when it is the current year, and the
                    // year before it otherwise.
                    if (currentYear() == taxyear)
                    {
                        cmd.Parameters.AddWithValue("@curTaxyear", taxyear);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@curTaxyear", taxyear - 1);
                    }
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        List<string> accountValues = new List<string>();
                        foreach (string schemaName in accountSchemaList)
                        {
                            accountValues.Add(dr[schemaName] != DBNull.Value ? dr[schemaName].ToString() : "null");
                        }
                        string keyName = dr["type"] + "|" + dr["id"];
                        accountDictionary.Add(keyName, accountValues);
                    }
                    dr.Close();

                    var sb = new System.Text.StringBuilder();
                    // The account ids are joined into the IN list, for example 5,9,12, and placed
                    // into the text with string.Format because a parameter cannot hold a list of
                    // values.
                    if (real_ids.Count > 0)
                    {
                        cmd.CommandText = @"SELECT ad.acct_id, d.* FROM detail d JOIN acct_detail ad ON d.id = ad.detail_id
                                WHERE (ad.acct_type = 0 AND acct_id IN ({0}) AND d.taxyear = @curTaxyear and d.pia = 0)
                                ORDER BY acct_id";

                        foreach (var id in real_ids)
                        {
                            if (sb.Length > 0) { sb.Append(","); }
                            sb.Append(id.ToString());
                        }
                        cmd.CommandText = string.Format(cmd.CommandText, sb.ToString());
                        dr = cmd.ExecuteReader();
                        int ctr = 0;
                        while (dr.Read())
                        {
                            // Detail rows are keyed the same way as accountDictionary, so the
                            // insert loop can pair each detail row with its account values; a
                            // second detail row for the same account throws on Add.
                            string keyName = "0|" + dr["acct_id"];
                            List<string> detailValues = new List<string>();
                            foreach (string schemaName in detailSchemaList)
                            {
                                detailValues.Add(dr[schemaName] != DBNull.Value ? dr[schemaName].ToString() : "null");
                            }
                            detailDictionary.Add(keyName, detailValues);
                            parcelNumberDictionaryDictionary.Add(real_ids[ctr], dr.GetInt32("parcel_id"));
                            ctr++;
                        }
                        dr.Close();
                    }
                    if (per_ids.Count > 0)
                    {
                        sb = new System.Text.StringBuilder();
                        cmd.CommandText = @"SELECT ad.acct_id, d.* FROM detail d JOIN acct_detail ad ON d.id = ad.detail_id
                            WHERE (ad.acct_type = 1 AND acct_id IN ({0}) and d.taxyear = @curTaxyear and d.pia = 0)
                            ORDER BY acct_id";

                        foreach (var id in per_ids)
                        {
                            if (sb.Length > 0) { sb.Append(","); }
                            sb.Append(id.ToString());
                        }

                        cmd.CommandText = string.Format(cmd.CommandText, sb.ToString());
                        dr = cmd.ExecuteReader();
                        int ctr = 0;
                        while (dr.Read())
                        {
                            string keyName = "1|";
                            // The key is built from the row's own acct_id.
                            keyName += dr["acct_id"];
                            List<string> detailValues = new List<string>();
                            foreach (string schemaName in detailSchemaList)
                            {
                                detailValues.Add(dr[schemaName] != DBNull.Value ? dr[schemaName].ToString() : "null");
                            }
                            detailDictionary.Add(keyName, detailValues);
                            ctr++;
                        }
                        dr.Close();
                    }
                }
                catch (Exception ex)
                {
                    cmd.Transaction?.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    rList.Add("PIA get detail values failed with error " + ex.Message);
                    return rList[0];
                }

                // The transaction starts only after all reads, so a failure here rolls back every
                // bill inserted in this run.
                tran = myconnTracx.BeginTransaction();
                cmd.Transaction = tran;
                int i = 0;
                try
                {
                    var sbDetailColumnList = new System.Text.StringBuilder();
                    foreach (var columnName in detailSchemaList)
                    {
                        if (sbDetailColumnList.Length > 0) { sbDetailColumnList.Append(","); }
                        sbDetailColumnList.Append(columnName);
                    }

                    // taxyear and pia are written first and were removed from the column list, so
                    // the copy is stamped with the target year and pia = 1.
                    sql = string.Format("INSERT INTO detail (taxyear, pia, {0}) VALUES ", sbDetailColumnList.ToString());
                    var sbAcctColumnList = new System.Text.StringBuilder();
                    foreach (var columnName in accountSchemaList)
                    {
                        if (sbAcctColumnList.Length > 0) { sbAcctColumnList.Append(","); }
                        sbAcctColumnList.Append(columnName);
                    }

                    string sqla = string.Format("INSERT INTO acct_detail (acct_id, detail_id, {0}) VALUES ", sbAcctColumnList.ToString());

                    // The matching key is found by position with ElementAt(i), which relies on
                    // Keys and Values of the dictionary listing entries in the same order.
                    foreach (List<string> row in detailDictionary.Values)
                    {

                        string newAcctRowToInsert = taxyear.ToString() + ", 1";

                        foreach (string value in row)
                        {
                            if (newAcctRowToInsert.Length > 0) { newAcctRowToInsert += ","; }
                            // Values are turned into SQL literals: backslashes are doubled and
                            // single quotes escaped; an empty string becomes a single space, the
                            // text "null" becomes NULL, False and True become 0 and 1, and
                            // anything else is quoted.
                            string tempvalue = value.Replace("\\", "\\\\").Replace("'", "\\'");
                            if (tempvalue.Length == 0)
                                newAcctRowToInsert += "' '";
                            else if (tempvalue == "null")
                                newAcctRowToInsert += tempvalue;
                            else if (tempvalue == "False")
                                newAcctRowToInsert += "0";
                            else if (tempvalue == "True")
                                newAcctRowToInsert += "1";
                            else
                                newAcctRowToInsert += "'" + tempvalue + "'";
                        }
                        newAcctRowToInsert = string.Format("({0});", newAcctRowToInsert);

                        cmd.CommandText = sql + newAcctRowToInsert;
                        cmd.ExecuteNonQuery();

                        var keys = detailDictionary.Keys.ElementAt(i);
                        var arrayKeys = keys.Split('|');
                        var accttype = arrayKeys[0];
                        var acctid = arrayKeys[1];
                        if (accttype == "0") ++numBillsr;
                        if (accttype == "1") ++numBillsp;

                        // LastInsertedId gives the id of the detail row just inserted, which
                        // becomes detail_id of the new acct_detail row.
                        long new_id = cmd.LastInsertedId;

                        // addonDateIndex is the position of addondate in the acct_detail column
                        // list. For [acct_type, addondate, x] it is 1; without such a column it
                        // equals the column count and no value is replaced.
                        int idx = 0;
                        int addonDateIndex = 0;
                        foreach (string schemaName in sbAcctColumnList.ToString().ToLower().Split(','))
                        {
                            if (schemaName == "addondate") break;
                            ++addonDateIndex;
                        }
                        var newDetailRowToInsert = acctid + "," + new_id;
                        foreach (string value in accountDictionary[keys])
                        {
                            newDetailRowToInsert += ",";
                            string tempvalue = value.Replace("\\", "\\\\").Replace("'", "\\'");
                            if (tempvalue.Length == 0)
                                newDetailRowToInsert += "' '";
                            else if (tempvalue == "null")
                                newDetailRowToInsert += tempvalue;
                            else if (tempvalue == "False")
                                newDetailRowToInsert += "0";
                            else if (tempvalue == "True")
                                newDetailRowToInsert += "1";
                            else if (idx == addonDateIndex)
                            {
                                var d = DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day;
                                newDetailRowToInsert += "'" + d + "'";
                            }
                            else
                                newDetailRowToInsert += "'" + tempvalue + "'";
                            ++idx;
                        }
                        newDetailRowToInsert = string.Format("({0});", newDetailRowToInsert);

                        cmd.CommandText = sqla + newDetailRowToInsert;
                        idx = 0;
                        // acct_key is reported in the rollback message, naming the last account
                        // whose acct_detail row was built.
                        acct_key = keys;
                        cmd.ExecuteNonQuery();
                        i++;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    rList.Add("PIA create new bills failed with error " + ex.Message + " Acct_Type|Acct_ID: " + acct_key);
                    return rList[0];
                }
                // After the commit, every bill for the year, old or new, takes its override
                // amounts where present, and the override columns are cleared. Parameters are
                // cleared first because the command still holds those added by the earlier
                // queries.
                tran.Commit();
                try
                {
                    cmd.CommandText = @"UPDATE detail d SET amt_due = COALESCE(amtdueoverride, amt_due), surdue = COALESCE(surdueoverride, surdue), 
                        citystkr = COALESCE(citystkroverride, citystkr),
                        amtdueoverride = null, surdueoverride = null, citystkroverride = null
                        WHERE d.pia = 1 and d.taxyear = @taxyear";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@taxyear", taxyear);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    rList.Add("PIA create new bills failed with error " + ex.Message + " Acct_Type|Acct_ID: " + acct_key);
                    return rList[0];
                }


                PIABillsUpdated = PiaBillsUpdated(taxyear, cmd, PIABillsUpdated);
            }
            var retval = string.Format("Success!  Created {0} real and {1} personal property {2} bills", numBillsr, numBillsp, taxyear);
            retval += Environment.NewLine + PIABillsUpdated;
            log.writeToLog(-1, LOGTYPES.ADMIN, "Create PIA bills: " + retval);
            rList.Add(retval);
            return retval;
        }

        /// <summary>
        /// Refreshes the bills of the tax year only when it is the current year and returns a
        /// status line; for any other year the passed-in message comes back unchanged.
        /// </summary>
        private static string PiaBillsUpdated(int taxyear, MySqlCommand cmd, String PIABillsUpdated)
        {
            if (currentYear() == taxyear)//update PIA Bills with values
            {
                var PIAbillList = GetAllPIABills(taxyear, cmd);
                var updateCount = updateAllPIABillsForTaxYear(taxyear, PIAbillList.Count);
                // For example, 40 updated out of 50 gives "40 bills updated out of 50.  " followed
                // by the year text; an update count of zero reports failure.
                if (updateCount.BillsUpdated > 0)
                    PIABillsUpdated = updateCount.BillsUpdated + " bills updated out of " +
                        PIAbillList.Count.ToString() +
                        ".  " + taxyear + " PIA Bills Updated with " + taxyear + " values";
                else
                    PIABillsUpdated = "Update of PIA Bills Failed";
            }

            return PIABillsUpdated;
        }

        /// <summary>
        /// Removes by name the columns the copy must not take from the source rows. The id of
        /// detail comes from the insert, shown by LastInsertedId; taxyear and pia, and acct_id and
        /// detail_id, are written explicitly by the inserts; the other detail columns are left out
        /// of the new bill. Remove drops only the first match and does nothing when a name is
        /// missing.
        /// </summary>
        private static void RemoveProblematicProperties(List<string> AccountSchemaPropertyList, List<string> ParcelSchemaPropertyList, List<string> DetailSchemaPropertyList)
        {
            DetailSchemaPropertyList.Remove("id");
            DetailSchemaPropertyList.Remove("taxyear");
            DetailSchemaPropertyList.Remove("protest");
            DetailSchemaPropertyList.Remove("prodate");
            DetailSchemaPropertyList.Remove("proresdate");
            DetailSchemaPropertyList.Remove("surdt");
            DetailSchemaPropertyList.Remove("pub_cost");
            DetailSchemaPropertyList.Remove("clerk_fee");
            DetailSchemaPropertyList.Remove("coll_fee");

            DetailSchemaPropertyList.Remove("coll_comm");
            DetailSchemaPropertyList.Remove("interest");
            DetailSchemaPropertyList.Remove("laf");
            DetailSchemaPropertyList.Remove("lfp");

            DetailSchemaPropertyList.Remove("piacount");
            DetailSchemaPropertyList.Remove("feeovrd");
            DetailSchemaPropertyList.Remove("pdfull");
            DetailSchemaPropertyList.Remove("pia");
            ParcelSchemaPropertyList.Remove("id");

            AccountSchemaPropertyList.Remove("acct_id");
            AccountSchemaPropertyList.Remove("detail_id");
        }

        /// <summary>
        /// Returns an open reader over the accounts flagged payinadvanceacct that have no pia = 1
        /// detail for the tax year but do have a non-PIA detail for the year before. The two
        /// parameters stay on cmd, so later commands on it must use other names or clear them.
        /// </summary>
        private static MySqlDataReader GetAccountsMarkedPIAWithoutMatchingPIADetailRecords(int taxyear, MySqlCommand cmd)
        {
            cmd.CommandText = @"SELECT DISTINCT `type`, a.id FROM acct a
                        WHERE payinadvanceacct = 1 AND NOT EXISTS
                        (SELECT 1 FROM acct_detail ad
                            JOIN detail d ON d.id = ad.detail_id
                            WHERE (ad.acct_id = a.id AND ad.acct_type = a.type) AND d.taxyear = @PIAtaxyear and d.pia = 1
                        )
                        AND EXISTS
                        (SELECT 1 FROM acct_detail ad
                            JOIN detail d ON d.id = ad.detail_id
                            WHERE (ad.acct_id = a.id AND ad.acct_type = a.type) AND d.taxyear = (@priortaxyear) and d.pia = 0
                        )
                        ORDER BY a.id;";
            cmd.Parameters.AddWithValue("@PIAtaxyear", taxyear);
            cmd.Parameters.AddWithValue("@priortaxyear", taxyear - 1);

            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Stores new valuation figures on a detail row, recomputes its amounts and returns the new
        /// total, or -1 when any step fails and the error is logged.
        /// </summary>
        public static decimal updatePIAValuation(int detailID, string res_val, string ag_val, string comm_val, string ppVal)
        {
            using (MySqlConnection myconnTracx = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
            {
                cmd.Connection = myconnTracx;
                cmd.Connection.Open();
                try
                {
                    // get taxyear of this detail record
                    cmd.CommandText = @"SELECT taxyear FROM detail d WHERE d.id = @dID";
                    cmd.Parameters.AddWithValue("@dID", detailID);
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                    {
                        dr.Read();
                        // A NULL taxyear raises an exception, so the catch below logs it and the
                        // method returns -1.
                        if (dr["taxyear"] == System.DBNull.Value)
                        {
                            throw new Exception("No matching detail found for id " + detailID.ToString());
                        }
                    }

                    // Each figure is parsed for the pdfull check; null, empty or non-numeric text
                    // counts as 0.
                    int res = (res_val?.Length > 0) ? int.TryParse(res_val, out res) ? res : 0 : 0;
                    int ag = (ag_val?.Length > 0) ? int.TryParse(ag_val, out ag) ? ag : 0 : 0;
                    int comm = (comm_val?.Length > 0) ? int.TryParse(comm_val, out comm) ? comm : 0 : 0;
                    int pp = (ppVal?.Length > 0) ? int.TryParse(ppVal, out pp) ? pp : 0 : 0;

                    // The columns receive the original strings, with an empty string stored as
                    // "0". pdfull is 1 when the parsed figures add up to more than zero and 2
                    // otherwise: res "1500" with the rest empty gives 1, all empty gives 2.
                    cmd.CommandText = @"UPDATE detail d SET res_val = @res, ag_val = @ag, comm_val = @comm, valuation = @ppVal, pdfull=@pdfull WHERE id = @dID";
                    cmd.Parameters.AddWithValue("@res", res_val.Length > 0 ? res_val : "0");
                    cmd.Parameters.AddWithValue("@ag", ag_val.Length > 0 ? ag_val : "0");
                    cmd.Parameters.AddWithValue("@comm", comm_val.Length > 0 ? comm_val : "0");
                    cmd.Parameters.AddWithValue("@ppVal", (ppVal.Length > 0) ? ppVal : "0");
                    cmd.Parameters.AddWithValue("@pdfull", res + ag + comm + pp > 0 ? "1" : "2");
                    cmd.ExecuteNonQuery();
                    // The entities are recalculated as personal property when ppVal has text and
                    // as real otherwise.
                    var newTotal = detailsEntities(detailID, ppVal.Length > 0 ? ACCT_TYPES.PP : ACCT_TYPES.REAL, true);
                    var surtaxEnt = newTotal.ents.Find(x => x.entityDesc.ToUpper() == "SURTAX");
                    decimal newBase = 0;
                    foreach (var ent in newTotal.ents)
                    {
                        newBase += ent.calcAmt;
                    }

                    // The base is the sum of every entity amount minus the one described SURTAX in
                    // any letter case. Entities of 100, 50 and surtax 15 give a base of 150, a
                    // surtax of 15 and a returned 165.
                    decimal newSurtax = surtaxEnt != null ? surtaxEnt.calcAmt : 0;
                    newBase -= newSurtax;
                    cmd.Parameters.AddWithValue("@base", newBase);
                    cmd.Parameters.AddWithValue("@surtax", newSurtax);
                    // @dID is still on the command from the first query, so the same row is
                    // updated; override amounts are cleared so they cannot replace the new
                    // figures.
                    cmd.CommandText = @"UPDATE detail d SET amt_due = @base, surdue = @surtax, amtdueoverride=null, surdueoverride=null WHERE d.id = @dID";
                    cmd.ExecuteNonQuery();
                    return (newBase + newSurtax);
                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("updatePIAValuation failed with error {0}", ex.Message));
                }
                return -1;
            }

        }

        /// <summary>
        /// Returns true only when the detail row exists and its pia byte is 1; a missing row, any
        /// other value or an error logged by the catch gives false.
        /// </summary>
        public static bool isPIABill(string detailID)
        {
            using (MySqlConnection myconnTracx = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand { CommandType = System.Data.CommandType.Text })
            {
                cmd.Connection = myconnTracx;
                cmd.Connection.Open();
                try
                {
                    // is this a PIA bill?
                    cmd.CommandText = @"SELECT pia FROM detail d WHERE d.id = @dID";
                    cmd.Parameters.AddWithValue("@dID", detailID);
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            return dr.GetByte("pia") == 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("isPIABill failed with error {0}", ex.Message));
                }
                return false;
            }
        }
    }
}
