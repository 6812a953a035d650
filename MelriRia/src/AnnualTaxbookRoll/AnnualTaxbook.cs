/*
 * Imports a year's tax roll into the tracx MySQL database inside one transaction per run.
 * rollRealTaxbook takes parsed CAMA records and, for each parcel, matches or creates the owner
 * account, inserts parcel, detail and acct_detail rows, and links the new detail to last year's
 * detail (the PIA link) when one is found. rollPPTaxbook takes owner and property lists and does
 * the same for personal property accounts, then attaches each property to its owner's new detail
 * and adds city sticker fees. Both methods load last year's detail rows into a dictionary, remove
 * entries as they are matched, and report what is left as unmatched. Any exception rolls back
 * every write of the run.
 */
using System;
using System.Configuration; 
using System.Collections; 
using System.Collections.Generic; 
using MelriRia.cama.classes; 
using MelriRia.cama.methods; 
using MySql.Data.MySqlClient; 
using MelriRia.cops.sql; 
using MelriRia.cops.utils; 
using MelriRia.capps.classes;
using System.Text;
using MelriRia.capps.utils;
using MelriRia.cops.startup;
using System.Linq;

namespace MelriRia.AnnualTaxbookRoll {

    /// <summary>
    /// Both public methods are static and stateless between calls apart from the configuration
    /// values read once into the static fields below; each opens its own connection from
    /// mysqlTracxConn and closes it in a finally block.
    /// </summary>
    public class AnnualTaxbook {
        // ** AnnualTaxbookRoll
        //
        // Methods on this class perform the multi-step process of rolling the Real Estate and Personal Property annual taxbook
        // from their respective CAMA formatted files (loaded, transformed, and validated using the CAMA Processing class utilities)

        private static String parcelFormat = System.Configuration.ConfigurationManager.AppSettings["parcelFormat"];
        /// <summary>
        /// Read once when the type is first used; a missing "tracx" connection string fails the
        /// type initializer rather than a single call.
        /// </summary>
        public static String mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Defaults to false when the key is absent; a present value that Boolean.Parse cannot read
        /// throws when the type is initialized. Only rollPPTaxbook reads this field.
        /// </summary>
        private static Boolean doNotUpdatePIAOnTaxbookRoll = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("doNotUpdatePIAOnTaxboolRoll") ? Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["doNotUpdatePIAOnTaxboolRoll"]) : false;

