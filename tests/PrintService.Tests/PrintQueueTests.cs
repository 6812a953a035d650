/*
 * Drives CollectorPrintService through one start, timer tick and stop against the local database
 * and site, then reads the messages it wrote to its event log. RunningService exposes the
 * protected start and stop hooks and calls the private timer handler by reflection. Each test
 * instance has its own drawer id and temporary home folder. Queue seeds a printinfo row, and
 * PublishPdf writes the local PDF that row links to. RunOneTick writes a printer mapping for
 * Receipt reports of that drawer, points the data folder and event log into the home folder and
 * runs the service. Printed reads back the row's printed flag, and Dispose deletes the home
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using MySql.Data.MySqlClient;
using Xunit;
using Service = Collector.CollectorPrintService.CollectorPrintService;

namespace PrintService.Tests
{
    /// <summary>
    /// One timer tick of CollectorPrintService against the running site (tracx.asmx on
    /// 127.0.0.1:8080) and the tracx database: the queue is read through the tracx proxy.
    /// </summary>
    public class PrintQueueTests : IDisposable
    {
        /// <summary>
        /// Used to seed and read printinfo rows directly.
        /// </summary>
        const string ConnStr = "server=127.0.0.1;port=3306;database=tracx;uid=collector;pwd=collector;SslMode=none;AllowPublicKeyRetrieval=true";
        /// <summary>
        /// Written into printersettings.json as serverURL.
        /// </summary>
        const string ServerURL = "http://127.0.0.1:8080";

        /// <summary>
        /// Derives from the service only to reach its protected lifecycle methods.
        /// </summary>
        class RunningService : Service
        {
            public void Start() { OnStart(new string[0]); }
            public void Stop() { OnStop(); }
            public void Tick()
            {
                // The handler is private, so it is found by name and called with a null sender and
                // null event data; if it is not found, Invoke on the null result throws.
                typeof(Service).GetMethod("OnElapsedTime", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { null, null });
            }
        }

        /// <summary>
        /// "T" plus 8 hex characters, unique per instance, so the mapping and the log entries
        /// concern only this test's rows.
        /// </summary>
        readonly string drawer = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Doubles as LocalApplicationData and as the event log store for the run.
        /// </summary>
        readonly string home = Path.Combine(Path.GetTempPath(), "printservice-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Deleted recursively, with its settings, copied PDFs and event log.
            if (Directory.Exists(home))
                Directory.Delete(home, true);
        }

        [Fact]
        public void QueuedReceipt_IsPrintedOnItsMappedPrinter_UntilTheLicenceCheckStopsIt()
        {
            string pdfName = "receipt-" + drawer + ".pdf";
            // pdfName stores a server-side path, while pdfPath is the file URI of the local copy
            // written by PublishPdf.
            int id = Queue("/srv/tracx/reports/" + pdfName, PublishPdf(pdfName), "Receipt #" + drawer, drawer);

            string[] log = RunOneTick();

            // Exactly one log entry must start with this row's id.
            string entry = log.Single(m => m.StartsWith("Printing report " + id + " "));
            Assert.Contains("Front Counter Printer", entry);
            // The entry mentions the licence, and the row is still left unprinted below.
            Assert.Contains("licence", entry);
            // The service has copied the PDF into its settings folder.
            Assert.True(File.Exists(Path.Combine(home, "CollectorPrintServer", pdfName)));
            Assert.False(Printed(id));
        }

        [Fact]
        public void QueuedReportWithoutPrintmap_IsLeftAlone()
        {
            string pdfName = "statement-" + drawer + ".pdf";
            // The mapping covers only Receipt reports, and this row is a tax statement.
            int id = Queue("/srv/tracx/reports/" + pdfName, PublishPdf(pdfName), "Tax Statement #" + drawer, drawer);

            string[] log = RunOneTick();

            // Neither a print entry for this row nor any message about reading the queue may
            // appear.
            Assert.DoesNotContain(log, m => m.StartsWith("Printing report " + id + " ") || m.StartsWith("Reading the print queue"));
            Assert.False(File.Exists(Path.Combine(home, "CollectorPrintServer", pdfName)));
            Assert.False(Printed(id));
        }

        /// <summary>
        /// Maps receipts of this test's drawer to one printer, runs the service for one tick and
        /// returns what it wrote to its event log.
        /// </summary>
        string[] RunOneTick()
        {
            // The settings folder sits under the home folder that XDG_DATA_HOME points to below.
            string configdirectory = Path.Combine(home, "CollectorPrintServer");
            Directory.CreateDirectory(configdirectory);
            File.WriteAllText(Path.Combine(configdirectory, "printersettings.json"),
                "{\"serverURL\":\"" + ServerURL + "\",\"reportmappings\":[{\"reporttype\":\"Receipt\",\"drawerid\":\"" + drawer +
                "\",\"destinationprinter\":\"Front Counter Printer\",\"delete\":true}]}");
            // Mono: LocalApplicationData is $XDG_DATA_HOME, and the event log a folder of files.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            // The event log is kept as local files under the home folder.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(home, "eventlog"));

            RunningService service = new RunningService();
            service.Start();
            service.Tick();
            service.Stop();
            // The messages are read from the service's own event log object after Stop.
            return service.eventLogCollector.Entries.Cast<EventLogEntry>().Select(e => e.Message).ToArray();
        }

        /// <summary>
        /// Queues a report the way braleLin's printer does (pdfPrintSQLList.add).
        /// </summary>
        static int Queue(string pdfName, string pdfPath, string reportArgs, string drawerID)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnStr))
            using (MySqlCommand cmd = new MySqlCommand(@"INSERT INTO printinfo (pdfName, pdfPath, printTime, reportArgs, drawerID)
                VALUES (@name, @path, @printTime, @args, @drawerID); SELECT LAST_INSERT_ID();", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("name", pdfName);
                cmd.Parameters.AddWithValue("path", pdfPath);
                // printTime is the local current time.
                cmd.Parameters.AddWithValue("printTime", DateTime.Now);
                cmd.Parameters.AddWithValue("args", reportArgs);
                cmd.Parameters.AddWithValue("drawerID", drawerID);
                // LAST_INSERT_ID in the same command returns this row's id.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static bool Printed(int id)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnStr))
            using (MySqlCommand cmd = new MySqlCommand("SELECT printed FROM printinfo WHERE id=@id", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("id", id);
                // The printed column is converted to a bool; an unprinted row gives false.
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Writes a one-page PDF where the server's report link points, and returns that link.
        /// </summary>
        string PublishPdf(string name)
        {
            string dir = Path.Combine(home, "reports");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // Written as ASCII so the PDF text keeps one byte per character.
            File.WriteAllText(path, OnePagePdf, Encoding.ASCII);
            // Returned as a file URI, the form stored in pdfPath.
            return new Uri(path).AbsoluteUri;
        }

        /// <summary>
        /// A minimal PDF with a catalog, a page tree and one 612 × 792 point page.
        /// </summary>
        const string OnePagePdf = "%PDF-1.4\n1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n" +
            "2 0 obj << /Type /Pages /Kids [3 0 R] /Count 1 >> endobj\n" +
            "3 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] >> endobj\n" +
            "trailer << /Root 1 0 R >>\n%%EOF\n";
    }
}
