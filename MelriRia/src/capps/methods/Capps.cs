/*
 * Turns two kinds of input into personal property records in the MySQL database. A court-order
 * export is parsed and checked against account, bill and entity state. It is then written as a
 * pending court record with its property items and, when the clerk code allows, approved. A
 * taxbook export, or a pipe-delimited owner and item file pair, is rolled into new accounts, tax
 * bill details, property rows and city sticker totals. Both flows pass one MySqlCommand, bound to
 * an open transaction, to the insert and update helpers that take it. Court-order failures surface
 * as CourtFailException, while taxbook failures come back as returned message strings.
 */
using Collector.DataAccess.MySql;
using MelriRia.capps.utils;
using MelriRia.cops.utils;
using System;
using System.IO;
using System.Configuration;
using Collector.Integration.DataContracts.CourtOrder;
using MySql.Data.MySqlClient;
using System.Data;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using MelriRia.capps.classes;
using MelriRia.cops.classes;
using MelriRia.cama.methods;
using CsvHelper;
using CsvHelper.Configuration;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelriRia.cops.sql;
using MelriRia.cops2.methods;
using MelriRia.cops2.utils;
using MelriRia.cops2.classes;

namespace MelriRia.capps.methods {
    public class Capps {
       
        /// <summary>
        /// Read once, when the class is first used. If the connection string entry is missing, type
        /// initialization fails and no member of the class can be used, not just the database
        /// calls.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        /// <summary>
        /// Falls back to an empty string when the setting key is absent, instead of throwing.
        /// </summary>
        public static string CAPPSAutomationResultsSchema = ConfigurationManager.AppSettings.AllKeys.Contains("CAPPS_automation_result_target_schema") ? ConfigurationManager.AppSettings["CAPPS_automation_result_target_schema"] : "";

        /// <summary>
        /// Parses the export and requires an owner. Every failure here, including the null-owner
        /// check below, is caught and rethrown as a CourtFailException that wraps the original.
        /// That exception is built around a placeholder order whose owner ids are -1, so code that
        /// reads owner fields from the exception's order still finds values.
        /// </summary>
        private static CappsCourtOrder ImportCappsExport(string pathToCappsCourtOrderCSV) {
            var courtOrder = new CappsCourtOrder();
            try {
                courtOrder = FileParser.parseCourtOrder(pathToCappsCourtOrderCSV);
                // This throw lands in the catch below, so the caller sees the generic
                // malformed-file wrapper with this exception as its inner exception.
                if (courtOrder.owner == null) {
					throw new CourtFailException(courtOrder, "parseCourtOrder()", 0,
							"|ERROR: CAPPS owner returned null.");
				}
            } catch (Exception e) {
                var temp = new CappsCourtOrder();
				temp.owner = new CappsOwner();
				temp.owner.ownerId = -1;
				temp.owner.name = "COURT_IMPORT_FAILED";
				temp.owner.courtOrderId = -1;
				temp.owner.orderNumber = "MALFORMED COURTORDER FILE";

				var imex = new CourtFailException(temp, "parseCourtOrder()", 0,
					"|ERROR: Unhandled exception during read/parse. Export was not in a valid format", e);

				throw imex;
            }
            return courtOrder;
        }

		/// <summary>
		/// Method to build a result from the automation that is sent back to the Capps Suite
		/// </summary>
		/// <param name="courtOrder"></param>
		/// <param name="success"></param>
		/// <param name="processed"></param>
		/// <param name="message"></param>
		/// <returns></returns>
		private static CourtAutomationResult buildCourtAutomationResult(CappsCourtOrder courtOrder, bool success, bool processed, string message, int courtorderid, bool courtorderWasForNextyear) {
			// Only the tax year is read from the order, so the order and its owner must be
			// non-null. The message, row id and new-tax-year flag pass through unchanged.
			return new CourtAutomationResult {
				success = success,
				processed = processed,
				message = message,
				taxYear = courtOrder.owner.taxYear,
				courtTableRowId = courtorderid,
				courtOrderWasForNewTaxyear = courtorderWasForNextyear
			};
		}
		#region Court Automation (Court Orders)

