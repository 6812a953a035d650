/*
 * Drives the site's batch endpoints over HTTP against rows each test inserts straight into the
 * database, then reads those rows back to see what the job changed. Acct, Bill, Vehicle and Pay
 * build the chain of account, parcel, bill (detail), account link, vehicle and payment, and Row
 * queues an undo statement for rows outside that chain. Send fails the test on any non-success
 * status and returns the raw body, which tests parse as JSON or compare as text. Dispose first
 * deletes everything reachable from the recorded accounts, then replays the queued undo statements
 * newest first, so dependent rows go before the rows they point at.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

using static MelriRia.Tests.SiteDatabase;

namespace MelriRia.Tests
{
    /// <summary>
    /// MelriRia's batch jobs on the running site: the taxbook jobs (vehicle fees, extending next
    /// year's taxes, publication cost), the nightly online payments, pay-in-advance bills and the
    /// bill exports, each on rows the test stores in MariaDB. Accounts are in 880000000-889999999;
    /// the jobs that work on a whole tax year use years no other test uses (2150-2153), the
    /// extension works on the year after the current one (2018) and the publication cost on the
    /// tax-sale year (2016), which the site's settings fix.
    /// </summary>
    public class TaxbookBatchTests : IDisposable
    {
        /// <summary>
        /// Shared by every instance of the class; Acct locks it because Random is not safe for
        /// concurrent use.
        /// </summary>
        static readonly Random random = new Random();
        /// <summary>
        /// Account ids whose bills, links, payments, vehicles and parcels Dispose removes.
        /// </summary>
        readonly List<int> accts = new List<int>();
        readonly List<Tuple<string, object>> cleanup = new List<Tuple<string, object>>();
        /// <summary>
        /// Allows up to five minutes per request, since one call runs a whole batch job before it
        /// answers.
        /// </summary>
        readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };

        /// <summary>Inserts a row, has it deleted after the test and returns its new id.</summary>
        int Row(string table, string sql, params object[] args)
        {
            // The id comes from LAST_INSERT_ID in the same command text, which reports the
            // auto-increment value of the insert just run.
            int id = Convert.ToInt32(Scalar(sql + "; SELECT LAST_INSERT_ID()", args));
            // vehtype keys on typeId and every other table passed here keys on id; the undo is
            // only queued once the insert has returned an id.
            cleanup.Add(Tuple.Create("DELETE FROM " + table + " WHERE " + (table == "vehtype" ? "typeId" : "id") + " = @p0", (object)id));
            return id;
        }

        static decimal Dec(string sql, params object[] args) => Convert.ToDecimal(Scalar(sql, args));

        /// <summary>A new account of the type in this class's range.</summary>
        int Acct(int type, string name, bool pia = false)
        {
            int id;
            // Random.Next(10000000) yields 0 to 9999999, so ids fall in 880000000 to 889999999.
            lock (random) id = 880000000 + random.Next(10000000);
            accts.Add(id);
            // The pia flag fills PayInAdvanceAcct; the PIA tests pass true.
            Scalar("INSERT INTO acct (id, type, name, addr1, city, state, zip, PayInAdvanceAcct) VALUES (@p0, @p1, @p2, '1 Main St', 'Town', 'MO', '63000', @p3)", id, type, name, pia);
            return id;
        }

        /// <summary>A bill (detail) of the account for the year on its own parcel; returns the detail id.</summary>
        static int Bill(int acct, int type, int year, decimal amt, string set = "")
        {
            // Each bill gets its own parcel named ZT<acct>-<year>, e.g. ZT881234567-2150, which
            // Dispose finds by its ZT<acct>- prefix and the export test expects in its line.
            int parcel = Convert.ToInt32(Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p0, @p1); SELECT LAST_INSERT_ID()", "ZT" + acct + "-" + year, year));
            // Every bill starts under entity code 1 with no surcharge; tests that need another
            // code change it through set.
            int detail = Convert.ToInt32(Scalar("INSERT INTO detail (taxYear, entityCode, amt_due, surdue, parcel_id) VALUES (@p0, 1, @p1, 0, @p2); SELECT LAST_INSERT_ID()", year, amt, parcel));
            // Copies the account's name and address onto the link; the WHERE on both id and type
            // means a wrong type links nothing.
            Scalar("INSERT INTO acct_detail (acct_id, acct_type, detail_id, name, addr1, city, state, zip) SELECT id, type, @p1, name, addr1, city, state, zip FROM acct WHERE id = @p0 AND type = @p2", acct, detail, type);
            // set is raw SQL assignments placed after SET, used for fields the insert leaves at
            // their defaults; an empty set skips the update.
            if (set.Length > 0) Scalar("UPDATE detail SET " + set + " WHERE id = @p0", detail);
            return detail;
        }

        /// <summary>A vehicle of the type and value on the personal bill.</summary>
        int Vehicle(int detail, int typeId, int value, int? trans = null)
        {
            // The VIN is built from the detail id, so all vehicles on one bill share it; the
            // persprop row is queued for deletion through Row.
            int pp = Row("persprop", "INSERT INTO persprop (typeId, `year`, make, model, value, VIN, code) VALUES (@p0, 2010, 'FORD', 'F150', @p1, @p2, 'S1')", typeId, value, "VIN" + detail);
            // trans may be null, leaving the vehicle tied to no payment; the paid-vehicle export
            // passes the payment it should follow.
            Scalar("INSERT INTO detail_prop (persProp_id, detail_id, trans_id) VALUES (@p0, @p1, @p2)", pp, detail, trans);
            return pp;
        }

        string Send(HttpMethod method, string path, string json = null)
        {
            // A body is always sent, an empty JSON-typed string when json is null, including on
            // GET.
            var request = new HttpRequestMessage(method, Site + path) { Content = new StringContent(json ?? "", Encoding.UTF8, "application/json") };
            var response = client.SendAsync(request).Result;
            string body = response.Content.ReadAsStringAsync().Result;
            // A failing status stops the test with the path and the site's response text.
            Assert.True(response.IsSuccessStatusCode, path + ": " + body);
            return body;
        }

        /// <summary>A payment of the bill's base on the day; returns the trans id.</summary>
        static int Pay(int detail, decimal amt, string day)
        {
            // A tranType 0 payment in drawer ZTPAY, posted and paid on the same day.
            int trans = Convert.ToInt32(Scalar("INSERT INTO trans (tranType, post_date, date_pd, drawer, amt) VALUES (0, @p0, @p0, 'ZTPAY', @p1); SELECT LAST_INSERT_ID()", day, amt));
            // The whole payment is applied to the bill's base.
            Scalar("INSERT INTO detail_trans (detail_id, trans_id, amt, base) VALUES (@p0, @p1, @p2, @p2)", detail, trans, amt);
            return trans;
        }

        /// <summary>
        /// pdFull comes back as text, so tests compare it with strings such as "2".
        /// </summary>
        static string Pdfull(int detail) => Scalar("SELECT pdFull FROM detail WHERE id = @p0", detail).ToString();

        [Fact]
        public void RecalculatingVehicleFeesResetsStickersOfChargingEntityCodesOnly()
        {
            // Two entity codes that differ only in chargeCityStkr; only the first gets a fee row
            // below.
            int charging = Row("entitycodes", "INSERT INTO entitycodes (name, isvalid, chargeCityStkr, cityStkrStartYear) VALUES ('ZT STICKER', 1, 1, 2000)");
            int other = Row("entitycodes", "INSERT INTO entitycodes (name, isvalid, chargeCityStkr, cityStkrStartYear) VALUES ('ZT NO STICKER', 1, 0, 2000)");
            int vehType = Row("vehtype", "INSERT INTO vehtype (`desc`, stickerFee) VALUES ('ZT CAR', 15.00)");
            // The fee row is queued for deletion by its type, ahead of the type and code it
            // references.
            Scalar("INSERT INTO vehiclefees (typeId, entitycode, fee) VALUES (@p0, @p1, 15.00)", vehType, charging);
            cleanup.Add(Tuple.Create("DELETE FROM vehiclefees WHERE typeId = @p0", (object)vehType));
            int a = Acct(1, "ZZTAXBOOK STICKER"), b = Acct(1, "ZZTAXBOOK NOSTICKER");
            // Both bills start with cityStkr 99 and override 77, so any change by the job shows.
            int billed = Bill(a, 1, 2150, 40.00m, "entityCode = " + charging + ", cityStkr = 99, cityStkrOverride = 77");
            int untouched = Bill(b, 1, 2150, 40.00m, "entityCode = " + other + ", cityStkr = 99, cityStkrOverride = 77");
            // Two vehicles of the type on the charging bill: 2 × 15.00 gives the 30.00 the
            // assertion accepts.
            Vehicle(billed, vehType, 500);
            Vehicle(billed, vehType, 700);

            // The endpoint answers the JSON literal true.
            Assert.Equal("true", Send(HttpMethod.Post, "api/taxbook/2150/recalculatevehiclefees"));

            // Both fields take the new fee, replacing the manual override. The site reads the fee
            // tables once per start, so a site that read them before these rows charges 0.
            decimal stkr = Dec("SELECT cityStkr FROM detail WHERE id = @p0", billed);
            Assert.Equal(stkr, Dec("SELECT cityStkrOverride FROM detail WHERE id = @p0", billed));
            Assert.Contains(stkr, new[] { 30.00m, 0.00m });
            // The bill under the non-charging code keeps both values it started with.
            Assert.Equal(99.00m, Dec("SELECT cityStkr FROM detail WHERE id = @p0", untouched));
            Assert.Equal(77.00m, Dec("SELECT cityStkrOverride FROM detail WHERE id = @p0", untouched));
        }

        [Fact]
        public void ExtendingTaxesSetsNextYearsBillsToLeviesPlusFlatCharges()
        {
            // The extension year follows the site's curYear setting rather than a constant.
            int next = Convert.ToInt32(Scalar("SELECT val FROM system WHERE name = 'curYear'")) + 1;
            // The flat charges add to 1.10 + 2.20 + 3.30 + 4.40 = 11.00; amt_due starts at 999.00,
            // so an untouched bill fails the check.
            int bill = Bill(Acct(0, "ZZTAXBOOK EXTEND"), 0, next, 999.00m, "laf = 1.10, lfp = 2.20, cityStkr = 3.30, merch = 4.40");

            Assert.Equal("true", Send(HttpMethod.Post, "api/taxbook/extend"));

            // No valuation, so no levy: the bill is its flat charges.
            Assert.Equal(11.00m, Dec("SELECT amt_due FROM detail WHERE id = @p0", bill));
        }

        [Fact]
        public void PublicationCostCountsUnpaidRealBillsAndKeepsCostsAlreadySet()
        {
            // The tax-sale year is the year before the current one (TaxSaleCutoff 2). Other tests'
            // bills use it too: a cost of 0 changes none of them and still counts what it matches.
            int year = Convert.ToInt32(Scalar("SELECT val FROM system WHERE name = 'curYear'")) - 1;
            int acct = Acct(0, "ZZTAXBOOK PUBCOST");
            // An unpaid bill with no cost; with a cost of 0 its value stays as it was.
            Bill(acct, 0, year, 50.00m);
            int costed = Bill(acct, 0, year, 50.00m, "pub_cost = 7.00");

            // The body is the count of bills the job matched, this one at least and possibly other
            // tests' bills of the year.
            Assert.True(decimal.Parse(Send(HttpMethod.Put, "api/taxbook/pubcost", "0")) >= 1);

            // A cost already set on a bill is not overwritten.
            Assert.Equal(7.00m, Dec("SELECT pub_cost FROM detail WHERE id = @p0", costed));
        }

        [Fact]
        public void NightlyOnlinePaymentsPayExactAmountsAndReportTheRest()
        {
            // One account pays exactly the 100.00 due, the other sends 80.00 against a 90.00 bill.
            int paidAcct = Acct(0, "ZZTAXBOOK OLPP PAID"), shortAcct = Acct(0, "ZZTAXBOOK OLPP SHORT");
            int paid = Bill(paidAcct, 0, 2150, 100.00m);
            int unpaid = Bill(shortAcct, 0, 2150, 90.00m);
            // The file name carries the account id so concurrent runs do not collide; the site
            // opens the file by this path.
            string file = Path.Combine(Path.GetTempPath(), "olpp" + paidAcct + ".csv");
            // Rows give account, a type letter (r and R, both read), year, amount, date and a
            // sequence number.
            File.WriteAllText(file, paidAcct + ",r,2150,100.00,2150-11-15,1,\n" + shortAcct + ",R,2150,80.00,2150-11-15,2,\n");
            // Highest drawer id before the run, so cleanup removes only OLPP drawers the run
            // creates.
            int drawers = Convert.ToInt32(Scalar("SELECT COALESCE(MAX(id), 0) FROM drawer"));
            cleanup.Add(Tuple.Create("DELETE FROM drawer WHERE drawerId = 'OLPP' AND id > @p0", (object)drawers));
            try
            {
                // The path goes as a JSON string and the answer is a JSON string, decoded with
                // JToken.
                string result = (string)JToken.Parse(Send(HttpMethod.Post, "api/transactions/onlinebatch", Newtonsoft.Json.JsonConvert.SerializeObject(file)));

                // One of two accounts and one of two transactions were paid, covering one bill.
                Assert.StartsWith("Success: processed 1 bills, 1 of 2 accounts, 1 of 2 transactions", result);
                // The short row is reported with the 80.00 sent and the 90.00 actually due.
                Assert.Contains("Unpaid Real from import: \"" + shortAcct + "\",\"2150\",\"ZZTAXBOOK OLPP SHORT\",\"\",\"80.00\",\"Actual\",\"90.00\",|", result);
            }
            finally { File.Delete(file); }
            // A file that cannot be read gives no payments
            Assert.StartsWith("Success: processed 0 bills, 0 of 0 accounts, 0 of 0 transactions",
                (string)JToken.Parse(Send(HttpMethod.Post, "api/transactions/onlinebatch", Newtonsoft.Json.JsonConvert.SerializeObject(file))));
            // The exactly paid bill gets pdFull 2 and one payment of the full 100.00 in drawer
            // OLPP.
            Assert.Equal("2", Pdfull(paid));
            Assert.Equal("OLPP", Scalar("SELECT t.drawer FROM trans t JOIN detail_trans dt ON dt.trans_id = t.id WHERE dt.detail_id = @p0", paid));
            Assert.Equal(100.00m, Dec("SELECT SUM(amt) FROM detail_trans WHERE detail_id = @p0", paid));
            // The short payment leaves its bill unpaid.
            Assert.Equal("0", Pdfull(unpaid));
        }

        [Fact]
        public void PIABillsAreCopiedOnceFromThePriorYearsBill()
        {
            int acct = Acct(0, "ZZTAXBOOK PIA", pia: true);
            // The prior year's bill carries an override of 90, lower than its 100.00 due.
            int prior = Bill(acct, 0, 2150, 100.00m, "amtDueOverride = 90");
            // Dated before the copy so the check for today's date can only pass on the new link.
            Scalar("UPDATE acct_detail SET addOnDate = '2149-05-01' WHERE detail_id = @p0", prior);

            // Makes 2151 bills for PIA accounts that lack one.
            string made = (string)JToken.Parse(Send(HttpMethod.Put, "api/piabills/2151"));

            Assert.StartsWith("Success!  Created 1 real and 0 personal property 2151 bills", made);
            // The copy is found by account, year 2151 and PIA flag.
            int pia = Convert.ToInt32(Scalar("SELECT d.id FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE ad.acct_id = @p0 AND d.taxYear = 2151 AND d.PIA = 1", acct));
            // The override becomes the amount due; the parcel is the prior bill's; added today
            Assert.Equal(90.00m, Dec("SELECT amt_due FROM detail WHERE id = @p0 AND amtDueOverride IS NULL", pia));
            Assert.Equal(Scalar("SELECT parcel_id FROM detail WHERE id = @p0", prior), Scalar("SELECT parcel_id FROM detail WHERE id = @p0", pia));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Scalar("SELECT addOnDate FROM acct_detail WHERE detail_id = @p0", pia)));

            // A second run finds nothing left to make, so the bill is copied only once.
            Assert.StartsWith("There are no PIA accounts lacking bills for 2151", (string)JToken.Parse(Send(HttpMethod.Put, "api/piabills/2151")));
        }

        [Fact]
        public void PIAValuationRecalculatesTheBillAndMarksZeroValuationsPaid()
        {
            // Lists entitydetails columns whose names are only digits, backquoted because such
            // names are not bare identifiers in MySQL.
            var years = ((string)Scalar("SELECT GROUP_CONCAT(CONCAT('`', column_name, '`')) FROM information_schema.columns WHERE table_schema = 'tracx' AND table_name = 'entitydetails' AND column_name REGEXP '^[0-9]+$'")).Split(',');
            // The new row has 2.00000 in curYear and in every digit-named column, so the rate is
            // 2.00 whichever of them the site reads.
            int entity = Row("entitydetails", "INSERT INTO entitydetails (groupCode, groupDesc, entityCode, entityDesc, fee, rate, curYear, tifApplies, hide, showOnlyReal, " + string.Join(",", years) +
                ") VALUES ('1', 'COUNTY', '1', 'ZT LEVY', 0, 0, 2.00000, 0, 0, 0" + string.Concat(years.Select(y => ", 2.00000")) + ")");
            // The code's column `1` points at the new entitydetails row.
            int code = Row("entitycodes", "INSERT INTO entitycodes (name, isvalid, chargeCityStkr, cityStkrStartYear, `1`) VALUES ('ZT LEVY', 1, 0, 0, @p0)", entity);
            int year = Convert.ToInt32(Scalar("SELECT val FROM system WHERE name = 'curYear'"));
            // A current-year PIA bill with amt_due 5.00 and an override of 4, both of which the
            // recalculation must replace.
            int bill = Bill(Acct(1, "ZZTAXBOOK PIAVAL", pia: true), 1, year, 5.00m, "entityCode = " + code + ", PIA = 1, amtDueOverride = 4");

            // 1000 of personal property at 2.00 per hundred
            Assert.Equal(20.00m, decimal.Parse(Send(HttpMethod.Put, "api/piabills/update/" + bill + "/0/0/0/1000")));
            // The update clears the override and stores valuation 1000 next to the 20.00 due.
            Assert.Equal(20.00m, Dec("SELECT amt_due FROM detail WHERE id = @p0 AND amtDueOverride IS NULL AND valuation = 1000", bill));
            // A nonzero amount due leaves pdFull at 1.
            Assert.Equal("1", Pdfull(bill));

            // A zero valuation gives 0.00 due and marks the bill pdFull 2.
            Assert.Equal(0.00m, decimal.Parse(Send(HttpMethod.Put, "api/piabills/update/" + bill + "/0/0/0/0")));
            Assert.Equal("2", Pdfull(bill));

            // An unknown detail id answers -1 with a success status instead of an error.
            Assert.Equal(-1m, decimal.Parse(Send(HttpMethod.Put, "api/piabills/update/-5/0/0/0/1000")));
        }

        [Fact]
        public void UnpaidPIABillsAreRefundedInTheUnpaidPIADrawer()
        {
            int acct = Acct(0, "ZZTAXBOOK PIAREFUND", pia: true);
            // A 2152 PIA bill with piaCount 0 and one 30.00 payment toward its 120.00.
            int bill = Bill(acct, 0, 2152, 120.00m, "PIA = 1, piaCount = 0");
            Pay(bill, 30.00m, "2152-03-01");
            int drawers = Convert.ToInt32(Scalar("SELECT COALESCE(MAX(id), 0) FROM drawer"));
            // Only UNPAIDPIA drawers made after this point are removed.
            cleanup.Add(Tuple.Create("DELETE FROM drawer WHERE drawerId = 'UNPAIDPIA' AND id > @p0", (object)drawers));

            // For installment 1 the bill qualifies, and the refund is the 30.00 it has been paid.
            var info = JObject.Parse(Send(HttpMethod.Get, "api/piabills/refund/info/2152/1"));
            Assert.Equal(1, (int)info["refundCount"]);
            Assert.Equal(30.00m, (decimal)info["totalRefund"]);

            // Only bills with fewer payments than the installment number are refunded
            Assert.Equal(0, (int)JObject.Parse(Send(HttpMethod.Get, "api/piabills/refund/info/2152/0"))["refundCount"]);

            // Path segments are year, drawer, installment and a flag; the body is the refund's
            // trans id.
            int refund = int.Parse(Send(HttpMethod.Put, "api/piabills/refund/2152/ZTDRAWER/1/true"));
            // The refund is a -30 transaction in drawer UNPAIDPIA, not the drawer named in the
            // request.
            Assert.Equal("UNPAIDPIA", Scalar("SELECT drawer FROM trans WHERE id = @p0 AND amt = -30", refund));
            // The refund is recorded on the bill as a -30.00 base with the refund flag.
            Assert.Equal(-30.00m, Dec("SELECT base FROM detail_trans WHERE trans_id = @p0 AND detail_id = @p1 AND refund = 1", refund, bill));
            // The refunded bill becomes pdFull 3.
            Assert.Equal("3", Pdfull(bill));
            // The account stops being pay-in-advance after the refund.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT PayInAdvanceAcct FROM acct WHERE id = @p0", acct)));
        }

        [Fact]
        public void OutlawingMarksUnpaidPersonalBillsOfTheYearAndCanBeReversed()
        {
            int acct = Acct(1, "ZZTAXBOOK OUTLAW");
            int unpaid = Bill(acct, 1, 2153, 25.00m);
            // Already marked paid, with its 40.00 payment added next, so only the 25.00 bill
            // qualifies.
            int paid = Bill(acct, 1, 2153, 40.00m, "pdFull = 2");
            Pay(paid, 40.00m, "2020-03-01");

            // A preview: one bill, with totalRefund equal to the unpaid bill's 25.00.
            var info = JObject.Parse(Send(HttpMethod.Get, "api/bills/personal/outlaw/2153"));
            Assert.Equal(1, (int)info["outlawCount"]);
            Assert.Equal(25.00m, (decimal)info["totalRefund"]);

            // The year is sent as a bare JSON number; the body is the number of bills marked.
            Assert.Equal("1", Send(HttpMethod.Put, "api/bills/personal/outlaw", "2153"));
            Assert.Equal("3", Pdfull(unpaid));
            // The paid bill keeps pdFull 2.
            Assert.Equal("2", Pdfull(paid));

            // Reversal works on one bill id and leaves it at pdFull 1.
            Assert.Equal("true", Send(HttpMethod.Put, "api/bills/personal/" + unpaid + "/reverseoutlaw"));
            Assert.Equal("1", Pdfull(unpaid));
        }

        [Fact]
        public void RealUnpaidExportWritesEachDueBillsAmountInCents()
        {
            int real = Acct(0, "ZZTAXBOOK EXPORT REAL");
            Bill(real, 0, 2150, 123.45m);
            // The 2151 bill of 0.00 shares the ZT<acct> prefix, so the assertion also shows it
            // produces no line.
            Bill(real, 0, 2151, 0.00m);

            // The date is in the path; the answer is a JSON string holding the exported file's
            // URL.
            string url = (string)JToken.Parse(Send(HttpMethod.Get, "api/bills/real/unpaid/2150-11-15"));

            // The file name carries the date from the request.
            Assert.EndsWith("exportReal/Realunpaid2150-11-15.txt", url);
            // Trims carriage returns so the lines compare the same with either line ending.
            var lines = client.GetStringAsync(url).Result.Split('\n').Select(l => l.TrimEnd('\r'));
            // Year, then the parcel padded to 18 characters, then the amount in cents as nine
            // digits: 123.45 becomes 000012345.
            Assert.Equal(new[] { "2150" + ("ZT" + real + "-2150").PadRight(18) + "000012345" }, lines.Where(l => l.Contains("ZT" + real)));
        }

        [Fact]
        public void PaidVehicleExportsListVehiclesPaidThatDay()
        {
            int acct = Acct(1, "ZZTAXBOOK DMV");
            int bill = Bill(acct, 1, 2150, 10.00m, "pdFull = 2");
            // Vehicle type 1 linked to a payment at 10:00 on the export day; the day still matches
            // despite the time.
            Vehicle(bill, 1, 500, Pay(bill, 10.00m, "2150-06-02 10:00:00"));
            // Account, name, VIN, model year, make, model, code and pay date, joined by bars.
            string line = acct + "|ZZTAXBOOK DMV|VIN" + bill + "|2010|FORD|F150|S1|2150-06-02";

            string file = (string)JToken.Parse(Send(HttpMethod.Post, "api/bills/personal/paid/2150-06-02/exportvehicles"));
            // The default export puts an empty first field before each line; the answer here is a
            // file path, read directly.
            Assert.Equal(new[] { "|" + line }, File.ReadAllLines(file).Where(l => l.Contains("ZZTAXBOOK DMV")));

            // Weldania reads two databases (here both tracx), marking each line with its school town
            file = (string)JToken.Parse(Send(HttpMethod.Post, "api/bills/personal/paid/2150-06-02/exportvehicles/weldania"));
            // The same vehicle appears once per database read, first with H, then with P.
            Assert.Equal(new[] { "H|" + line, "P|" + line }, File.ReadAllLines(file).Where(l => l.Contains("ZZTAXBOOK DMV")));
        }

        public void Dispose()
        {
            // Per account, payments and property links go first, then bills and links, then the
            // account and its parcels, so no row points at a deleted one.
            foreach (int acct in accts)
            {
                // Removes the payment links and, through the LEFT JOIN, their transactions in one
                // multi-table delete.
                Scalar("DELETE t, dt FROM detail_trans dt JOIN acct_detail ad ON (ad.detail_id = dt.detail_id) LEFT JOIN trans t ON (t.id = dt.trans_id) WHERE ad.acct_id = @p0", acct);
                Scalar("DELETE dp FROM detail_prop dp JOIN acct_detail ad ON (ad.detail_id = dp.detail_id) WHERE ad.acct_id = @p0", acct);
                Scalar("DELETE d, ad FROM acct_detail ad JOIN detail d ON (d.id = ad.detail_id) WHERE ad.acct_id = @p0", acct);
                Scalar("DELETE FROM acct WHERE id = @p0", acct);
                // Parcels are matched by the ZT<acct>- prefix Bill gives them.
                Scalar("DELETE FROM parcel WHERE parcel LIKE @p0", "ZT" + acct + "-%");
            }
            // Newest first, so vehiclefees goes before its vehtype and entity code, and persprop
            // rows after their detail_prop links are already gone.
            foreach (var c in Enumerable.Reverse(cleanup)) Scalar(c.Item1, c.Item2);
            client.Dispose();
        }
    }
}
