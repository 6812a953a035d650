using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;

using MelriRia.cama.classes;
using MelriRia.cama.methods;
using MelriRia.cops.classes;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using MelriRia.capps.classes;
using MelriRia.capps.utils;
namespace MelriRia.AnnualTaxbookRoll
{
    public class VanguardIntegration: AnnualTaxbook
    {
        private static string parcelFormat = ConfigurationManager.AppSettings["parcelFormat"];
        /// <summary>
        /// Parses and imports the VANGUARD.csv file for real taxbook import
        /// </summary>
        public static ArrayList rollRealTaxbook(string token, string auth, string pathToTaxbookCSV)
        {
            //returnValues
            List<CamaRecord> _camaRecords = new List<CamaRecord>();
            // Failure results hold false at index 0 and the message at index 1. Success results
            // come from the shared AnnualTaxbook roll.
            ArrayList returnValue = new ArrayList();
            bool log = false;
            string logMessage = "";
            // Refuses the import while the collector's current tax year is still last calendar
            // year. The levies for the next year must exist before CAMA values can be rated
            // against them.
            if (sqlCollector.currentYear() == DateTime.Now.Year - 1)
            {
                logMessage = "WARNING!! The Clerk must extend the levies for the next TaxYear before the CAMA taxbook can be imported.";
                returnValue.Insert(0, log);
                returnValue.Insert(1, logMessage);
                return returnValue;

            }

            try
            {
                // The parser takes the folder, not the file. For example, "C:\in\VANGUARD.csv"
                // becomes "C:\in\".
                if (pathToTaxbookCSV.EndsWith("VANGUARD.csv"))
                {
                    pathToTaxbookCSV = pathToTaxbookCSV.Substring(0, pathToTaxbookCSV.Length - "VANGUARD.csv".Length);
                }
                _camaRecords = FileParser.convertVanguardRealAssessorTaxbook(pathToTaxbookCSV);
            }
            catch (Exception error)
            {
                logMessage = "ERROR!! Failed to parse the Vanguard taxbook CSV file." + Environment.NewLine + Environment.NewLine
                    + error.Message + Environment.NewLine + Environment.NewLine + error.StackTrace;
                returnValue.Insert(0, log);
                returnValue.Insert(1, logMessage);
                return returnValue;
            }



            // Parsing errors are reported above. Errors raised while rolling the records come back
            // through the shared roll.
            return AnnualTaxbook.rollRealTaxbook(_camaRecords);
        }

        /// <summary>
        /// This is a cache of Vanguard entity names to Tracx codes. It is filled on first use and
        /// lives for the whole process until VanguardResetMap is called.
        /// </summary>
        private static Dictionary<string, int> VanguardForeignKeyMap = new Dictionary<string, int>();
        public static void VanguardResetMap()
        {
            VanguardForeignKeyMap = new Dictionary<string, int>();
        }

