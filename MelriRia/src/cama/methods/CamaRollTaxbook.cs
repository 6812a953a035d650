/*
 * Rolls an assessor taxbook into the Tracx database for a new tax year. processTaxbook and
 * FennovioRollRealTaxbook only parse a file into CamaRecord objects and hand them to extendTaxes.
 * extendTaxes first builds lookup dictionaries from prior data. Then, inside one MySQL
 * transaction, it matches or creates owner accounts, inserts parcels and details, links prior
 * details and forwards prior drainage bills, and it commits only if no record throws. extendTaxes
 * reports through an ArrayList whose slot 0 holds the success flag and slot 1 a report string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Collections;
using MySql.Data.MySqlClient;
using System.Configuration;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using MelriRia.cops.classes;
using System.Globalization;
using MelriRia.cama.classes;
using CsvHelper;
using CsvHelper.Configuration;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using Collector.DataAccess.MySql;
using MelriRia.capps.utils;
using MelriRia.cops.startup;

namespace MelriRia.cama.methods
{
    public class CamaRollTaxbook
    {
        /// <summary>
        /// Used only by the transaction in extendTaxes; the dictionary builders open their own
        /// connections.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Parses a CAMA file with FileParser.convertCamaAssessorTaxbook and forwards the records
        /// to extendTaxes. A parse failure returns at once, with false in slot 0 and the message
        /// and stack trace in slot 1, before any database work.
        /// </summary>
        public static ArrayList processTaxbook(string token, string auth, string pathToCamaTaxbookCSV)
        {
            List<CamaRecord> camaTaxbookAL;// List of Cama Taxbook records
            ArrayList outputList = new ArrayList(); // A list containing a a bool, reporting whether the taxbook import succeeded; and a string, containing validation errors or  statistical detail regarding the eventual success of the taxbook import
            bool isSuccess = false;
            string resultDetails = "";

            try
            {
                camaTaxbookAL = FileParser.convertCamaAssessorTaxbook(pathToCamaTaxbookCSV);
            }
            catch (Exception e)
            {
                resultDetails = "ERROR!! Failed to parse the CAMA taxbook CSV file." + Environment.NewLine + Environment.NewLine + e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace;
                outputList.Insert(0, isSuccess);
                outputList.Insert(1, resultDetails);
                return outputList;
            }

            // isSuccess goes in by ref and resultDetails comes back out, and the returned list is
            // the same outputList instance that extendTaxes fills.
            return extendTaxes(camaTaxbookAL, outputList, ref isSuccess, out resultDetails);

        }

        /// <summary>
        /// Reads a headerless, pipe-delimited Fennovio export. Escaping is off, so quote characters
        /// stay as literal text.
        /// </summary>
        public static ArrayList FennovioRollRealTaxbook(string pathToFennovioRealCSV)
        {
            ArrayList outputList = new ArrayList();
            bool isSuccess = false;
            string resultDetails = "";
            IPersistenceFactory pf = new PersistenceFactory(Environment.GetEnvironmentVariable("tracx"), PetaPocoProviders.MySql);
            IFennovioVehTypeMapDao uvehTypeDao = pf.getFennovioVehTypeDao();
            List<fennovioVehTypeMapDto> uvlist = uvehTypeDao.get();

            // With NoEscape mode and '|' as delimiter, a pipe inside a field splits it into two.
            // That shifts every later column, and the class map reads all of them by fixed
            // position.
            var csvConfig = new CsvConfiguration(CultureInfo.InvariantCulture)
            { HasHeaderRecord = false, Delimiter = "|", Mode = CsvMode.NoEscape };

            List<CamaRecord> apiList;

            try
            {
                using (var reader = new StreamReader(pathToFennovioRealCSV))
                using (var csv = new CsvReader(reader, csvConfig))
                {
                    // Registering FennovioCamaClassMap makes GetRecords build each CamaRecord from
                    // column positions. ToList reads the whole file inside the using blocks,
                    // before the reader and stream are disposed.
                    csv.Context.RegisterClassMap<FennovioCamaClassMap>();
                    apiList = csv.GetRecords<CamaRecord>().ToList();
                }
            }
            catch (Exception e)
            {
                outputList.Add("Failure during converting csv to cama records");
                outputList.Add(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);

                return outputList;
            }

            return extendTaxes(apiList, outputList, ref isSuccess, out resultDetails);
        }

        private static void RemoveHeaderRowIfPresent(ArrayList camaTaxbookAL)
        {
            if ((string)((ArrayList)camaTaxbookAL[0])[0] == "ParcelNumber")
            {
                camaTaxbookAL.RemoveAt(0);
            }
        }

        /// <summary>
        /// Applies the parsed records to the database. It returns early with a warning when
        /// sqlCollector.currentYear() is one less than the current calendar year. Otherwise every
        /// insert and update runs on comm inside one transaction. Any exception rolls everything
        /// back and returns false, together with the position reached, the last legal text and the
        /// last new account. After a commit the report lists matched and new accounts, drainage
        /// forwarding, unmatched entity codes and valuation notes.
        /// </summary>
        private static ArrayList extendTaxes(List<CamaRecord> camaTaxbookAL, ArrayList outputList, ref bool isSuccess, out string resultDetails)
        {
            // A missing setting means false, so prior details are matched and updated by default.
            // A value that bool.Parse rejects throws before any work is done.
            bool doNotUpdatePIA = (ConfigurationManager.AppSettings.AllKeys.Contains("doNotUpdatePIAOnTaxboolRoll")) ? bool.Parse(ConfigurationManager.AppSettings["doNotUpdatePIAOnTaxboolRoll"]) : false;
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();

            CappsUtils.resetTaxEntities(); // Reset the list of active entities and the quick lookup dictionaries.

            Dictionary<string, int> tracxAcctDictionary = new Dictionary<string, int>();
            tracxAcctDictionary = CamaBuildTaxrollDictionaries.buildTracxAcctMatchDictionary();
            Dictionary<string, List<priorDrainageBill>> tracxDrainageDictionary;
            HashSet<string> drainageInsertSuccessKeyCollection = new HashSet<string>();
            List<string> drainageInsertFailureList = new List<string>();
            // Built before the connection opens. Each builder uses its own connection, so these
            // reads are outside the roll transaction.
            tracxDrainageDictionary = CamaBuildTaxrollDictionaries.buildTracxDrainageDictionary();

            Dictionary<string, detailMatch> tracxDetailMatchDictionary = new Dictionary<string, detailMatch>();
            // When doNotUpdatePIA is true this dictionary stays empty, so no record gets a
            // priorDetailID and no prior detail is updated below.
            if (!doNotUpdatePIA)
                tracxDetailMatchDictionary = CamaBuildTaxrollDictionaries.buildTracxDetailMatchDictionary(ACCT_TYPES.REAL);

            DateTime transactionDate = DateTime.Now;
            // This check runs after the dictionaries are built but before the connection opens, so
            // returning here writes nothing, and isSuccess is still false.
            if (sqlCollector.currentYear() == transactionDate.Year - 1) { resultDetails = "WARNING!! The Clerk must extend the levies for the next TaxYear before the CAMA taxbook can be imported."; outputList.Insert(0, isSuccess); outputList.Insert(1, resultDetails); return outputList; }


            int totR2Val = 0;
            int totR3Val = 0; int totAccountInsertCount = 0;
            int totalMatchedAccts = 0; int totalCount = 0;
            int r2Count = 0;
            int r3Count = 0;
            string tracxLegalOneResult = "";
            string tracxLegalTwoResult = "";
            MySqlTransaction t;
            // When this is true, records without an entity code are skipped silently. Otherwise
            // each one is reported, and the first name and key seen for each entityKey() is kept
            // for the summary.
            bool ignoreUnmatchedEntities = (ConfigurationManager.AppSettings.AllKeys.Contains("ignoreUnmatchedEntitycodes")) ? bool.Parse(ConfigurationManager.AppSettings["ignoreUnmatchedEntitycodes"]) : false;
            Dictionary<string, string> unmatchedECcodes = new Dictionary<string, string>();
            StringBuilder returnedstrbuilder = new StringBuilder();
            int discrepancies = 0;
            string discrepancyString = "";
            try
            {
                conn.Open();
                comm.Connection = conn;
                // comm carries this transaction into every CopsInserts and CopsUpdates call. That
                // is why the same command object is passed to each of them.
                t = conn.BeginTransaction();
                comm.Transaction = t;

                foreach (CamaRecord record in camaTaxbookAL)
                {
                    discrepancies++;

                    // Records with entity code -1 are skipped in both modes; only the reporting
                    // differs. When they are reported they also advance totalCount, so totalCount
                    // numbers reported records and finished records rather than input lines.
                    if (record.tracxEntityCode() == -1)
                    {
                        try
                        {
                            if (!ignoreUnmatchedEntities)
                            {
                                returnedstrbuilder.AppendLine(string.Format("Line {0}: Parcel {1} had no valid tracxentitycode!   ", totalCount, record.fmtParcelNumber));
                                string unmatchedECkey = record.entityKey();
                                if (!unmatchedECcodes.Keys.Contains(unmatchedECkey))
                                {
                                    unmatchedECcodes[unmatchedECkey] = record.tracxEntityName() + "," + record.tracxEntityKey() + "  ";
                                }
                                totalCount++;
                            }
                            continue;
                        }
                        catch (Exception e) { continue; }
                    }

                    // Joins owner1 and owner2 with the client's separator, then trims and drops
                    // trailing commas. With a separator of ", " and an empty owner2, "SMITH, "
                    // becomes "SMITH".
                    string camaOwner = record.owner1 + CopsLoadClientSettings.nameSeparator() + record.owner2;
                    camaOwner = camaOwner.Trim().TrimEnd(',');

                    string zip = "";
                    if (record.ownerZip2 != "")
                    {
                        zip = record.ownerZip1 + "-" + record.ownerZip2;
                    }
                    else
                    {
                        zip = record.ownerZip1;
                    }
                    // tracxAcctDictionary was filled with the same key function, so a hit reuses
                    // the prior-year account id.
                    string acctMatch = CamaBuildTaxrollDictionaries.buildTracxAcctMatchString(camaOwner, record.ownerAddress1, zip, record.fmtParcelNumber);
                    int acctID = -1;

                    // Match existing account or insert new one                  
                    if (tracxAcctDictionary.TryGetValue(acctMatch, out acctID))
                    {
                        totalMatchedAccts++;
                    }
                    else
                    {
                        totAccountInsertCount++;
                        // The REAL insert returns acctID, and the LEVEE insert reuses that id, so
                        // the owner's two account types share one id. discrepancyString keeps only
                        // the most recent new account for the error report.
                        acctID = CopsInserts.insertIntoAcct(comm, -1, ACCT_TYPES.REAL, camaOwner, record.ownerCareOf, record.ownerAddress1, record.ownerAddress2, record.ownerCity, record.ownerState, zip);
                        CopsInserts.insertIntoAcct(comm, acctID, ACCT_TYPES.LEVEE, camaOwner, record.ownerCareOf, record.ownerAddress1, record.ownerAddress2, record.ownerCity, record.ownerState, zip);
                        discrepancyString = Environment.NewLine + " acct id:" + acctID + " type:" + ACCT_TYPES.REAL + " name:" + camaOwner + " addr2" + record.ownerCareOf + " addr1" + record.ownerAddress1 + " addr2:" + record.ownerAddress2 + " city:" + record.ownerCity + " state:" + record.ownerState + " zip:" + zip;
                    }
                    
                    // Crate labels, make parcel description.
                    string[] twoPartLegalStrings = FormatTwoPartLegalString.makeTwoPartLegalString("", "", record.fullLegalString());
                    // The legal parts are copied to variables declared outside the loop, so a
                    // failure report shows the text of the last record that reached this point.
                    string tracxLegalPartOne = twoPartLegalStrings[0];
                    string tracxLegalPartTwo = twoPartLegalStrings[1];
                    tracxLegalOneResult = tracxLegalPartOne;
                    tracxLegalTwoResult = tracxLegalPartTwo;
                    // Insert a new parcel        
                    int parcelID = CopsInserts.insertIntoParcel(comm, record.cleanParcelNumber(), record.taxYear, record.deedAcre, record.calcAcre, tracxLegalPartOne, tracxLegalPartTwo, record.section, record.township, record.range, record.fmtParcelNumber, record.situsAddr, record.situsDir, record.situsStreet, record.situsSuffix);

                    // Create a CopsInsertAcct describing the account for the next inserts.
                    CopsInsertAcct acctInsert = new CopsInsertAcct();
                    acctInsert.acctType = ACCT_TYPES.REAL;
                    acctInsert.name = camaOwner;
                    acctInsert.ico = record.ownerCareOf;
                    acctInsert.addr1 = record.ownerAddress1;
                    acctInsert.addr2 = record.ownerAddress2;
                    acctInsert.city = record.ownerCity;
                    acctInsert.state = record.ownerState;
                    acctInsert.zip = zip;
                    acctInsert.date = null;

                    int detailID = -1;

                    List<int> entityList = record.entityList();
                    // The first entry of entityList() chooses the R2 or R3 total, and an empty
                    // list throws and rolls back the whole roll. The divisibility test checks the
                    // running total, not the record. For totals of 1230 then 1235, only the second
                    // record is reported, because Math.Round(123.5, 0) gives 124, which does not
                    // equal 123.5.
                    if (entityList[0] == 2)
                    {
                        totR2Val = totR2Val + record.resVal + record.agVal() + record.comVal;

                        r2Count++;
                        if (Math.Round(totR2Val / 10.0, 0) != totR2Val / 10.0)
                        {
                            returnedstrbuilder.Append(string.Format("R2 parcel {0} had odd valuation!", record.fmtParcelNumber));
                        }
                    }

                    if (entityList[0] == 3)
                    {
                        totR3Val = totR3Val + record.resVal + record.agVal() + record.comVal;

                        r3Count++;
                        if (Math.Round(totR3Val / 10.0, 0) != totR3Val / 10.0)
                        {
                            returnedstrbuilder.Append(string.Format("R3 parcel {0} had odd valuation!", record.fmtParcelNumber));
                        }
                    }

                    int? priorDetailID = null;
                    // The lookup key here is the cleaned parcel number, while real-account entries
                    // were keyed by parcelNum. Both must be in the same form for a prior detail to
                    // be found.
                    if (tracxDetailMatchDictionary.ContainsKey(record.cleanParcelNumber()))
                    {
                        priorDetailID = tracxDetailMatchDictionary[record.cleanParcelNumber()].dID;
                    }

                    //Insert account detail record for parcel account and tax entity
                    detailID = CopsInserts.insertCamaRecIntoDetail(comm, record.taxYear, parcelID, record.tracxEntityCode(), "", record.amountDue(), record.surtaxDue(), record.resVal, record.agVal(), record.comVal, record.resBase, record.agBase, record.comBase, priorDetailID);
                    // A detail id of -1 or 0 counts as a failed insert and aborts the whole
                    // transaction.
                    if ((detailID == -1) || (detailID == 0)) { throw new Exception(); }
                    CopsInserts.insertIntoAcct_Detail(comm, detailID, acctID, ACCT_TYPES.REAL, acctInsert);
                    // A matched prior-year detail is updated to point at the new parcel and
                    // detail, and its account link is refreshed with the new owner data. detailID
                    // then takes the prior id, which only the check below reads.
                    if (tracxDetailMatchDictionary.ContainsKey(record.cleanParcelNumber()))
                    {
                        var tDetailMatch = tracxDetailMatchDictionary[record.cleanParcelNumber()];
                        CopsUpdates.updateAcctDetail(comm, tDetailMatch.acctID, tDetailMatch.dID, acctInsert);
                        CopsUpdates.updateDetailOnTaxbookRoll(comm, tDetailMatch.dID, record.taxYear, parcelID, detailID, record.tracxEntityCode(), "", record.amountDue(), record.surtaxDue(), record.resVal, record.agVal(), record.comVal, record.resBase, record.agBase, record.comBase, 0, 0, 0, 0, false, true);
                        detailID = tDetailMatch.dID;
                    }

                    // The parcel is marked as forwarded before its bills are inserted. Each prior
                    // bill becomes a drainage detail on the new parcel, linked to acctID as a
                    // LEVEE account.
                    if (tracxDrainageDictionary.Keys.Contains(record.fmtParcelNumber))
                    {
                        drainageInsertSuccessKeyCollection.Add(record.fmtParcelNumber);
                        List<priorDrainageBill> drainageList = tracxDrainageDictionary[record.fmtParcelNumber];
                        foreach (priorDrainageBill pd in drainageList)
                        {
                            int tdraindetail = CopsInserts.insertCamaRecDrainage(comm, record.taxYear, parcelID, pd.drainageID, pd.amt_due);
                            CopsInserts.insertIntoAcct_Detail(comm, tdraindetail, acctID, ACCT_TYPES.LEVEE, acctInsert);
                        }
                    }
                    // Any id left at -1 or 0 aborts the roll. Otherwise the record counts toward
                    // totalCount, which the error text reports as the failing line.
                    if ((acctID == -1) || (acctID == 0) || (parcelID == -1) || (parcelID == 0) || (detailID == -1) || (detailID == 0) || (record.tracxEntityCode() == -1))
                    {
                        throw new Exception();
                    }
                    else
                    {
                        totalCount++;
                    }
                }

                // Drainage parcels that no incoming record carried are listed as not forwarded.
                foreach (string tkey in tracxDrainageDictionary.Keys)
                {
                    if (!drainageInsertSuccessKeyCollection.Contains(tkey))
                    {
                        drainageInsertFailureList.Add(tkey);
                    }
                }

                // The commit happens once, after the whole loop, so the records are saved together
                // or not at all.
                comm.Transaction.Commit();
                isSuccess = true;
            }

            catch (Exception e)
            {
                // The ?. operator covers the case where no transaction was set, such as when
                // conn.Open() throws.
                comm.Transaction?.Rollback();
                resultDetails = "ERROR!! An unhandled exception occurred while importing CAMA tax records into the Tracx database. The data transaction was cancelled on line "
                    + totalCount.ToString() + " with the following details: " + Environment.NewLine + Environment.NewLine + e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace + Environment.NewLine + Environment.NewLine + "And the following legal descriptions: " + tracxLegalOneResult + "  |  " + tracxLegalTwoResult
                     + Environment.NewLine + "and the following account information" + discrepancyString;

                outputList.Insert(0, isSuccess);
                outputList.Insert(1, resultDetails);
                return outputList;
            }

            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            // Reaching this point means the commit succeeded. The report then grows with account
            // counts, drainage totals, unforwarded drainage parcels, unmatched entity codes sorted
            // by text, and any notes gathered in the loop.
            resultDetails = "Success!! All CAMA records were forwarded to the Tracx database without errors." + Environment.NewLine + Environment.NewLine +
                "The routine MATCHED " + totalMatchedAccts.ToString() + " accounts." + Environment.NewLine + Environment.NewLine + "And " + totAccountInsertCount.ToString() +
                " NEW ACCOUNTS were created.";

            resultDetails = resultDetails + $@"{Environment.NewLine}{drainageInsertSuccessKeyCollection.Count} drainage parcels were forwarded to the new year out of {tracxDrainageDictionary.Keys.Count}{Environment.NewLine}. ";

            if (drainageInsertFailureList.Count > 0)
            {
                resultDetails = resultDetails + Environment.NewLine + "Unsuccessful drainage forwarding follows: ";
                foreach (string tfailID in drainageInsertFailureList)
                {
                    resultDetails = resultDetails + tfailID + ", ";
                }
            }

            resultDetails = resultDetails + "Unmatched entity codes follow: " + Environment.NewLine;
            foreach (string tuce in unmatchedECcodes.Values.OrderBy(x => x).ToList<string>())
            {
                resultDetails = resultDetails + tuce + " " + Environment.NewLine;
            }

            if (returnedstrbuilder.Length > 0) { resultDetails = resultDetails + returnedstrbuilder.ToString(); }

            // Inserting at positions 0 and 1 relies on outputList arriving empty, which is how
            // both public callers pass it on this path.
            outputList.Insert(0, isSuccess);
            outputList.Insert(1, resultDetails);
            return outputList;
        }
    }
}
