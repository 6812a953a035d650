/*
 * Imports an assessor taxbook CSV for personal property or real accounts, and maps tax entity
 * names to numeric codes kept in the VanguardIntegration table. The name-to-code map is a static
 * dictionary shared by all callers. It is loaded from the table on the first lookup after it
 * becomes empty, and rollPPTaxbook empties it before each roll so the next lookup reloads it. Both
 * roll methods read the same config switch to decide whether to build a detail match dictionary.
 * Each then parses its CSV through FileParser and passes the parsed rows to a rollPPTaxbook or
 * rollRealTaxbook overload with fewer parameters.
 */
using Collector.DataAccess.MySql;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using MelriRia.cama.classes;
using MelriRia.cama.methods;
using MelriRia.capps.classes;
using MelriRia.cops.classes;
using MelriRia.taxbook.Fennovio;

namespace MelriRia.AnnualTaxbookRoll
{
    public class MeltarelIntegration : AnnualTaxbook
    {
       
        /// <summary>
        /// Read once when the type initializes; if there is no "tracx" entry, the type cannot
        /// initialize and every member fails.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Maps vanguardName to tracxCode; an empty map means "not loaded yet", so
        /// VanguardMapForeignKey fills it on its next call.
        /// </summary>
        private static Dictionary<string, int> VanguardForeignKeyMap = new Dictionary<string, int> ();




        /// <summary>
        /// If the key is absent, Convert.ToInt32(null) gives 0 instead of throwing.
        /// </summary>
        private static int tracxOthId = Convert.ToInt32(ConfigurationManager.AppSettings["otherPropTypeId"]);
        private static string parcelFormat = ConfigurationManager.AppSettings["parcelFormat"];

        /// <summary>
        /// Replaces the map rather than editing it, so the next lookup reloads every row from the
        /// table.
        /// </summary>
        public static void VanguardResetMap()
        {
            VanguardForeignKeyMap = new Dictionary<string, int>();
        }

        /// <summary>
        /// Returns the tracxCode for an exact, case-sensitive name match, or -1 when the name is
        /// not in the map; for example, with a row ("County", 5), "County" gives 5 and "county"
        /// gives -1. A null name throws from the dictionary lookup.
        /// </summary>
        public static int VanguardMapForeignKey(string taxEntityName)
        {

            int ret;
            // Loading happens only when the map is empty, so later calls cost a single dictionary
            // lookup.
            if (VanguardForeignKeyMap.Count == 0)
            {

                using (var conn = new MySqlConnection(mysqlTracxConn))
                {
                    using (var cmd = new MySqlCommand())
                    {
                        try
                        {


                            conn.Open();
                            cmd.Connection = conn;
                            cmd.CommandText = "SELECT * FROM VanguardIntegration";
                            using (var rdr = cmd.ExecuteReader())
                            {
                                while (rdr.Read())
                                {

                                    // When names repeat, the first row read wins and later rows
                                    // with that name are skipped, because Add would throw on a
                                    // duplicate key.
                                    if (!VanguardForeignKeyMap.Keys.Contains(rdr.GetString("vanguardName")))
                                    {
                                        VanguardForeignKeyMap.Add(rdr.GetString("vanguardName"), rdr.GetInt32("tracxCode"));
                                    }
                                }

                            }

                        }
                        catch (Exception ex)
                        {
                            // Entries added before the failure stay in the map. Because the map is
                            // then no longer empty, later calls do not reload it.
                            log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                            throw new Exception("Error getting vanguard entity code map!", ex);   // throw it back to the caller
                        }
                    }
                }
                // A table with no rows is an error rather than a map that makes every lookup
                // return -1, and it is raised again on each call because the map stays empty.
                if (VanguardForeignKeyMap.Count == 0)
                {
                    throw new Exception("Vanguard entity code map has no entries!");
                }

            }
            ret = -1;

            // On a miss, TryGetValue sets ret to 0, so -1 has to be returned explicitly.
            if (!VanguardForeignKeyMap.TryGetValue(taxEntityName,out ret))
            {
                return -1;
            }
            return ret;

        }


