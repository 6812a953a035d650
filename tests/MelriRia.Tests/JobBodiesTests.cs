/*
 * Drives site endpoints over HTTP against rows each test writes straight into the database, then
 * checks the JSON answer or re-reads the tables. Acct and Bill build an account and its bills,
 * Paid and Row add payments and loose rows, and Send makes each blocking request and fails the
 * test on any non-success status. Every account id is kept in accts and every Row id becomes a
 * delete in cleanup, and Dispose clears account-linked rows first and runs those deletes after.
 * Bill copies the account's name and address, so Acct must run first with the same type.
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
    /// MelriRia jobs that answered empty, a fixed value, a half-read row or a 500 on good rows, each on the
    /// running site. Accounts are 860000000-869999999 (add-on accounts the negative of one).
    /// </summary>
    public class JobBodiesTests : IDisposable
    {
        /// <summary>
        /// Shared by every instance; System.Random is not thread-safe, so each draw takes a lock on
        /// it.
        /// </summary>
        static readonly Random random = new Random();
        /// <summary>
        /// Ids of accounts made by Acct; Dispose deletes everything reached through each one's
        /// acct_detail rows.
        /// </summary>
        readonly List<int> accts = new List<int>();
        /// <summary>
        /// DELETE statements queued by Row, run in Dispose after the account-linked deletes.
        /// </summary>
        readonly List<string> cleanup = new List<string>();
        readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Stores an account row and returns its id; sign -1 gives the negative add-on form, for
        /// example a draw of 123 gives -860000123.
        /// </summary>
        int Acct(int type, bool pia = false, int sign = 1)
        {
            int id;
            lock (random) id = sign * (860000000 + random.Next(10000000));
            accts.Add(id);
            Scalar("INSERT INTO acct (id, type, name, addr1, city, state, zip, note, PayInAdvanceAcct) VALUES (@p0, @p1, 'ZZBODIES', '1 Main St', 'Town', 'MO', '63000', '', @p2)", id, type, pia);
            return id;
        }

        /// <summary>A bill of the account for the year; set is an optional SET list for the detail.</summary>
        static int Bill(int acct, int type, int year, decimal amt, string set = null)
        {
            // The insert and LAST_INSERT_ID run as one batch, so the id read back is the detail
            // row just inserted.
            int detail = Convert.ToInt32(Scalar("INSERT INTO detail (taxYear, entityCode, amt_due, surdue) VALUES (@p0, 1, @p1, 0); SELECT LAST_INSERT_ID()", year, amt));
            // Copies name and address from the account row; with no account of that id and type
            // the SELECT finds nothing and the bill is tied to no account.
            Scalar("INSERT INTO acct_detail (acct_id, acct_type, detail_id, name, addr1, city, state, zip) SELECT id, type, @p1, name, addr1, city, state, zip FROM acct WHERE id = @p0 AND type = @p2", acct, detail, type);
            // Runs after the link insert, so the columns named in set are written onto a detail
            // that already belongs to the account.
            if (set != null) Scalar("UPDATE detail SET " + set + " WHERE id = @p0", detail);
            return detail;
        }

        /// <summary>Inserts a row, deleted after the test, and returns its id.</summary>
        int Row(string table, string sql, params object[] args)
        {
            // The batch returns the new row's id, which is both the result and the key of the
            // delete queued below.
            int id = Convert.ToInt32(Scalar(sql + "; SELECT LAST_INSERT_ID()", args));
            // Queued by id only, so a row already removed by Dispose's joined deletes just deletes
            // nothing here.
            cleanup.Add("DELETE FROM " + table + " WHERE id = " + id);
            return id;
        }

        /// <summary>A cash payment of the bill by the user, straight into the tables.</summary>
        int Paid(int detail, decimal amt, int user = -1)
        {
            // The trans row goes through Row so it is deleted even when its detail_trans link is
            // gone; amt fills both cashAmt and amt.
            int trans = Row("trans", "INSERT INTO trans (tranType, post_date, date_pd, calcDate, drawer, chkAmt1, chkAmt2, chkNo1, chkNo2, cashAmt, amt, note, uId) VALUES (0, '2017-01-15', NOW(), '2017-01-15', 'ZB', 0, 0, '', '', @p0, @p0, '', @p1)", amt, user);
            // Links the payment to the bill with amt as both the paid amount and its base.
            Scalar("INSERT INTO detail_trans (detail_id, trans_id, amt, base) VALUES (@p0, @p1, @p2, @p2)", detail, trans, amt);
            return trans;
        }

        /// <summary>
        /// Every request carries a JSON body, an empty string when none is given, including GETs.
        /// </summary>
        string Send(HttpMethod method, string path, string json = "")
        {
            // Blocks on .Result, so the test thread waits for the whole response before reading
            // it.
            var response = client.SendAsync(new HttpRequestMessage(method, Site + path) { Content = new StringContent(json, Encoding.UTF8, "application/json") }).Result;
            string body = response.Content.ReadAsStringAsync().Result;
            // On failure the path and response body become the assertion message.
            Assert.True(response.IsSuccessStatusCode, path + ": " + body);
            return body;
        }

        /// <summary>
        /// Deletes vehicles, then payments, then bills and their links, then the account itself;
        /// each of the first three joins through acct_detail, so they must run before that table's
        /// rows are removed.
        /// </summary>
        public void Dispose()
        {
            foreach (int acct in accts)
            {
                Scalar(@"DELETE pp, dp FROM persprop pp JOIN detail_prop dp ON dp.persProp_id = pp.id JOIN acct_detail ad ON ad.detail_id = dp.detail_id WHERE ad.acct_id = @p0;
                    DELETE t, dt FROM trans t JOIN detail_trans dt ON dt.trans_id = t.id JOIN acct_detail ad ON ad.detail_id = dt.detail_id WHERE ad.acct_id = @p0;
                    DELETE d, ad FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE ad.acct_id = @p0; DELETE FROM acct WHERE id = @p0", acct);
            }
            // Rows from Row that are not reached through an account, such as parcels, drainage
            // codes and logins, are removed here.
            foreach (string sql in cleanup) Scalar(sql);
        }

        [Fact]
        public void BillsVehiclesAreListedByItsDetailId()
        {
            int acct = Acct(1);
            int detail = Bill(acct, 1, 2016, 0, "valuation = 5000");
            // Two vehicles are linked to the one bill, each persprop row inserted through Row and
            // its id fed straight into detail_prop.
            foreach (string make in new[] { "FORD", "HONDA" })
                Scalar("INSERT INTO detail_prop (persProp_id, detail_id) VALUES (@p0, @p1)",
                    Row("persprop", "INSERT INTO persprop (`year`, make, model, value, VIN) VALUES (2010, @p0, 'M', 2500, 'V')", make), detail);

            // Reads the vehicles by the bill's detail id.
            JArray vehicles = JArray.Parse(Send(HttpMethod.Get, "api/inquiries/personal/vehicles/" + detail));

            // Sorted before comparing because the answer's order is not tested.
            Assert.Equal(new[] { "FORD", "HONDA" }, vehicles.Select(v => (string)v["make"]).OrderBy(m => m));
            // The account, year and false form of the same query must give the same text as the
            // list just read.
            Assert.Equal(Send(HttpMethod.Get, "api/inquiries/personal/vehicles/" + acct + "/2016/false"), vehicles.ToString());
        }

        [Fact]
        public void PersonalHistoryListsAVehicleUnderEachYearAndSumsTheFeesOfEveryPayment()
        {
            int acct = Acct(1);
            // Two years of bills, each valued at 5000, so the history has two year entries.
            int bill = Bill(acct, 1, 2016, 30, "valuation = 5000"), older = Bill(acct, 1, 2015, 30, "valuation = 5000");
            int car = Row("persprop", "INSERT INTO persprop (`year`, make, model, value, VIN) VALUES (2010, 'FORD', 'M', 2500, 'V')");
            // One vehicle row is linked to both bills, so it must appear under each year.
            Scalar("INSERT INTO detail_prop (persProp_id, detail_id) VALUES (@p0, @p1), (@p0, @p2)", car, bill, older);
            // Two payments of 12 on the 2016 bill carry interest 2 and 3, so that year's totalFees
            // should be 2 + 3 = 5.00.
            foreach (decimal interest in new[] { 2m, 3m })
                Scalar("UPDATE detail_trans SET interest = @p0 WHERE trans_id = @p1", interest, Paid(bill, 12));

            var years = JObject.Parse(Send(HttpMethod.Get, "api/inquiries/personal/" + acct + "/false"))["persRecords"];

            Assert.Equal(5.00m, (decimal)years.Single(y => (int)y["detailId"] == bill)["totalFees"]);
            // The older bill has no payments but must still list the shared vehicle.
            Assert.Equal("FORD", (string)years.Single(y => (int)y["detailId"] == older)["persRecords"].Single()["make"]);
        }

        [Fact]
        public void DrainageRecordsAreListedByParcelNumberAndYear()
        {
            string number;
            // A random parcel number keeps this test's parcels apart from others.
            lock (random) number = "ZB" + random.Next();
            string parcel = "INSERT INTO parcel (parcel, formattedParcel, taxyear, deedacre) VALUES (@p0, @p0, @p1, 2)", drain = "INSERT INTO detail (taxyear, parcel_id, leveeCode, ag_val, amt_due) VALUES (@p0, @p1, 7, 100, @p2)";
            // The same parcel number is stored for 2016 and 2017 as two parcel rows.
            int p16 = Row("parcel", parcel, number, 2016), p17 = Row("parcel", parcel, number, 2017);
            // Two 2016 drainage bills of 25 and 40 are expected back, summing to 65.00.
            int[] ids = { Row("detail", drain, 2016, p16, 25), Row("detail", drain, 2016, p16, 40) };
            // The 2017 bill must not appear in the 2016 answer.
            Row("detail", drain, 2017, p17, 30);

            var records = JArray.Parse(Send(HttpMethod.Post, "api/parcels/" + number + "/2016/drainagecodes"));

            Assert.Equal(ids, records.Select(r => (int)r["detailID"]).OrderBy(i => i));
            Assert.Equal(65.00m, records.Sum(r => (decimal)r["amt_due"]));
        }

        [Fact]
        public void OneAccountIsBilledAsPIAOnce()
        {
            // Two pay-in-advance accounts whose bills share one parcel; only the first is named in
            // the request.
            int acct = Acct(0, pia: true), other = Acct(0, pia: true);
            // Year 2170 is far from any real tax year, so no other bills match.
            int parcel = Row("parcel", "INSERT INTO parcel (parcel, taxyear) VALUES ('ZBPIA', 2170)");
            Bill(acct, 0, 2170, 60, "parcel_id = " + parcel);
            Bill(other, 0, 2170, 60, "parcel_id = " + parcel);
            // The request names the target year, one past the bills' year, and the single account
            // to bill.
            string path = "api/piabills/2171/" + acct, body = "{\"id\":" + acct + ",\"type\":0}";

            Assert.StartsWith("Success!  Created 1 real and 0 personal property 2171 bills", (string)JToken.Parse(Send(HttpMethod.Post, path, body)));
            string billed = "SELECT COUNT(*) FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE ad.acct_id = @p0 AND d.taxyear = 2171 AND d.pia = 1";
            // Exactly one PIA bill for 2171 now belongs to the named account.
            Assert.Equal(1L, Convert.ToInt64(Scalar(billed, acct)));
            // The other account, though also PIA with a bill on the same parcel, gets none.
            Assert.Equal(0L, Convert.ToInt64(Scalar(billed, other)));
            // A second identical request creates nothing and says so.
            Assert.StartsWith("There are no PIA accounts lacking bills for 2171", (string)JToken.Parse(Send(HttpMethod.Post, path, body)));
        }

        [Fact]
        public void AddOnSearchFindsTheAddOnAccountByItsNumber()
        {
            // Add-on accounts are stored with a negative id.
            int addon = Acct(1, sign: -1);
            Bill(addon, 1, 2016, 10);

            // The search takes the positive account number, so -addon is sent.
            var found = JObject.Parse(Send(HttpMethod.Get, "api/searches?addon=" + -addon + "&bOnlyDue=false&type=1&bUniq=false&searchNum=1&calcDate=2017-01-15&pageIndx=0"))["results"];

            Assert.NotEmpty(found);
            // Every result must carry the stored negative id.
            Assert.All(found, r => Assert.Equal(addon, (int)r["acctId"]));
        }

        [Fact]
        public void TransactionListCarriesTheUsersFirstAndLastName()
        {
            int detail = Bill(Acct(0), 0, 2016, 40);
            // A login row is stored and its id is passed as the paying user.
            Paid(detail, 40, Row("login", "INSERT INTO login (un, firstName, lastName) VALUES ('zbodies', 'Ann', 'Lee')"));

            var user = JObject.Parse(Send(HttpMethod.Get, "api/inquiries/real/" + detail + "/transactions"))["transactions"][0]["user"];

            // First and last names are read from separate fields of the nested user.
            Assert.Equal("Ann Lee", user["fName"] + " " + user["lName"]);
        }

        [Fact]
        public void UpdatedRealTransactionAnswersTheRealList()
        {
            // A late fee of 5 is set on a real bill to check it stays out of the late penalty.
            int detail = Bill(Acct(0), 0, 2016, 40, "laf = 5");
            int trans = Paid(detail, 40);

            var list = JObject.Parse(Send(HttpMethod.Put, "api/inquiries/transaction/" + detail + "/0/update", "{\"id\":" + trans + ",\"post_date\":\"2017-01-16\",\"chkNo1\":\"\",\"chkNo2\":\"\"}"));

            // a real bill has no late penalty: the personal property list would count laf
            Assert.Equal(0m, (decimal)list["latePen"]);
            // Total stays at the single 40 payment.
            Assert.Equal(40.00m, (decimal)list["total"]);
            // An update without a note leaves the note empty.
            Assert.Equal("", (string)list["transactions"][0]["note"]);

            // a corrected note is saved with the update
            list = JObject.Parse(Send(HttpMethod.Put, "api/inquiries/transaction/" + detail + "/0/update", "{\"id\":" + trans + ",\"post_date\":\"2017-01-16\",\"chkNo1\":\"\",\"chkNo2\":\"\",\"note\":\"check 110\"}"));
            Assert.Equal("check 110", (string)list["transactions"][0]["note"]);
        }

        [Fact]
        public void CashPaymentIsReadBackByTheTransactionAndRefundSearches()
        {
            int acct = Acct(0);
            int detail = Bill(acct, 0, 2016, 30);
            // One bill paid 30 in cash; the id, type, detail and year tie the line to the stored
            // bill.
            string posting = "{\"accts\":[{\"id\":" + acct + ",\"type\":0,\"detailId\":" + detail + ",\"year\":2016,\"amt\":30}],\"miscAccts\":[],"
                + "\"tran\":{\"type\":0,\"postDate\":\"2017-01-15\",\"calcDate\":\"2017-01-15\",\"drawer\":\"ZB\",\"cash\":30,\"amt\":30,\"user\":5}}";
            // The posting answers with the new transaction id.
            int trans = (int)JObject.Parse(Send(HttpMethod.Post, "api/transactions", posting))["transID"];

            // Both the transaction lookup and the refund search must find the one payment.
            foreach (string path in new[] { "api/transactions/", "api/transactions/refundSearch/" })
            {
                JToken found = JArray.Parse(Send(HttpMethod.Get, path + trans)).Single();
                Assert.Equal(30.00m, (decimal)found["cash"]);
                // The check number and note are joined and must together read as empty.
                Assert.Equal("", (string)found["check1Num"] + found["note"]);
            }
        }

        [Fact]
        public void RefundWithoutNoteIsListedWholeAfterItsPayment()
        {
            int detail = Bill(Acct(0), 0, 2016, 30);
            // The bill is paid in full before part of it is refunded.
            int trans = Paid(detail, 30);
            // Refunds 10 of the 30 in cash against this bill, posted after the payment date.
            string refund = "{\"r\":{\"postDate\":\"2017-01-20\",\"refCashAmt\":10,\"refTotalAmt\":10,\"refUser\":{\"id\":5}},\"refRecs\":[{\"detId\":" + detail
                + ",\"total\":10,\"datePd\":\"2017-01-15\"}],\"drawer\":\"ZB\",\"refDate\":\"2017-01-20\",\"reversal\":false,\"removeoriginaltrans\":false}";
            Send(HttpMethod.Post, "api/transactions/" + trans + "/refund", refund);

            var list = JObject.Parse(Send(HttpMethod.Get, "api/inquiries/real/" + detail + "/transactions"));
            var rows = list["transactions"];
            // The payment row comes first, then the refund as a negative cash amount.
            Assert.Equal(new[] { 30.00m, -10.00m }, rows.Select(t => (decimal)t["cash"]));
            // Net payments are 30 - 10 = 20.
            Assert.Equal(20.00m, (decimal)list["payments"]);
            // The refund row's check number and note read as empty strings.
            Assert.Equal(new[] { "", "" }, new[] { (string)rows[1]["check1Num"], (string)rows[1]["note"] });
        }

        [Fact]
        public void RefundOfOneBillKeepsTheOtherBillsVehicleOnThePayment()
        {
            int acct = Acct(1);
            // Two bills of the same personal account paid by one transaction.
            int refunded = Bill(acct, 1, 2016, 30), kept = Bill(acct, 1, 2016, 20);
            int trans = Paid(refunded, 30);
            // The second bill's 20 is added to the same payment, so it covers 30 + 20.
            Scalar("INSERT INTO detail_trans (detail_id, trans_id, amt, base) VALUES (@p0, @p1, 20, 20)", kept, trans);
            // Each bill gets its own vehicle linked to the shared transaction.
            foreach (int detail in new[] { refunded, kept })
                Scalar("INSERT INTO detail_prop (persProp_id, detail_id, trans_id) VALUES (@p0, @p1, @p2)",
                    Row("persprop", "INSERT INTO persprop (`year`, make, model, value, VIN) VALUES (2010, 'FORD', 'M', 2500, 'V')"), detail, trans);
            // Refunds only the 30 paid on the first bill.
            string refund = "{\"r\":{\"postDate\":\"2017-01-20\",\"refCashAmt\":30,\"refTotalAmt\":30,\"refUser\":{\"id\":5}},\"refRecs\":[{\"detId\":" + refunded
                + ",\"total\":30,\"datePd\":\"2017-01-15\"}],\"drawer\":\"ZB\",\"refDate\":\"2017-01-20\",\"reversal\":false,\"removeoriginaltrans\":false}";
            Send(HttpMethod.Post, "api/transactions/" + trans + "/refund", refund);

            // The refunded bill's vehicle loses its link to the payment.
            Assert.Equal(DBNull.Value, Scalar("SELECT trans_id FROM detail_prop WHERE detail_id = @p0", refunded));
            // The other bill's vehicle still points at the payment.
            Assert.Equal(trans, Convert.ToInt32(Scalar("SELECT trans_id FROM detail_prop WHERE detail_id = @p0", kept)));
        }

        [Fact]
        public void ExtendingTaxesKeepsADrainageBillsCharge()
        {
            // The bill is placed in the year after the site's current year.
            int next = Convert.ToInt32(Scalar("SELECT val FROM system WHERE name = 'curYear'")) + 1;
            // The drainage row's id is used as the bill's levee code below.
            int code = Row("drainage", "INSERT INTO drainage (name, code, acre, percent, minimum) VALUES ('ZB DITCH', 'ZB', 2.5, 0, 5)");
            int bill = Bill(Acct(3), 3, next, 25.00m, "leveeCode = " + code);

            // The extend call answers the literal text true.
            Assert.Equal("true", Send(HttpMethod.Post, "api/taxbook/extend"));

            // The drainage bill's amount of 25.00 must survive the extension.
            Assert.Equal(25.00m, Convert.ToDecimal(Scalar("SELECT amt_due FROM detail WHERE id = @p0", bill)));
        }

        [Fact]
        public void RefundOfAnUnpaidBillAnswersMinusOne()
        {
            int detail = Bill(Acct(0), 0, 2016, 40);

            // A bill with no payment answers -1 to a refund.
            Assert.Equal("-1", Send(HttpMethod.Put, "api/bills/" + detail + "/refund", "{\"postDate\":\"2017-01-20\",\"refDrawer\":\"ZB\",\"refNote\":\"r\",\"refUser\":{\"id\":5}}"));
        }

        [Fact]
        public void DrainageCodesOfAnUnknownParcelAnswerFalse()
        {
            // A negative parcel number is not expected to exist, and the update answers false.
            Assert.Equal("false", Send(HttpMethod.Put, "api/parcels/-" + random.Next(1000000) + "/drainagecodes/update", "[{\"detailID\":-1,\"drainageID\":7,\"assessedBenefit\":10,\"amt_due\":5}]"));
        }
    }
}