		/// <summary>
		/// The import runs outside the try, so a malformed file throws its CourtFailException
		/// straight to the caller. The overload called next catches its own CourtFailExceptions and
		/// returns a result with success false, so most court-order failures arrive here as a
		/// result rather than as an exception. Archiving is skipped unless that result reports
		/// success.
		/// </summary>
		public static CourtAutomationResult courtAutomation(string token, string auth, string pathToCappsCourtOrderCSV) {
            // PARSE CAPPS COURT ORDER FILE
            var courtOrder = ImportCappsExport(pathToCappsCourtOrderCSV);
            var automationResult = new CourtAutomationResult();

			string archivebesc = "";
			try {
                // RUN AUTOMATION
                automationResult = courtAutomation(token, auth, courtOrder);

                // ARCHIVE IF SUCCESSFUL
                if (automationResult.success) {
					archivebesc = CappsUtils.archiveCappsCourtOrder(pathToCappsCourtOrderCSV);
				}
            }
            catch (CourtFailException courterr) {
                // Logs against the file path, while the overload logs against the court order id.
                CappsUtils.logAutomationFailure(pathToCappsCourtOrderCSV, courterr);
                CappsUtils.logAutomationResult(courtOrder.owner, false);
                // Returns whatever result was assigned before the exception, which may still be
                // the empty result created above.
                return automationResult;
            }

            return automationResult;
		}
        /// <summary>
        /// Exposed method for Capps AutomationService to call and perform Court Order integration
        /// </summary>
        /// <param name="_CourtOrder"></param>
        public static CourtAutomationResult courtAutomation(string token, string auth, CappsCourtOrder _CourtOrder)
        {
            // DEFINE VARIABLES TO BE USED BELOW
            var clerk = CLERK_CODE.APPROVED;
            // These three flags come from the account-status lookup below and choose the write
            // path: a new account with a new detail, a new detail on an existing account, or reuse
            // of an existing detail. A value of -1 in the ids means not yet known.
            var addAcct = false;
            var createDetail = false;
            var updateAcctOrDetail = false;
            var acctID = -1;
            var detailID = -1;
            var taxyr = -1;
            var entityRowID = -1;
            var courtId = -1;

            // INIT OTHER VARS
            var courtOrder = _CourtOrder;
            var success = false;

			// The connection is opened only after every validation check has passed, so a rejected
			// order never opens it.
			var dbaConn = new MySqlConnection(mysqlTracxConn);
            var command = new MySqlCommand();
            MySqlTransaction tran;

            // init the return value
            var automationResult = new CourtAutomationResult();

            // Set only by the future-tax-year check, and reported in the failure result as
            // courtOrderWasForNewTaxyear.
            bool hasNewTbill = false; //happy path for new year. exception for last day of current

            // FAIL FAST HERE 
            var fault = false;
            var errorCatch = "";
            // Every CourtFailException thrown during validation, and the one raised in the finally
            // block, ends in the catch at the bottom. That catch logs and returns a failed result
            // instead of rethrowing.
            try {
           
			// BEGIN VALIDATION

			// Check.0
			if (courtOrder.owner.taxYear > sqlCollector.currentYear()) {
					// If the current bill year is Y, an order for Y+1 is rejected here with this
					// flag set.
					hasNewTbill = true;
					throw new CourtFailException(courtOrder, "parseCourtOrder()", 0,
							string.Format("|WARNING: Court order submitted for tax year {0}. Please contact SelneTro support to resubmit after tax bills have been rolled.",
									courtOrder.owner.taxYear));
				}

				// Check.1
				// If court order reflects a reduction then set the clerk to PENDING
				if ((courtOrder.owner.newAssd - courtOrder.owner.priorAssd) < 0) {
					// Example: a prior assessed value of 10000 and a new one of 8000 give -2000,
					// so the order waits for clerk approval. An equal or higher value keeps
					// APPROVED.
					clerk = CLERK_CODE.PENDING;
				}

				// Check.3
				taxyr = courtOrder.owner.taxYear;
                // Convert.ToInt32 returns 0 when the setting is missing, which lets every tax year
                // pass this check.
                var cappsStartYear = Convert.ToInt32(ConfigurationManager.AppSettings["cappsStartYear"]);

                if (taxyr < cappsStartYear)
                {
                    throw new CourtFailException(courtOrder, "cappsStartYear", 0,
                        "|ERROR: Cannot process court orders before the first conversion year).");
                }

                // The lookup reports whether an account must be created, whether the account or
                // detail needs updating, whether a new detail is needed, and the existing detail
                // id. Those values decide which insert path runs inside the transaction.
                var deacctList = CappsUtils.isDeactiveCappsAcct(courtOrder);
				if (!deacctList.success) {
					throw new CourtFailException(courtOrder, "isDeactiveList[0]", 0,
							"|ERROR: Failed to determine CAPPS account status).");
				}
				addAcct = (bool)deacctList.needsAcct;
				updateAcctOrDetail = (bool)deacctList.needsAcctUpdate;
				createDetail = (bool)deacctList.needsDetail;
				detailID = (int)deacctList.detailId;

				//if there's a protested bill and court order attempted, kick it back.
				if (CopsUtils.isBillProtested(detailID, null))
					throw new CourtFailException(courtOrder, "Account Status", 0, "This bill has a protested payment and cannot be altered. Please use the management screen to resolve the protest.");

				// Check.4
				entityRowID = CappsUtils.tracxEntityCodeForCappsCourtOrder(courtOrder.owner);
				// -1 is the no-match value. The id found here becomes the entity for any new
				// detail and for the court order.
				if (entityRowID == -1) {
					throw new CourtFailException(courtOrder, "tracxEntityCodeForCappsCourtOrder()", 0,
							"|ERROR: Failed to match entity code.");
				}
			
			// BEGIN TRANSACTION
            

            // Open our connection and kick off the transaction that will cover all our writes.
            
            try {
            try {
                // Opening the connection and starting the transaction here means every write
                // below, up to the commit, is covered by the rollback in the catch.
                dbaConn.Open();

                    command.Connection = dbaConn;
                    tran = dbaConn.BeginTransaction();
                    command.Transaction = tran;

                    // The account row is filled from the order even when no account is created,
                    // because both link inserts below also take it.
                    var accountTable = new CopsInsertAcct();
                    accountTable.id = courtOrder.owner.ownerId;
                    accountTable.acctType = ACCT_TYPES.PP;
                    accountTable.name = courtOrder.owner.name;
                    accountTable.ico = "";
                    accountTable.addr1 = courtOrder.owner.addr1;
                    accountTable.addr2 = courtOrder.owner.addr2;
                    accountTable.city = courtOrder.owner.city;
                    accountTable.state = courtOrder.owner.state;
                    accountTable.zip = courtOrder.owner.zip;
                    accountTable.note = courtOrder.owner.notes;
                    accountTable.date = courtOrder.courtDate;


                    // CREATE ACCT AND DETAIL
                    if (addAcct) {
                        // New-account path: the account, a detail for the order's tax year and
                        // entity, then the link row, in that order because the link needs both
                        // ids. The detail id from the status lookup is replaced here.
                        acctID = CopsInserts.insertIntoAcct(command, accountTable, true);
                        detailID = CopsInserts.insertIntoDetail(command, courtOrder.owner.taxYear, entityRowID, "");

                        CopsInserts.insertIntoAcct_Detail(
                            command,
                            detailID,
                            acctID,
                            ACCT_TYPES.PP,
                            accountTable);
                    }

                    // CREATE DETAIL
                    else {
                        // An existing account is addressed by the owner id from the order.
                        acctID = courtOrder.owner.ownerId;
                    }

                    // Create a detail record.
                    if (!addAcct) {
                        // Unlike the new-account path, the returned detail id is checked here,
                        // after the link insert; -1 or 0 aborts the transaction.
                        if (createDetail) {
                            detailID = CopsInserts.insertIntoDetail(command, taxyr, entityRowID, "");
                            CopsInserts.insertIntoAcct_Detail(
                                command,
                                detailID,
                                acctID,
                                ACCT_TYPES.PP,
                                accountTable);

                            if (detailID == -1 || detailID == 0) {
                                fault = true;
                                throw new CourtFailException(courtOrder, "CASE 2: insertIntoAcct_Detail()", 0,
                                    "|ERROR: Tracx DetailId returned -1 or 0.");
                            }
                        }
                    }

                    //SDS-1084  when CAPPS sends updates with the same detailID we need to update this value to respond to the changes
                    if (updateAcctOrDetail) {
                        // Runs independently of the insert paths, so an existing account or detail
                        // can be refreshed in the same transaction with the ids resolved above.
                        CopsUpdates.updateAcctDetail(command, courtOrder.owner, acctID, detailID);
                    }

                    // Both of these can neither be true or false 
                    if (!addAcct && !createDetail) {
                        // Reuse path: the detail id must come from the status lookup. A value of
                        // -1 or 0 means none was found, and the transaction is aborted.
                        if (detailID == -1 || detailID == 0) {
                            fault = true;
                            throw new CourtFailException(courtOrder, "CASE 3: insertIntoAcct_detail()", 0,
                                "|ERROR: Tracx DetailId returned -1 or 0.");
                        }
                    }

                    // A district change always routes the order to pending review. It also makes
                    // courtCreationPhase pass the entity id on as the order's new entity.
                    if (courtOrder.owner.isDistrictChange) {
                        if (entityRowID == -1) {
                            fault = true;
                            throw new CourtFailException(courtOrder, "handle district change:", 0,
                                "|ERROR: Failed to match entity code for district change.");
                        }

                        // override
                        clerk = CLERK_CODE.PENDING;
                    }


                    // Inserts the court record and its property rows. Index 1 of the returned list
                    // is the new court row id, and index 8 is the summed value change used in
                    // approval below.
                    var result = courtCreationPhase(command, courtOrder, entityRowID, detailID);
                    // The result built next carries the court id as its message. It is overwritten
                    // with the success message once approval finishes.
                    courtId = (int)result[1];
                    // set this because we may not process the applyCourtOrder
                    automationResult = buildCourtAutomationResult(courtOrder, true, true, courtId.ToString(), courtId, false);

                    //build automationResult before the check for unpaid bills. 
                    if (CopsUtils.isBillUnpaid(detailID) && CopsCreate.autoApprovePPAbate)
                        clerk = CLERK_CODE.APPROVED;    //force courtorder to be approved for PP abates on unpaid bills

                    // The unpaid-bill override above runs after the reduction and district-change
                    // rules, so when auto-approve is on it wins over both. The commit makes the
                    // account, detail and court rows permanent before the approval and paid-status
                    // steps below run.
                    tran.Commit();

                    // CHECK CLERK
                    if (clerk == CLERK_CODE.APPROVED)
                    {
                        // Example: added items worth 500 and 700, with no changes or deletes, give
                        // 1200, which is passed as the court value.
                        int courtVal = (int)result[8];
                        CopsApproval.finishCourtOrderApprovalPhase(command, detailID, ACCT_TYPES.PP, courtVal,
                            0, entityRowID, courtId, courtOrder.owner.isDistrictChange, null, null, taxyr);
                    }

                    // ACTIVATE ORDER FOR FULL PAID PAYMENTS.
                    // some orders might not need to be applied and others may need to be reversed
                    // so we need to cover that here!
                    ACCT_STATUS newPdStatus;
                    if (clerk == CLERK_CODE.APPROVED)
                    {
                        // Only approved orders can change the detail's paid-in-full status. The
                        // helper reports through newPdStatus which status to write.
                        if (CopsUtils.doesCourtOrderChangePdFull(command, detailID, courtId, out newPdStatus))
                        {
                            CopsUpdates.updateDetailPdFull(command, detailID, newPdStatus);
                        }
                    }

                    success = true;

                    // Replaces the interim message; the court row id stays in front of the
                    // separator.
                    automationResult.message = automationResult.courtTableRowId.ToString()
						+"|SUCCESSFUL COURT ORDER INTEGRATION.";
                }
                catch (Exception ex) {
                    // Every exception here, including the CASE 2 and CASE 3 CourtFailExceptions,
                    // is logged, kept in errorCatch and followed by a rollback. It is rethrown
                    // from the finally block as a new CourtFailException that carries only the
                    // message.
                    log.writeToLog(-1, LOGTYPES.COPS_ERROR, $"courtAutomation threw inner exception {ex.Message}");
                    fault = true;
                    errorCatch = ex.Message;
                    success = false;
                    command.Transaction.Rollback();
                }
		} finally {
			// The connection is closed if it is open. The result is then logged with the final
			// success flag before any fault is rethrown.
			if (dbaConn.State == ConnectionState.Open) {
				dbaConn.Close();
			};

			CappsUtils.logAutomationResult(courtOrder.owner, success);
			// Report a fault raised during the transaction.
			if (fault) {
				string x = $"|ERROR: Unhandled exception during transaction commit.\nDetails: {errorCatch}";
				throw new CourtFailException(courtOrder, "cmd.Transaction.commit()", 0, x);
			}
		}

		}
            catch (CourtFailException ex)
            {
           
                // Failures are logged under the court order id. A fault from the transaction
                // therefore logs the result twice: once as false in the finally block and again
                // here.
                CappsUtils.logAutomationFailure(courtOrder.owner.courtOrderId.ToString(), ex);
                CappsUtils.logAutomationResult(courtOrder.owner, false);

                // The failure message puts the order id and the exception's combined trace on
                // separate lines. courtId stays -1 if no court row was created.
                automationResult = buildCourtAutomationResult(courtOrder, false, false, courtOrder.owner.courtOrderId.ToString() + Environment.NewLine + ex.comprehensiveStackTrace, courtId,hasNewTbill);
                return automationResult;
            }

            // build the final result
            
            return automationResult;
        }


