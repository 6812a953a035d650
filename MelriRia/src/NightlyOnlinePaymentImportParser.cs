/*
 * Reads a nightly online payment file into rows by splitting it as comma-separated values. If
 * parsing throws, the error is logged and printed, and an empty list is returned so that callers
 * process nothing.
 */
using System;
using Collector.DataContracts.Dtos;
using System.Collections;

namespace MelriRia {
    public class NightlyOnlinePaymentImportParser {

        public static ArrayList ParseNightlyOnlinePayments(string paymentfile) {

            ArrayList AL = new ArrayList();

            try {
                AL = cops.classes.FileParser.parseCSV(paymentfile, ",");
            } catch (Exception ex) {
                string message = string.Format("Error in OLPP Nightly Import at Parser with string {0}, Error {1}{2}", paymentfile, ex.Message, ex.InnerException);
                System.Console.WriteLine(message);
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, message);
            }

            return AL;


        }



    }
}