        /// <summary>
        /// Property type id used in rollPPTaxbook whenever a property's type is not a valid integer
        /// or parses to -1.
        /// </summary>
        public static int tracxOthId = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["otherPropTypeId"]);

        /// <summary>
        /// Returns an ArrayList whose item 0 is a Boolean success flag and item 1 the feedback
        /// text; on success item 2 holds the PIA report, while both early returns carry only the
        /// first two items. Records whose tracxEntityCode() is -1 are skipped and counted, not
        /// written.
        /// </summary>
        public static ArrayList rollRealTaxbook (List<CamaRecord> camaTaxbook) {

            // existingAccountImports counts records whose account match string hit the dictionary;
            // newAccountImports counts those that caused new account rows.
            int existingAccountImports = 0;
            int newAccountImports = 0;

            ArrayList rollResults = new ArrayList();

            Boolean actionSuccess = false;

            String actionFeedback = "";

            MySqlConnection mysqlConn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlTransaction tx;

            // Counts only records that passed every step, so it is the number of records completed
            // before a failure and is quoted in the error text.
            int totalProcessedCounter = 0;

            int parcelsFoundInTownship = 0;
            int parcelsNotFoundInTownship = 0;

            // Read again on every call; when true the detail dictionary stays empty, so no PIA
            // links or prior-year detail updates happen.
            bool doNotUpdatePiaOnTaxboolRoll = ConfigurationManager.AppSettings.AllKeys.Contains("doNotUpdatePIAOnTaxboolRoll") ? Boolean.Parse(ConfigurationManager.AppSettings["doNotUpdatePIAOnTaxboolRoll"]) : false;

            int detailRowsCount = 0;
            // Counts records matched to a prior-year detail row and updated; compared with
            // detailRowsCount to decide whether the unmatched list is printed.
            int real_num_records_modified_in_dev_run = 0;

            DateTime today = DateTime.Now;

            // Compare the CAMA file year (currentyear)  + 1 to the current year ...
                  // if this year is not 1 less than the year the delq file is being imported for ...
                  // then fire UI error prompt that no tax ledger exists for the year corresponding to the CAMA file

            if (sqlCollector.currentYear() == (today.Year - 1)) {
                         
                // Reached when sqlCollector.currentYear() is exactly one less than the year of
                // DateTime.Now, e.g. current year N-1 while the clock reads year N; the method
                // returns [false, warning] before opening any connection.
                actionFeedback = @"WARNING!! The Clerk must extend the levies for the next TaxYear before the CAMA taxbook can be imported.";
                        
                  // add results to return objecta and return now
                rollResults.Insert(0, actionSuccess);
                rollResults.Insert(1, actionFeedback);
                return rollResults;

            }

            //
            // 1. Build in-memory data structure models from tracx db to lookup account and parcel matches in ADO.net datasets 
            //

            // 1.1. Dictionary structure models Tracx table Acctb for fast lookup of account matches using key string of parsed component row values

            Dictionary <string, int> tracxTaxbookAcctDictionary = new Dictionary <string, int>();
            tracxTaxbookAcctDictionary = CamaBuildTaxrollDictionaries.buildTracxAcctMatchDictionary();

            Dictionary <string, detailMatch> tracxTaxbookDetailDictionary = new Dictionary<string, detailMatch>();
            if (!doNotUpdatePiaOnTaxboolRoll) {
                // Keyed by clean parcel number; each value holds last year's detail id, account id
                // and name for that parcel.
                tracxTaxbookDetailDictionary = CamaBuildTaxrollDictionaries.buildTracxDetailMatchDictionary(ACCT_TYPES.REAL);
            }

            // Taken before the loop removes entries, so it is the total number of prior-year
            // detail rows that could be matched.
            detailRowsCount = tracxTaxbookDetailDictionary.Count;

            try {

                  //
                  //  2. Iterate through Cama taxbook and perform tracx PK/FK linked inserts into acctb, parcel, detail and acct_detail tables 
                  //

                mysqlConn.Open();
                comm.Connection = mysqlConn;

                // All inserts and updates of the loop share this transaction through comm, so
                // either the whole taxbook is written or none of it.
                tx = mysqlConn.BeginTransaction();
                comm.Transaction = tx;

                foreach (CamaRecord realTaxbookRecord in camaTaxbook) {   

                    // pick out parcels that dont fit the following assumption

                    if (realTaxbookRecord.tracxEntityCode() == -1) {
                        // Skipped records touch no table and do not advance totalProcessedCounter,
                        // but they are still included in camaTaxbook.Count in the success text.
                        parcelsNotFoundInTownship++;
                        continue;

                    } else {
                        try {
                            // Rewrites fmtParcelNumber into the configured parcelFormat before it
                            // is used in the account match string and the parcel row; a failure
                            // aborts the whole import.
                            realTaxbookRecord.formatParcelNumber(realTaxbookRecord.fmtParcelNumber,parcelFormat);            
                        } catch (Exception e) {
                            throw e;
                        }
                    }

                    // The owner name is owner1 and owner2 joined by the client's configured
                    // separator; this joined string is both the match key part and the stored
                    // name.
                    String ownerName = realTaxbookRecord.owner1 + CopsLoadClientSettings.nameSeparator() + realTaxbookRecord.owner2;

                    String ownerZip = "";
                    // A five-digit zip with a non-empty plus-four becomes "zip1-zip2", e.g.
                    // "12345" and "6789" give "12345-6789"; an empty or null second part leaves
                    // just ownerZip1.
                    if ((realTaxbookRecord.ownerZip2 != "")&&(realTaxbookRecord.ownerZip2 != null)) {
                         ownerZip = realTaxbookRecord.ownerZip1 + "-" + realTaxbookRecord.ownerZip2;     
                    } else {
                         ownerZip = realTaxbookRecord.ownerZip1;   
                    }    

                    // 2.2. Match Acct 

                    String acctMatchString = CamaBuildTaxrollDictionaries.buildTracxAcctMatchString(ownerName,realTaxbookRecord.ownerAddress1, ownerZip, realTaxbookRecord.fmtParcelNumber);

                    Int32 acctId = -1;

                    // On a hit, acctId is the existing account id and no account row is written;
                    // on a miss the out value is overwritten by the insert below.
                    if (tracxTaxbookAcctDictionary.TryGetValue(acctMatchString, out acctId)) {

                        existingAccountImports++;

                    } else {

                        // Found a new account that needs created  ... two acctb rows needed because model has redundant code which ties an Acct with an Acct_detail
                        // and audit report will generate a audit report exception event 5 because there is no corresponding Detail row for each row inserted via this model

                        // NEW ACCOUNT NUMBERS are identity type keys that will be ignored and autogenerated. to maintain global integrity of not having to recycle past ids

                        newAccountImports++;
                        // Passing -1 as the id lets insertIntoAcct return the generated id, which
                        // the LEVEE row then reuses so both rows share one account id.
                        acctId = CopsInserts.insertIntoAcct(comm,-1,ACCT_TYPES.REAL,ownerName,realTaxbookRecord.ownerCareOf,realTaxbookRecord.ownerAddress1,realTaxbookRecord.ownerAddress2,realTaxbookRecord.ownerCity,realTaxbookRecord.ownerState,ownerZip,null,"");

                        CopsInserts.insertIntoAcct(comm,acctId,ACCT_TYPES.LEVEE,ownerName,realTaxbookRecord.ownerCareOf,realTaxbookRecord.ownerAddress1,realTaxbookRecord.ownerAddress2,realTaxbookRecord.ownerCity,realTaxbookRecord.ownerState,ownerZip,null,"");
                    }

                    //
                    //  3. Insert/Update Parcel
                    //

                    String[] twoPartLegalString = FormatTwoPartLegalString.makeTwoPartLegalString("","",realTaxbookRecord.fullLegalString());

                    // makeTwoPartLegalString splits the record's full legal text into the two
                    // legal columns of the parcel row.
                    String legalString = twoPartLegalString[0];
                    String legalString2 = twoPartLegalString[1];

                    int parcelId = -1;

                    try {
                        
                        // Uses the clean parcel number as the parcel key and the formatted one as
                        // a display field; the returned id feeds the detail insert below.
                        parcelId = CopsInserts.insertIntoParcel(comm,realTaxbookRecord.cleanParcelNumber(),realTaxbookRecord.taxYear,realTaxbookRecord.deedAcre,realTaxbookRecord.calcAcre,legalString,legalString2,realTaxbookRecord.section,realTaxbookRecord.township,realTaxbookRecord.range,realTaxbookRecord.fmtParcelNumber,realTaxbookRecord.situsAddr,realTaxbookRecord.situsDir,realTaxbookRecord.situsStreet,realTaxbookRecord.situsSuffix);

                    } catch (Exception e) {

                        throw e;
                    }


                    // The same owner data as the account insert, packaged for
                    // insertIntoAcct_Detail and for updating the matched prior-year acct_detail.
                    CopsInsertAcct acctParams = new CopsInsertAcct();
                    acctParams.acctType = ACCT_TYPES.REAL;
                    acctParams.name = ownerName;
                    acctParams.ico = realTaxbookRecord.ownerCareOf;
                    acctParams.addr1 = realTaxbookRecord.ownerAddress1;
                    acctParams.addr2 = realTaxbookRecord.ownerAddress2;
                    acctParams.city = realTaxbookRecord.ownerCity;
                    acctParams.state = realTaxbookRecord.ownerState;
                    acctParams.zip = ownerZip;
                    acctParams.date = null;

                    int detailId = -1;
                    detailMatch matchedAccount = new detailMatch();

                    int? pia = null;
                    // pia stays null when there is no prior-year detail for this parcel, and
                    // insertCamaRecIntoDetail receives that null.
                    if(tracxTaxbookDetailDictionary.ContainsKey(realTaxbookRecord.cleanParcelNumber()))
                    {
                        pia = tracxTaxbookDetailDictionary[realTaxbookRecord.cleanParcelNumber()].dID;
                    }

                    // Writes this year's detail row with the amounts and the residential,
                    // agricultural and commercial values and bases from the record.
                    detailId = CopsInserts.insertCamaRecIntoDetail(comm, realTaxbookRecord.taxYear, parcelId , realTaxbookRecord.tracxEntityCode(), "", realTaxbookRecord.amountDue(), realTaxbookRecord.surtaxDue(), realTaxbookRecord.resVal, realTaxbookRecord.agVal() , realTaxbookRecord.comVal, realTaxbookRecord.resBase, realTaxbookRecord.agBase, realTaxbookRecord.comBase, pia);

                        
                      // Links the new detail to the matched or newly created account.
                      CopsInserts.insertIntoAcct_Detail(comm,detailId,acctId,ACCT_TYPES.REAL,acctParams);

                      if (tracxTaxbookDetailDictionary.ContainsKey(realTaxbookRecord.cleanParcelNumber()))
                      {
                          matchedAccount = tracxTaxbookDetailDictionary[realTaxbookRecord.cleanParcelNumber()];

                          // Removing the entry marks the parcel as matched, so only unmatched
                          // parcels remain in the dictionary for the closing report.
                          tracxTaxbookDetailDictionary.Remove(realTaxbookRecord.cleanParcelNumber());

                          String existingName = CopsUpdates.updateAcctDetail(comm,matchedAccount.acctID, matchedAccount.dID, acctParams);

                          // updateAcctDetail returns the name held before the update; when it
                          // differs from the name captured in the dictionary, the entry is put
                          // back with name_mismatch set so it shows in the report.
                          if (existingName != matchedAccount.name)
                          {
                              matchedAccount.name_mismatch = existingName;

                              tracxTaxbookDetailDictionary.Add(realTaxbookRecord.cleanParcelNumber(), matchedAccount);
                          }

                          // Updates the prior-year detail row with this year's ids and values; the
                          // four zeros and false fill the personal property fields, which do not
                          // apply to real estate.
                          CopsUpdates.updateDetailOnTaxbookRoll(comm,
                                                                matchedAccount.dID,
                                                                realTaxbookRecord.taxYear,
                                                                parcelId,
                                                                detailId,
                                                                realTaxbookRecord.tracxEntityCode(), 
                                                                "",
                                                                realTaxbookRecord.amountDue(),
                                                                realTaxbookRecord.surtaxDue(),
                                                                realTaxbookRecord.resVal,
                                                                realTaxbookRecord.agVal(),
                                                                realTaxbookRecord.comVal,
                                                                realTaxbookRecord.resBase,
                                                                realTaxbookRecord.agBase,
                                                                realTaxbookRecord.comBase,
                                                                0,
                                                                0,
                                                                0,
                                                                0,
                                                                false,
                                                                true);                            

                        // For matched parcels the id checked below is the prior-year detail id,
                        // not the one just inserted.
                        detailId = matchedAccount.dID;
                         real_num_records_modified_in_dev_run++;
                    }

                    // Any zero or -1 id throws a bare exception, which the outer catch turns into
                    // a rollback of every record in the run.
                    if (acctId == -1 || acctId == 0 || parcelId == -1 || parcelId == 0 || detailId == -1 || detailId == 0 || realTaxbookRecord.tracxEntityCode() == -1) {
                       throw new Exception();
                    }

                    parcelsFoundInTownship++;

                    totalProcessedCounter++;
                }

                // Committed only after every record succeeded; actionSuccess becomes true only
                // here.
                comm.Transaction.Commit();
                actionSuccess = true;

            } catch (Exception e) {

                // Rolls back everything written in this run, including new accounts, parcels and
                // details from earlier records.
                if (comm.Transaction != null) {
                    comm.Transaction.Rollback();
                }

                // The error text names the count of completed records, followed by the exception
                // message and stack trace.
                actionFeedback = "ERROR!! An unhandled exception occurred while importing CAMA tax records into the Tracx database. The data transaction was cancelled on line " + totalProcessedCounter.ToString() + @" with the following details: " + Environment.NewLine + Environment.NewLine + e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace;

                // add results to return objecta and return now
                rollResults.Insert(0, actionSuccess);
                rollResults.Insert(1, actionFeedback);
                return rollResults;

            } finally {
                    // close the data connection when success or fail worked so stay thread safe
                
                if (mysqlConn.State == System.Data.ConnectionState.Open) {
                    // Runs on success, on the early error return and on the normal path, so the
                    // connection is closed in every case.
                    mysqlConn.Close();
                }
            }
             
            // *** RESULTS
                          

            actionFeedback = "Success!! All CAMA records were forwarded to the Tracx database without errors." + Environment.NewLine + Environment.NewLine + camaTaxbook.Count.ToString() + " total accounts were processed." + Environment.NewLine + Environment.NewLine + "The routine MATCHED " + existingAccountImports.ToString() + " accounts." + Environment.NewLine + Environment.NewLine + "And " + newAccountImports.ToString() + " NEW ACCOUNTS were created.";
                        
            // The two counters split the input into processed records and records skipped for
            // entity code -1.
            actionFeedback = actionFeedback + Environment.NewLine + String.Format("{0} parcels were found and processed in township and {1} were found without valid entity code", parcelsFoundInTownship, parcelsNotFoundInTownship);

            StringBuilder sb = new StringBuilder();

            // Counts updated prior-year details against the total loaded at the start, e.g. "40
            // PIA accounts were updated out of 45".
            sb.AppendFormat("{0} PIA accounts were updated out of {1}\n", real_num_records_modified_in_dev_run, detailRowsCount);

            // The dictionary then holds parcels never matched plus matched parcels re-added for a
            // name mismatch, so with zero mismatches and 5 unmatched parcels 5 lines are printed.
            if (real_num_records_modified_in_dev_run < detailRowsCount)
            {
                sb.AppendLine("Unmatched account IDs follow:");

                foreach (detailMatch match in tracxTaxbookDetailDictionary.Values)
                {
                    sb.AppendFormat("#{0} (detailID {1}) - {2}, {3}   \n", match.acctID, match.dID, match.name, match.name_mismatch);
                }
            }

            // On success item 2 is the PIA report; callers of the early returns get only two
            // items.
            rollResults.Insert(0, actionSuccess);
            rollResults.Insert(1, actionFeedback);
            rollResults.Insert(2, sb.ToString());
            return rollResults;
        }

        /// <summary>
        /// Returns the success report as a string, or the exception message when anything throws,
        /// or a short lookup failure message when a property's owner has no detail; the transaction
        /// is committed only on the success path.
        /// </summary>
        public static String rollPPTaxbook(ArrayList cappsOwnersAL, ArrayList cappsPropertyAL)
        {
            // acctId, detailId and entityCode are reassigned for every owner and read by later
            // steps of the same iteration only.
            int acctId = -1;
            int detailId = -1;
            int entityCode = -1;

            int detailRowsCount = 0;
            int pia_dev_run_record_updates = 0;
            int real_num_records_modified_in_dev_run = 0;
            int matchedAccounts = 0;
            int k = 0;

            // Maps account id to this year's detail id; the property loop looks it up by each
            // property's ownerId.
            Dictionary <Int32, Int32> acctIdDictionary = new Dictionary<Int32, Int32>();
            // Maps detail id to the owner's entity code, needed to price city stickers per
            // property.
            Dictionary<Int32, Int32> detailEntitiesDictionary = new Dictionary<Int32, Int32>();

            // Builds Dictionary from last year's detail table and adds key-> value so this year's taxbook import updates detail record's PK and FKs rather than replacing

            Dictionary<string, detailMatch> tracxTaxbookDetailDictionary = new Dictionary<string, detailMatch>();
            // Keyed by owner id as a string; empty when the static flag is true, so every owner
            // gets a new detail with no link to a prior one.
            if (!doNotUpdatePIAOnTaxbookRoll)
            {
                tracxTaxbookDetailDictionary = CamaBuildTaxrollDictionaries.buildTracxDetailMatchDictionary(ACCT_TYPES.PP);
            }

            // Taken before the owner loop removes matched entries, so it is the total number of
            // prior-year details.
            detailRowsCount = tracxTaxbookDetailDictionary.Count;

            // capps data structures
            Dictionary <Int32, CappsTaxbookOwner> taxbookOwners = new Dictionary <Int32, CappsTaxbookOwner>();

            // Detail ids of owners whose entity code and tax year call for a city sticker; only
            // properties of these details get a vehicle fee.
            HashSet<int> hasCityStkr = new HashSet<int>();

            MySqlConnection mysqlConn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlTransaction tx;


            int count = 0;
          

            try
            {
                mysqlConn.Open();
                comm.Connection = mysqlConn;

                // Every insert and update through comm belongs to this transaction and is undone
                // together on any exception.
                tx = mysqlConn.BeginTransaction();
                comm.Transaction = tx;

                // Loop 0: Zero out Real AND PP Owners
                CappsUtils.resetTaxEntities();


                // Loop 1: Insert/Update Acct + Detail Rows
                int merchantCount = 0;
                // Each owner gets one account check, one new detail row and one acct_detail link
                // before any property is processed.
                foreach (CappsTaxbookOwner owner in cappsOwnersAL)
                {   
                    //
                    // Loop 1.1: Insert/Update Acct Rows
                    //

                    if (!MelriRia.cops.utils.IsValidAccountId.isValidAccountId("","",owner.ownerId, ACCT_TYPES.PP)) {

                        // An owner id that IsValidAccountId rejects is inserted as a new account
                        // with that same id, so acctId equals owner.ownerId in both branches.
                        acctId = CopsInserts.insertIntoAcct(comm,owner.ownerId,ACCT_TYPES.PP,owner.name,"",owner.addr1,owner.addr2,owner.city,owner.state,owner.zip,null,"");
                        pia_dev_run_record_updates++;

                    } else {
                        // Existing accounts are reused as they stand; only the acct_detail and
                        // detail rows are written for them.
                        acctId = owner.ownerId;
                        matchedAccounts++;
                    }



                    //
                    // Loop 1.2: Insert/Update Detail Rows
                    //

                    decimal outstandingAmt = sqlCollector.calculateAmtFromEntities(owner.entityCode, owner.taxYear, owner.valuation, false);
                    
                    // The owner's current name and address, used for the acct_detail link and for
                    // updating the matched prior-year acct_detail.
                    CopsInsertAcct acctParams = new CopsInsertAcct();
                    acctParams.acctType = ACCT_TYPES.PP;
                    acctParams.name = owner.name;
                    acctParams.ico = owner.ico;
                    acctParams.addr1 = owner.addr1;
                    acctParams.addr2 = owner.addr2;
                    acctParams.city = owner.city;
                    acctParams.state = owner.state;
                    acctParams.zip = owner.zip;
                    acctParams.date = null;

                    entityCode = owner.entityCode;

                    // Merchant owners pass 25 and the running merchant count; e.g. the third
                    // merchant owner seen passes 25 and 3, while non-merchants pass 0 and 0.
                    int merchantOrFarmStkr = 0;
                    if (owner.merchantAcct)
                    {
                        merchantCount++;
                        merchantOrFarmStkr = 25;
                    }

                    if (!tracxTaxbookDetailDictionary.ContainsKey(owner.ownerId.ToString()))
                    {
                        // No prior-year detail exists for this owner, so the new detail is written
                        // with no previous detail id.
                        detailId = CopsInserts.insertIntoDetail(comm
                                        ,owner.taxYear
                                        ,entityCode 
                                        ,entityCode
                                        ,""  
                                        ,outstandingAmt
                                        ,owner.valuation
                                        ,owner.penaltyAmt
                                        ,merchantOrFarmStkr
                                        ,merchantOrFarmStkr > 0 ? merchantCount : 0
                                        ,owner.commercialAcct);


                        // Dictionary.Add throws when the same account id appears twice, which
                        // aborts the run and rolls back all writes.
                        acctIdDictionary.Add(acctId, detailId);
                        detailEntitiesDictionary.Add(detailId, entityCode);
                        

                        // The link uses owner.ownerId, which is also the account id written or
                        // reused above.
                        CopsInserts.insertIntoAcct_Detail(comm, detailId, owner.ownerId, ACCT_TYPES.PP, acctParams);


                    } else {
                        // A prior-year detail exists; it is read and removed so only unmatched
                        // owners remain for the report.
                        detailMatch matchedAccount = tracxTaxbookDetailDictionary[owner.ownerId.ToString()];

                        tracxTaxbookDetailDictionary.Remove(owner.ownerId.ToString());


                        // Returns the name held before the update; a differing name puts the entry
                        // back with name_mismatch set so it is listed in the report.
                        String existingName = CopsUpdates.updateAcctDetail(comm, matchedAccount.acctID, matchedAccount.dID, acctParams);

                        if (existingName != matchedAccount.name)
                        {
                            matchedAccount.name_mismatch = existingName;
                            tracxTaxbookDetailDictionary.Add(owner.ownerId.ToString(), matchedAccount);
                        }

                        // Same insert as the branch above, but passes the prior-year detail id so
                        // the new row is linked to it.
                        detailId = CopsInserts.insertIntoDetail(comm
                                        ,owner.taxYear
                                        ,entityCode
                                        ,entityCode
                                        ,""
                                        ,outstandingAmt
                                        ,owner.valuation
                                        ,owner.penaltyAmt
                                        ,merchantOrFarmStkr
                                        ,merchantOrFarmStkr > 0 ? merchantCount : 0
                                        ,owner.commercialAcct
                                        ,matchedAccount.dID);

                        acctIdDictionary.Add(acctId, detailId);
                        detailEntitiesDictionary.Add(detailId, entityCode);

                        CopsInserts.insertIntoAcct_Detail(comm, detailId, owner.ownerId, ACCT_TYPES.PP, acctParams);

                        // Updates the prior-year detail with the new detail id and this year's
                        // personal property values; the parcel id is null and the real estate
                        // value and base fields are zero.
                        CopsUpdates.updateDetailOnTaxbookRoll(comm,
                                        matchedAccount.dID,
                                        owner.taxYear,
                                        null,
                                        detailId,
                                        entityCode,
                                        "",
                                        outstandingAmt,
                                        new decimal(0),
                                        0,
                                        0,
                                        0,
                                        0,
                                        0,
                                        0,
                                        owner.valuation,
                                        (int)owner.penaltyAmt,
                                        0,
                                        merchantOrFarmStkr,
                                        owner.commercialAcct,
                                        true);

                        real_num_records_modified_in_dev_run++;
                    }

                    // Records the detail for sticker fees when the owner's entity code and tax
                    // year call for a city sticker.
                    if (sqlCollector.applyCityStkrForEntCode(owner.entityCode, owner.taxYear))
                    {
                        hasCityStkr.Add(detailId);
                    }

                    // Also throws on a duplicate owner id; the property loop reads each owner's
                    // penalty and commercial flags from here.
                    taxbookOwners.Add(owner.ownerId, owner);

                    count++;

                } // <-- END foreach(CappsTaxbookOwner loop)


                // Loop 2: Insert/Update Prop Rows
                int propUpdate = 0;
                k = 0;
                // Runs after every owner is written, because each property needs its owner's
                // detail id and flags.
                foreach (CappsTaxbookProperty property in cappsPropertyAL)
                {
                    k++;
                    int type;
                    // A non-numeric type such as "abc" becomes -1, and -1 is then replaced by the
                    // configured other type id.
                    if (!Int32.TryParse(property.propertyType, out type))
                    {
                        type = -1;
                    }
                    if (type == -1)
                    {
                        type = tracxOthId; // Other type
                    }

                    // Convert.ToInt32 throws on a non-numeric year, which ends in a rollback; the
                    // parsed year is then normalised by conditionCappsYearValue.
                    int year = CappsUtils.conditionCappsYearValue(System.Convert.ToInt32(property.year));

                    // The description is split into at least three parts used as model and two
                    // description lines.
                    ArrayList descriptionFields = CappsUtils.explodeCappsPropDescription(property.desc);

                    String model = (String)descriptionFields[0];
                    String descript = (String)descriptionFields[1];
                    String descript2 = (String)descriptionFields[2];

                    // Throws KeyNotFoundException when the property's owner was not in the owner
                    // list, which rolls back the run.
                    bool cityStkr = taxbookOwners[property.ownerId].penaltyFlag;

                    // Inserts the property row and returns its id for linking to the owner's
                    // detail.
                    int prop_id = CopsInserts.insertIntoPersProp(comm, type, property.uniqueId, year, model, descript, descript2, property.VIN, property.value, property.stateId, cityStkr);


                    int detailPk = 0;
                    // detailPk is the detail inserted for this owner in the first loop.
                    if (acctIdDictionary.TryGetValue(property.ownerId, out detailPk))
                    {
                        CopsInserts.insertIntoDetail_Prop(comm, detailPk, prop_id);

                        // Only properties of owners flagged in the first loop get a sticker fee
                        // added to their detail.
                        if (hasCityStkr.Contains(detailPk))
                        {
                            int entCode = -1;
                            if (!detailEntitiesDictionary.TryGetValue(detailPk, out entCode))
                            {
                                throw new Exception(String.Format(@"Could not find entitycode when adding property {0} to acct {1} to add vehicle fee", property.uniqueId, property.ownerId));
                            }
                            // The fee depends on property type, the owner's entity code and the
                            // property's year.
                            decimal vehFee = sqlCollector.cityStkrRateForVehTypeAndTaxyear(type, entCode, year);
                            // Commercial owners pay double, e.g. a rate of 10.00 becomes 20.00.
                            if (taxbookOwners[property.ownerId].commercialAcct)
                            {
                                vehFee *= new decimal(2);
                            }
                            // A zero rate writes nothing, so the detail is only updated when there
                            // is a fee to add.
                            if (vehFee > new decimal(0))
                            {
                                CopsUpdates.updateDetailAddCityStkr(comm, detailPk, vehFee);
                            }
                        }
                    }
                    else
                    {
                        // Returns before the commit with the failed owner id; detailPk is 0 here
                        // because a failed TryGetValue resets it.
                        return String.Format("Failed acctDetailDict.TryGetValue({0} {1})", property.ownerId, detailPk);
                    }

                    propUpdate++;

                } // <-- END foreach(CappsTaxbookProperty loop)

                // Reached only after both loops finish without exception or early return.
                comm.Transaction.Commit();

            }
            catch (Exception e)
            {
                // ** ONE OF THESE INSERT HANDLES ***DID NOT RETURN CLEANLY***

                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }

                // Only the exception message is returned, without the counts of the success
                // report.
                return e.Message;

            }
            finally
            {
                // close the data connection when success or fail worked so stay thread safe
                if (mysqlConn.State == System.Data.ConnectionState.Open)
                {
                    // Runs on every exit path, including the early return from the property loop.
                    mysqlConn.Close();
                }
            }

            // The report lists matched and new account counts, then the PIA update count against
            // the number of prior-year details loaded.
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("Success!\n");
            sb.AppendFormat("{0} accounts were matched and {1} new accounts were created\n", matchedAccounts, pia_dev_run_record_updates);
            sb.AppendFormat("{0} PIA accounts were updated out of {1}\n", real_num_records_modified_in_dev_run, detailRowsCount);

            // What remains in the dictionary is every prior-year detail never matched plus each
            // matched one re-added for a name mismatch.
            if (real_num_records_modified_in_dev_run < detailRowsCount)
            {
                sb.AppendLine("Unmatched account IDs follow:");

                foreach (detailMatch match in tracxTaxbookDetailDictionary.Values)
                {
                    sb.AppendFormat("#{0} (detailID {1}) - {2}, {3}   \n", match.acctID, match.dID, match.name, match.name_mismatch);
                }
            }
            return sb.ToString();
        }            
    }
}