        #endregion

        #region Rolling Taxbooks

        /// <summary>
        /// Responsible for accepting a path to a Capps Taxbook CSV.
        /// Will parse the CSV and return a string message detailing usage stats for the operation.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="auth"></param>
        /// <param name="pathToCappsTaxbookCSV"></param>
        /// <returns></returns>
        public static string rollTaxbook(string token, string auth, string pathToCappsTaxbookCSV)
        {

            // The parser returns a two-element list, with owners at index 0 and property items at
            // index 1.
            ArrayList ownerList;
            ArrayList propList;

            try
            {
                var masterList = FileParser.convertCappsAssessorTaxbook(pathToCappsTaxbookCSV);
                ownerList = (ArrayList)masterList[0];
                propList = (ArrayList)masterList[1];
            }
            catch(Exception ex)
            {
                // Parse failures come back as the returned message rather than as an exception.
                return ex.Message;
            }

            return RollPersonalTaxBook(ownerList, propList);
        }

        /// <summary>
        /// Responsible for accepting paths to a valid Fennovio owner, item CSV pair.
        /// Will parse the pair and return a string message detailing usage stats for the operation.
        /// </summary>
        /// <param name="pathToFennovioPersonalCSV"></param>
        /// <param name="pathToFennovioItemsCsv"></param>
        /// <returns></returns>
        public static string FennovioRollPersonalTaxbook(string pathToFennovioPersonalCSV, string pathToFennovioItemsCsv)
        {
            // Loads the vehicle type map through the connection string held in the tracx
            // environment variable, not the configuration file used elsewhere in this class. The
            // map is handed to the item class map.
            var mapper = new PersistenceFactory(Environment.GetEnvironmentVariable("tracx"), PetaPocoProviders.MySql)
                .getFennovioVehTypeDao();
            var map = mapper.get();

            // Both files are pipe-delimited with no header row, so fields are read by column
            // position as the class maps define them.
            var conf = new CsvConfiguration(CultureInfo.InvariantCulture) {
                HasHeaderRecord = false, Delimiter = "|"
            };


            List<CappsTaxbookOwner> owners;
            List<CappsTaxbookProperty> items;

            using (var pSR = new StreamReader(pathToFennovioItemsCsv))
                using (var iCsv = new CsvReader(pSR, conf)) {
                using (var oSR = new StreamReader(pathToFennovioPersonalCSV))
                using (var oCsv = new CsvReader(oSR, conf)) {

                    // GetRecords is lazy, so both lists are materialised with ToList inside the
                    // using blocks, while the readers are still open.
                    oCsv.Context.RegisterClassMap<FennovioOwnerClassMap>();
                    var ownerList = oCsv.GetRecords<CappsTaxbookOwner>();

                    var itemClassMap = new FennovioItemClassMap(map);
                    iCsv.Context.RegisterClassMap(itemClassMap); 
                    var itemList = iCsv.GetRecords<CappsTaxbookProperty>();

                    owners = ownerList.ToList();
                    items = itemList.ToList();
                }
            }
            // Passing false makes RollPersonalTaxBook parse each item's propertyType as an integer
            // type id instead of mapping it.
            return RollPersonalTaxBook(owners, items, false);
        }

