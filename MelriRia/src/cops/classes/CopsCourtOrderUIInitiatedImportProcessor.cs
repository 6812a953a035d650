/*
 * Loads court-order import rows that have not been processed and runs each one through parsing and
 * court automation, then saves the outcome back to its import row. A constructor picks the batch,
 * either all unprocessed rows or those for a new tax year, and counts it.
 * processPendingCourtOrders then takes a process-wide mutex, reloads the batch if it is empty, and
 * hands it to processorders. Because the mutex is static, only one instance in the process works
 * the queue at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using Collector.Integration.DataContracts.CourtOrder;
using MelriRia.capps.classes;
using MelriRia.capps.methods;

namespace MelriRia.cops.classes
{
    public class CopsCourtOrderUIInitiatedImportProcessor
    {
        
        public int importsToProcess;
        global::Collector.DataAccess.MySql.PersistenceFactory _storageFactory;
        ICourtOrderImportDao coImports;

        List<CourtOrderImportDto> pendingCourtOrders;

        /// <summary>
        /// Unnamed mutex, so it is shared by all instances in this process but not across
        /// processes. It must be released on the thread that acquired it.
        /// </summary>
        static System.Threading.Mutex CourtProcessingMutex = new System.Threading.Mutex();
        /// <summary>
        /// In milliseconds, as WaitOne takes them.
        /// </summary>
        static int MaxMutexWaitTime = 5000; //wait 5 seconds for mutex



        public CopsCourtOrderUIInitiatedImportProcessor()
        {
            importsToProcess = 0;

            _storageFactory = new global::Collector.DataAccess.MySql.PersistenceFactory("tracx");
            coImports = _storageFactory.GetCourtOrderImportDao();
            pendingCourtOrders = null;

            try
            {
                pendingCourtOrders = coImports.getunprocessed();
            }
            catch (Exception ex)
            {
                string inner = ex.InnerException?.Message;
                MelriRia.log.writeToLog(-1, "ERROR", "Error in CopsCourtOrderImportProcessor: " + ex.Message + "   Inner exception: " + inner);
            }

            // The count reflects the batch as loaded here. It is not updated when
            // processPendingCourtOrders reloads the list.
            importsToProcess = pendingCourtOrders.Count;
        }

        public CopsCourtOrderUIInitiatedImportProcessor(int newTaxYear)
        {
            importsToProcess = 0;

            _storageFactory = new global::Collector.DataAccess.MySql.PersistenceFactory("tracx");
            coImports = _storageFactory.GetCourtOrderImportDao();
            pendingCourtOrders = null;

            try
            {
                pendingCourtOrders = coImports.getUnprocessedForNewTaxYear(newTaxYear);
            }
            catch (Exception ex)
            {
                string inner = ex.InnerException?.Message;
                MelriRia.log.writeToLog(-1, "ERROR", "Error in CopsCourtOrderImportProcessor: " + ex.Message + "   Inner exception: " + inner);
            }

            importsToProcess = pendingCourtOrders.Count;
        }


        public int processPendingCourtOrders()
        {
            //wait until we can lock the Mutex...if we don't, a timeout will occur and we cannot process orders
            if (!CourtProcessingMutex.WaitOne(MaxMutexWaitTime))
            {
                MelriRia.log.writeToLog(-1, LOGTYPES.COPS_ERROR, "processPendingCourtOrders() timed out waiting 5000 sec for mutex lock");
                return 0;
            }

            MelriRia.log.writeToLog(-1, "Debug", "Court Order Import Processor acquired lock processing " + importsToProcess.ToString() + " court orders.");

            //refresh court order records from db in case a new capps file has been processed since last call
            if (pendingCourtOrders.Count == 0)
            {
                pendingCourtOrders = coImports.getunprocessed();
            }
            
            // Checked again after the reload. If the database still has nothing, the lock is
            // released here, because the finally below is not reached on this path.
            if (pendingCourtOrders.Count < 1)
            {
                MelriRia.log.writeToLog(-1, "Debug", "Court Order Import Processor received lock but has " + pendingCourtOrders.Count.ToString() + " unprocessed court orders, returning lock");
                CourtProcessingMutex.ReleaseMutex();
                return 0;
            }


            int processed = 0;
            //if an exception occurs, release the lock before passing it on
           
            try
            {
               processed= processorders(pendingCourtOrders);
            }
            finally
            {
                CourtProcessingMutex.ReleaseMutex();
                MelriRia.log.writeToLog(-1, "Debug", "Court Order Import Processor relinquished lock.");
            }
            return processed;
        }

        private int processorders(List<CourtOrderImportDto> orders)
        {
            int num_processed = 0;

            foreach (CourtOrderImportDto coi in orders)
            {
                try
                {
                    // The stored order text is turned back into a stream as ASCII so the file
                    // parser can read it as if from a file. courtordertime must have a value, or
                    // .Value throws and the catch below logs it.
                    CappsCourtOrder thisorder = FileParser.parseCourtOrder(new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(coi.courtordertext))), coi.courtordertime.Value);

                    var cd = new global::Collector.DataAccess.MySql.PersistenceFactory("tracx").GetCourtDao();
                    // Orders whose number is already in the court table are skipped without
                    // running automation or saving the import row, and they are not counted.
                    if (cd.alreadyExists(thisorder.owner.orderNumber))
                    {
                        continue;
                    }

                    CourtAutomationResult myresult = Capps.courtAutomation("", "", thisorder);

                    // The automation flags are copied onto the import row, and only then is the
                    // row saved and counted. A throw anywhere in the loop body logs the row id and
                    // moves on to the next order.
                    coi.processed = myresult.processed;
                    coi.success = myresult.success;

                    coImports.Save(coi);

                    num_processed++;
                }
                catch (Exception ex)
                {
                    MelriRia.log.writeToLog(-1, "Exception thrown in processPendingCourtOrders() " + coi.id.ToString() + ": " +  ex.Message);
                }
            }

            return num_processed;
        }

    }
}
