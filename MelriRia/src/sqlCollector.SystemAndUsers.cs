/*
 * Database helpers for system maintenance, an export of unpaid real accounts, user administration
 * and keyed values in the system table. Most methods open a fresh connection per call. The
 * drainage lookup instead reuses the command that the export loop hands it. The export searches
 * real accounts that have amounts due, adds unpaid drainage per parcel, writes rows through a
 * flat-file definition and returns a URL to the file. currentYear keeps its value in a shared
 * static field until resetCurYear clears it. Most failures are logged and turned into a sentinel
 * such as null, false, -1, zero or an empty string, but removePubCost rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using MySql.Data.MySqlClient;
using MelriRia.businessobjects;

namespace MelriRia
{
    public partial class sqlCollector
    {
        #region System Maintenance
        /// <summary>
        /// Zeroes publication cost on detail rows that are not fully paid (pdfull &lt; 2) for one
        /// tax year, then deletes the publication-cost phase from the tax sale state of the given
        /// year. Returns the number of rows the update changed.
        /// </summary>
        public static int removePubCost(int taxyear)
        {
            int rows = 0;

            // The redeemable span comes from app settings when that key exists, otherwise 2. A
            // non-numeric setting makes int.Parse throw before any connection is opened.
            int yearsRedeemable = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : 2;

            // Only the cutoff year is updated, not the passed year: for taxyear 2024 and a span of
            // 2, the cutoff is 2024 - 2 + 1 = 2023.
            int cutoffTaxYear = (taxyear - yearsRedeemable) + 1;
            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    try
                    {
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 600;
                        cmd.Connection.Open();
                        // The update runs in a transaction so that a failure rolls it back instead
                        // of leaving it partly applied.
                        cmd.Transaction = conn.BeginTransaction();
                        cmd.CommandText = @"update detail set pub_cost = 0 where taxyear = @taxyear and pub_cost > 0 and pdfull < 2;";
                        cmd.Parameters.AddWithValue("@taxyear", cutoffTaxYear);
                        rows = cmd.ExecuteNonQuery();

                        cmd.Transaction.Commit();
                    }
                    catch (Exception e)
                    {
                        cmd.Transaction.Rollback();
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                        // Rethrowing skips the phase deletion below, so the tax sale state is only
                        // changed after the update has committed.
                        throw e;
                    }
                }
            }

            // The phase is removed using the passed tax year, not the cutoff year used in the SQL.
            businessobjects.TaxSaleState tss = new businessobjects.TaxSaleState(taxyear);
            tss.deletePhase(consts.TAXSALE_PUBLICATION_COST_PHASE);

            return rows;
        }
        /// <summary>
        /// Ensures that the four tax-sale misc types exist. INSERT IGNORE leaves any row whose id
        /// already exists untouched, so repeated calls do nothing more and keep existing
        /// descriptions and default amounts.
        /// </summary>
        public static void GenerateRequiredMiscTypes()
        {
            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    try
                    {
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 600;
                        cmd.Connection.Open();
                        // All four inserts go in one multi-statement command, and their ids are
                        // bound from constants below.
                        cmd.CommandText = @"INSERT IGNORE INTO `misctypes` (`id`, `desc`, `rollover`, `defAmt`) VALUES(@taxsaleSurplusType, 'Taxsale Surplus', '0', '0.00');";
                        cmd.CommandText += @"INSERT IGNORE INTO `misctypes` (`id`, `desc`, `rollover`, `defAmt`) VALUES(@taxsaleRecordingType, 'Recording Fee', '0', '27.00');";
                        cmd.CommandText += @"INSERT IGNORE INTO `misctypes` (`id`, `desc`, `rollover`, `defAmt`) VALUES(@taxsaleOtherType, 'Other Taxsale Fees', '0', '0.00');";
                        cmd.CommandText += @"INSERT IGNORE INTO `misctypes` (`id`, `desc`, `rollover`, `defAmt`) VALUES(@taxsalePubcostType, 'Taxsale Misc Pub Cost', '0', '0.00');";

                        cmd.Parameters.AddWithValue("@taxsaleSurplusType", consts.TAXSALE_SURPLUS_COLLECTIONS_MISC_TYPE);
                        cmd.Parameters.AddWithValue("@taxsaleRecordingType", consts.TAXSALE_RECORDING_FEE_MISC_TYPE);
                        cmd.Parameters.AddWithValue("@taxsaleOtherType", consts.TAXSALE_OTHER_FEE_MISC_TYPE);
                        cmd.Parameters.AddWithValue("@taxsalePubcostType", consts.TAXSALE_PUB_COST_MISC_TYPE);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        // Errors are only logged; callers get no signal that the types are
                        // missing.
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                    }
                }
            }
        }
        #endregion

        #region corelogic export
        /// <summary>
        /// Sums amt_due over every detail row on the same parcel as the given detail row, counting
        /// only rows with a levee code that are not fully paid. Runs on the caller's open command
        /// and connection.
        /// </summary>
        private static decimal getUnpaidDrainageTotalsForParcel(int realDetailID, MySqlCommand cmd)
        {
            var sbQuery = new System.Text.StringBuilder();

            // The command is shared across the export loop, so parameters from the previous call
            // must be cleared or adding @realDetailID again would clash.
            cmd.Parameters.Clear();
           
            cmd.Parameters.AddWithValue("@realDetailID", realDetailID);

            sbQuery.Append(
@"SELECT COALESCE(SUM(d.amt_due), 0) 
                FROM detail d JOIN detail d2 on d.parcel_id = d2.parcel_id
                WHERE d2.id = @realDetailID AND d.leveecode is not null and d.pdfull < 2");

            cmd.CommandText = sbQuery.ToString();

            try
            {
                // COALESCE already turns an empty set into 0. The null check covers a missing
                // scalar result.
                return (decimal)(cmd.ExecuteScalar() ?? (object)decimal.Zero);
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + " while getting drainage for getCoreLogicExport");
                // A failed lookup counts as no drainage, so that parcel's row is still judged on
                // its real fees alone.
                return decimal.Zero;
            }
        }
        /// <summary>
        /// Writes a file of real accounts with an unpaid balance as of the given date and returns
        /// an HTTP URL to it, or an empty string if building the file fails.
        /// </summary>
        public static string getUnpaidRealAccounts(DateTime date)
        {
            string fName = HttpContext.Current.Server.MapPath("~/exportReal/Realunpaid{0}.txt");
            // The date fills the {0} placeholder left in the mapped path, e.g.
            // Realunpaid2024-03-15.txt.
            fName = string.Format(fName, date.ToString("yyyy-MM-dd"));

            // This connection is opened before the try, so an open failure is thrown to the caller
            // instead of producing an empty result. The finally below closes it.
            MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString);
            MySqlCommand comm = new MySqlCommand()
            {
                CommandType = System.Data.CommandType.Text,
                Connection = conn
            };
            comm.Connection.Open();

            try
            {

                // the export definition filename may be overridden in the app settings
                var corelogicExportDefinitionFilename = "BatchExp_Corelogic.xml";
                if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("BatchExp_Corelogic_filename"))
                {
                    corelogicExportDefinitionFilename = System.Configuration.ConfigurationManager.AppSettings["BatchExp_Corelogic_filename"];
                }
                // The definition is looked up under ImportDefs/defs. Backslashes are turned into
                // forward slashes before MapPath.
                corelogicExportDefinitionFilename = string.Format("~\\ImportDefs\\defs\\{0}", corelogicExportDefinitionFilename);

                FlatFile flat = new FlatFile(new Import(System.Web.HttpContext.Current.Server.MapPath(corelogicExportDefinitionFilename.Replace('\\', '/'))));
                searchParameters sp = new searchParameters();
                sp.type = SEARCH_TYPES.REAL;
                sp.bOnlyDue = true;
                sp.calcDate = date;
                // A page limit of 0 together with the long timeout is passed to the search for
                // this bulk run.
                sp.pageLimit = 0;
                sp.searchByAlpha = 0;
                sp.timeout = 300;

                searchResults results = doSearch("", "", sp, -1, 2);
                searchResults res = results;
                // res and results are the same object, so this sort, by year and then by parcel
                // number, also orders the loop below.
                res.results = res.results.OrderBy(x => x.year).ThenBy(x => x.parcelNum).ToList();
                List<List<object>> rows = new List<List<object>>();

                // rownum and colnum are shared static counters that are reset here for this
                // export.
                rownum = 0;
                foreach (searchItem rec in results.results)
                {
                    List<object> row = new List<object>();

                    // Negative drainage sums are clamped to zero so they cannot reduce the real
                    // balance.
                    decimal drainageForParcel = Math.Max(getUnpaidDrainageTotalsForParcel(rec.detailId, comm), decimal.Zero);
                    // A row is skipped when real total minus fees plus drainage is zero or less,
                    // e.g. a total of 100.00 with fees of 100.00 and no drainage.
                    if (rec.realFees.total - rec.realFees.totalFees + drainageForParcel <= decimal.Zero) continue;

                    rownum++;
                    colnum = 0;

                    row.Add(rec.year);
                    colnum++;

                    row.Add(rec.parcel);
                    colnum++;

                    decimal amountDue = rec.realFees.total - rec.realFees.totalFees + drainageForParcel;
                    // The amount is written in cents as nine zero-padded digits: 1234.56 becomes
                    // 123456, formatted as 000123456.
                    row.Add((amountDue * 100).ToString("000000000"));

                    rows.Add(row);
                }

                // Rows are written under the "Real" record layout of the loaded definition.
                flat.save(rows, "Real", fName);
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Failed to create Corelogic export file with error {0} {1}",e.Message, e.InnerException));
                return "";
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
            }

            // Determine URL of the requested export file
            string bFile = HttpContext.Current.Server.MapPath(string.Format("~/exportReal/Realunpaid{0}.txt", date.ToString("yyyy-MM-dd")));
            string server = HttpContext.Current.Request.Url.Host;
            int port = HttpContext.Current.Request.Url.Port;
            string iis = HttpContext.Current.Request.ApplicationPath;
            // The scheme is always http, and the port is always included even when it is the
            // default.
            string url = "http://" + server + ":" + port + iis;
            string rootPath = HttpContext.Current.Server.MapPath("~");
            string relPath = bFile.Replace(rootPath, "");
            relPath = url + "/" + relPath;
            // Backslashes from the file system path become URL slashes.
            return string.Format("{0}", relPath.Replace("\\", "/"));
        }

        #endregion
        //-----------------------------------------------------------------------
        //  user administration

        public static user getUserInfo(string un)
        {
            // Looks up one login row by user name. Returns null when no row matches or the query
            // fails, otherwise a user filled by fromReader.
            user u = new user();
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT * FROM login WHERE un = @un";
                cmd.Parameters.AddWithValue("@un", un);

                MySqlDataReader drd = cmd.ExecuteReader();
                if (!drd.Read())
                {
                    return null;
                }

                u.fromReader(drd);
            }
            catch (Exception E)
            {
                conn.Close();
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, E.Message + Environment.NewLine + Environment.NewLine + E.StackTrace);
                return null;
            }
            finally
            {
                conn.Close();
            }
            return u;
        }
        /// <summary>
        /// Returns only id and user name for every login row, or null on any error.
        /// </summary>
        public static List<user> getUserList()
        {
            List<user> l = new List<user>(); ;
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT * FROM login";

                MySqlDataReader drd = cmd.ExecuteReader();
                while (drd.Read())
                {
                    user u = new user();
                    u.id = drd.GetInt32("id");
                    u.un = drd.GetString("un");
                    l.Add(u);
                }
            }
            catch (Exception E)
            {
                conn.Close();
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, E.Message + Environment.NewLine + Environment.NewLine + E.StackTrace);
                return null;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
            }
            return l;
        }
        /// <summary>
        /// Rejects a user name that already exists, compared case-insensitively (Admin matches
        /// admin), then inserts the new login. Returns false on a duplicate or on any insert
        /// failure.
        /// </summary>
        public static bool addUser(user u)
        {
            bool b = false;

            if (getUserList().Exists(x=> x.un.ToLowerInvariant() == u.un.ToLowerInvariant()))
            {
                return false;
            }
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    try
                    {
                        cmd.CommandText = "INSERT INTO login";
                        cmd.CommandText += "(un, pwd, firstName, lastName, email, isSuperAdmin, isCollAdmin, isClerkAdmin)";
                        cmd.CommandText += "values(@username, @password, @fName, @lName, @email, @superAdmin, @collAdmin, @clerkAdmin);";

                        // The user object binds every @ parameter named in the insert text.
                        u.addUserParameters(cmd);

                        cmd.Connection = conn;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        b = true;
                        log.writeToLog(u.id, LOGTYPES.ADMIN, string.Format("addUser - created new user {0}", u.un));

                    }
                    catch (Exception ex)
                    {
                        string em = ex.Message;
                        // Insert errors are swallowed and reported only through the false return.
                        b = false;
                    }
                    finally
                    {
                        cmd.Connection.Close();
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// Updates a login row by id. Returns true once the statement runs, whether or not a row
        /// matched.
        /// </summary>
        public static bool updateUser(user u)
        {
            bool b = false;
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    try
                    {
                        cmd.CommandText = "UPDATE login set ";
                        // An empty password leaves the stored one unchanged because the pwd
                        // assignment is left out of the SQL.
                        if (u.pwd.Length > 0)
                        {
                            cmd.CommandText += "pwd=@password, ";
                        }
                        cmd.CommandText += "un=@username, email=@email, isSuperAdmin=@superAdmin, isCollAdmin=@collAdmin, isClerkAdmin=@clerkAdmin ";
                        cmd.CommandText += "where id = @id;";
                        u.addUserParameters(cmd);
                        cmd.Parameters.AddWithValue("@id", u.id);

                        cmd.Connection = conn;
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                        b = true;
                        log.writeToLog(-1, LOGTYPES.ADMIN, string.Format("updateUser - edited user {0}", u.un));
                    }
                    catch (Exception ex)
                    {
                        string em = ex.Message;
                    }
                    finally
                    {
                        cmd.Connection.Close();
                    }
                }
            }
            return b;
        }
        /// <summary>
        /// Reports whether a connection can be opened. The command text is assigned but never
        /// executed, and any failure is returned as its message plus the inner exception.
        /// </summary>
        public static string test()
        {
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT 1";

            }
            catch (Exception e)
            {
                return string.Format("{0}:{1}", e.Message, e.InnerException);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
            }
            return "All good";
        }

        protected static List<searchItem> protestTaxSearch(string name)
        {
            return null;
        }

        /// <summary>
        /// Updates a transaction's note and, optionally, its drawer and post date. Returns true
        /// once the statement runs, false if it throws.
        /// </summary>
        public static bool transactionEdit(string tid, string trans_note, bool updateDate, DateTime postDate, string drawerID)
        {
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            bool b = false;
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@trans_id", tid);
                cmd.Parameters.AddWithValue("@trans_note", trans_note);
                cmd.CommandText = @"UPDATE trans SET note=@trans_note";
                // An empty drawer id keeps the current drawer; drawerID must not be null because
                // Length is read.
                if (drawerID.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@drawerID", drawerID);
                    cmd.CommandText += @", drawer=@drawerID";
                }
                if (updateDate)
                {
                    // Only the date part of postDate is stored, formatted as yyyy-MM-dd.
                    cmd.Parameters.AddWithValue("@postdate", postDate.ToString("yyyy-MM-dd"));
                    cmd.CommandText += @", post_date=@postdate";
                }
                cmd.CommandText += " WHERE id=@trans_id;";
                cmd.ExecuteNonQuery();
                b = true;
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("ERROR - transactionSearch : {0}", e.Message));
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return b;
        }

        /// <summary>
        /// Returns the current year from the system table, kept in m_curYear after the first
        /// successful read. A negative cached value means it has not been loaded yet.
        /// </summary>
        public static int currentYear()
        {
            if (m_curYear < 0)
            {
                MySqlConnection conn = new MySqlConnection(m_strConn);
                MySqlCommand cmd = new MySqlCommand();
                try
                {
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandText = string.Format("SELECT * FROM system WHERE `name` = '{0}'", consts.SYSTEM_KEY_CUR_YEAR);

                    MySqlDataReader drd = cmd.ExecuteReader();
                    // If no row matches, GetInt32 throws. The catch then returns -1 and leaves the
                    // cache unset, so the next call retries.
                    drd.Read();
                    m_curYear = drd.GetInt32("val");
                    drd.Close();

                    return m_curYear;
                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                    return -1;
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else
            {
                return m_curYear;
            }
        }
        /// <summary>
        /// Clears the cached year so that the next currentYear call reads the system table again.
        /// </summary>
        public static void resetCurYear()
        {
            m_curYear = -1;
        }

        /// <summary>
        /// Reads the annual clerk fee from the system table. Returns -1 on any failure, including a
        /// missing row, and does not log it.
        /// </summary>
        public static decimal annualClerkFee()
        {
            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = string.Format("SELECT * FROM system WHERE `name` = '{0}'", consts.SYSTEM_KEY_CLERK_FEE);

                MySqlDataReader drd = cmd.ExecuteReader();
                drd.Read();
                decimal d = drd.GetDecimal("val");
                drd.Close();

                return d;
            }
            catch (Exception)
            {
                return decimal.MinusOne;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Stores the given version string under the tracxVersion key. Returns true even when no
        /// row has that name, because the update count is not checked.
        /// </summary>
        public static bool writeVersionToSystemTable(string versionNum)
        {
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    try
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandText = "UPDATE system SET val = @versionNum WHERE name = 'tracxVersion'";
                        cmd.Parameters.AddWithValue("@versionNum", versionNum);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same as writeVersionToSystemTable, but for the copsVersion key.
        /// </summary>
        public static bool writeCOPSVersionToSystemTable(string versionNum)
        {
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    try
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandText = "UPDATE system SET val = @versionNum WHERE name = 'copsVersion'";
                        cmd.Parameters.AddWithValue("@versionNum", versionNum);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Runs three separate updates on one command. With no transaction, a failure partway
        /// leaves the earlier printer names already saved.
        /// </summary>
        public static bool writePrinterListToSystemTable(string collPrint, string clerkPrint, string assrPrint)
        {
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    try
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        // Parameters are cleared before each statement so that only the value for
                        // the current key is bound.
                        cmd.Parameters.Clear();
                        cmd.CommandText = "UPDATE system SET val = @collPrint WHERE name = 'collrPrinterName'";
                        cmd.Parameters.AddWithValue("@collPrint", collPrint);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        cmd.CommandText = "UPDATE system SET val = @clerkPrint WHERE name = 'clrkPrinterName'";
                        cmd.Parameters.AddWithValue("@clerkPrint", clerkPrint);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        cmd.CommandText = "UPDATE system SET val = @assrPrint WHERE name = 'assrPrinterName'";
                        cmd.Parameters.AddWithValue("@assrPrint", assrPrint);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Loads the detail through the persistence factory, on the supplied connection or a new
        /// one when null. Returns its tax year, or -1 if loading fails.
        /// </summary>
        public static int getTaxyearForDetail(int dID, MySqlConnection connIn = null)
        {
            using (var persFactory = getFactory(connIn))
            {
                try
                {
                    var det = persFactory.GetDetailDao().Get(dID);
                    return det.taxYear;
                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("getTaxyearForDetail threw exception: {0} on data (D: {1})", e.Message, dID));
                }
            }
            return -1;
        }
        /// <summary>
        /// Without a connection the factory is built from the "tracx" connection string name;
        /// otherwise it wraps the connection the caller provides.
        /// </summary>
        static Collector.DataContracts.IPersistenceFactory getFactory(System.Data.IDbConnection connection)
        {
            if (connection == null)
            {
                return new Collector.DataAccess.MySql.PersistenceFactory("tracx");
            }
            else
            {
                return new Collector.DataAccess.MySql.PersistenceFactory(connection);
            }
        }
        /// <summary>
        /// sums all fees for a given detailid and type
        /// </summary>
        public static decimal getCurrentDetailTotal(int dId, ACCT_TYPES type)
        {
            

            // Starts at zero, so it stays zero when no entities are returned.
            decimal dueAmt = new decimal();

            // The true argument is passed through to detailsEntities. Each entity's calcAmt is
            // then added up.
            List<entity> ents = detailsEntities(dId, type, true).ents;
            if (ents != null)
            {
                foreach (entity e in ents)
                {
                    dueAmt += e.calcAmt;
                }
            }

            return dueAmt;
        }
        /// <summary>
        /// gets the real amt due for the given account id, cut down function for transaction screen
        /// </summary>
        public static void getCurrentDetailTotal(int dId, out decimal amtDue, out decimal surDue)
        {
            // Both outputs start at zero and stay zero if the row is missing or the query fails.
            amtDue = new decimal();
            surDue = new decimal();

            StringBuilder sbQuery;

            MySqlConnection conn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@id", dId);

                sbQuery = new StringBuilder();
                // An override column wins over the stored amount when it is not NULL: an
                // amtdueoverride of 50.00 is returned instead of an amt_due of 80.00.
                sbQuery.Append("SELECT COALESCE(amtdueoverride, amt_due) AS 'base', COALESCE(surdueoverride, surdue) AS 'surtax' FROM detail d where d.id = @id;");

                cmd.CommandText = sbQuery.ToString();

                MySqlDataReader drd = cmd.ExecuteReader();
                if (drd.Read())
                {
                    amtDue = drd.GetDecimal("base");
                    surDue = drd.GetDecimal("surtax");
                }
                drd.Close();
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("getCurrentDetailTotal threw Error {0} ({1})", e.Message, e.InnerException?.Message));
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// gets the current valuation of the given account
        /// </summary>
        public static int getCurrentDetailValuation(int dId, ACCT_TYPES type)
        {
            // Returns the database calcValue result for the account as of today, truncated to an
            // int, or 0 if it is NULL or the query fails.
            StringBuilder sbQuery;
            MySqlConnection conn;
            MySqlCommand cmd;
            MySqlDataReader drd;
            int total = 0;

            conn = new MySqlConnection(m_strConn);
            cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@id", dId);
                // The calculation date is always today, formatted as yyyy-MM-dd.
                cmd.Parameters.AddWithValue("@calcDate", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@type", type);

                sbQuery = new StringBuilder();
                sbQuery.Append("SELECT (calcValue(@id, @type, @calcDate)) AS 'val'");

                cmd.CommandText = sbQuery.ToString();
                drd = cmd.ExecuteReader();
                if (drd.Read() && drd["val"] != DBNull.Value)
                {
                    // Casting drops the fraction toward zero, e.g. 1500.75 becomes 1500.
                    total += (int)drd.GetDecimal("val");
                }
                drd.Close();
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("getCurrentDetailValuation threw Error {0} ({1})", e.Message, e.InnerException?.Message));
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return total;
        }

        /// <summary>
        /// gets current commercial valuation of the given account
        /// </summary>
        public static int getCurrentCommercialValuation(int dId, ACCT_TYPES type)
        {
            StringBuilder sbQuery;
            MySqlConnection conn;
            MySqlCommand cmd;
            MySqlDataReader drd;
            int total = 0;

            conn = new MySqlConnection(m_strConn);
            cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.AddWithValue("@id", dId);
                cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@type", type);

                sbQuery = new StringBuilder();
                // If calcCrtVal returns NULL the whole sum is NULL and the result stays 0.
                sbQuery.Append("SELECT (d.comm_val + calcCrtVal(d.id, @now, 'comm')) AS 'val' FROM detail d WHERE d.id = @id");

                cmd.CommandText = sbQuery.ToString();
                drd = cmd.ExecuteReader();
                if (drd.Read() && drd["val"] != DBNull.Value)
                {
                    total += (int)drd.GetDecimal("val");
                }

                drd.Close();
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("getCurrentSurtaxValuation threw Error {0} ({1})", e.Message, e.InnerException?.Message));
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return total;
        }
    }
}
