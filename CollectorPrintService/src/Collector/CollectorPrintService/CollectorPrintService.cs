/*
 * Runs as a Windows service that polls a remote print queue over SOAP and prints matching PDF
 * reports on local printers. The constructor loads PrintConfig and builds the SOAP clients from
 * its server URL, and OnStart starts a timer whose ticks each run one pass of
 * StartPrintProcessing. A pass fetches the report list, picks a printmap by report type and
 * drawer, downloads the PDF, prints it and marks it printed. OnStop sets the shared cancellation
 * token, which ends a pass between jobs and keeps the timer off.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Timers;
using Newtonsoft.Json;
using System.Diagnostics;
using System.IO;
using System.Net;
using CollectorPrintServerConfig;
using MelriRiaClientProxy;
using MelriRiaClientProxy.TracxServiceProxy;
using MelriRiaClientProxy.BraleLinServiceProxy;

namespace Collector.CollectorPrintService
{
    public class CollectorPrintService : ServiceBase
    {
        private PrintConfig cfg;
        private string serviceURL;
        private tracxSoapClient client;
        private braleLinServiceSoapClient rclient;
        /// <summary>
        /// In milliseconds, so a pass starts 10 seconds after the previous one ends, because the
        /// timer is off during each pass.
        /// </summary>
        private int printCheckInterval = 10000;
        private string EventLogSourceName = "CollectorPrintService";
        private string EventLogName = "SelneTro";
        public System.Diagnostics.EventLog eventLogCollector;
        private System.Timers.Timer Timer;
        private System.Threading.CancellationTokenSource printCancel = new System.Threading.CancellationTokenSource();
        private System.ComponentModel.IContainer components = null;
        public CollectorPrintService()
        {
            eventLogCollector = new System.Diagnostics.EventLog();
            InitializeComponent();
            cfg = new PrintConfig();
            // The settings are read once, before OnStart, so edits to the file take effect only
            // after a restart.
            cfg.load();

            //Setup Service
            serviceURL = cfg.serverURL;
            string serviceURLFull = serviceURL;
            serviceURLFull = serviceURLFull.TrimEnd(new char[] { '/' }) + String.Format("/tracx.asmx");
            client = new tracxSoapClient("tracxSoap", serviceURLFull);
            string rserviceURLFull = serviceURL;
            rserviceURLFull = rserviceURLFull.TrimEnd(new char[] { '/' }) + String.Format("/reporting/bralelinservice.asmx");
            rclient = new braleLinServiceSoapClient("braleLinServiceSoap", rserviceURLFull);
        }
        protected override void OnStart(string[] args)
        {
            try
            {
                eventLogCollector.Source = EventLogSourceName;
                eventLogCollector.Log = EventLogName;
            }
            catch (Exception ex)
            {
                eventLogCollector.WriteEntry("Initialization Failed: " + ex.InnerException + "  Stack Trace Follows: " + ex.StackTrace);
            }
            eventLogCollector.WriteEntry("SelneTro Collector Court Order Monitoring System Started Successfully");
            Timer = new System.Timers.Timer(printCheckInterval);
            Timer.Elapsed += new ElapsedEventHandler(OnElapsedTime);
            Timer.Enabled = true;
        }

        private async void OnElapsedTime(object source, ElapsedEventArgs e)
        {
            // The timer waits while the queue is worked, so one tick does not print what another
            // is printing.
            Timer.Enabled = false;
            // StartPrintProcessing contains no await, so it runs to completion before this call
            // returns, and the timer is re-enabled only after the whole pass.
            StartPrintProcessing(printCancel.Token);
            Timer.Enabled = !printCancel.IsCancellationRequested;
        }

        /// <summary>
        /// Prints each queued report not yet printed whose report type (the start of reportArgs)
        /// and drawer a printmap matches, on that map's printer, and marks it printed on the server.
        /// </summary>
        private async void StartPrintProcessing(System.Threading.CancellationToken token)
        {
            try
            {
                ArrayOfPdfPrintInfo jobs = client.trxGetPDFReportList();
                foreach (pdfPrintInfo job in jobs ?? new ArrayOfPdfPrintInfo())
                {
                    // This is checked only between jobs, so a job that is already printing
                    // finishes first.
                    if (token.IsCancellationRequested)
                        break;
                    if (job.printed)
                        continue;
                    string reportArgs = (job.reportArgs ?? "").ToLower();
                    // The first matching mapping in file order wins. A null drawer matches only an
                    // empty drawerid. For example, args "Invoice?id=7" with no drawer match
                    // reporttype "invoice" with drawerid "", and an empty reporttype matches any
                    // args.
                    printmap map = cfg.reportmappings.Find(pm => reportArgs.StartsWith(pm.reporttype) && pm.drawerid == (job.drawerID ?? ""));
                    if (map == null)
                        continue;
                    try
                    {
                        Uri pdfURL = new Uri(new Uri(serviceURL.TrimEnd(new char[] { '/' }) + "/"), job.pdfPath);
                        // Named by the last URL segment alone, so reports with the same file name
                        // overwrite each other here.
                        string localFile = Path.Combine(cfg.configdirectory, Path.GetFileName(pdfURL.LocalPath));
                        using (WebClient wc = new WebClient())
                        {
                            wc.DownloadFile(pdfURL, localFile);
                        }
                        new VintasoftPDFPrinter().PrintPdfPages(localFile, map.destinationprinter);
                        // A job is marked only after printing succeeds. If the download or the
                        // print throws, the job stays unprinted and is retried next pass. If the
                        // marking throws, the job is printed again and its file is kept.
                        client.trxMarkPDFReportPrinted(job.printInfoID);
                        if (map.delete)
                        {
                            File.Delete(localFile);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Caught per job, so one failure does not stop the rest of the queue.
                        eventLogCollector.WriteEntry("Printing report " + job.printInfoID + " (" + job.reportArgs + ") on " + map.destinationprinter + " failed: " + ex.GetBaseException().Message, EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                eventLogCollector.WriteEntry("Reading the print queue from " + serviceURL + " failed: " + ex.GetBaseException().Message, EventLogEntryType.Error);
            }
        }

        protected override void OnStop()
        {
            // The timer is not stopped here, so it keeps firing until the process exits; once
            // cancelled, the queue work ends and the timer stays off after the current tick.
            printCancel.Cancel();
            eventLogCollector.WriteEntry("SelneTro Collector Remote Print Service Stopped");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "CollectorPrintService";
        }
        #endregion

    }
}
