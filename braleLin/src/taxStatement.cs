using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Hosting;
using MelriRia;
using MySql.Data.MySqlClient;
using braleLin.generic;

namespace braleLin
{
    /// <summary>
    /// The bills of a tax statement run: one tracxItem per account, type and year, each built by
    /// unpaidStatement, and the CSV exports made from them.
    /// </summary>
    public class taxStatement
    {
        public string taxYear { get; set; }
        public List<tracxItem> details { get; set; } = new List<tracxItem>();

        static string conn { get { return ConfigurationManager.ConnectionStrings["tracx"].ConnectionString; } }

        /// <summary>
        /// Loads the bills of taxyear (current year when empty) for the search type, in statement order
        /// (parcel or name), from statement number start to end (zero-based; -1 and -1 for all). Only
        /// unpaid bills unless courtOrderStatements; a single detail id, a lender code ("all" or "" for
        /// any), a comma separated entity list and includePIA narrow or widen the set.
        /// </summary>
        public void getTaxStatementCourtOrder(string taxyear, SEARCH_TYPES searchtype, int start, int end, bool sortByParcel, string lenderCode,
            bool courtOrderStatements = false, string singleDetailID = "", string entityList = "", bool owesOnlyCitySticker = false,
            DateTime? calcDate = null, string includePIA = "")
        {
            taxYear = string.IsNullOrEmpty(taxyear) ? sqlCollector.currentYear().ToString() : taxyear;
            details = new List<tracxItem>();
            var ids = new List<string>();
            using (var con = new MySqlConnection(conn))
            using (var cmd = new MySqlCommand { Connection = con })
            {
                var sql = new StringBuilder(@"SELECT DISTINCT d.id FROM detail d JOIN acct_detail ad ON (ad.detail_id = d.id)
                    JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) LEFT JOIN parcel p ON (p.id = d.parcel_id)
                    LEFT JOIN lender lend ON (lend.lenderid = p.lenderid) WHERE 1 = 1");
                if (!string.IsNullOrEmpty(singleDetailID))
                {
                    sql.Append(" AND d.id = @dID");
                    cmd.Parameters.AddWithValue("@dID", singleDetailID);
                }
                else
                {
                    sql.Append(" AND d.taxYear = @taxYear");
                    cmd.Parameters.AddWithValue("@taxYear", taxYear);
                    string types = searchtype == SEARCH_TYPES.REALPP ? "0,1" : searchtype == SEARCH_TYPES.REALLEVEE ? "0,3" : (int)searchtype < 4 ? ((int)searchtype).ToString() : "";
                    if (types.Length > 0)
                    {
                        sql.Append(" AND FIND_IN_SET(a.type, @types)");
                        cmd.Parameters.AddWithValue("@types", types);
                    }
                    if (!courtOrderStatements) sql.Append(" AND d.pdFull < 2");
                    if (string.IsNullOrEmpty(includePIA)) sql.Append(" AND d.PIA = 0");
                    if (!string.IsNullOrEmpty(lenderCode) && lenderCode.ToLower() != "all")
                    {
                        sql.Append(" AND lend.lendercode = @lender");
                        cmd.Parameters.AddWithValue("@lender", lenderCode);
                    }
                    if (!string.IsNullOrEmpty(entityList))
                    {
                        sql.Append(" AND FIND_IN_SET(d.entityCode, @ents)");
                        cmd.Parameters.AddWithValue("@ents", entityList.Replace(" ", ""));
                    }
                }
                sql.Append(sortByParcel ? " ORDER BY p.formattedParcel, ad.name, d.id" : " ORDER BY ad.name, d.id");
                if (start >= 0 && end >= start)
                {
                    sql.Append(" LIMIT @first, @count");
                    cmd.Parameters.AddWithValue("@first", start);
                    cmd.Parameters.AddWithValue("@count", end - start + 1);
                }
                cmd.CommandText = sql.ToString();
                con.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) ids.Add(r.GetInt32(0).ToString());
            }
            string root = HostingEnvironment.MapPath("~/") ?? "";
            foreach (string id in ids)
            {
                var u = new unpaidStatement();
                u.getUnpaidStatement(id, taxYear, calcDate ?? DateTime.Now, root);
                u.details.ForEach(t => t.dID = int.Parse(id));   // unpaidStatement leaves the bill number unset
                details.AddRange(u.details);
            }
            if (owesOnlyCitySticker)
                details = details.Where(x => x.amtDue <= 0 && x.cityStkr > 0).ToList();
        }

