using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using MelriRia;
using MySql.Data.MySqlClient;

namespace braleLin.generic
{
    /// <summary>
    /// Shared helpers of the reporting service: report file names and their URLs, boilerplate texts,
    /// entity group tables, query setup and e-mail.
    /// </summary>
    public class tracxUtil
    {
        /// <summary>Folder, under the site root (or the reportsPath setting), that holds the generated reports.</summary>
        public const string reportsFolder = "reports/";

        static string setting(string key)
        {
            return ConfigurationManager.AppSettings.AllKeys.Contains(key) ? ConfigurationManager.AppSettings[key] : "";
        }

        /// <summary>Physical root the relative report names resolve under: reportsPath, else the site folder.</summary>
        static string siteRoot()
        {
            string root = setting("reportsPath");
            if (root.Length == 0) root = HostingEnvironment.MapPath("~/") ?? AppDomain.CurrentDomain.BaseDirectory;
            return root.Replace('\\', '/').TrimEnd('/') + "/";
        }

        /// <summary>Physical folder of the generated reports (exports are written beside them).</summary>
        internal static string reportsDirectory() { return siteRoot() + reportsFolder; }

        /// <summary>
        /// Relative name of a new report PDF, e.g. "reports/Abatement REAL 20240105-101112123.pdf". The
        /// caller maps it (Server.MapPath or reportsPath + name); the folder is created here.
        /// </summary>
        public static string reportFilename(string name, SEARCH_TYPES? type = null)
        {
            string file = string.Format("{0}{1} {2:yyyyMMdd-HHmmssfff}.pdf", name.Trim(), type == null ? "" : " " + type, DateTime.Now);
            foreach (char c in Path.GetInvalidFileNameChars()) file = file.Replace(c, '_');
            try { Directory.CreateDirectory(siteRoot() + reportsFolder); } catch (Exception) { }
            return reportsFolder + file;
        }

        /// <summary>
        /// Web address of a report given by its relative name or its physical path: reportsUrl (or the
        /// application's own URL) followed by the path below the site root.
        /// </summary>
        public static string reportPath(string path)
        {
            string p = (path ?? "").Replace('\\', '/'), root = siteRoot();
            string rel = p.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? p.Substring(root.Length)
                : Path.IsPathRooted(p) ? reportsFolder + Path.GetFileName(p) : p.TrimStart('~', '/');
            string baseUrl = setting("reportsUrl");
            if (baseUrl.Length == 0 && HttpContext.Current != null)
            {
                HttpRequest r = HttpContext.Current.Request;
                baseUrl = r.Url.GetLeftPart(UriPartial.Authority) + r.ApplicationPath;
            }
            return baseUrl.TrimEnd('/') + "/" + rel;
        }

        /// <summary>Physical file of a report given by its URL (as reportPath returns it) or its path.</summary>
        public static string reportFileFromPath(string url)
        {
            if (string.IsNullOrEmpty(url)) return "";
            Uri u;
            string local = Uri.TryCreate(url, UriKind.Absolute, out u) && !u.IsFile ? Uri.UnescapeDataString(u.AbsolutePath) : url;
            string file = siteRoot() + reportsFolder + Path.GetFileName(local.Replace('\\', '/'));
            return File.Exists(local) ? local : file;
        }

        /// <summary>Relative folder of the web receipt archive (appSetting archivePath, default "archive").</summary>
        public static string archivePath()
        {
            string a = setting("archivePath");
            a = a.Length > 0 ? a : "archive";
            try { Directory.CreateDirectory(siteRoot() + a); } catch (Exception) { }
            return a;
        }

        public static DateTime normalizeDateToStart(DateTime d) { return d.Date; }

        public static DateTime normalizeDateToEnd(DateTime d) { return d.Date.AddDays(1).AddSeconds(-1); }

        /// <summary>Connects a long-running report query; SlowQueryTimeout seconds, 0 (no limit) when unset.</summary>
        public static void setupSlowQuery(MySqlCommand command, MySqlConnection connection)
        {
            int timeout;
            command.Connection = connection;
            command.CommandTimeout = int.TryParse(setting("SlowQueryTimeout"), out timeout) ? timeout : 0;
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();
        }