        /// <summary>
        /// Reads only the item file, with the same vehicle type map and CSV settings as the pair
        /// import, and returns every row as a list.
        /// </summary>
        public static List<CappsTaxbookProperty> parceFennovioItemFile(string pathToFennovioItemsCsv)
        {
            var mapper = new PersistenceFactory(Environment.GetEnvironmentVariable("tracx"), PetaPocoProviders.MySql)
                .getFennovioVehTypeDao();
            var map = mapper.get();

            var conf = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = false,
                Delimiter = "|"
            };

            List<CappsTaxbookProperty> items;

            using (var pSR = new StreamReader(pathToFennovioItemsCsv))
            using (var iCsv = new CsvReader(pSR, conf))
            {
                
                var itemClassMap = new FennovioItemClassMap(map);
                iCsv.Context.RegisterClassMap(itemClassMap);
                var itemList = iCsv.GetRecords<CappsTaxbookProperty>();
                items =  itemList.ToList();
            }
            return items;
        }

        /// <summary>
        /// Links incoming items to stored property rows for one tax year, owner by owner, by
        /// writing each incoming uniqueId as a stored row's foreign id. Returns the update count
        /// plus a per-owner record of anything left unmatched.
        /// </summary>
        public static foreignIdUpdateResult processForeignIdsForItems(List<CappsTaxbookProperty> items, int taxyear)
        {
            foreignIdUpdateResult result = new foreignIdUpdateResult();

            int recordsUpdated = 0;
            // Distinct owner ids, so each owner's stored items are loaded only once.
            List<int> ownerids = items.GroupBy(item => item.ownerId).Select(g => g.Key).ToList();
            IPersonalPropertyDao personalPropertyDao = new PersistenceFactory(Environment.GetEnvironmentVariable("tracx"), PetaPocoProviders.MySql)
                    .GetPersonalPropertyDao();

            //since everything is indexed by id, enumerate through  id by id.
            foreach (int id in ownerids)
            {
                List < PersonalPropertyDto > items_on_this_acct = personalPropertyDao.GetForTaxBill(id, taxyear);
                // Rows flagged nullForeignId true go into items_with_foreignids and only mark the
                // owner as having deleted items. Rows flagged false are the match candidates.
                List<PersonalPropertyDto> items_with_foreignids = items_on_this_acct.Where(i => i.nullForeignId == true).ToList();
                List<PersonalPropertyDto> items_without_foreignids = items_on_this_acct.Where(i => i.nullForeignId == false).ToList();


                List<CappsTaxbookProperty> acct_items = items.Where(o => o.ownerId == id).ToList();

              
                // Starts at -1 and rises with each unmatched item, so any value above -1 means at
                // least one miss; two misses leave it at 1.
                int countunmatched = -1;
                foreignIDUpdateResultsItem item_match_res = new foreignIDUpdateResultsItem();
                if (items_with_foreignids.Count > 0)
                {
                    item_match_res.hasDeletedItems = true;
                }

                foreach (CappsTaxbookProperty fennovioProp in acct_items)
                {
                    var markDescExplodeList = CappsUtils.explodeCappsPropDescription(fennovioProp.desc);
                    var mkStr = (string)markDescExplodeList[0];
                    var modStr = (string)markDescExplodeList[1];
                    var descStr = (string)markDescExplodeList[2];

                    var val = fennovioProp.value;
                    // int.Parse throws on a non-numeric year, which ends the whole run.
                    var yr = int.Parse(fennovioProp.year);
                    var stateid = fennovioProp.stateId;

                    int index = -1;
                    // Tries a VIN match first, ignoring stored VINs of two characters or fewer.
                    // Failing that, make, model, description, value, year and state code must all
                    // be equal.
                    index = items_without_foreignids.FindIndex(i => i.VIN.Length>2 && 
                    i.VIN== fennovioProp.VIN);

                    if (index == -1)
                    {
                        index = items_without_foreignids.FindIndex(i =>
                        i.make == mkStr
                        && i.model == modStr
                        && i.descrip == descStr 
                        && i.value == val
                        && i.year == yr
                        && i.code == stateid);
                    }

                    if (index > -1)
                    {
                        var v = items_without_foreignids[index];
                        v.foreignID = fennovioProp.uniqueId;
                        personalPropertyDao.UpdatePersProp(v);
                        // Removing the matched row keeps one stored row from being claimed by two
                        // incoming items. Each update is persisted as soon as it is found.
                        items_without_foreignids.Remove(v);
                        recordsUpdated++;
                    }
                    else
                    {
                        item_match_res.ownerId = fennovioProp.ownerId;
                        item_match_res.itemsNotmatched.Add(fennovioProp);
                        countunmatched++;
                    }
                }

                if (countunmatched > -1)
                {
                    // The candidates still unclaimed are recorded beside that owner's misses.
                    item_match_res.itemsInTracxDB = items_without_foreignids;
                    result.itemsNotMatched.Add(item_match_res);
                }
               
            }
            result.recordsUpdated = recordsUpdated;
            return result;
        }
        
