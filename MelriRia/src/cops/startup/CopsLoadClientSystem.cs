/*
 * Reads name and value rows from the system table of the tracx MySQL database so the COPS client
 * can start with its county, collector office, year, fee, printer and path settings.
 * loadClientSystem fetches every row in one query and sorts the fourteen recognised names into
 * fixed slots of a list of two-item lists. loadSystemYear reads slot 6 of that result, while the
 * cappsExportFolder property runs its own single-row query instead of using the list. Every method
 * opens its own connection from the shared connection string and closes it in a finally block.
 * Database failures are logged and not thrown, so callers receive empty or default values.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Text;

using MySql.Data.MySqlClient;
using System.Diagnostics;

//loads the system table values that can be used to properly
//initialize the COPS GUI client 
namespace MelriRia.cops.startup
{
    /// <summary>
    /// Holds no instance state; only cappsExportFolder needs an instance, and each read of it
    /// queries the database again.
    /// </summary>
    public class CopsLoadClientSystem
    {
        /// <summary>
        /// Read once when the class is first used, from the connection string named tracx; if that
        /// entry is missing from the configuration, the first use of the class fails with a type
        /// initialization error rather than a connection error.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Returns the value half of slot 6, the current-year entry, as a string, running a full
        /// database load on every call. If the load failed and returned an empty list, or no row
        /// carried the current-year name so slot 6 is an empty list, the index access throws
        /// instead of returning a default.
        /// </summary>
        public static string loadSystemYear() {
            var systemArray = loadClientSystem();
            var sysYearArray = (ArrayList)systemArray[6];

            return (string)sysYearArray[1];
        }

        /// <summary>
        /// Looks up only the CAPPS export folder row, passing its name as a query parameter. When
        /// no row matches or the query fails, the readable placeholder text set below is returned,
        /// so a non-empty result is not by itself a usable path.
        /// </summary>
        public string cappsExportFolder
        {
            get
            {
                string val = "CAPPS EXPORT PATH VALUE NOT FOUND IN SYSTEM TABLE";

                MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
                MySqlCommand cmd = new MySqlCommand();

                try
                {
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT * FROM system WHERE name = @name";
                    cmd.Parameters.AddWithValue("@name", consts.SYSTEM_KEY_CAPPS_EXPORT_FOLDER);

                    MySqlDataReader reader = cmd.ExecuteReader();
                    // If several rows share the name, each one overwrites val, so the last row
                    // read wins.
                    while (reader.Read())
                    {
                        if (reader.HasRows)
                        {
                            val = reader.GetString("val");
                        }
                    }
                }
                catch (Exception e)
                {
                    // Failures are logged with the message, a blank line and the stack trace, and
                    // the placeholder is still returned.
                    log.writeToLog(-1, LOGTYPES.COPS_ERROR,
                                        e.Message
                                        + Environment.NewLine
                                        + Environment.NewLine
                                        + e.StackTrace);
                }
                finally
                {
                    // The state is checked first because the connection may never have opened if
                    // Open itself threw.
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                return val;
            }
        }

        /**
         * Loads information from the system
         * table needed by the COPS GUI app
         * upon startup.
         * 
         * ArrayList (main client info), each child an ArrayList of name and value
         * --------------------------------
         *     + (0) county name
         *     + (1) county state
         *     + (2) collector address, line 1
         *     + (3) collector address, line 2
         *     + (4) collector name
         *     + (5) collector telephone number
         *     + (6) current year
         *     + (7) comm fee
         *     + (8) print server path
         *     + (9) collector printer name
         *     + (10) clerk printer name
         *     + (11) assessor printer name
         *     + (12) CAPPS export folder
         *     + (13) server side log file
         */
        public static ArrayList loadClientSystem() {
            MySqlConnection conn;
            MySqlDataReader myReader;

            String sqlStr;

            StringBuilder sb = new StringBuilder();

            /* arr child arrays for known values */
            //info to do with the county
            ArrayList cntyNameArray = new ArrayList();
            // The fourteen child lists all start empty; a slot whose name never appears in the
            // table stays an empty list rather than being dropped, so positions in the returned
            // list never shift.
            ArrayList cntyStateArray = new ArrayList();
            //info to do with the office address, phone number
            ArrayList collectorAddr1Array = new ArrayList();
            ArrayList collectorAddr2Array = new ArrayList();
            ArrayList collectorNameArray = new ArrayList();
            ArrayList collectorTelNumArray = new ArrayList(); 
            //the following are self_explanatory
            ArrayList currentYearArray = new ArrayList();
            ArrayList commFeeArray = new ArrayList();
            ArrayList printServerArray = new ArrayList();
            ArrayList printerNameArray = new ArrayList();
            ArrayList clerkPrinterArray = new ArrayList();
            ArrayList assessorPrinterArray = new ArrayList();
            ArrayList cappsExportArray = new ArrayList();
            ArrayList copsMonLogFileArray = new ArrayList();

            // Starts as an empty list so that, when Open or the query throws, the method still
            // returns an empty list rather than null.
            ArrayList clientSystemArray = new ArrayList();

            conn = new MySqlConnection(mysqlTracxConn);

            try
            {
                conn.Open();
                MySqlCommand selectCmd = new MySqlCommand();
                selectCmd.Connection = conn;

                //run the sql statement
                sb.Append("SELECT * FROM system;");
                sqlStr = sb.ToString();
                selectCmd.CommandText = sqlStr;

                // Every row of the system table is fetched in one query; the loop keeps only the
                // rows whose names it recognises.
                myReader = selectCmd.ExecuteReader();

                // we know we are dealing with small result sets
                // so create the main array with an initial capacity of 6
                // and insert the child arrs with the values
                clientSystemArray = new ArrayList(6);

                while (myReader.Read())
                {
                    // Names are compared with ordinal, case-sensitive string equality against the
                    // consts keys; a row whose name matches none of them is skipped without error.
                    string colVal = myReader.GetString("name");

                    //the county name
                    if (colVal == consts.SYSTEM_KEY_CNTY_NAME)
                    {
                        // Inserting at 0 and then 1 builds [name, val]. If the table held two rows
                        // with this name, the second pair goes in front of the first: [n, v1]
                        // becomes [n, v2, n, v1], so index 1 holds the later row's value and the
                        // list grows to four items.
                        cntyNameArray.Insert(0, myReader.GetString("name"));
                        cntyNameArray.Insert(1, myReader.GetString("val"));
                    }
                    //the county abbreviation
                    if (colVal == consts.SYSTEM_KEY_CNTY_STATE)
                    {
                        cntyStateArray.Insert(0, myReader.GetString("name"));
                        cntyStateArray.Insert(1, myReader.GetString("val"));
                    }
                    //the collector office address, line 1
                    if (colVal == consts.SYSTEM_KEY_COLL_ADDR_1)
                    {
                        collectorAddr1Array.Insert(0, myReader.GetString("name"));
                        collectorAddr1Array.Insert(1, myReader.GetString("val"));
                    }
                    //the collector office address, line 2
                    if (colVal == consts.SYSTEM_KEY_COLL_ADDR_2)
                    {
                        collectorAddr2Array.Insert(0, myReader.GetString("name"));
                        collectorAddr2Array.Insert(1, myReader.GetString("val"));
                    }
                    //the collector office name
                    if (colVal == consts.SYSTEM_KEY_COLL_NAME)
                    {
                        collectorNameArray.Insert(0, myReader.GetString("name"));
                        collectorNameArray.Insert(1, myReader.GetString("val"));
                    }
                    //the collector office telephone number
                    if (colVal == consts.SYSTEM_KEY_COLL_PH_NUM)
                    {
                        collectorTelNumArray.Insert(0, myReader.GetString("name"));
                        collectorTelNumArray.Insert(1, myReader.GetString("val"));
                    }
                    //the current year
                    if (colVal == consts.SYSTEM_KEY_CUR_YEAR)
                    {
                        currentYearArray.Insert(0, myReader.GetString("name"));
                        currentYearArray.Insert(1, myReader.GetString("val"));
                    }
                    //the comm fee (e.g., $15.00)
                    if (colVal == consts.SYSTEM_KEY_COMM_FEE)
                    {
                        commFeeArray.Insert(0, myReader.GetString("name"));
                        commFeeArray.Insert(1, myReader.GetString("val"));
                    }
                    //the print server path values
                    if (colVal == consts.SYSTEM_KEY_PRINT_SRVR_PATH)
                    {
                        printServerArray.Insert(0, myReader.GetString("name"));
                        printServerArray.Insert(1, myReader.GetString("val"));
                    }
                    //the collector printer name
                    if (colVal == consts.SYSTEM_KEY_COLL_PRINTER_NAME)
                    {
                        printerNameArray.Insert(0, myReader.GetString("name"));
                        printerNameArray.Insert(1, myReader.GetString("val"));
                    }
                    //the clerk printer name
                    if (colVal == consts.SYSTEM_KEY_CLRK_PRINTER_NAME)
                    {
                        clerkPrinterArray.Insert(0, myReader.GetString("name"));
                        clerkPrinterArray.Insert(1, myReader.GetString("val"));
                    }
                    //the assessor printer name
                    if (colVal == consts.SYSTEM_KEY_ASSR_PRINTER_NAME)
                    {
                        assessorPrinterArray.Insert(0, myReader.GetString("name"));
                        assessorPrinterArray.Insert(1, myReader.GetString("val"));
                    }
                    //the CAPPS export folder
                    if (colVal == consts.SYSTEM_KEY_CAPPS_EXPORT_FOLDER)
                    {
                        cappsExportArray.Insert(0, myReader.GetString("name"));
                        cappsExportArray.Insert(1, myReader.GetString("val"));
                    }
                    //the server side log file
                    if (colVal == consts.SYSTEM_KEY_COPS_MON_LOG_FILE)
                    {
                        copsMonLogFileArray.Insert(0, myReader.GetString("name"));
                        copsMonLogFileArray.Insert(1, myReader.GetString("val"));
                    }

                }

                // The child lists are placed only after the whole reader has been consumed, so a
                // failure part way through the rows leaves the returned list empty rather than
                // partly filled. The list grows past its initial capacity of 6 to hold these
                // fourteen slots, whose order is the contract described in the header comment.
                clientSystemArray.Insert(0, cntyNameArray);
                clientSystemArray.Insert(1, cntyStateArray);
                clientSystemArray.Insert(2, collectorAddr1Array);
                clientSystemArray.Insert(3, collectorAddr2Array);
                clientSystemArray.Insert(4, collectorNameArray);
                clientSystemArray.Insert(5, collectorTelNumArray);
                clientSystemArray.Insert(6, currentYearArray);
                clientSystemArray.Insert(7, commFeeArray);
                clientSystemArray.Insert(8, printServerArray);
                clientSystemArray.Insert(9, printerNameArray);
                clientSystemArray.Insert(10, clerkPrinterArray);
                clientSystemArray.Insert(11, assessorPrinterArray);
                clientSystemArray.Insert(12, cappsExportArray);
                clientSystemArray.Insert(13, copsMonLogFileArray);
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown; the caller sees only an empty list.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR,
                                    e.Message
                                    + Environment.NewLine
                                    + Environment.NewLine
                                    + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            // Returns either the fourteen-slot list or an empty list, and callers indexing into it
            // must handle the empty case.
            return clientSystemArray;
        }
    }
}
