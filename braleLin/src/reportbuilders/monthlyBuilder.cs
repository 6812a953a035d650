using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using MelriRia;
using MySql.Data.MySqlClient;
using braleLin.generic;

namespace braleLin.reportbuilders
{
    /// <summary>
    /// The collector's monthly report: the distribution of the money collected in the period (all
    /// account types), or, as detailed export, the day-by-day collections as CSV.
    /// </summary>
    public class monthlyBuilder
    {
        private readonly monthlyParameters p;

        public monthlyBuilder(monthlyParameters parameters) { p = parameters; }

        /// <summary>Writes the period's distribution to serverpath (the PDF) and queues it under fpath.</summary>
        public void printReport(string serverpath, string fpath)
        {
            var data = new distribution();
            data.getDistribution(p.dateStart, p.dateEnd, p.taxyear, SEARCH_TYPES.UTIL, false, false, false);   // UTIL: the distribution query takes every account type
            var rep = new distributionRep(data, false, false);
            new printer(rep, serverpath, false, new pdfPrintInfo(serverpath, fpath,
                string.Format("Monthly {0} - {1}", p.dateStart.ToString("MM/dd/yyyy"), p.dateEnd.ToString("MM/dd/yyyy"))));
        }

        /// <summary>
        /// One CSV line per day and account type of the period: tax, interest, fees and the total
        /// collected, net of reversals. Returns the file's path (beside the reports).
        /// </summary>
        public string getDetailedDailyExport(string taxYear, SEARCH_TYPES searchType)
        {
            var lines = new List<string> { "Date,AcctType,Tax,Interest,LateFees,CitySticker,Merchant,Total" };
            using (var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (var cmd = new MySqlCommand(@"SELECT DATE(t.date_pd) AS day, a.type, SUM(dt.base + dt.surtax) AS tax, SUM(dt.interest + dt.surint) AS interest,
                    SUM(dt.lf) AS lf, SUM(dt.cityStkr) AS citystkr, SUM(dt.merch) AS merch
                    FROM trans t JOIN detail_trans dt ON (t.id = dt.trans_id) JOIN detail d ON (dt.detail_id = d.id)
                    JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)
                    WHERE t.date_pd >= @start AND t.date_pd < @end AND (@year = '' OR d.taxyear = @year) AND (@type < 0 OR a.type = @type)
                    GROUP BY DATE(t.date_pd), a.type ORDER BY day, a.type", con))
            {
                cmd.Parameters.AddWithValue("@start", p.dateStart.Date);
                cmd.Parameters.AddWithValue("@end", p.dateEnd.Date.AddDays(1));
                cmd.Parameters.AddWithValue("@year", taxYear ?? "");
                cmd.Parameters.AddWithValue("@type", (int)searchType < 4 ? (int)searchType : -1);
                con.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        decimal tax = r.GetDecimal("tax"), interest = r.GetDecimal("interest"), lf = r.GetDecimal("lf"), stkr = r.GetDecimal("citystkr"), merch = r.GetDecimal("merch");
                        lines.Add(string.Format("{0:yyyy-MM-dd},{1},{2},{3},{4},{5},{6},{7}", r.GetDateTime("day"), (ACCT_TYPES)r.GetInt32("type"),
                            tax, interest, lf, stkr, merch, tax + interest + lf + stkr + merch));
                    }
            }
            string file = tracxUtil.reportsDirectory() + string.Format("Monthly Detail {0:yyyyMMdd}-{1:yyyyMMdd}.csv", p.dateStart, p.dateEnd);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, lines);
            return file;
        }
    }
}