        /// <summary>
        /// Rolls a parsed taxbook into the database in two transactions. The first creates or
        /// matches accounts, inserts a detail per owner, updates matched prior details and inserts
        /// property rows; the second writes each detail's summed city sticker total. Problems
        /// mostly come back as returned strings. An early return skips the commits and leaves the
        /// connection to be closed in finally.
        /// </summary>
        private static string RollPersonalTaxBook(IList cappsOwnersAL, IEnumerable cappsPropertyAL, bool lookupTypeId = true) {

                bool z3 = false;                //capps requires real CAD alignment. this is an option
                // These lookups are keyed by account id and by detail id. They are built in the
                // owner pass and read in the property pass, so owners must be processed before
                // items.
                Dictionary<int, int> AcctDetailDictionary = new Dictionary<int, int>();
                Dictionary<int, int> DetailEntityDictionary = new Dictionary<int, int>();
                Dictionary<int, decimal> DetailCityStickerDictionary = new Dictionary<int, decimal>();
                Dictionary<int, CappsTaxbookOwner> FinalOwnerDictionary = new Dictionary<int, CappsTaxbookOwner>();

                bool ignoreUnmatchedEntityCodes = ConfigurationManager.AppSettings.AllKeys.Contains("ignoreUnmatchedEntitycodes") ? Boolean.Parse(ConfigurationManager.AppSettings["ignoreUnmatchedEntitycodes"]) : false;
                // Both settings default to false when absent. Boolean.Parse throws to the caller
                // if a present value is not true or false, before any connection is opened.
                bool doNotDetailmatch = ConfigurationManager.AppSettings.AllKeys.Contains("doNotUpdatePIAOnTaxboolRoll") ? Boolean.Parse(ConfigurationManager.AppSettings["doNotUpdatePIAOnTaxboolRoll"]) : false;

                // get list of dets from cama.

                Dictionary<string, detailMatch> TracxDETDictionary = new Dictionary<string, detailMatch>();
                // Keyed by owner id as a string. It stays empty when prior-detail matching is
                // turned off, which disables every match-dependent branch below.
                if (!doNotDetailmatch) {
                    TracxDETDictionary = CamaBuildTaxrollDictionaries.buildTracxDetailMatchDictionary(ACCT_TYPES.PP);
                }

                //initialize the cityStickerDictionary to make it easier to calculate later as each vehicle is imported.
                HashSet<int> cityStickerSet = new HashSet<int>();          

                var accountRowsImported = 0;
                var propertyRowsImported = 0;

                // connection to the tracx database
                MySqlConnection dbaConn = new MySqlConnection(mysqlTracxConn);
                MySqlCommand command = new MySqlCommand();
                MySqlTransaction tran;

                var firstrun = 0;
                var newAcctCount = 0;
                var matchcount = 0;

                try
                {

                // open connection
                dbaConn.Open();

                command.Connection = dbaConn;
                tran = dbaConn.BeginTransaction();
                command.Transaction = tran;
                CappsUtils.resetTaxEntities();
                    var merchantMLcount = 0;


                    foreach (CappsTaxbookOwner o in cappsOwnersAL)
                    {
                   //  SDS-1170  Refactoring to match approachin fennovio Importer :
                   //     If the customer owns multiple properties that exist in both years in different entities CAPPS will create an account for the person in each entity.  
                   //     In our system this means that the account used to own the asset needs to be stored in variable so it can be applied to each new propId as it is inserted
                        int acctID = - 1;
                   
                        // An owner id that is not yet a valid PP account gets a new account row;
                        // otherwise the owner id is reused and counted as matched.
                        if (!IsValidAccountId.isValidAccountId("", "", o.ownerId, ACCT_TYPES.PP))
                        {
                            //create the new account
                            acctID = CopsInserts.insertIntoAcct(command, o.ownerId, ACCT_TYPES.PP, o.name, "",
                        o.addr1, o.addr2, o.city, o.state, o.zip, null, "");

                            newAcctCount++;
                        }
                        else
                        {
                            acctID = o.ownerId;
                            matchcount++;
                    }

                        // find correct entity code row id
                        var tracxEntityRowId = CappsUtils.tracxEntityCodeForCappsCourtOrder(o);
                        // An owner with no entity match is either skipped, together with its
                        // items, when ignoring is on, or ends the whole roll with an error string
                        // before any commit.
                        if (tracxEntityRowId == -1)
                        {
                            if (ignoreUnmatchedEntityCodes)
                                continue;
                            else
                            return string.Format("Error: tracxEntityRowId == -1 on acct {0} values {1} {2} {3} {4}", o.ownerId, o.group1, o.group2, o.group3, o.group4);
                        }

                        // Computed from the entity rates for the owner's valuation and tax year.
                        // It is stored on the new detail and passed again to the prior-detail
                        // update below.
                        var entvalcalc = sqlCollector.calculateAmtFromEntities(tracxEntityRowId, o.taxYear, o.valuation, false);
                        var acctTbl = new CopsInsertAcct();
                        acctTbl.acctType = ACCT_TYPES.PP;
                        acctTbl.name = o.name;
                        acctTbl.ico = "";
                        acctTbl.addr1 = o.addr1;
                        acctTbl.addr2 = o.addr2;
                        acctTbl.city = o.city;
                        acctTbl.state = o.state;
                        acctTbl.zip = o.zip;
                        acctTbl.date = null;

                        // Merchant owners carry a fixed 25 and bump a running count that is passed
                        // to the detail: the third merchant owner seen gets 3, and non-merchants
                        // get 0.
                        var merchantdcpas = o.merchantAcct == true ? 25 : 0;
                        if (merchantdcpas > 0) merchantMLcount++;
                        var cappsDetMerchreal = merchantdcpas;
                        if (z3) cappsDetMerchreal = 0;
                        int? detid = null;
                        if (TracxDETDictionary.ContainsKey(o.ownerId.ToString())) detid = TracxDETDictionary[o.ownerId.ToString()].dID;
                        var detailId = CopsInserts.insertIntoDetail(command, o.taxYear, tracxEntityRowId, tracxEntityRowId, "",
                        entvalcalc, o.valuation,
                        o.penaltyAmt, cappsDetMerchreal, cappsDetMerchreal > 0 ? merchantMLcount : 0,
                        o.commercialAcct, detid);

                        // Add throws on a repeated key, so an owner id appearing twice, or two
                        // owners resolving to one account, aborts the roll through the outer catch
                        // and its rollback.
                        AcctDetailDictionary.Add(acctID, detailId);
                        DetailEntityDictionary.Add(detailId, tracxEntityRowId);


                        // The link row uses the file's owner id, which equals acctID on the
                        // matched-account path.
                        CopsInserts.insertIntoAcct_Detail(
                       command,
                       detailId,
                       o.ownerId,
                       ACCT_TYPES.PP,
                       acctTbl);

                        if (merchantdcpas == 25)
                        {
                            if (z3)
                            {
                                var acctttn = acctTbl;
                                acctttn.name = acctTbl.name + " (ML ONLY)";

                                var mlDetailId = CopsInserts.insertIntoDetail(command, o.taxYear, tracxEntityRowId, tracxEntityRowId, "",
                                decimal.Zero, 0,
                                decimal.Zero, merchantdcpas, merchantMLcount,
                                o.commercialAcct, null);

                                CopsInserts.insertIntoAcct_Detail(
                                command,
                                mlDetailId,
                                o.ownerId,
                                ACCT_TYPES.PP,
                                acctttn);

                            }
                        }


                        // When a prior detail matches, it is updated with this year's values, and
                        // detailId then points at it. Items and the city sticker set still use
                        // AcctDetailDictionary, which holds the new detail.
                        if (TracxDETDictionary.ContainsKey(o.ownerId.ToString()))
                        {
                            detailMatch d = TracxDETDictionary[o.ownerId.ToString()];
                            CopsUpdates.updateAcctDetail(command, d.acctID, d.dID, acctTbl);
                            CopsUpdates.updateDetailOnTaxbookRoll(command, d.dID,
                          o.taxYear, null,
                          detailId,
                          tracxEntityRowId, "",
                          entvalcalc,//city is always calc
                          decimal.Zero, 0,
                          0, 0, 0, 0,
                          0, o.valuation,
                          (int)o.penaltyAmt, 0,
                          merchantdcpas, o.commercialAcct, true);

                            DetailEntityDictionary[d.dID] = tracxEntityRowId;
                            detailId = d.dID;
                        }



                    // The set holds the new detail ids, looked up through acctID, whose entity
                    // applies a city sticker for the owner's tax year. The property pass prices
                    // vehicles only for details in this set.
                    if (sqlCollector.applyCityStkrForEntCode(tracxEntityRowId, o.taxYear))
                    {
                        cityStickerSet.Add(AcctDetailDictionary[acctID]);
                    }


                        // Only owners that reach this point are added. When unmatched entity codes
                        // are ignored, this also filters out the skipped owners' items.
                        FinalOwnerDictionary.Add(o.ownerId, o);
                        
                        accountRowsImported++;

                    }

                    firstrun = 0;
                    foreach (CappsTaxbookProperty p in cappsPropertyAL)
                    {
                        firstrun++;
                        // With ignoring off, every item is processed. An item whose owner was
                        // never added makes the owner lookup below throw, which the outer catch
                        // turns into a rollback and a returned message.
                        if (FinalOwnerDictionary.ContainsKey(p.ownerId) || !ignoreUnmatchedEntityCodes)
                    {
                        var vehtypeid = -1;
                        var cappsYear = -1;
                        var cappsMake = "";
                        var cappsModel = "";
                        var cappsDescrip = "";

                        var hasLFP = false;

                        if (lookupTypeId)
                        {
                            // The type is mapped from the file's type text when lookupTypeId is
                            // true; otherwise that text must already be the numeric id.
                            vehtypeid = CappsUtils.typeIdForCappsPropType(p.propertyType);
                        }
                        else
                        {
                            vehtypeid = Int32.Parse(p.propertyType);
                        }
                        // The conditioned year is used both on the new row and for the city
                        // sticker rate.
                        cappsYear = CappsUtils.conditionCappsYearValue(Convert.ToInt32(p.year));
                        var markDescExplodeList = CappsUtils.explodeCappsPropDescription(p.desc);
                        cappsMake = (string)markDescExplodeList[0];
                        cappsModel = (string)markDescExplodeList[1];
                        cappsDescrip = (string)markDescExplodeList[2];
                        // Every item inherits its owner's penalty flag.
                        hasLFP = FinalOwnerDictionary[p.ownerId].penaltyFlag;
                        string vin = p.VIN;

                        int newPropId = -1;
                        try
                        {
                            newPropId = CopsInserts.insertIntoPersProp(
                            command,
                            vehtypeid,
                            p.uniqueId,
                            cappsYear,
                            cappsMake,
                            cappsModel,
                            cappsDescrip,
                            vin,
                            p.value,
                            p.stateId,
                            hasLFP);
                        }
                        catch (Exception e)
                        {
                            // A failed insert returns its message without committing.
                            return e.Message;
                        }
                        var detailId = -1;
                        // Items find their detail by owner id, so they are linked to the owner's
                        // new detail, never to the matched prior one.
                        if (AcctDetailDictionary.TryGetValue(p.ownerId, out detailId)) {
                            CopsInserts.insertIntoDetail_Prop(command, detailId, newPropId);

                            if (cityStickerSet.Contains(detailId))
                            {
                                var entitycode = -1;
                                    if (!DetailEntityDictionary.TryGetValue(detailId, out entitycode))
                                    {
                                        throw new Exception(String.Format("Could not find entitycode when adding property {0} to acct {1} to add vehicle fee", p.uniqueId, p.ownerId));
                                    }
                                // Rates add up per detail: two vehicles priced 10 and 15 leave 25
                                // for that detail, and a zero rate adds nothing.
                                decimal citystr = sqlCollector.cityStkrRateForVehTypeAndTaxyear(vehtypeid, entitycode, cappsYear);
                                if (citystr > decimal.Zero)
                                {
                                    if (!DetailCityStickerDictionary.ContainsKey(detailId))
                                    {
                                        DetailCityStickerDictionary.Add(detailId, decimal.Zero);
                                    }
                                    DetailCityStickerDictionary[detailId] += citystr;
                                        // attemtp to catch citystk if merchant exists
                                        if (TracxDETDictionary.ContainsKey(p.ownerId.ToString()))
                                        {
                                            // get account row for this owner
                                            detailMatch d = TracxDETDictionary[p.ownerId.ToString()];

                                            // When the owner matched a prior detail, the same rate
                                            // is also added to that detail's total, so both
                                            // details receive a city sticker value in the second
                                            // transaction.
                                            if (!DetailCityStickerDictionary.ContainsKey(d.dID))
                                            {
                                                DetailCityStickerDictionary.Add(d.dID, decimal.Zero);
                                            }
                                            DetailCityStickerDictionary[d.dID] += citystr;

                                        }
                                    

                                }
                                
                            }
                        }
                        else
                        {
                            // An item with no detail for its owner ends the roll here. Earlier
                            // items have already been inserted, but the commit has not run.
                            return String.Format("Failed acctDetailDict.TryGetValue({0} {1})", p.ownerId, detailId);
                        }
                        propertyRowsImported++;

                    }
                }

                // Commits accounts, details and items before the city sticker updates, so a
                // failure in the second transaction leaves the first one committed.
                tran.Commit();

                tran = dbaConn.BeginTransaction();
                command.Transaction = tran;
                foreach (int detailid in DetailCityStickerDictionary.Keys) {
                    // The command is reused, so its parameters are cleared on each pass before the
                    // detail id and total are bound.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@did", detailid);
                    command.Parameters.AddWithValue("@citystkrval", DetailCityStickerDictionary[detailid]);
                    command.CommandText = "update detail d set citystkr = @citystkrval where id = @did";

                    command.ExecuteNonQuery();

                }
                tran.Commit();

                }
                catch (Exception ex)
                {
                    // Rolls back whichever transaction is attached to the command at that moment.
                    // The exception text and stack trace are returned, not thrown.
                    command.Transaction?.Rollback();

                    return ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace;
                }
                finally
                {
                    if (dbaConn.State == ConnectionState.Open)
                    {
                        dbaConn.Close();
                    }
                }

                

                // The matched and new account counts include owners later skipped for an unmatched
                // entity code, while the vehicle count covers only inserted items.
                return "Success! " + matchcount + " accounts were matched to a prior year and " + newAcctCount.ToString() + " new accounts were created. " + propertyRowsImported.ToString() + " total vehicles were imported.";

        }

