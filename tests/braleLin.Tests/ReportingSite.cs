using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text.RegularExpressions;
using MelriRiaClientProxy.BraleLinServiceProxy;
using MySql.Data.MySqlClient;
using Xunit;

using static braleLin.Tests.ReportingSite;

namespace braleLin.Tests
{
    /// <summary>
    /// What the report tests share: the reporting site and its client, the databases with SQL on them
    /// (@0.. parameters), and the text of the PDF a job names.
    /// </summary>
    static class ReportingSite
    {
        internal static readonly string Site = Environment.GetEnvironmentVariable("COLLECTOR_REPORTING_URL") ?? "http://127.0.0.1:8080/reporting/";
        internal const string Tracx = "server=127.0.0.1;port=3306;database=tracx;uid=collector;pwd=collector;SslMode=none;AllowPublicKeyRetrieval=true";
        /// <summary>The site's `reports` connection: the reporting copy of the data, which is the tracx database.</summary>
        internal const string Reports = Tracx;

        internal static braleLinServiceSoapClient Client()
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 1 << 22, SendTimeout = TimeSpan.FromMinutes(5) };
            return new braleLinServiceSoapClient(binding, new EndpointAddress(Site + "bralelinservice.asmx"));
        }

        internal static long Run(string db, string sql, params object[] values)
        {
            using (var cn = new MySqlConnection(db))
            {
                cn.Open();
                var c = new MySqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++) c.Parameters.AddWithValue("@" + i, values[i]);
                c.ExecuteNonQuery();
                return c.LastInsertedId;
            }
        }

        internal static object Scalar(string db, string sql, params object[] values)
        {
            using (var cn = new MySqlConnection(db))
            {
                cn.Open();
                var c = new MySqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++) c.Parameters.AddWithValue("@" + i, values[i]);
                return c.ExecuteScalar();
            }
        }

        /// <summary>A file path or URL as the jobs give it (some encode its name once or twice).</summary>
        internal static string Unescape(string s)
        {
            for (string u = Uri.UnescapeDataString(s); u != s; u = Uri.UnescapeDataString(s)) s = u;
            return s;
        }

        /// <summary>The text of the PDF a job names by its URL or by its file path.</summary>
        internal static string Report(string urlOrPath)
        {
            Assert.False(string.IsNullOrEmpty(urlOrPath), "the job gave no report");
            byte[] pdf = urlOrPath.StartsWith("http") ? new WebClient().DownloadData(urlOrPath.Replace(" ", "%20")) : File.ReadAllBytes(Unescape(urlOrPath));
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
            return Regex.Replace(PdfText(pdf), "[ \t]+", " ");
        }

        internal static string PdfText(byte[] pdf)
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, pdf);
            var p = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{file}\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            File.Delete(file);
            return text;
        }
    }

    /// <summary>
    /// The rows a report test stores and deletes after (newest first), and a levy of its own that it
    /// adds; the site reloads the levies after.
    /// </summary>
    public abstract class ReportRows : IDisposable
    {
        protected static readonly Random Rnd = new Random();
        protected readonly List<(string db, string table, string column, object id)> rows = new List<(string, string, string, object)>();
        bool leviesAdded;

        /// <summary>A levy of its own (rate 1 per 100 in every year) and the tax code levying only it; the site reloads the levies.</summary>
        protected long Levy(out string name)
        {
            name = "LEVY " + Rnd.Next(100000000);
            long entity = Run(Tracx, "INSERT INTO entitydetails (groupCode, groupDesc, entityCode, entityDesc, fee, rate, curYear, tifApplies, hide, showOnlyReal) VALUES ('1', 'COUNTY', '1', @0, 0, 0, 1, 0, 0, 0)", name);
            string years = (string)Scalar(Tracx, "SELECT GROUP_CONCAT(CONCAT('`', column_name, '` = 1')) FROM information_schema.columns WHERE table_schema = DATABASE() AND table_name = 'entitydetails' AND column_name REGEXP '^[0-9]+$'");
            Run(Tracx, $"UPDATE entitydetails SET {years} WHERE id = @0", entity);
            long code = Run(Tracx, "INSERT INTO entitycodes (name, isvalid, chargeCityStkr, cityStkrStartYear, `1`) VALUES (@0, 1, 0, 0, @1)", name, entity);
            rows.Add(("tracx", "entitydetails", "id", entity));
            rows.Add(("tracx", "entitycodes", "id", code));
            leviesAdded = true;
            ReportJobTests.ReloadLevies();
            return code;
        }

        public void Dispose()
        {
            foreach (var r in rows.AsEnumerable().Reverse())
                Run(r.db == "tracx" ? Tracx : Reports, $"DELETE FROM `{r.table}` WHERE `{r.column}` = @0", r.id);
            if (leviesAdded) ReportJobTests.ReloadLevies();
        }
    }
}
