/*
 * Exercises the site's web API routes over HTTP and checks each result both in the JSON reply and
 * directly in the database through the Site address and Scalar helper. Each test seeds its own
 * rows, using ids from NewId or LAST_INSERT_ID. Each seeding helper queues a DELETE in cleanup,
 * and Dispose runs those deletes after the test. Send turns an anonymous object into a JSON body,
 * requires a success status and parses the reply. Bill creates an account with one bill, and Pay
 * posts a cash payment for it through api/transactions, so tests that need a paid bill call Bill
 * and then Pay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

using static MelriRia.Tests.SiteDatabase;

namespace MelriRia.Tests
{
    /// <summary>
    /// 008 actions that take several [FromBody] parameters as the members of one JSON object, whose
    /// route placeholders name their parameters, and the misc inquiry and PIA valuation routes,
    /// called on the running site. Ids in 940000000-949999999.
    /// </summary>
    public class WebApiRoutesTests : IDisposable
    {
        /// <summary>
        /// Static and shared by every test instance, since xUnit builds a new instance per test;
        /// Random is not thread-safe, so NewId locks on it.
        /// </summary>
        static readonly Random random = new Random();
        /// <summary>
        /// Holds the DELETE statements queued during one test, in the order they were added.
        /// </summary>
        readonly List<string> cleanup = new List<string>();
        readonly HttpClient client = new HttpClient();

        static int NewId()
        {
            // Next(10000000) gives 0 to 9999999, so ids fall in 940000000 to 949999999.
            lock (random) return 940000000 + random.Next(10000000);
        }

        public void Dispose()
        {
            // Runs the deletes in the order they were queued; an exception from one leaves the
            // later ones unrun.
            foreach (string sql in cleanup) Scalar(sql);
        }

        JToken Send(HttpMethod method, string path, object body = null)
        {
            // Without a body an empty string is still sent with the JSON content type; member
            // names of the anonymous object become the JSON property names the server binds by.
            string json = body == null ? "" : JObject.FromObject(body).ToString();
            // Site is prefixed as is, so paths are given without a leading slash.
            var response = client.SendAsync(new HttpRequestMessage(method, Site + path) { Content = new StringContent(json, Encoding.UTF8, "application/json") }).Result;
            string text = response.Content.ReadAsStringAsync().Result;
            // The failure message carries the path and the server's reply text.
            Assert.True(response.IsSuccessStatusCode, path + ": " + text);
            // An empty reply gives null, so a caller that indexes the result of such a route would
            // throw.
            return text.Length == 0 ? null : JToken.Parse(text);
        }

        /// <summary>Runs an INSERT, has the row deleted after the test and returns its id.</summary>
        int Row(string table, string sql, params object[] args)
        {
            // The id is read in the same command as the insert, so LAST_INSERT_ID refers to this
            // row.
            int id = Convert.ToInt32(Scalar(sql + "; SELECT LAST_INSERT_ID()", args));
            // The table name must match the INSERT's table, or the delete misses the row.
            cleanup.Add("DELETE FROM " + table + " WHERE id = " + id);
            return id;
        }

        /// <summary>A new account of the type with one bill; returns the account and detail ids.</summary>
        (int acct, int detail) Bill(int type, decimal amt, int? parcel = null, int year = 2024, int entity = 1)
        {
            // Account ids are not generated by the insert; NewId supplies one in the test range.
            int acct = NewId();
            Scalar("INSERT INTO acct (id, type, name, addr1, city, state, zip) VALUES (@p0, @p1, 'ZZROUTES', '1 Main', 'Town', 'MO', '63000')", acct, type);
            cleanup.Add("DELETE FROM acct WHERE id = " + acct);
            // Both account deletes are queued before Row queues the detail delete, so cleanup
            // removes acct, then acct_detail, then detail.
            cleanup.Add("DELETE FROM acct_detail WHERE acct_id = " + acct);
            // A null parcel is stored as a NULL parcel_id; surdue starts at 0.
            int detail = Row("detail", "INSERT INTO detail (taxYear, entityCode, amt_due, surdue, parcel_id) VALUES (@p0, @p1, @p2, 0, @p3)", year, entity, amt, parcel);
            // This row links the account to its bill; the name and address are repeated here as
            // well as on acct.
            Scalar("INSERT INTO acct_detail (acct_id, acct_type, detail_id, name, addr1, city, state, zip) VALUES (@p0, @p1, @p2, 'ZZROUTES', '1 Main', 'Town', 'MO', '63000')", acct, type, detail);
            return (acct, detail);
        }

        /// <summary>Pays the bill in cash through POST api/transactions; returns the trans id.</summary>
        int Pay((int acct, int detail) bill, int type, decimal amt, string drawer)
        {
            // Payments for this bill, and every trans row whose drawer starts with the given one,
            // are removed later; the prefix match also catches the "E" and "R" drawers of the edit
            // and refund test.
            cleanup.Add("DELETE FROM detail_trans WHERE detail_id = " + bill.detail);
            cleanup.Add("DELETE FROM trans WHERE drawer LIKE '" + drawer + "%'");
            // One account line and no misc lines, paid fully in cash: cash and amt both equal the
            // bill amount, for year 2024 as Bill uses by default.
            var posting = new
            {
                accts = new[] { new { id = bill.acct, type, detailId = bill.detail, year = 2024, amt } },
                miscAccts = new object[0],
                tran = new { type = 0, postDate = "2025-01-15", calcDate = "2025-01-15", drawer, cash = amt, amt, user = 5 }
            };
            // The posting's reply is an object whose transID is the new trans row.
            return (int)Send(HttpMethod.Post, "api/transactions", posting)["transID"];
        }

        [Fact]
        public void LogMessageStoresTheLine()
        {
            // A unique message lets the lookup below find only this test's log row.
            string message = "routes log " + NewId();
            Send(HttpMethod.Post, "api/logging", new { uid = 7, message });
            // The uid sent is stored as the row's userID.
            Assert.Equal(7, Convert.ToInt32(Scalar("SELECT userID FROM log WHERE msg = @p0", message)));
        }

        [Fact]
        public void AddedUserIsReadBackAndUpdated()
        {
            string un = "routes" + NewId();
            // The prefix match covers both the first name and the renamed one with "b" appended.
            cleanup.Add("DELETE FROM login WHERE un LIKE '" + un + "%'");
            Assert.True((bool)Send(HttpMethod.Post, "api/users", new { un, password = "pw1", fname = "Ann", lname = "Lee", email = "a@x.org", superAdmin = false, clerkAdmin = false, collAdmin = true, collector = false }));
            // A user is read by POST to api/users/{un}, not by GET.
            var user = Send(HttpMethod.Post, "api/users/" + un);
            Assert.True((bool)user["permissions"]["isCollAdmin"]);

            // The update is addressed by the numeric id from the read, and changes the name, email
            // and role from collAdmin to clerkAdmin; the user is then read back under the new
            // name.
            Assert.True((bool)Send(HttpMethod.Put, "api/users/" + user["id"], new { un = un + "b", password = "pw2", fname = "Ann", lname = "Lee", email = "b@x.org", superAdmin = false, clerkAdmin = true, collAdmin = false, collector = false }));
            user = Send(HttpMethod.Post, "api/users/" + un + "b");
            Assert.Equal("b@x.org", (string)user["email"]);
            Assert.True((bool)user["permissions"]["isClerkAdmin"]);
            Assert.False((bool)user["permissions"]["isCollAdmin"]);
        }

        [Fact]
        public void FeesAndInterestForPersonalRealAndDrainage()
        {
            // The last segment picks the personal, real or drainage calculation.
            string fees = "api/calculations/mo/feesandinterest/";
            var pp = Send(HttpMethod.Post, fees + "personal", new { taxyear = 2020, entitycode = 1, tax = 100, calcDate = "2022-06-01", calcSource = 1, uniqId = 41 });
            var real = Send(HttpMethod.Post, fees + "real", new { taxyear = 2020, origTax = 100, calcDate = "2022-06-01", uniqId = 42 });
            var drain = Send(HttpMethod.Post, fees + "drainage", new { taxyear = 2020, origTax = 100, calcDate = "2022-06-01", uniqId = 43 });
            // Each reply echoes the uniqId of its request, so the three can be matched to their
            // inputs.
            Assert.Equal(new[] { 41, 42, 43 }, new[] { pp, real, drain }.Select(f => (int)f["uniqId"]));
            Assert.Equal(1, (int)pp["source"]);
            // For tax year 2020 calculated on 2022-06-01, each kind must show interest, and its
            // total must equal the tax of 100 plus totalFees, with no separate interest term.
            Assert.All(new[] { pp, real, drain }, f => Assert.True((decimal)f["interest"] > 0 && (decimal)f["total"] == 100 + (decimal)f["totalFees"]));
        }

        [Fact]
        public void PersonalLatePenaltyEndingInEightIsChargedWholeInTheCollectingYear()
        {
            // Tax year 2018 calculated within 2018: the late penalty of 18 comes back whole as lf,
            // and the total is 100 + 18 = 118.
            var pp = Send(HttpMethod.Post, "api/calculations/mo/feesandinterest/personal", new { taxyear = 2018, entitycode = 1, tax = 100, latePen = 18, calcDate = "2018-06-01", uniqId = 44 });
            Assert.Equal(18m, (decimal)pp["lf"]);
            Assert.Equal(118m, (decimal)pp["total"]);
        }

        [Fact]
        public void TransactionIsEditedAndRefunded()
        {
            // The drawer is unique per account, so the prefix delete queued by Pay touches only
            // this test's trans rows.
            var bill = Bill(0, 75.00m);
            string drawer = "ZR" + bill.acct;
            int paid = Pay(bill, 0, 75.00m, drawer);

            // updateDate true lets postDate be rewritten; the tran id goes as a string, and the
            // drawer gets an "E" suffix so the row's new values are visible.
            Assert.True((bool)Send(HttpMethod.Put, "api/transactions/" + paid, new { tranId = paid.ToString(), transNote = "edited", updateDate = true, postDate = "2025-02-03", drawerID = drawer + "E" }));
            // CONCAT_WS joins the three columns with '|' so one comparison checks all of them.
            Assert.Equal(drawer + "E|edited|2025-02-03", Scalar("SELECT CONCAT_WS('|', drawer, note, DATE(post_date)) FROM trans WHERE id = @p0", paid));

            // r is the refund header with a cash and a total of 75, refRecs lists the refunded
            // bill lines, and the "R" drawer marks the new trans row.
            var refund = new
            {
                r = new { refundDate = "2025-02-10", refCashAmt = 75, refTotalAmt = 75, refNote = "back", refUser = new { id = 5 } },
                refRecs = new[] { new { acctId = bill.acct, taxyear = 2024, detId = bill.detail, total = 75, datePd = "2025-01-15" } },
                drawer = drawer + "R",
                refDate = "2025-02-10T00:00:00Z"
            };
            // The reply is the id of the new refund trans row.
            int refunded = (int)Send(HttpMethod.Post, "api/transactions/" + paid + "/refund", refund);
            // The refund row points back to the paid transaction through refTrans.
            Assert.Equal(paid, Convert.ToInt32(Scalar("SELECT refTrans FROM trans WHERE id = @p0 AND drawer = @p1", refunded, drawer + "R")));
            // The refund's detail line is stored as a negative amount flagged refund = 1.
            Assert.Equal(-75.00m, Convert.ToDecimal(Scalar("SELECT amt FROM detail_trans WHERE trans_id = @p0 AND refund = 1", refunded)));
        }

        [Fact]
        public void DetailPaymentsAreListedUpToTheCutOffDate()
        {
            var bill = Bill(0, 40.00m);
            // The trans row is inserted directly with a post date of 2025-01-15 10:30, which falls
            // between the two cut-off dates used below.
            int trans = Row("trans", "INSERT INTO trans (tranType, post_date, date_pd, drawer, amt) VALUES (0, '2025-01-15 10:30:00', NOW(), 'ZRCUT', 40)");
            cleanup.Add("DELETE FROM detail_trans WHERE detail_id = " + bill.detail);
            Scalar("INSERT INTO detail_trans (detail_id, trans_id, amt, base) VALUES (@p0, @p1, 40, 40)", bill.detail, trans);

            // The cut-off 2025-01-31 lies after the post date, so exactly one payment is listed;
            // with 2025-01-10 before it, none is.
            Assert.Equal(trans, (int)Send(HttpMethod.Get, "api/transactions/list/detail/" + bill.detail + "/2025-01-31").Single()["trans_id"]);
            Assert.Empty(Send(HttpMethod.Get, "api/transactions/list/detail/" + bill.detail + "/2025-01-10"));
        }

        [Fact]
        public void AccountUpdateStoresNameAndEmail()
        {
            var bill = Bill(0, 10.00m);
            // The account is addressed by its id and the year 2024, the year Bill uses.
            Assert.True((bool)Send(HttpMethod.Put, "api/accounts/" + bill.acct + "/2024/0/5", new { updatedName = "ZZROUTES NEW", updatedIco = "", updatedAddr1 = "1 Main", updatedAddr2 = "", updatedCity = "Town", updatedState = "MO", updatedZip = "63000", updatedNote = "", updatedEmail = "owner@x.org" }));
            // The new name lands in acct_detail and the email in acct, which the join reads
            // together.
            Assert.Equal("ZZROUTES NEW|owner@x.org", Scalar("SELECT CONCAT_WS('|', ad.name, a.email) FROM acct a JOIN acct_detail ad ON ad.acct_id = a.id WHERE a.id = @p0", bill.acct));
        }

        [Fact]
        public void PersonalPropertyIsUpdated()
        {
            int id = Row("persprop", "INSERT INTO persprop (typeId, `year`, make, descrip, value, lookup, code) VALUES (1, 2015, 'FORD', 'TRUCK', 1000, 'L1', 'C1')");
            // udescrip and ulookup are empty strings; the readback below shows descrip still
            // TRUCK, so an empty field leaves the stored value as it was.
            Assert.True((bool)Send(HttpMethod.Put, "api/persprop/" + id, new { utype = "3", uyear = 2018, umake = "GMC", udescrip = "", uvalue = 2500, ulookup = "", ucode = "C9" }));
            // The property is read back by POST with its id.
            var prop = Send(HttpMethod.Post, "api/persprop/" + id);
            Assert.Equal("3|2018|GMC|TRUCK|2500|C9", string.Join("|", new[] { "type", "year", "make", "descrip", "value", "code" }.Select(k => (string)prop[k])));
        }

        [Fact]
        public void ParcelDetailIsUpdated()
        {
            // The number serves as both parcel and formattedParcel, and addresses the parcel in
            // the update route.
            string number = "ZR" + NewId();
            int parcel = Row("parcel", "INSERT INTO parcel (parcel, formattedParcel, taxyear, deedacre) VALUES (@p0, @p0, 2024, 1.5)", number);
            int detail = Row("detail", "INSERT INTO detail (taxYear, entityCode, amt_due, surdue, parcel_id) VALUES (2024, 1, 100, 0, @p0)", parcel);
            // The first update has no tif and no drainage records, and is expected to succeed.
            Assert.True((bool)Send(HttpMethod.Put, "api/parcels/" + number + "/2024", new
            {
                userID = 5,
                updateParcel = new { deedacre = 2.25, legdesc1 = "LOT 9", situsAddr = "12", situsDir = "", situsStreet = "Main", situsSuffix = "St" },
                updateDetail = new { id = detail, res_base = 500, note = "routes", taxsale = "" },
                listOfDrainageRecords = new object[0]
            }));
            // propadd is built from the situs parts joined by spaces, so the empty situsDir gives
            // the double space in "12  Main St".
            Assert.Equal("2.25|LOT 9|12  Main St", Scalar("SELECT CONCAT_WS('|', deedacre, legdesc1, propadd) FROM parcel WHERE id = @p0", parcel));
            Assert.Equal("500|routes", Scalar("SELECT CONCAT_WS('|', res_base, note) FROM detail WHERE id = @p0", detail));

            // A drainage bill needs the parcel's real account, which this parcel lacks, so the
            // update of a parcel with a tif is rolled back whole.
            int tif = Row("tifs", "INSERT INTO tifs (name) VALUES ('ZZROUTES TIF')");
            // The same parcel, now with a tif and one drainage record, is expected to answer
            // false.
            Assert.False((bool)Send(HttpMethod.Put, "api/parcels/" + number + "/2024", new
            {
                userID = 5,
                updateParcel = new { deedacre = 3.5, legdesc1 = "LOT 10", situsAddr = "12", situsDir = "", situsStreet = "Main", situsSuffix = "St", tifsId = tif },
                updateDetail = new { id = detail, res_base = 700, note = "drained", taxsale = "" },
                listOfDrainageRecords = new[] { new { detailID = -1, drainageID = 7, assessedBenefit = 10, amt_due = 5 } }
            }));
            // deedacre is still 2.25 and tifsId is still NULL, so no part of the second update was
            // kept.
            Assert.Equal("2.25|", Scalar("SELECT CONCAT_WS('|', deedacre, IFNULL(tifsId, '')) FROM parcel WHERE id = @p0", parcel));
            // The detail keeps its first values, and surdueoverride stays NULL.
            Assert.Equal("500|routes|", Scalar("SELECT CONCAT_WS('|', res_base, note, IFNULL(surdueoverride, '')) FROM detail WHERE id = @p0", detail));
        }

        [Fact]
        public void FailedCourtOrderIsCleared()
        {
            int failed = Row("courtfail", "INSERT INTO courtfail (filePath, assrOwnName, procCode, errMsg, errStack, courttype, time) VALUES ('f', 'ZZROUTES', 0, 'e', 's', 1, NOW())");
            // The reply is the failed row's id followed by "|success".
            Assert.Equal(failed + "|success", (string)Send(HttpMethod.Put, "api/courtorders/pending/failed", new { failedId = failed, procCode = 2 }));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT procCode FROM courtfail WHERE id = @p0", failed)));
        }

        [Fact]
        public void LenderAndScanSearchesFindTheBill()
        {
            // The random id serves as the lender id and as the suffix of the parcel number.
            int lender = NewId();
            // The parcel row is inserted first and its id passed to Bill, so the bill belongs to a
            // parcel of that lender.
            var bill = Bill(0, 60.00m, Row("parcel", "INSERT INTO parcel (parcel, formattedParcel, taxyear, lenderId) VALUES (@p0, @p0, 2024, @p1)", "ZR" + lender, lender));
            // searchNum comes back unchanged in the reply.
            var found = Send(HttpMethod.Post, "api/searches/lender/" + lender, new { bOnlyDue = false, type = 0, searchNum = 7, calcDate = "2025-01-15" });
            // The lender id is new, so its search finds exactly this one bill.
            Assert.Equal(bill.detail, (int)found["results"].Single()["detailId"]);
            Assert.Equal(7, (int)found["searchNum"]);

            // The scan search takes the account id and year as strings.
            found = Send(HttpMethod.Post, "api/searches/scan", new { acctId = bill.acct.ToString(), taxyear = "2024", type = 0 });
            Assert.Contains(bill.detail, found["results"].Select(r => (int)r["detailId"]));
        }

        [Fact]
        public void MiscInquiryReadsHistoryTransactionsAndTypes()
        {
            // The misc type id comes from NewId and is inserted explicitly.
            int type = NewId();
            Scalar("INSERT INTO misctypes (id, `desc`) VALUES (@p0, 'ZZROUTES TYPE')", type);
            cleanup.Add("DELETE FROM misctypes WHERE id = " + type);
            // A type 2 account; Pay posts with the same type.
            var bill = Bill(2, 40.00m);
            int misc = Row("misc", "INSERT INTO misc (typeId, notes, amt) VALUES (@p0, 'routes misc', 40)", type);
            // detail_misc ties the misc record to the bill.
            Scalar("INSERT INTO detail_misc (detail_id, misc_id) VALUES (@p0, @p1)", bill.detail, misc);
            cleanup.Add("DELETE FROM detail_misc WHERE misc_id = " + misc);
            int paid = Pay(bill, 2, 40.00m, "ZR" + bill.acct);

            // The inquiry by account reaches the misc record through the bill.
            Assert.Equal("routes misc", (string)Send(HttpMethod.Get, "api/inquiries/misc/" + bill.acct)["miscRecords"].Single()["notes"]);
            // The transaction inquiry is addressed by the detail id, not the account id.
            Assert.Equal(paid, (int)Send(HttpMethod.Get, "api/inquiries/misc/" + bill.detail + "/transactions")["transactions"].Single()["transId"]);
            Assert.Contains(Send(HttpMethod.Post, "api/inquiries/misc/types"), t => (int)t["id"] == type);

            Scalar("UPDATE misc SET notes = NULL WHERE id = @p0", misc);   // a record without notes is still listed
            Assert.Single(Send(HttpMethod.Get, "api/inquiries/misc/" + bill.acct)["miscRecords"]);
            Scalar("UPDATE misc SET typeId = NULL WHERE id = @p0", misc);   // a record that can't be read fails the inquiry, not answers an empty history
            // The status is checked directly because Send would fail the test on a non-success
            // reply.
            Assert.False(client.GetAsync(Site + "api/inquiries/misc/" + bill.acct).Result.IsSuccessStatusCode);
        }

        [Fact]
        public void RealPIAValuationIsRecalculated()
        {
            // Collects, backquoted and comma-separated, every entitydetails column whose name is
            // only digits; the schema name tracx is fixed in the query.
            var years = ((string)Scalar("SELECT GROUP_CONCAT(CONCAT('`', column_name, '`')) FROM information_schema.columns WHERE table_schema = 'tracx' AND table_name = 'entitydetails' AND column_name REGEXP '^[0-9]+$'")).Split(',');
            // The levy rate 2.00000 is written to curYear and to every digit-named column, so the
            // same rate applies whichever of those columns the calculation reads.
            int entity = Row("entitydetails", "INSERT INTO entitydetails (groupCode, groupDesc, entityCode, entityDesc, fee, rate, curYear, tifApplies, hide, showOnlyReal, " + string.Join(",", years) +
                ") VALUES ('1', 'COUNTY', '1', 'ZR LEVY', 0, 0, 2.00000, 0, 0, 0" + string.Concat(years.Select(y => ", 2.00000")) + ")");
            // Column `1` of the code row points at the new entity, and the code's id becomes the
            // bill's entity code.
            int code = Row("entitycodes", "INSERT INTO entitycodes (name, isvalid, chargeCityStkr, cityStkrStartYear, `1`) VALUES ('ZR LEVY', 1, 0, 0, @p0)", entity);
            // The current year from the system table is used for the parcel and the bill, so both
            // match the year the recalculation runs for.
            int year = Convert.ToInt32(Scalar("SELECT val FROM system WHERE name = 'curYear'"));
            // The initial 5.00 bill is replaced by the recalculation.
            var bill = Bill(0, 5.00m, Row("parcel", "INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p0, @p1)", "ZR" + NewId(), year), year, code);
            Scalar("UPDATE detail SET PIA = 1 WHERE id = @p0", bill.detail);

            // 1000 residential and 200 agricultural at 2.00 per hundred; no personal-property segment
            Assert.Equal(24.00m, (decimal)Send(HttpMethod.Put, "api/piabills/update/" + bill.detail + "/1000/200/0"));
            // (1000 + 200) / 100 × 2.00 = 24.00; the stored row must also carry the new
            // residential and agricultural values.
            Assert.Equal(24.00m, Convert.ToDecimal(Scalar("SELECT amt_due FROM detail WHERE id = @p0 AND res_val = 1000 AND ag_val = 200", bill.detail)));
        }
    }
}