        #endregion

        #region Assist Functions
        
        /// <summary>
        /// Creates the pending court record for a CAPPS court order and attaches the added, changed
        /// and deleted property items to the detail and court tables.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="courtOrder"></param>
        /// <param name="entityRowId"></param>
        /// <param name="detailId"></param>
        public static ArrayList courtCreationPhase(MySqlCommand command, CappsCourtOrder courtOrder, int entityRowId,
            int detailId) {

		    var unprocessedStrings = new ArrayList();

            List<CopsPersPropItem> listOfItemsToInsert = new List<CopsPersPropItem>();
            List<CopsPersPropVendor> listOfItemsToChange = new List<CopsPersPropVendor>();
            List<CopsPPAbateItem> listOfItemsToDelete = new List<CopsPPAbateItem>();

            // tmpPerspropsvalue sums the adds, the value changes and the delete values as the
            // court value; tmpCAD sums only the added items.
            var tmpPerspropsvalue = 0;
            var tmpCAD = 0;
            // When the entity applies a city sticker, added items raise this total and deleted
            // items lower it by their type's rate; changed items leave it unchanged.
            var totalCityStkrValue = 0.0M;

            if (courtOrder.listOfPropToAdd.Count > 0) {
                foreach (CappsPropEntry p in courtOrder.listOfPropToAdd) {
                    // returns a new CopsPersPropItem that is ready for court insert
                    var copsItem = CappsUtils.buildCopsPersPropItem(p);
                    copsItem.hasLFP = courtOrder.owner.penaltyFlag;
                    listOfItemsToInsert.Add(copsItem);
                    // Example: adding items worth 300 and 500 puts 800 into both running totals.
                    tmpPerspropsvalue += copsItem.value;
                    // new base year value
                    tmpCAD += copsItem.value;

                    if (sqlCollector.applyCityStkrForEntCode(entityRowId, courtOrder.owner.taxYear)) {
                        totalCityStkrValue += sqlCollector.cityStkrRateForVehTypeAndTaxyear(copsItem.typeId, entityRowId, courtOrder.owner.taxYear);
                    }

                }
            }

            if (courtOrder.listOfPropToChange.Count > 0) {
                foreach (CappsPropDetails p in courtOrder.listOfPropToChange) {
                    // Each changed item adds its valueChange to the court value, but nothing to
                    // tmpCAD.
                    tmpPerspropsvalue += p.valueChange();

                    CopsPersPropVendor copsItemVendor = CappsUtils.buildCopsPersPropVendor(p);
                    listOfItemsToChange.Add(copsItemVendor);
                }
            }


            if (courtOrder.listOfPropToDelete.Count > 0) {
                foreach (CappsPropEntry p in courtOrder.listOfPropToDelete) {
                    // The deleted item's value is added as it appears in the export, while its
                    // abate row always carries the negated absolute value: 400 and -400 both give
                    // -400.
                    tmpPerspropsvalue += p.value;

                    var abateItem = new CopsPPAbateItem();

                    abateItem.courtValue = -1 * System.Math.Abs(p.value);
                    // Convert.ToUInt32 throws if the unique id is not a non-negative number within
                    // range, aborting the phase.
                    abateItem.propId = Convert.ToUInt32(p.uniqueId);
                    abateItem.sourceType = SOURCE_TYPE.CAPPS_PROP_ENTRY;
                    abateItem.cappsPropEntry = p;

                    listOfItemsToDelete.Add(abateItem);

                    if (sqlCollector.applyCityStkrForEntCode(entityRowId, courtOrder.owner.taxYear)) {
                        var tempTypeId = CappsUtils.typeIdForCappsPropType(p.propertyType);
                        totalCityStkrValue -= sqlCollector.cityStkrRateForVehTypeAndTaxyear(tempTypeId, entityRowId, courtOrder.owner.taxYear);
                    }
                }
            }

            // late fees
            var lateFeePenalty = 0;
            if (courtOrder.owner.penaltyFlag) {
                lateFeePenalty = 0;
            }
            else {
                lateFeePenalty = 0;
            }

            // set up pending court order
            var copsCourtOrder = createPendingCourtOrder(courtOrder, tmpPerspropsvalue, 0.0m, lateFeePenalty, decimal.Zero, 0.0m, courtOrder.owner.isDistrictChange ? (int?)entityRowId : null);

            // The court row is inserted and linked to the detail first, because each court_prop
            // row below needs its id.
            var tracxCourtRowId = copsCourtOrder.InsertIntoTracxCourt(command);

            copsCourtOrder.InsertIntoTracxDetail_Court(command, detailId, tracxCourtRowId);

            if (courtOrder.listOfPropToAdd.Count > 0) {
                foreach (CopsPersPropItem newItem in listOfItemsToInsert) {
                    // Each added item becomes a new property row, linked to the detail and
                    // recorded on the court at its full value.
                    var newlyCreatedPropId = CopsInserts.insertIntoPersProp(command, newItem, true);

                    CopsInserts.insertIntoDetail_Prop(command, detailId, newlyCreatedPropId);
                    CopsInserts.insertIntoCourt_Prop(command, tracxCourtRowId, newlyCreatedPropId, newItem.value);
                }
            }

            if (courtOrder.listOfPropToChange.Count > 0) {
                // add the change items to the prop detail and courtprop tables
                processListOfPropToChange(command, detailId, tracxCourtRowId, listOfItemsToChange);
            }

            if (courtOrder.listOfPropToDelete.Count > 0) {
                processListOfCopsPPAbateItem(command, detailId, tracxCourtRowId, listOfItemsToDelete);
            }

           
            // Inserting at 0 through 8, in order, on an empty list appends, so the positions are
            // fixed. They are: label, court row id, added items, added value, penalty, city
            // sticker total, changed items, delete items and total value change.
            unprocessedStrings.Insert(0, "CappsIntegration.finishCourtOrderCreationPhase()");
            //no real reason to return this since it's just a pending record now
            unprocessedStrings.Insert(1, tracxCourtRowId);
   
			unprocessedStrings.Insert(2, listOfItemsToInsert);
			unprocessedStrings.Insert(3, tmpCAD);
			unprocessedStrings.Insert(4, lateFeePenalty);
			unprocessedStrings.Insert(5, totalCityStkrValue);
			unprocessedStrings.Insert(6, listOfItemsToChange);
			unprocessedStrings.Insert(7, listOfItemsToDelete);
            unprocessedStrings.Insert(8, tmpPerspropsvalue);
            

			return unprocessedStrings;
        }
        /// <summary>
        /// For each changed item the stored row is retired and a replacement inserted. The old row
        /// is found by foreign id and match strings, recorded on the court at its negated total
        /// (5000 becomes -5000), and stripped of its foreign and transaction ids. The new row
        /// reuses the foreign id and the old penalty flag. It is linked to the detail with the old
        /// transaction id and recorded at the file's value.
        /// </summary>
        public static void processListOfPropToChange(MySqlCommand command, int detailId, int courtId, List<CopsPersPropVendor> abateList) {
            foreach (CopsPersPropVendor p in abateList) {
                var tracxPropId = CappsUtils.getTracxPropId(detailId, p.foreignId, p.propMatchString, p.code, p.propExtendedMatchString);
                var lafValue = CappsUtils.getTotalValueForProp(tracxPropId);
                var lafSet = CappsUtils.getLFPFlagForProp(tracxPropId);

                // A negative stored total throws a plain Exception, which courtAutomation catches
                // before rolling back.
                if (lafValue < 0) {
                    throw new Exception("getTotalValueForProp() returned a value < 0 for propId: " + tracxPropId + "!");
                }

                lafValue = -1 * System.Math.Abs(lafValue);

                CopsInserts.insertIntoCourt_Prop(command, courtId, tracxPropId, lafValue);
                // decouple the propId and retrieve the transid for bill history.
                CopsUpdates.clearPersPropForeignId(command, tracxPropId);
                // Read before it is cleared on the next line, so that the new row's detail link
                // can carry it.
                var lookforthisone = CopsUpdates.getPersPropTransactionId(command, tracxPropId, detailId);
              
                CopsUpdates.clearPersPropTransactionId(command, tracxPropId);
                // create brand new propId for new item and attach it to the detail /courtprop
                var newPropId = CopsInserts.insertIntoPersProp(
                    command,
                    p.vehTypeId,
                    p.foreignId,
                    p.year,
                    p.make,
                    p.model,
                    p.descr,
                    p.vin,
                    p.code,
                    lafSet
                );

                CopsInserts.insertIntoDetail_Prop(command, detailId, newPropId, lookforthisone);
                CopsInserts.insertIntoCourt_Prop(command, courtId, newPropId, p.value);
            }
        }

