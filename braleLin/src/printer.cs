/*
 * Runs a DevExpress report without user interaction. It either exports the report to a PDF file at
 * a given path, or sends it to a named printer or to the Windows default printer. Each constructor
 * does all the work at once by calling the private print method, and logs and rethrows anything
 * that escapes it. print picks the destination in order: a non-empty path first, then a non-empty
 * printer name, then the default printer found through a WMI query. Duplex and paper-tray choices
 * are made by handlers attached to StartPrint before printing, so they change the PrintDocument
 * settings just as the job starts.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using DevExpress.Printing.Native.Helpers;
using DevExpress.XtraPrinting;
using System.Management;
using System.Drawing.Design;
using System.Drawing.Printing;
using MelriRia;
using Collector.DataContracts;

namespace braleLin
{
    /// <summary>
    /// this class is intended for running reports behind the scenes, it is not so clever on where it sends the file to
    /// </summary>
    public class printer
    {
        /// <summary>
        /// Exports to the path in str, or prints to the default printer when str is empty; duplex
        /// is off and no printer name is passed on.
        /// </summary>
        public printer(DevExpress.XtraReports.UI.XtraReport rep, string str)
        {
            try
            {
                print(rep, str, false, string.Empty);
            }
            catch (Exception e)
            {
                // Only failures outside the inner try blocks of print reach here, such as a null
                // report or a null string; export and print errors are logged and swallowed inside
                // print.
                log.writeToLog(1, LOGTYPES.GENERAL, "Report PDF failed to generate. Error Msg: " + e?.ToString());
                throw;
            }

        }

        public printer(DevExpress.XtraReports.UI.XtraReport rep, string str, bool bDuplex, pdfPrintInfo pdfInfo)
        {
            // A null report returns before pdfInfo is added, so nothing is queued and nothing is
            // logged.
            if (rep == null)
                return;
            try
            {
                // The print info is added to the shared list before printing starts, so it stays
                // there even if print then throws.
                pdfPrintSQLList.Instance.add(pdfInfo);
                print(rep, str, bDuplex, string.Empty);
            }
            catch (Exception e)
            {
                log.writeToLog(1, LOGTYPES.GENERAL, "Report PDF failed to generate. Error Msg: " + e?.ToString());
                throw;
            }

        }
        
        /// <summary>
        /// Always prints, since the path passed on is empty; an empty printerName falls through to
        /// the default printer.
        /// </summary>
        public printer(DevExpress.XtraReports.UI.XtraReport rep, bool bDuplex, string printerName)
        {
            try
            {
                print(rep, string.Empty, bDuplex, printerName);
            }
            catch (Exception e)
            {
                log.writeToLog(1, LOGTYPES.GENERAL, "Report PDF failed to generate. Error Msg: " + e?.ToString());
                throw;
            }
        }

        /// <summary>
        /// Only this constructor passes a tray number; the others leave destPaperSource at 0, which
        /// attaches no tray handler.
        /// </summary>
        public printer(DevExpress.XtraReports.UI.XtraReport rep, string str, bool bDuplex, string printerName, int destTray)
        {
            try
            {
                print(rep, str, bDuplex, printerName, destTray);
            }
            catch (Exception e)
            {
                log.writeToLog(1, LOGTYPES.GENERAL, "Report PDF failed to generate. Error Msg: " + e?.ToString());
                throw;
            }
        }

        /// <summary>
        /// str and printerName must not be null, because their Length is read; an empty string is
        /// how a caller skips a destination.
        /// </summary>
        private void print(DevExpress.XtraReports.UI.XtraReport rep, string str, bool bDuplex, string printerName,int destPaperSource=0)
        {

            ReportPrintTool printTool = new ReportPrintTool(rep);
            if (bDuplex)
            {
                // Attached to the report's own printing system; the handler changes print jobs
                // only, so a PDF export is not affected.
                rep.PrintingSystem.StartPrint += onStartPrint;
            }

            // A path takes priority, so when both str and printerName are set only the PDF is
            // written and nothing is printed.
            if (str.Length > 0)
            {
                try
                {
                    rep.ExportToPdf(str);
                }
                catch (Exception e)
                {
                    // The error is only logged, so the calling constructor returns normally after
                    // a failed export.
                    log.writeToLog(1, LOGTYPES.GENERAL, string.Format("Report PDF failed to generate with error {0}", e.Message));
                }

               
            }
            else if (printerName.Length > 0)
            {
                // allow specific trays
                // per printer to be selected on the fly
                if (destPaperSource == 1)
                {
                    // Values 1 to 5 each attach one tray handler; 0 or any other value keeps the
                    // printer's default paper source.
                    printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartTray1Print);
                }
                else if (destPaperSource == 2)
                {
                    printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartTray2Print);
                }
                else if (destPaperSource == 3)
                {
                    printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartTray3Print);
                }
                else if (destPaperSource == 4)
                {
                    printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartTray4Print);
                }
                else if (destPaperSource == 5)
                {
                    printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartTray5Print);
                }

                try
                {
                    printTool.Print(printerName);
                }
                catch (Exception e)
                {
                    // A failed print to the named printer is logged and is not retried on the
                    // default printer.
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Report failed to print to selected printer" + printerName + " Error Message is: " + e.Message);
                }
                
                
            }
            else
            {   
                
                
                try
                {
                    // Reached only when both str and printerName are empty, so printerName in the
                    // message below is empty; that entry is written only after Print returns
                    // without throwing.
                    printTool.Print(braleLin.printer.getDefaultPrinter());
                    log.writeToLog(1, LOGTYPES.REPORT_ERROR, "Report did not print successfully to:" + printerName + "printed on default");
                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, e.Message);
                }
            }
        }


        /// <summary>
        /// Horizontal duplex is set on the PrinterSettings of the document being started, so it
        /// covers the whole job.
        /// </summary>
        void onStartPrint(object sender, PrintDocumentEventArgs e)
        {
            //Change the PrintDocument's PrinterSettings to print Duplex
            e.PrintDocument.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Horizontal;
        }
        
        /// <summary>
        /// The loop stops at index 1, the second entry in PaperSources. When the printer reports
        /// fewer than two sources, the loop ends without a match and the default source stays. The
        /// other tray handlers work the same way with their own index.
        /// </summary>
        private void PrintingSystem_StartTray1Print(object sender, PrintDocumentEventArgs e)
        {

            
            try
            {
                for (int i = 0; i < e.PrintDocument.PrinterSettings.PaperSources.Count; i++)
                {
                    if (i == 1)
                    {
                        e.PrintDocument.DefaultPageSettings.PaperSource = e.PrintDocument.PrinterSettings.PaperSources[i];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {


                throw ex;

            }
          
        }
        /// <summary>
        /// Uses index 2, the third paper source, and only if the printer lists at least three;
        /// otherwise the page settings are left unchanged.
        /// </summary>
        private void PrintingSystem_StartTray2Print(object sender, PrintDocumentEventArgs e)
        {


            try
            {
                for (int i = 0; i < e.PrintDocument.PrinterSettings.PaperSources.Count; i++)
                {
                    if (i == 2)
                    {

                        e.PrintDocument.DefaultPageSettings.PaperSource = e.PrintDocument.PrinterSettings.PaperSources[i];
                        break;

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;


            }

        }
        /// <summary>
        /// Uses index 3, the fourth paper source, and only if at least four are listed.
        /// </summary>
        private void PrintingSystem_StartTray3Print(object sender, PrintDocumentEventArgs e)
        {


            try
            {
                for (int i = 0; i < e.PrintDocument.PrinterSettings.PaperSources.Count; i++)
                {
                    if (i == 3)
                    {
                        e.PrintDocument.DefaultPageSettings.PaperSource = e.PrintDocument.PrinterSettings.PaperSources[i];
                        break;


                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;

            }

        }
        /// <summary>
        /// Uses index 4, the fifth paper source, and only if at least five are listed.
        /// </summary>
        private void PrintingSystem_StartTray4Print(object sender, PrintDocumentEventArgs e)
        {


            try
            {
                for (int i = 0; i < e.PrintDocument.PrinterSettings.PaperSources.Count; i++)
                {
                    if (i == 4)
                    {
                        e.PrintDocument.DefaultPageSettings.PaperSource = e.PrintDocument.PrinterSettings.PaperSources[i];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;

            }



        }
        /// <summary>
        /// Uses index 5, the sixth paper source, so a printer with five or fewer sources keeps its
        /// default.
        /// </summary>
        private void PrintingSystem_StartTray5Print(object sender, PrintDocumentEventArgs e)
        {


            try
            {
                for (int i = 0; i < e.PrintDocument.PrinterSettings.PaperSources.Count; i++)
                {
                    if (i == 5)
                    {
                        e.PrintDocument.DefaultPageSettings.PaperSource = e.PrintDocument.PrinterSettings.PaperSources[i];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;

            }




        }




        // Gets the default printer name.
        static string getDefaultPrinter()
        {
            // Stays empty when the WMI query returns no row, and print then passes that empty name
            // to Print. If several rows come back, the loop keeps the Caption of the last one.
            string default_printer = "";
            // A query object for obtaining the default printer.
            SelectQuery query1 =
                new SelectQuery("select caption from win32_printer where default = true");
            // Create a ManagementObjectSearcher to find printers.
            using (ManagementObjectSearcher searcher =
                new ManagementObjectSearcher(query1))
            {
                // Get the printer collection.
                ManagementObjectCollection coll = searcher.Get();

                // Loop through the printers.
                foreach (ManagementObject printer in coll)
                    default_printer = printer.Properties["Caption"].Value.ToString();
            }
                    
            // Only the default-printer query is run, so the result is the Caption of the printer
            // flagged as default.
            return default_printer;

        }
    }
}