        /// <summary>
        /// Returns the Tracx code for a Vanguard entity name, or -1 when the name is not mapped. It
        /// throws if the map cannot be loaded.
        /// </summary>
        public static int VanguardMapForeignKey(string taxEntityName)
        {
            // An empty map is the signal to load from the database. A table with no rows therefore
            // throws below rather than caching nothing.
            if (VanguardForeignKeyMap.Count == 0)
            {
                using (MySqlConnection con = new MySqlConnection(mysqlTracxConn))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        try
                        {
                            con.Open();
                            cmd.Connection = con;

                            cmd.CommandText = "SELECT * FROM VanguardIntegration";
                            using (MySqlDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // When a name appears more than once, the first row read wins
                                    // and later rows are ignored.
                                    if (!VanguardForeignKeyMap.Keys.Contains(reader.GetString("vanguardName")))
                                    {
                                        VanguardForeignKeyMap.Add(reader.GetString("vanguardName"), reader.GetInt32("tracxCode"));
                                    }
                                }
                            }
                        }
                        catch (Exception error)
                        {
                            log.writeToLog(-1, LOGTYPES.TRACX_ERROR, error.Message + Environment.NewLine + Environment.NewLine + error.StackTrace);
                            throw new Exception("Error getting vanguard entity code map!", error);
                        }
                    }
                }
                if (VanguardForeignKeyMap.Count == 0)
                {
                    throw new Exception("Vanguard entity code map has no entries!");
                }
            }

            // TryGetValue sets retValue to 0 on a miss, so an unknown name must return -1
            // explicitly.
            int retValue = -1;
            if (VanguardForeignKeyMap.TryGetValue(taxEntityName, out retValue))
            {
                return retValue;
            }
            return -1;
        }

        /// <summary>
        /// Imports PP accounts and their properties from the Vanguard assessment export
        /// </summary>
        public static string rollPPTaxbook(string token, string auth, string pathToVanguardTaxbookCSV)
        {
            ArrayList taxbook;
            ArrayList cappsParsedFile;
            int entityCode = -1;
            int insertedCopsAcctId = -1;
            int insertedCopsDetailId = -1;

            // One connection and one command carry every insert and update, so all of them share
            // the transaction started below.
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn); // uses the connection string set in globalVariables.cs
            MySqlCommand copsCmd = new MySqlCommand();//the summary cmd

            MySqlTransaction tran;

            int detailMatchCount = 0;
            int xrefMatchCount = 0;
            int taxDetailMatchCount = 0;
            int newCopsAcctCnt = 0;
            int existingCopsAcctCnt = 0;
            int capps_prop_cnt = 0;

            //make sure we have the "BASE" name of the PP file, without any extensions
            //we take any string found before the first '.' to allow the clerk to
            //reprocess files as needed.
            if (pathToVanguardTaxbookCSV.Contains('.'))
            {
                // Everything after the first '.' in the file name is dropped, then a trailing
                // "_A" is removed. For example, "C:\in\PP_A.csv" becomes "C:\in\PP_A" and then
                // "C:\in\PP".
                int nameStart = pathToVanguardTaxbookCSV.LastIndexOfAny(new[] { '\\', '/' }) + 1;
                int dotIndex = pathToVanguardTaxbookCSV.IndexOf('.', nameStart);
                if (dotIndex >= 0)
                {
                    pathToVanguardTaxbookCSV = pathToVanguardTaxbookCSV.Substring(0, dotIndex);
                }
            }
            if (pathToVanguardTaxbookCSV.EndsWith("_A"))
            {
                pathToVanguardTaxbookCSV = pathToVanguardTaxbookCSV.Substring(0, pathToVanguardTaxbookCSV.Length - 2);
            }

            // A missing key means false. A present value that is not "true" or "false" makes
            // Boolean.Parse throw here, before any parsing or database work.
            bool doNotUpdatePIAOnTaxboolRoll = (ConfigurationManager.AppSettings.AllKeys.Contains("doNotUpdatePIAOnTaxboolRoll")) ? Boolean.Parse(ConfigurationManager.AppSettings["doNotUpdatePIAOnTaxboolRoll"]) : false;

            //acctDetailIdMap holds the copsDetailID for each copsAcctID of the taxbook
            Dictionary<int, int> acctDetailIdMap = new Dictionary<int, int>();
            //detailEntityMap holds the matching entityCode with the DetailId. It is used to look up the entity when adding the vehicle fee
            Dictionary<int, int> detailEntityMap = new Dictionary<int, int>();
            //detailMatchDictionary holds the existing details keyed by acctID
            Dictionary<string, detailMatch> detailMatchDictionary = new Dictionary<string, detailMatch>();
            // With the setting on, the match dictionary stays empty. Every owner then gets a
            // brand-new detail, and the report shows 0 of 0 PIA accounts updated.
            if (!doNotUpdatePIAOnTaxboolRoll)
            {
                detailMatchDictionary = CamaBuildTaxrollDictionaries.buildTracxDetailMatchDictionary(ACCT_TYPES.PP);
            }
            detailMatchCount = detailMatchDictionary.Count;

            Dictionary<int, CappsTaxbookOwner> allCappsOwners = new Dictionary<int, CappsTaxbookOwner>();

            // Despite the name, this set holds detail IDs, because the property loop looks it up
            // by detail ID.
            HashSet<int> allAcctIdsForCityStkrCharging = new HashSet<int>();

            //reset the VanguardMapForeignKey
            VanguardResetMap();

            //begin methods to take the CAMA file and import it
            #region  first, we must read and parse the file
            //get our ArrayList that holds any accts and capps that we will be importing
            try
            {
                // call file parser to read in file and create a taxbook structure
                ArrayList results = FileParser.convertVanguardPPAssessorTaxbook(pathToVanguardTaxbookCSV);
                taxbook = (ArrayList)results[0];
                cappsParsedFile = (ArrayList)results[1];
            }
            catch (Exception error)
            {
                return error.Message;
            }
            #endregion

            #region Insert Records

            StringBuilder sbReturnString;

            try
            {
                // Everything from here to Commit is one transaction. Any exception rolls back
                // accounts, details and properties together.
                conn.Open();
                copsCmd.Connection = conn;


                //start the transaction
                tran = conn.BeginTransaction();
                copsCmd.Transaction = tran;


                #region Start import of taxbook file
                /* this file has all the values needed to import acct, acctdetail, acct_detail,
                * detail_prop, and pers_prop
                */
                //call reset tax entities to refresh the map from MySQL
                CappsUtils.resetTaxEntities();
                // This counter only grows, so each merchant account gets its own running sequence
                // number. For example, the third merchant owner in the file gets 3, and
                // non-merchant owners get 0.
                int merchantAcctCount = 0;
                //go through the acctIDs and insert into DB
                //acct sp takes care of adding all owner and billing addresses
                foreach (CappsTaxbookOwner owner in taxbook)
                {

                    //check to see if the account exists already
                    if (!IsValidAccountId.isValidAccountId("", "", owner.ownerId, ACCT_TYPES.PP))
                    {
                        // The new account's ID becomes the key for acctDetailIdMap. Existing
                        // accounts are keyed by their ownerId instead.
                        insertedCopsAcctId = CopsInserts.insertIntoAcct(copsCmd, owner.ownerId, ACCT_TYPES.PP, owner.name, "", owner.addr1, owner.addr2, owner.city, owner.state, owner.zip, null, "");
                        newCopsAcctCnt++;
                    }
                    else
                    {
                        insertedCopsAcctId = owner.ownerId;
                        existingCopsAcctCnt++;
                    }

                    //calculate the owner's amount from the tax entity rates
                    decimal entityCodeAmount = sqlCollector.calculateAmtFromEntities(owner.entityCode, owner.taxYear, owner.valuation, false);

                    //The acct object gets passed through the methods below
                    CopsInsertAcct acctStructure = new CopsInsertAcct();
                    acctStructure.acctType = ACCT_TYPES.PP;
                    acctStructure.name = owner.name;
                    acctStructure.ico = owner.ico;
                    acctStructure.addr1 = owner.addr1;
                    acctStructure.addr2 = owner.addr2;
                    acctStructure.city = owner.city;
                    acctStructure.state = owner.state;
                    acctStructure.zip = owner.zip;
                    acctStructure.date = null;

                    //Insert into TRACXDTAIL with entityCode
                    entityCode = owner.entityCode;

                    //BILLING DISCOUNT
                    int maDiscount = (owner.merchantAcct) ? 25 : 0;
                    // Merchant accounts get a billing discount of 25, and everyone else gets 0.
                    if (maDiscount > 0)
                    {
                        merchantAcctCount++;
                    }

                    //INSERT DETAIL RECORD
                    //the acctId of the cappsTaxbookOwner is used as the key for the detail match

                    if (!detailMatchDictionary.ContainsKey(owner.ownerId.ToString()))
                    {
                        //insert new detail
                        insertedCopsDetailId = CopsInserts.insertIntoDetail(copsCmd, owner.taxYear, entityCode, entityCode, "", entityCodeAmount, owner.valuation,
                            owner.penaltyAmt, maDiscount, ((maDiscount > 0) ? merchantAcctCount : 0), owner.commercialAcct, null);
                        // Dictionary.Add throws on a repeated ownerId, so an owner listed twice in
                        // the taxbook aborts and rolls back the whole import.
                        acctDetailIdMap.Add(insertedCopsAcctId, insertedCopsDetailId);
                        detailEntityMap.Add(insertedCopsDetailId, entityCode);
                        CopsInserts.insertIntoAcct_Detail(copsCmd, insertedCopsDetailId, owner.ownerId, ACCT_TYPES.PP, acctStructure);
                    }
                    else
                    {
                        //this account found a match in the dictionary, so update the existing acct_detail
                        //and insert a new detail linked to the old one
                        int acctIdAsItIsTheTaxbookFileKey = owner.ownerId;

                        detailMatch matchEx = detailMatchDictionary[acctIdAsItIsTheTaxbookFileKey.ToString()];
                        int? oldCopsDetailID = matchEx.dID;


                        //remove the match from the dictionary; it is added back only on a name mismatch
                        detailMatchDictionary.Remove(acctIdAsItIsTheTaxbookFileKey.ToString());
                        string existingDbName = CopsUpdates.updateAcctDetail(copsCmd, matchEx.acctID, matchEx.dID, acctStructure);
                        if (existingDbName != matchEx.name)
                        {
                            matchEx.name_mismatch = existingDbName;//We will report at end of import
                            detailMatchDictionary.Add(acctIdAsItIsTheTaxbookFileKey.ToString(), matchEx);
                        }
                        //rejoin the deatilMatch with the other account info to create another copsDetail object for the insert into the db tables.
                        insertedCopsDetailId = CopsInserts.insertIntoDetail(copsCmd, owner.taxYear, entityCode, entityCode, "", entityCodeAmount, owner.valuation,
                           owner.penaltyAmt, maDiscount, ((maDiscount > 0) ? merchantAcctCount : 0), owner.commercialAcct, oldCopsDetailID);
                        acctDetailIdMap.Add(insertedCopsAcctId, insertedCopsDetailId);
                        detailEntityMap.Add(insertedCopsDetailId, entityCode);
                        CopsInserts.insertIntoAcct_Detail(copsCmd, insertedCopsDetailId, owner.ownerId, ACCT_TYPES.PP, acctStructure);

                        //Update detail with any new values from CAMA
                        CopsUpdates.updateDetailOnTaxbookRoll(copsCmd, matchEx.dID, owner.taxYear, null, insertedCopsDetailId, entityCode, "", entityCodeAmount,
                                    new decimal(0.0), 0, 0, 0, 0, 0, 0, owner.valuation, (int)owner.penaltyAmt, 0, maDiscount, owner.commercialAcct, true);

                        xrefMatchCount++;
                    }

                    //track the details whose entity charges the city sticker fee
                    if (sqlCollector.applyCityStkrForEntCode(owner.entityCode, owner.taxYear))
                    {
                        allAcctIdsForCityStkrCharging.Add(insertedCopsDetailId);
                    }

                    // Property rows look up their owner here. Add also throws on a duplicate
                    // ownerId.
                    allCappsOwners.Add(owner.ownerId, owner);

                    taxDetailMatchCount++;
                }

                #endregion

                #region Capps Properties
                //for each capps entry, insert into pers_prop and detail_prop
                int clv_capps_prop_cnt = 0;
                foreach (CappsTaxbookProperty capps in cappsParsedFile)
                {
                    clv_capps_prop_cnt++;
                    int pType, taxYear;
                    string desc1 = "";
                    string desc2 = "";
                    string desc3 = "";
                    bool hasLateFilingPenalty = false;

                    //Handle the "other" types
                    if (!int.TryParse(capps.propertyType, out pType))
                    {
                        // A type that is not numeric falls back to the generic "other" property
                        // type.
                        pType = -1;
                    }
                    if (pType == -1)
                    {
                        pType = AnnualTaxbook.tracxOthId;
                    }

                    //condition the capps year fields
                    taxYear = CappsUtils.conditionCappsYearValue(System.Convert.ToInt32(capps.year));

                    //get the desc from the file and split it up into 3 parts and substring them for the db
                    ArrayList desc = CappsUtils.explodeCappsPropDescription(capps.desc);

                    desc1 = (string)desc[0];
                    desc2 = (string)desc[1];
                    desc3 = (string)desc[2];

                    // The indexer throws when a property's owner was not in the owner list. That
                    // throw rolls back the import. The late-filing-penalty flag stored on the property
                    // comes from the owner's penaltyFlag.
                    hasLateFilingPenalty = allCappsOwners[capps.ownerId].penaltyFlag;

                    //insert cappsProperty and returns PropertyId 
                    int propertyId = CopsInserts.insertIntoPersProp(copsCmd, pType, capps.uniqueId, taxYear, desc1, desc2, desc3, capps.VIN,
                        capps.value, capps.stateId, hasLateFilingPenalty);

                    //insert detail_prop row with propID 
                    int detailId;
                    // On success, detailId is the detail created for this owner in the loop above.
                    if (acctDetailIdMap.TryGetValue(capps.ownerId, out detailId))
                    {
                        CopsInserts.insertIntoDetail_Prop(copsCmd, detailId, propertyId);

                        //Now that its inserted, calculate the vehicle fee and add it to the detail
                        if (allAcctIdsForCityStkrCharging.Contains(detailId))
                        {
                            int entCode = -1;
                            if (!detailEntityMap.TryGetValue(detailId, out entCode))
                            {
                                throw new Exception(string.Format("Could not find entitycode when adding property {0} to acct {1} to add vehicle fee", capps.uniqueId, capps.ownerId));
                            }

                            // Commercial owners pay double. For example, a base rate of 30 becomes
                            // 60. A zero fee is never added to the detail.
                            decimal vehicleFee = sqlCollector.cityStkrRateForVehTypeAndTaxyear((int)pType, entCode, taxYear);
                            //Commercial fee is 2x the base fee
                            if (allCappsOwners[capps.ownerId].commercialAcct)
                                vehicleFee = vehicleFee * 2;

                            if (vehicleFee > 0)
                            {
                                CopsUpdates.updateDetailAddCityStkr(copsCmd, detailId, vehicleFee);
                            }

                        }
                    }
                    else
                    {
                        // This returns before Commit, so none of the changes are kept. The finally
                        // block still closes the connection.
                        return string.Format("Failed acctDetailDict.TryGetValue({0} {1})", capps.ownerId, detailId);
                    }

                    //incremement our counter
                    capps_prop_cnt++;
                }
                #endregion

                // if all ok, commit
                tran.Commit();
            }
            catch (Exception error)
            {
                // Transaction is null when Open or BeginTransaction failed, so there is nothing to
                // roll back in that case.
                copsCmd.Transaction?.Rollback();//if the tran fails, roll back any changes by the commands
                return error.Message;
            }
            finally
            {
                // Closing happens on every path, including the early returns inside the try.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            //report the results to the clerk
            sbReturnString = new StringBuilder();
            sbReturnString.AppendFormat("Success!\n");
            sbReturnString.AppendFormat("{0} accounts were matched and {1} new accounts were created\n", existingCopsAcctCnt, newCopsAcctCnt);
            sbReturnString.AppendFormat("{0} PIA accounts were updated out of {1}\n", xrefMatchCount, detailMatchCount);

            // Details still left in the dictionary are either unmatched or had a name mismatch.
            // Only the latter have a name_mismatch value.
            if (xrefMatchCount < detailMatchCount)
            {
                sbReturnString.AppendLine("Unmatched account IDs follow:");

                foreach (detailMatch detailIDs in detailMatchDictionary.Values)
                {
                    sbReturnString.AppendFormat("#{0} (detailID {1}) - {2}, {3}   \n", detailIDs.acctID, detailIDs.dID, detailIDs.name, detailIDs.name_mismatch);
                }
            }

            return sbReturnString.ToString();
            #endregion
        }
    }
}