        /// <summary>
        /// Each delete is checked against the stored row's value: a stored 1000 allows an abate
        /// down to -1000, while -1200 throws and stops the loop. Items that pass are written to
        /// court_prop with their negative value.
        /// </summary>
        public static void processListOfCopsPPAbateItem(MySqlCommand command, int detailId, int courtId, List<CopsPPAbateItem> abateList) {
			foreach (CopsPPAbateItem p in abateList) {
				var foundPropValue = 0;
					var tracxPropId = CappsUtils.getTracxPropIdAndValue(p, detailId, out foundPropValue);

				if (foundPropValue >= System.Math.Abs(p.courtValue)) {
					CopsInserts.insertIntoCourt_Prop(command, courtId, tracxPropId, p.courtValue);
				} else {
					throw new Exception("Attempted to abate an item below 0 valuation!");
				}
			}
		}

		/// <summary>
		/// This part sets up the criteria for the pending court order, depending on the court order info.
		/// </summary>
		/// <param name="courtOrder"></param>
		/// <param name="value"></param>
		/// <param name="laf"></param>
		/// <param name="lfp"></param>
		/// <param name="cityStkr"></param>
		/// <param name="merch"></param>
		/// <param name="newEntityRowId"></param>
		/// <returns></returns>
		private static ApplyCourtOrder createPendingCourtOrder(CappsCourtOrder courtOrder, int value, decimal laf, decimal lfp, decimal cityStkr, decimal merch, int? newEntityRowId) {
			// The order number, court date and notes come from the order; the fixed 98 and the
			// amounts are passed in as given.
			var criteria = new PersPropCourtOrder(courtOrder.owner.orderNumber,
				courtOrder.courtDate,
				courtOrder.owner.notes,
				98,
				value,
				laf,
				lfp,
				cityStkr,
				merch);

            // returns a new instance of applyCO
            var finishObj = new ApplyCourtOrder(criteria, newEntityRowId);

            return finishObj;
        }

		#endregion
	}
}