        public static bool schemaContainsColumn(MySqlDataReader reader, string column)
        {
            for (int i = 0; i < reader.FieldCount; i++)
                if (string.Equals(reader.GetName(i), column, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        /// <summary>
        /// Restricts a report query to the township the system table names under "township" (the
        /// office's TRS limit). Without that entry the query is left as it is.
        /// </summary>
        public static void townshipCheck(ref StringBuilder sb)
        {
            if (new systemInfo().SystemConfigurationProperty.Any(v => v.name == "township" && v.value.Trim().Length > 0))
                sb.Append(" AND p.twn IN (SELECT val FROM `system` WHERE name = 'township')");
        }

        /// <summary>County name as used for folder names: letters and digits only ("St. Clair" gives "StClair").</summary>
        public static string SanitizeCountyName(string county)
        {
            return new string((county ?? "").Where(char.IsLetterOrDigit).ToArray());
        }

        static string boilerplateFile(systemInfo sys, string root, string name)
        {
            string county = SanitizeCountyName(sys.SystemConfigurationProperty.Where(v => v.name == "countyName").Select(v => v.value).FirstOrDefault());
            string f = Path.Combine(root, "boilerplate", county, name + ".txt");
            return File.Exists(f) ? f : Path.Combine(root, "boilerplate", name + ".txt");
        }

        /// <summary>
        /// Text of boilerplate/[county/]name.txt under serverPath, or "" when the county has none, so
        /// the statement keeps its designer text.
        /// </summary>
        public static string LoadBoilerplate(ref systemInfo sys, string serverPath, string name)
        {
            string f = boilerplateFile(sys, serverPath, name);
            return File.Exists(f) ? File.ReadAllText(f).Trim() : "";
        }

        /// <summary>Splits a boilerplate file into its "++KEY++" sections, the keys including the pluses.</summary>
        static Dictionary<string, string> sections(systemInfo sys, string root, string name)
        {
            var d = new Dictionary<string, string>();
            string f = boilerplateFile(sys, root, name);
            if (!File.Exists(f)) return d;
            string[] parts = Regex.Split(File.ReadAllText(f), @"(\+\+[A-Z0-9_]+\+\+)");
            for (int i = 1; i + 1 < parts.Length; i += 2) d[parts[i]] = parts[i + 1].Trim();
            return d;
        }

        public static void GetStringForPaymentType(systemInfo sys, string webRoot, out Dictionary<string, string> real, out Dictionary<string, string> pp, out Dictionary<string, string> levee)
        {
            real = sections(sys, webRoot, "realPropertyPayment");
            pp = sections(sys, webRoot, "personalPropertyPayment");
            levee = sections(sys, webRoot, "leveePropertyPayment");
        }

        public static void GetStringForDelinquentNotice(systemInfo sys, string webRoot, out Dictionary<string, string> notice)
        {
            notice = sections(sys, webRoot, "thirdPageDelinquentNotice");
        }

        static readonly string[] ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve",
            "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        static string words(long n)
        {
            if (n < 20) return ones[n];
            if (n < 100) return tens[n / 10] + (n % 10 > 0 ? "-" + ones[n % 10] : "");
            if (n < 1000) return ones[n / 100] + " Hundred" + (n % 100 > 0 ? " " + words(n % 100) : "");
            foreach (var s in new[] { Tuple.Create(1000000000L, " Billion"), Tuple.Create(1000000L, " Million"), Tuple.Create(1000L, " Thousand") })
                if (n >= s.Item1) return words(n / s.Item1) + s.Item2 + (n % s.Item1 > 0 ? " " + words(n % s.Item1) : "");
            return "";
        }

        /// <summary>Amount in words as on a cheque, e.g. 1234.5 gives "One Thousand Two Hundred Thirty-Four and 50/100 Dollars".</summary>
        public static string GetStringForMoney(decimal amount)
        {
            amount = Math.Round(Math.Abs(amount), 2);
            long whole = (long)Math.Floor(amount);
            return string.Format("{0} and {1:00}/100 Dollars", words(whole), (int)((amount - whole) * 100));
        }

        /// <summary>
        /// The entity groups (group description, then entity description) of the entity table with zero
        /// totals, so every group shows on a report even when nothing was collected for it.
        /// </summary>
        public static void prepopulateEntityGroups(SEARCH_TYPES type, out Dictionary<string, Dictionary<string, ent>> groups)
        {
            groups = new Dictionary<string, Dictionary<string, ent>>();
            foreach (entity e in sqlClerk.getEntities())
            {
                if (!groups.ContainsKey(e.groupDesc)) groups.Add(e.groupDesc, new Dictionary<string, ent>());
                groups[e.groupDesc][e.entityDesc] = new ent();
            }
        }

        /// <summary>As above, as group description to a table of entity description to entity (calcAmt 0).</summary>
        public static void prepopulateEntityGroups(SEARCH_TYPES type, out Hashtable groups)
        {
            groups = new Hashtable();
            foreach (entity e in sqlClerk.getEntities())
            {
                if (!groups.Contains(e.groupDesc)) groups.Add(e.groupDesc, new Hashtable());
                e.calcAmt = 0;
                ((Hashtable)groups[e.groupDesc])[e.entityDesc] = e;
            }
        }

        /// <summary>A year's distribution details holding one zero item per entity of the entity table.</summary>
        public static void prepopulateEntityGroups(SEARCH_TYPES type, int taxYear, out distributionSingleYearDetails year)
        {
            year = new distributionSingleYearDetails { taxYear = taxYear };
            int code;
            foreach (entity e in sqlClerk.getEntities())
                year.yearTaxEntityItems.Add(new taxEntityItem
                {
                    id = e.id, taxYear = taxYear, entityCode = e.entityCode, entityDesc = e.entityDesc, groupDesc = e.groupDesc,
                    groupCode = int.TryParse(e.groupCode, out code) ? code : 0
                });
        }

        /// <summary>
        /// Mails a report as attachment through the SMTP host the smtpHost setting names (smtpPort,
        /// smtpFrom, smtpUser/smtpPassword, smtpEnableSsl). The body is boilerplate/template.txt, else the
        /// subject. Returns what happened, for the caller's log.
        /// </summary>
        public static string email(string to, string file, string serverPath, string subject, string template)
        {
            try
            {
                string host = setting("smtpHost");
                if (host.Length == 0) return "Email not sent: no smtpHost setting";
                systemInfo sys = new systemInfo();
                string body = LoadBoilerplate(ref sys, serverPath, template);
                int port;
                using (var msg = new MailMessage(setting("smtpFrom"), to, subject, body.Length > 0 ? body : subject))
                using (var smtp = new SmtpClient(host, int.TryParse(setting("smtpPort"), out port) ? port : 25))
                {
                    msg.Attachments.Add(new Attachment(file));
                    if (setting("smtpUser").Length > 0) smtp.Credentials = new NetworkCredential(setting("smtpUser"), setting("smtpPassword"));
                    smtp.EnableSsl = setting("smtpEnableSsl").ToLower() == "true";
                    smtp.Send(msg);
                }
                return string.Format("Emailed {0} to {1}", Path.GetFileName(file), to);
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Email of {0} to {1} failed: {2}", file, to, e.Message));
                return "Email failed: " + e.Message;
            }
        }
    }
}
