/*
 * Checks the site's main jobs over HTTP on bills each test stores itself, reading results from the
 * JSON answers or back from the tables. NewAcct only reserves an id; Bill inserts the account if
 * it is missing, then a bill linked to it, so several bills can share one account. Post builds a
 * cash posting for one or more bills and Search builds the common search query string, both going
 * through Send, which blocks and fails on a non-success status. Dispose removes payments, court
 * orders, bills, the account, and the drawer and parcel named from each reserved id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

using static MelriRia.Tests.SiteDatabase;

namespace MelriRia.Tests
{
    /// <summary>
    /// MelriRia's main jobs on the running site, each on bills the test stores in MariaDB:
    /// searches, account and inquiry reads, payments on a drawer, refunds and court orders,
    /// then the checks postPayment makes before it posts.
    /// </summary>
    public class JobsTests : IDisposable
    {
        /// <summary>
        /// Shared across instances and locked on each draw, since System.Random is not thread-safe.
        /// </summary>
        static readonly Random random = new Random();
        /// <summary>
        /// Ids handed out by NewAcct; Dispose cleans up each one.
        /// </summary>
        readonly List<int> accts = new List<int>();
        readonly HttpClient client = new HttpClient();

        /// <summary>A new account id in 870000000-879999999 (this project's range).</summary>
        int NewAcct()
        {
            // Only reserves the id; no row exists until Bill is called.
            int id;
            lock (random) id = 870000000 + random.Next(10000000);
            accts.Add(id);
            return id;
        }

        /// <summary>Stores a bill (detail) of the account for the year and returns its detail id.</summary>
        static int Bill(int acct, int type, int year, decimal amt, string name, int? parcelId = null)
        {
            // INSERT IGNORE lets a second Bill on the same account go through without a
            // duplicate-key error.
            Scalar("INSERT IGNORE INTO acct (id, type, name, addr1, city, state, zip) VALUES (@p0, @p1, @p2, '1 Main St', 'Town', 'MO', '63000')", acct, type, name);
            // A null parcelId stores NULL, leaving the bill without a parcel.
            int detail = Convert.ToInt32(Scalar("INSERT INTO detail (taxYear, entityCode, amt_due, surdue, parcel_id) VALUES (@p0, 1, @p1, 0, @p2); SELECT LAST_INSERT_ID()", year, amt, parcelId));
            Scalar("INSERT INTO acct_detail (acct_id, acct_type, detail_id, name, addr1, city, state, zip) VALUES (@p0, @p1, @p2, @p3, '1 Main St', 'Town', 'MO', '63000')", acct, type, detail, name);
            return detail;
        }

        string Send(HttpMethod method, string path, string json = null)
        {
            var request = new HttpRequestMessage(method, Site + path);
            // Unlike the other test class, a request gets a body only when json is given.
            if (json != null) request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            var response = client.SendAsync(request).Result;
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + body);
            return body;
        }

        /// <summary>
        /// Posts the JSON and returns the response's reason phrase instead of its body, for
        /// endpoints that answer through it.
        /// </summary>
        string ReasonPhrase(string path, string json)
        {
            var response = client.PostAsync(Site + path, new StringContent(json, Encoding.UTF8, "application/json")).Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + response.ReasonPhrase + response.Content.ReadAsStringAsync().Result);
            return response.ReasonPhrase;
        }

        /// <summary>POST api/transactions: real bills, each paid amt in cash on the drawer.</summary>
        JObject Post(string drawer, decimal amt, params (int acct, int detail, int year)[] bills)
        {
            // Every bill line pays the same amt.
            var list = new JArray();
            foreach (var b in bills)
                list.Add(new JObject { ["id"] = b.acct, ["type"] = 0, ["detailId"] = b.detail, ["year"] = b.year, ["amt"] = amt });
            // The transaction totals amt times the bill count, for example two bills at 50 give
            // cash and amt of 100.
            var posting = new JObject
            {
                ["accts"] = list,
                ["miscAccts"] = new JArray(),
                ["tran"] = new JObject { ["type"] = 0, ["postDate"] = "2025-01-15", ["calcDate"] = "2025-01-15", ["drawer"] = drawer, ["cash"] = amt * bills.Length, ["amt"] = amt * bills.Length, ["user"] = 5 }
            };
            return JObject.Parse(Send(HttpMethod.Post, "api/transactions", posting.ToString()));
        }

        /// <summary>
        /// Fixed search options follow the caller's query; taxyear=any is left last so a test can
        /// replace it.
        /// </summary>
        static string Search(string by, string query) =>
            "api/searches/" + by + "?" + query + "&bOnlyDue=false&type=0&bUnique=false&searchNum=1&calcDate=2025-01-15&piaAccts=false&dummyParcels=false&pageIndx=0&taxyear=any";

        [Fact]
        public void StoredAccountIsFoundByNameAccountAndParcel()
        {
            int acct = NewAcct();
            string name = "ZZMELRI " + acct;
            string parcel = "ZM" + acct;
            // The parcel gets a street address so the search results can be checked for it.
            int parcelId = Convert.ToInt32(Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear, propadd) VALUES (@p0, @p0, 2024, '9 Elm'); SELECT LAST_INSERT_ID()", parcel));
            int detail = Bill(acct, 0, 2024, 110.00m, name, parcelId);

            // Searching by name, by account and by parcel must each find the one bill.
            foreach (string path in new[] { Search("name", "name=" + Uri.EscapeDataString(name)), Search("account", "acct=" + acct), Search("parcel", "parcel=" + parcel) })
            {
                var item = (JObject)JObject.Parse(Send(HttpMethod.Get, path))["results"].Single();
                Assert.Equal(detail, (int)item["detailId"]);
                Assert.Equal(110.00m, (decimal)item["baseAmtDue"]);
                Assert.Equal("9 Elm", (string)item["parcelAddr"]);
            }
        }

        [Fact]
        public void AddressSearchKeepsToTheYearAsked()
        {
            int acct = NewAcct();
            string addr = "9 Elm " + acct;
            int parcelId = Convert.ToInt32(Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear, propadd) VALUES (@p0, @p0, 2024, @p1); SELECT LAST_INSERT_ID()", "ZM" + acct, addr));
            // Two years of bills on one parcel and address.
            int[] bills = { Bill(acct, 0, 2024, 110.00m, "ZZMELRI ADDRESS", parcelId), Bill(acct, 0, 2023, 90.00m, "ZZMELRI ADDRESS", parcelId) };
            // Replaces taxyear=any in the query with the year asked for and returns the found
            // detail ids.
            Func<string, IEnumerable<int>> found = year => JObject.Parse(Send(HttpMethod.Get, Search("address", "prop=" + Uri.EscapeDataString(addr)).Replace("taxyear=any", "taxyear=" + year)))["results"].Select(r => (int)r["detailId"]);

            // With any year both bills come back, compared unordered.
            Assert.Equal(bills.OrderBy(b => b), found("any").OrderBy(b => b));
            // Asking for 2023 returns only the older bill.
            Assert.Equal(new[] { bills[1] }, found("2023"));
        }

        [Fact]
        public void AccountAndInquiryReadTheStoredBill()
        {
            int acct = NewAcct();
            string parcel = "ZM" + acct;
            int parcelId = Convert.ToInt32(Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p0, 2024); SELECT LAST_INSERT_ID()", parcel));
            int detail = Bill(acct, 0, 2024, 75.00m, "ZZMELRI INQUIRY", parcelId);

            // The account read reports the stored name and the bill's tax year.
            var owner = JObject.Parse(Send(HttpMethod.Get, "api/accounts/" + acct + "/0"));
            Assert.Equal("ZZMELRI INQUIRY", (string)owner["name"]);
            Assert.Equal(2024, (int)owner["taxyear"]);

            // The real-property inquiry takes the account, the parcel number and false.
            var inquiry = JObject.Parse(Send(HttpMethod.Get, "api/inquiries/real/" + acct + "/" + parcel + "/false"));
            var real = inquiry["realRecords"].Single();
            Assert.Equal(detail, (int)real["detailId"]);
            Assert.Equal(75.00m, (decimal)real["origTax"]);
            Assert.Equal(75.00m, (decimal)real["baseDue"]);
        }

        [Fact]
        public void PaymentMarksTheBillPaidAndCountsOnTheOpenDrawer()
        {
            int acct = NewAcct();
            int detail = Bill(acct, 0, 2024, 100.00m, "ZZMELRI PAYER");
            string drawer = "ZM" + acct;
            // Opens the drawer with 20 in cash.
            Send(HttpMethod.Put, "api/drawers/open/" + drawer, "{\"userUniqueId\":5,\"openCash\":20}");
            Thread.Sleep(1100); // the drawer counts payments made after the second it opened in

            // Pays the whole 100 bill into that drawer.
            var result = Post(drawer, 100.00m, (acct, detail, 2024));
            Assert.Equal("", (string)result["message"]);
            // pdFull reads 2 once the bill is paid in full.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT pdFull FROM detail WHERE id = @p0", detail)));
            Assert.Equal(100.00m, Convert.ToDecimal(Scalar("SELECT base FROM detail_trans WHERE detail_id = @p0 AND trans_id = @p1", detail, (int)result["transID"])));

            // A second one-second pause before the drawer's close amount is read.
            Thread.Sleep(1100);
            var amount = JObject.Parse(Send(HttpMethod.Get, "api/drawers/" + drawer + "/closeamount"));
            // Cash on hand is the opening 20 plus the 100 payment, so 120.
            Assert.Equal(120.00m, (decimal)amount["cash"]);
            // Total counts only payments, so 100.
            Assert.Equal(100.00m, (decimal)amount["total"]);

            // The close uses the rowId from the close-amount answer.
            var closed = JObject.Parse(Send(HttpMethod.Put, "api/drawers/close/" + drawer,
                "{\"rowId\":" + (int)amount["rowId"] + ",\"userId\":5,\"cash\":120,\"credit\":0,\"checks\":0}"));
            Assert.Equal(120.00m, (decimal)closed["cash"]);
            // A closed drawer no longer appears among open drawers.
            Assert.DoesNotContain(drawer, JArray.Parse(Send(HttpMethod.Get, "api/drawers/listopen")).Select(x => (string)x));
        }

        [Fact]
        public void RefundReversesThePaymentAndReopensTheBill()
        {
            int acct = NewAcct();
            int detail = Bill(acct, 0, 2024, 75.00m, "ZZMELRI REFUND");
            // Pays the bill in full first so there is something to refund.
            int paid = (int)Post("ZMREF", 75.00m, (acct, detail, 2024))["transID"];

            // The refund answers with the new transaction id as plain text.
            long refund = long.Parse(Send(HttpMethod.Put, "api/bills/" + detail + "/refund",
                "{\"postDate\":\"2025-01-20\",\"refDrawer\":\"ZMREF\",\"refNote\":\"refund\",\"refUser\":{\"id\":5}}"));

            // The refund transaction points back at the payment it reverses.
            Assert.Equal(paid, Convert.ToInt32(Scalar("SELECT refTrans FROM trans WHERE id = @p0", refund)));
            // Its bill line is the negative of the payment and is flagged as a refund.
            Assert.Equal(-75.00m, Convert.ToDecimal(Scalar("SELECT amt FROM detail_trans WHERE trans_id = @p0 AND refund = 1", refund)));
            // pdFull returns to 0, so the bill is open again.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT pdFull FROM detail WHERE id = @p0", detail)));
        }

        [Fact]
        public void CourtOrderIsStoredPendingOnThePersonalBill()
        {
            int acct = NewAcct();
            int detail = Bill(acct, 1, 2024, 200.00m, "ZZMELRI COURT");
            // Adds the entity name mapping only when absent; Dispose does not remove it, so later
            // runs reuse it.
            Scalar("INSERT INTO vanguardintegration (vanguardName, tracxCode) SELECT 'ZM ENTITY 1', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM vanguardintegration WHERE vanguardName = 'ZM ENTITY 1')");
            var order = new JObject
            {
                ["reason"] = "abatement", ["note"] = "", ["type"] = 1, ["date"] = "2025-01-10", ["value"] = -1000, ["enteredBy"] = 5,
                ["docId"] = "ZM" + acct, ["ForeignEntityCode"] = "ZM ENTITY 1", ["prevTotalValuation"] = 9000, ["approvedTotalValuation"] = 8000, ["taxYear"] = 2024,
                ["Owner"] = new JObject { ["ownerId"] = acct, ["name"] = "ZZMELRI COURT", ["addr1"] = "1 Main St", ["city"] = "Town", ["state"] = "MO", ["zip"] = "63000" },
                ["PersonalPropertyList"] = new JArray()
            };

            // AddCourtOrder answers with the new court order's id as the reason phrase
            int court = int.Parse(ReasonPhrase("api/courtorder", order.ToString()));
            // The court order is linked to the account's personal bill.
            Assert.Equal(detail, Convert.ToInt32(Scalar("SELECT detail_id FROM detail_court WHERE court_id = @p0", court)));
            // Stored with clerkCode 1, the same value as the tracxCode mapped to the entity name.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT clerkCode FROM court WHERE id = @p0", court)));
            // The order's value of -1000 is stored as sent.
            Assert.Equal(-1000, Convert.ToInt32(Scalar("SELECT value FROM court WHERE id = @p0", court)));
        }

        [Fact]
        public void CourtOrderIsStoredOnAPayInAdvanceBill()
        {
            int acct = NewAcct();
            int detail = Bill(acct, 1, 2024, 200.00m, "ZZMELRI COURT PIA");
            // Marks the bill as pay in advance before the order arrives.
            Scalar("UPDATE detail SET pia = 1 WHERE id = @p0", detail);
            Scalar("INSERT INTO vanguardintegration (vanguardName, tracxCode) SELECT 'ZM ENTITY 1', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM vanguardintegration WHERE vanguardName = 'ZM ENTITY 1')");
            var order = new JObject
            {
                ["reason"] = "abatement", ["note"] = "", ["type"] = 1, ["date"] = "2025-01-10", ["value"] = -1000, ["enteredBy"] = 5,
                ["docId"] = "ZP" + acct, ["ForeignEntityCode"] = "ZM ENTITY 1", ["prevTotalValuation"] = 9000, ["approvedTotalValuation"] = 8000, ["taxYear"] = 2024,
                ["Owner"] = new JObject { ["ownerId"] = acct, ["name"] = "ZZMELRI COURT PIA", ["addr1"] = "1 Main St", ["city"] = "Town", ["state"] = "MO", ["zip"] = "63000" },
                ["PersonalPropertyList"] = new JArray()
            };

            // The new court order's id comes back as the reason phrase.
            int court = int.Parse(ReasonPhrase("api/courtorder", order.ToString()));
            // The order is linked to the existing PIA bill.
            Assert.Equal(detail, Convert.ToInt32(Scalar("SELECT detail_id FROM detail_court WHERE court_id = @p0", court)));
            // The account still has exactly one bill, so no new bill was made for the order.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM acct_detail WHERE acct_id = @p0", acct)));
        }

        [Fact]
        public void PostingStopsOnABillAlreadyPaidOrChangedSinceSelected()
        {
            int acct = NewAcct();
            int detail = Bill(acct, 0, 2024, 60.00m, "ZZMELRI CHECKS");

            // Paying 59 against a 60 bill is refused as a changed account.
            Assert.Equal("Account (" + acct + ") has been altered since it was selected", (string)Post("ZMCHK", 59.00m, (acct, detail, 2024))["message"]);
            // Paying the exact 60 succeeds with an empty message.
            Assert.Equal("", (string)Post("ZMCHK", 60.00m, (acct, detail, 2024))["message"]);
            // Posting the same bill again after it is paid is refused.
            var again = Post("ZMCHK", 60.00m, (acct, detail, 2024));
            // A refused posting answers transID -1.
            Assert.Equal(-1, (int)again["transID"]);
            Assert.Equal("Account (" + acct + ") has already been paid", (string)again["message"]);
        }

        [Fact]
        public void UnpaidPriorYearStopsThePostUnlessPaidInTheSameBatch()
        {
            int acct = NewAcct();
            // The same account has unpaid 2023 and 2024 bills.
            int prior = Bill(acct, 0, 2023, 50.00m, "ZZMELRI PRIOR");
            int current = Bill(acct, 0, 2024, 50.00m, "ZZMELRI PRIOR");

            // Paying only 2024 is stopped while 2023 stays unpaid.
            var stopped = Post("ZMPRI", 50.00m, (acct, current, 2024));
            Assert.Equal("Account (" + acct + " r) has prior unpaid years under a different account name", (string)stopped["message"]);
            // The refused posting leaves no payment line on the bill.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM detail_trans WHERE detail_id = @p0", current)));

            // Paying both years in one posting goes through, each line at 50.
            Assert.Equal("", (string)Post("ZMPRI", 50.00m, (acct, prior, 2023), (acct, current, 2024))["message"]);
            // Both bills end fully paid.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT pdFull FROM detail WHERE id = @p0", prior)));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT pdFull FROM detail WHERE id = @p0", current)));
        }

        [Fact]
        public void BillWithPaymentsOnItsPayInAdvanceBillIsSentToPiaPostingAndThePiaBillIsUpdated()
        {
            int acct = NewAcct();
            int regular = Bill(acct, 0, 2024, 80.00m, "ZZMELRI PIA");
            int pia = Bill(acct, 0, 2024, 70.00m, "ZZMELRI PIA");
            // The second bill becomes the PIA bill and the regular bill points at it through
            // piaReference.
            Scalar("UPDATE detail SET pia = 1 WHERE id = @p0", pia);
            Scalar("UPDATE detail SET piaReference = @p1 WHERE id = @p0", regular, pia);
            // A 20 payment is written straight onto the PIA bill, leaving it partly paid.
            int trans = Convert.ToInt32(Scalar("INSERT INTO trans (tranType, post_date, date_pd, drawer, amt) VALUES (0, '2024-03-01', NOW(), 'ZMPIA', 20); SELECT LAST_INSERT_ID()"));
            Scalar("INSERT INTO detail_trans (detail_id, trans_id, amt, base) VALUES (@p0, @p1, 20, 20)", pia, trans);

            // Posting the regular bill must be refused because its PIA bill has payments.
            var result = Post("ZMPIA", 80.00m, (acct, regular, 2024));

            Assert.Equal(-1, (int)result["transID"]);
            Assert.Equal("Account (" + acct + ") has a partially paid PIA posting. Please use PIA posting to pay this bill!", (string)result["message"]);
            // The PIA bill's amount due now equals the regular bill's 80, up from its stored 70.
            Assert.Equal(80.00m, Convert.ToDecimal(Scalar("SELECT amt_due FROM detail WHERE id = @p0", pia)));
        }

        /// <summary>
        /// Runs after each test; the order of deletes matters because each of the first three joins
        /// through acct_detail.
        /// </summary>
        public void Dispose()
        {
            foreach (int acct in accts)
            {
                // LEFT JOIN still removes payment lines whose trans row is missing.
                Scalar(@"DELETE t, dt FROM detail_trans dt JOIN acct_detail ad ON (ad.detail_id = dt.detail_id) LEFT JOIN trans t ON (t.id = dt.trans_id) WHERE ad.acct_id = @p0", acct);
                // Court orders and their links reached through the account's bills.
                Scalar(@"DELETE c, dc FROM detail_court dc JOIN acct_detail ad ON (ad.detail_id = dc.detail_id) JOIN court c ON (c.id = dc.court_id) WHERE ad.acct_id = @p0", acct);
                // Bills and their account links go last among the joined deletes, after everything
                // that joins through them.
                Scalar(@"DELETE d, ad FROM acct_detail ad JOIN detail d ON (d.id = ad.detail_id) WHERE ad.acct_id = @p0", acct);
                Scalar("DELETE FROM acct WHERE id = @p0", acct);
                // Drawer and parcel rows named "ZM" plus the account id.
                Scalar("DELETE FROM drawer WHERE drawerId = @p0", "ZM" + acct);
                Scalar("DELETE FROM parcel WHERE parcel = @p0", "ZM" + acct);
            }
            client.Dispose();
        }
    }
}