        /// <summary>Loads every bill of the current tax year that is paid in full.</summary>
        public void getAllPaidAccounts()
        {
            var ids = new List<string>();
            taxYear = sqlCollector.currentYear().ToString();
            using (var con = new MySqlConnection(conn))
            using (var cmd = new MySqlCommand("SELECT d.id FROM detail d WHERE d.taxYear = @taxYear AND d.pdFull = 2 ORDER BY d.id", con))
            {
                cmd.Parameters.AddWithValue("@taxYear", taxYear);
                con.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) ids.Add(r.GetInt32(0).ToString());
            }
            details = new List<tracxItem>();
            foreach (string id in ids)
            {
                var u = new unpaidStatement();
                u.getUnpaidStatement(id, taxYear, DateTime.Now, HostingEnvironment.MapPath("~/") ?? "");
                u.details.ForEach(t => t.dID = int.Parse(id));
                details.AddRange(u.details);
            }
        }

        static string csv(params object[] fields)
        {
            return string.Join(",", fields.Select(f => "\"" + (f ?? "").ToString().Replace("\"", "\"\"") + "\""));
        }

        static string write(string folder, string name, IEnumerable<string> lines)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, string.Format("{0} {1:yyyyMMdd-HHmmss}.csv", name, DateTime.Now));
            File.WriteAllLines(file, lines);
            return file;
        }

        /// <summary>The statement mailing file for the print house: one line per bill. Returns its path.</summary>
        public List<string> exportRiceCSV(SEARCH_TYPES type, string taxyear)
        {
            var lines = new List<string> { csv("AcctNo", "AcctType", "TaxYear", "Parcel", "Name", "InCareOf", "Address1", "Address2", "City", "State", "Zip", "Legal", "Valuation", "TaxDue", "Fees", "TotalDue") };
            lines.AddRange(details.Select(t => csv(t.acctID, t.acctType, t.taxYear, t.parcelNum, t.name, t.ico, t.addr1, t.addr2, t.city, t.state, t.zip,
                (t.legalDesc1 + " " + t.legalDesc2).Trim(), t.valuation, t.amtDue, t.fees, t.amtDue + t.fees + t.lf + t.merch + t.cityStkr)));
            return new List<string> { write(tracxUtil.reportsDirectory(), string.Format("Statements {0} {1}", type, taxyear), lines) };
        }

        /// <summary>
        /// Account file for the online payment system, written to PAYMENT_SYSTEM_UPLOAD_LOCATION (the
        /// folder the FTP upload sends from): open bills, or with paid the bills paid in full.
        /// </summary>
        public List<string> exportOnlinePaymentCSV(bool paid = false)
        {
            string folder = ConfigurationManager.AppSettings["PAYMENT_SYSTEM_UPLOAD_LOCATION"];
            var lines = new List<string> { csv("BillNo", "AcctNo", "Prop_Type", "Tax_Year", "ParcelNo", "Taxpayer", "Taxpayer2", "MailAdr1", "MailAdr2", "MailCity", "MailSt", "MailZip", "TotalDue") };
            lines.AddRange(details.Select(t => csv(t.dID, t.acctID, t.acctType, t.taxYear, t.parcelNum, t.name, t.ico, t.addr1, t.addr2, t.city, t.state, t.zip,
                paid ? 0 : t.amtDue + t.fees + t.lf + t.merch + t.cityStkr)));
            return new List<string> { write(folder, paid ? "tracxpaidaccounts" : "tracxaccounts", lines) };
        }

        /// <summary>The lender's list of parcels with an amount due, as CSV. Returns its path.</summary>
        public static string exportLenderParcelCSV(searchResults sR, string lenderCode)
        {
            var lines = new List<string> { csv("Lender", "AcctNo", "Parcel", "Name", "Address", "City", "TaxYear", "TotalDue") };
            lines.AddRange(sR.results.Select(i => csv(lenderCode, i.acctId, i.parcelNum, i.name, i.address, i.city, i.year, i.totalDue)));
            return write(tracxUtil.reportsDirectory(), "Lender " + lenderCode, lines);
        }
    }
}