        public static string rollPPTaxbook(string token, string auth, string pathToVanguardTaxbookCSV)
        {
            // bool.Parse throws on anything other than "true" or "false" (any case), so a
            // malformed value stops the roll before any work is done.
            bool doNotUpdate = ConfigurationManager.AppSettings.AllKeys.Contains("doNotUpdatePIAOnTaxboolRoll") ? bool.Parse(ConfigurationManager.AppSettings["doNotUpdatePIAOnTaxboolRoll"]) : false;

            Dictionary<string, detailMatch> detailMatchDictionary = new Dictionary<string, detailMatch>();

            if (!doNotUpdate)
            {
                detailMatchDictionary = CamaBuildTaxrollDictionaries.buildTracxDetailMatchDictionary(ACCT_TYPES.PP);
            }

            // Cleared before parsing, so the roll reads the current table contents rather than
            // codes cached by an earlier run.
            VanguardResetMap();
            ArrayList results, taxbook;
            try
            {
                // The parser returns a two-item list, with the results in slot 0 and the taxbook
                // rows in slot 1.
                ArrayList data = FileParser.convertMeltarelPPAssessorTaxbook(pathToVanguardTaxbookCSV);
                results = (ArrayList)data[0];
                taxbook = (ArrayList)data[1];

            }
            catch (Exception ex)
            {
                // A parse failure comes back as the bare exception message, which has the same
                // string type as a normal result.
                return ex.Message;
            }

            return rollPPTaxbook(results, taxbook);
        }

        /// <summary>
        /// Returns a two-item list: slot 0 is the success flag and slot 1 is a message.
        /// </summary>
        public static ArrayList rollRealTaxbook(string token, string auth, string pathToTaxbookCSV)
        {
          
            List<CamaRecord> vanguardRealRows = new List<CamaRecord>();

            ArrayList res = new ArrayList();
            bool success = false;
            string returnMessage = "";

            bool doNotUpdate = ConfigurationManager.AppSettings.AllKeys.Contains("doNotUpdatePIAOnTaxboolRoll") ? bool.Parse(ConfigurationManager.AppSettings["doNotUpdatePIAOnTaxboolRoll"]) : false;

            // Stops when the collector's current tax year is one less than the calendar year,
            // which means the levies have not yet been extended to the next year.
            if (sqlCollector.currentYear() == (DateTime.Now.Year - 1))
                {
                returnMessage = "WARNING!! The Clerk must extend the levies for the next TaxYear before the CAMA taxbook can be imported.";
                res.Insert(0, success);
                res.Insert(1, returnMessage);   // process aborted
                return res;
            }


            // (1) Build the acctId dictionary to supply us with pk->acctId for both PP and Real accounts
            Dictionary<string, int> fullFennovioAcctidDict = new Dictionary<string, int>();
            // Covers both PP and real accounts, as the comment above says, even though this method
            // rolls only real accounts.
            fullFennovioAcctidDict = CamaBuildTaxrollDictionaries.buildTracxAcctMatchDictionary();

            Dictionary<string, detailMatch> detailMatchDictionary = new Dictionary<string, detailMatch>();

            if (!doNotUpdate)
            {
                detailMatchDictionary = CamaBuildTaxrollDictionaries.buildTracxDetailMatchDictionary(ACCT_TYPES.REAL);
            }

            try
            {
                // The CSV is parsed only after both dictionaries are built, so a bad file is
                // reported after those queries have already run.
                vanguardRealRows = FileParser.convertMeltarelRealAssessorTaxbook(pathToTaxbookCSV);
            }
            catch (Exception exParse)
            {
                // The message includes the stack trace as well as the error text, so the caller
                // can show the whole failure.
                returnMessage = "ERROR!! Failed to parse the Vanguard taxbook CSV file." + Environment.NewLine + Environment.NewLine + exParse.Message + Environment.NewLine + Environment.NewLine + exParse.StackTrace;
                res.Insert(0, success);
                res.Insert(1, returnMessage);

                return res;
            }

            return rollRealTaxbook(vanguardRealRows);

        }

    }
}
