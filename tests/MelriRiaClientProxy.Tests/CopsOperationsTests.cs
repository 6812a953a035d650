/*
 * Drives CopsService end to end. Each test calls operations either through the generated client or
 * through Soap, which builds an envelope from name/value pairs with X and posts it with WebClient.
 * It then checks the rows written, using Sql, which opens a fresh connection per call and returns
 * the first value of the first result. Items turns array replies into strings. NewAcct and the
 * parcels list record every account and parcel a test creates, and Dispose deletes their dependent
 * rows child-first after each test. Helpers such as AddAccount and RealBill run before the checks
 * that read the ids they return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Xml.Linq;
using MelriRiaClientProxy.CopsServiceProxy;
using MySql.Data.MySqlClient;
using Xunit;

namespace MelriRiaClientProxy.Tests
{
    /// <summary>
    /// CopsService's account, add-on/abatement, court order and validation operations on the running
    /// site (scripts/site.sh) against MariaDB: through the 009 CopsServiceSoapClient where it has the
    /// operation in the server's form, else as plain SOAP posts. Accounts are 890000000-899999999;
    /// every row the operations write for them is deleted after each test.
    /// </summary>
    public class CopsOperationsTests : IDisposable
    {
        /// <summary>
        /// Internal so CopsJobBodiesTests can use it through its static import.
        /// </summary>
        internal const string Url = "http://127.0.0.1:8080/CopsService.asmx";
        const string Db = "server=127.0.0.1;port=3306;database=tracx;uid=collector;pwd=collector;SslMode=none;AllowPublicKeyRetrieval=true";
        /// <summary>
        /// Namespace of every request and response element, used both to build bodies and to find
        /// the Result element in replies.
        /// </summary>
        static readonly XNamespace Tns = "http://selremex.com/";
        static readonly Random random = new Random();
        readonly List<int> accts = new List<int>();
        readonly List<string> parcels = new List<string>();
        readonly CopsServiceSoapClient client = new CopsServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(Url));

        internal static object Sql(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(Db))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The upper bound is exclusive, so the suffix is 10000 to 99998; appended to a 13-digit
        /// prefix it makes an 18-character parcel that differs between runs.
        /// </summary>
        static int Next5() { lock (random) return random.Next(10000, 99999); }

        /// <summary>
        /// The id is recorded before any row exists, so Dispose deletes whatever the service writes
        /// under it even when a test stops midway.
        /// </summary>
        int NewAcct()
        {
            int id;
            lock (random) id = 890000000 + random.Next(10000000);
            accts.Add(id);
            return id;
        }

        /// <summary>Posts one SOAP call (name/value pairs) and returns its &lt;method&gt;Result element.</summary>
        static XElement Soap(string method, params object[] parms)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            // The operation element sits in Tns with its parameters as children; the envelope and
            // body use the SOAP 1.1 namespace.
            var envelope = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(Tns + method, X(parms))));
            using (var web = new WebClient())
            {
                web.Headers["Content-Type"] = "text/xml; charset=utf-8";
                // The action header value is quoted and names the same operation as the body
                // element.
                web.Headers["SOAPAction"] = "\"http://selremex.com/" + method + "\"";
                // UploadString throws on an HTTP error status, and Single throws unless the reply
                // has exactly one <method>Result element.
                return XDocument.Parse(web.UploadString(Url, envelope.ToString())).Descendants(Tns + method + "Result").Single();
            }
        }

        /// <summary>Elements from name/value pairs; a value may itself be a list of elements.</summary>
        static XElement[] X(params object[] pairs) =>
            Enumerable.Range(0, pairs.Length / 2).Select(i => new XElement(Tns + (string)pairs[2 * i], pairs[2 * i + 1] is DateTime d ? d.ToString("yyyy-MM-ddTHH:mm:ss")
                : pairs[2 * i + 1] is bool b ? (b ? "true" : "false") : pairs[2 * i + 1])).ToArray();

        /// <summary>
        /// Each array entry comes back as an anyType element; only its text is kept, so callers
        /// compare numbers and booleans as strings such as "true" or "3500".
        /// </summary>
        static string[] Items(XElement result) => result.Elements(Tns + "anyType").Select(e => e.Value).ToArray();

        /// <summary>copsAddAccount with a given account number: [success, acctId, detailId].</summary>
        static string[] AddAccount(int acct, string type, int year, string name, bool commercial = false) =>
            Items(Soap("copsAddAccount", "token", "", "auth", "", "acctId", acct, "acctType", type, "name", name, "ico", "C/O",
                "addr1", "1 MAIN", "addr2", "", "city", "TOWN", "state", "MO", "zip", "63000", "date", new DateTime(year, 1, 5),
                "taxYear", year, "entityCode", 1, "township", "T1", "commercial", commercial));

        /// <summary>A real account whose bill for the year sits on a new parcel.</summary>
        int RealBill(int year, string parcel, int resVal = 0)
        {
            // Index 2 of AddAccount's [success, acctId, detailId] reply is the new bill's id;
            // NewAcct registers the account for Dispose.
            int detail = int.Parse(AddAccount(NewAcct(), "REAL", year, "0COPS REAL")[2]);
            // Recorded before the insert so Dispose deletes the parcel by number.
            parcels.Add(parcel);
            // @p0 fills both columns, so formattedParcel equals the raw number.
            int parcelId = Convert.ToInt32(Sql("INSERT INTO parcel (parcel, taxyear, formattedParcel) VALUES (@p0, @p1, @p0); SELECT LAST_INSERT_ID()", parcel, year));
            // Attaches the bill to the parcel and sets its residential value; with resVal 1000 and
            // a later add-on of 300 the bill reads 1300.
            Sql("UPDATE detail SET parcel_id = @p0, res_val = @p1 WHERE id = @p2", parcelId, resVal, detail);
            return detail;
        }

        /// <summary>
        /// One vehicle item with fixed text fields and zero ids; only value and hasLFP vary.
        /// </summary>
        static XElement[] PropItem(int value, bool lfp = false) => X("propId", 0, "typeId", 1, "year", 2015, "make", "FORD", "model", "F150",
            "descrip", "TRUCK", "value", value, "code", "A", "courtId", 0, "detail_id", 0, "court_id", 0, "vin", "V1", "sumCourtValue", 0,
            "cappsPropId", 0, "hasLFP", lfp);

        /// <summary>
        /// The add-on record itself carries value 0; the total the service returns comes from the
        /// items plus otherValue, for example 3000 + 500 = 3500.
        /// </summary>
        static XElement[] AddOn(int detail) => X("detailId", detail, "type", "ADDON", "date", new DateTime(2016, 2, 1), "value", 0, "resVal", 0,
            "agVal", 0, "commVal", 0, "reason", "add on", "enteredBy", 1, "crtDocID", "DOC-A");

        /// <summary>
        /// Only the type (ABATE or REVERT) and the value vary; the value is sent positive and the
        /// service stores the sign.
        /// </summary>
        static XElement[] Abate(int detail, string type, int value) => X("detailId", detail, "type", type, "date", new DateTime(2016, 3, 1, 10, 0, 0),
            "value", value, "resVal", 0, "agVal", 0, "commVal", 0, "reason", "abate", "enteredBy", 1, "crtDocID", "DOC-B");

        /// <summary>
        /// One CopsPersPropItem per value. merchLic is sent as -10 and read back from court.merch
        /// as 10.00. Callers read the reply as [0] success, [1] detail id, [2] total value, [4]
        /// court id and [6] late fee.
        /// </summary>
        static string[] PersPropAddons(int detail, int otherValue, bool waive, params int[] values) =>
            Items(Soap("copsPersPropAddons", "token", "", "auth", "", "persPropList", values.Select(v => new XElement(Tns + "CopsPersPropItem", PropItem(v))).ToArray(),
                "detailId", detail, "addOn", AddOn(detail), "otherValue", otherValue, "waveLateFee", waive, "merchLic", -10m, "cityStkr", 5m, "printer", ""));

        /// <summary>
        /// The abatement list is empty and the fees are zero, so only the abatement's own value
        /// affects the result; callers read [1] as the court id, [3] as the signed value and [4] as
        /// an amount.
        /// </summary>
        static string[] PersPropAbatements(int detail, string type, int value) =>
            Items(Soap("copsPersPropAbatements", "token", "", "auth", "", "abate", Abate(detail, type, value), "abatementsList", new XElement[0],
                "merch", 0m, "cityStkr", 0m, "lateFilePen", 0));

        /// <summary>
        /// The last argument false asks for the ungrouped search, which lists every tax year.
        /// </summary>
        CopsSearchItem[] Search(int acct, string recordType) =>
            client.copsAccountSearch("", "", "acctSearch", acct.ToString(), recordType, false).results;

        public void Dispose()
        {
            // Children go first: item links, items, court orders, bills and links, then the
            // account and the relay log rows keyed on the same id.
            foreach (int acct in accts)
            {
                Sql(@"DELETE cp FROM court_prop cp JOIN detail_court dc ON dc.court_id = cp.court_id JOIN acct_detail ad ON ad.detail_id = dc.detail_id WHERE ad.acct_id = @p0;
                      DELETE pp, dp FROM persprop pp JOIN detail_prop dp ON dp.persProp_id = pp.id JOIN acct_detail ad ON ad.detail_id = dp.detail_id WHERE ad.acct_id = @p0;
                      DELETE c, dc FROM court c JOIN detail_court dc ON dc.court_id = c.id JOIN acct_detail ad ON ad.detail_id = dc.detail_id WHERE ad.acct_id = @p0;
                      DELETE d, ad FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE ad.acct_id = @p0;
                      DELETE FROM acct WHERE id = @p0; DELETE FROM courtfail WHERE assrOwnId = @p0;
                      DELETE FROM courtorderautomation WHERE ownerid = @p0;", acct);
            }
            // Parcels go after their bills, since bills were deleted above.
            foreach (string parcel in parcels) Sql("DELETE FROM parcel WHERE parcel = @p0", parcel);
            // Removes the vehicle type the validation test inserts; when that test did not run it
            // deletes nothing.
            Sql("DELETE FROM vehtype WHERE typeId = 890001");
        }

        [Fact]
        public void Accounts_AreAddedUpdatedForwardedAndFound()
        {
            int acct = NewAcct();
            // commercial: true is read back below as detail.commercial = 1.
            string[] added = AddAccount(acct, "PP", 2016, "0COPS ACCOUNT", commercial: true);
            Assert.Equal(new[] { "true", acct.ToString() }, added.Take(2));
            // A new id is one below the lowest account id, so no account has it.
            string[] newId = Items(Soap("copsNewAcctId", "auth", "", "token", ""));
            Assert.Equal("true", newId[0]);
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM acct WHERE id = @p0", int.Parse(newId[1]))));
            int detail = int.Parse(added[2]);
            // Gives "2016|1|T1|1|0COPS ACCOUNT": the bill holds the year, entity code, township
            // and commercial flag, and the filter acct_type = 1 is where the "PP" account type
            // lands.
            Assert.Equal("2016|1|T1|1|0COPS ACCOUNT", Sql("SELECT CONCAT_WS('|', d.taxYear, d.entityCode, d.township, d.commercial, ad.name) FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE d.id = @p0 AND ad.acct_id = @p1 AND ad.acct_type = 1", detail, acct));

            // This operation takes userID first instead of token and auth.
            string[] updated = Items(Soap("copsUpdateAccount", "userID", 1, "detailId", detail, "acctId", acct, "taxyear", 2016, "uname", "0COPS RENAMED",
                "uico", "", "uaddr1", "2 ELM", "uaddr2", "APT 1", "ucity", "CITY", "ustate", "KS", "uzip", "66000"));
            Assert.Equal("true", updated[0]);
            Assert.Equal("0COPS RENAMED|2 ELM|KS", Sql("SELECT CONCAT_WS('|', name, addr1, state) FROM acct_detail WHERE detail_id = @p0", detail));

            // Forwarding takes the latest year's name and address into the new year's bill.
            string[] fwd = Items(Soap("copsFwdAcctTaxyear", "token", "", "auth", "", "acctId", acct, "acctType", "PP", "taxYear", 2017,
                "entityCodeId", 1, "weldaniaTownship", "T2", "commercial", false));
            Assert.Equal("true", fwd[0]);
            // fwd[1] is the forwarded bill's detail id.
            Assert.Equal("2017|0COPS RENAMED|2 ELM", Sql("SELECT CONCAT_WS('|', d.taxYear, ad.name, ad.addr1) FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE d.id = @p0", int.Parse(fwd[1])));

            CopsSearchItem[] found = Search(acct, "personalProp");
            // The search lists the newest year first.
            Assert.Equal(new[] { "2017", "2016" }, found.Select(r => r.taxyear));
            Assert.All(found, r => Assert.Equal("0COPS RENAMED", r.name));

            // Without a number the database assigns it, and the state is cut to two letters on acct.
            string[] assigned = Items(Soap("copsAddAccountNew", "token", "", "auth", "", "acctType", "PP", "name", "0COPS NEW", "ico", "", "addr1", "1 MAIN",
                "addr2", "", "city", "TOWN", "state", "Missouri", "zip", "63000", "date", new DateTime(2016, 1, 5), "taxYear", 2016,
                "entityCode", 1, "township", "T1", "commercial", false));
            // Registered before the assertions so Dispose deletes it even if they fail.
            accts.Add(int.Parse(assigned[1]));
            Assert.Equal("true", assigned[0]);
            // "Missouri" is stored as "Mi".
            Assert.Equal("Mi", Sql("SELECT state FROM acct WHERE id = @p0 AND name = '0COPS NEW'", int.Parse(assigned[1])));
        }

        [Fact]
        public void Accounts_RefuseATakenNumberAYearAlreadyBilledAndAnUnknownBill()
        {
            int acct = NewAcct();
            AddAccount(acct, "PP", 2016, "0COPS TAKEN");

            // A second add under the same number returns false, the id and -1 for the detail, and
            // writes no second bill, as the count below shows.
            Assert.Equal(new[] { "false", acct.ToString(), "-1" }, AddAccount(acct, "PP", 2016, "0COPS TAKEN"));
            string[] fwd = Items(Soap("copsFwdAcctTaxyear", "token", "", "auth", "", "acctId", acct, "acctType", "PP", "taxYear", 2016,
                "entityCodeId", 1, "weldaniaTownship", "T1", "commercial", false));
            Assert.Equal(new[] { "false", "-1", "A bill already exists for tax year 2016" }, fwd);
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM acct_detail WHERE acct_id = @p0", acct)));

            // -5 matches no bill, so the update reports false.
            string[] update = Items(Soap("copsUpdateAccount", "userID", 1, "detailId", -5, "acctId", acct, "taxyear", 2016, "uname", "X",
                "uico", "", "uaddr1", "", "uaddr2", "", "ucity", "", "ustate", "", "uzip", ""));
            Assert.Equal("false", update[0]);
        }

        [Fact]
        public void AddOnsAndAbatements_AreRecordedAsCourtOrdersOnTheBill()
        {
            int acct = NewAcct();
            int detail = int.Parse(AddAccount(acct, "PP", 2016, "0COPS ADDON")[2]);

            // Item value 3000 plus otherValue 500 gives the total of 3500 at index 2.
            string[] addon = PersPropAddons(detail, 500, false, 3000);
            Assert.Equal(new[] { "true", detail.ToString(), "3500" }, addon.Take(3));
            // Index 4 is the court order's id; index 6 is the late fee as a whole number, spliced
            // into the expected lfp below.
            int court = int.Parse(addon[4]);
            // Fees are stored positive; an add-on with value is approved at once.
            Assert.Equal("0|3500|10.00|5.00|" + addon[6] + ".00", Sql("SELECT CONCAT_WS('|', type, value, merch, cityStkr, lfp) FROM court WHERE id = @p0 AND clerkCode = 0", court));
            // Exactly one court_prop row ties the 3000 item on this bill to the new order.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM detail_prop dp JOIN court_prop cp ON cp.persProp_id = dp.persProp_id WHERE dp.detail_id = @p0 AND cp.court_id = @p1 AND cp.courtValue = 3000", detail, court)));

            string[] abate = PersPropAbatements(detail, "ABATE", 1000);
            Assert.Equal("true", abate[0]);
            // The abatement is stored negative with clerkCode 1, left pending, unlike the add-on's
            // 0.
            Assert.Equal("-1000|1", Sql("SELECT CONCAT_WS('|', value, clerkCode) FROM court WHERE id = @p0", int.Parse(abate[1])));

            string[] added = Items(Soap("copsAddAbatement", "token", "", "auth", "", "acctType", "PP", "abate", Abate(detail, "ABATE", 500)));
            Assert.Equal("true", added[0]);
            // Index 2 of copsAddAbatement's reply is the court id, and the join confirms it is
            // linked to this bill.
            Assert.Equal(-500, Convert.ToInt32(Sql("SELECT value FROM court c JOIN detail_court dc ON dc.court_id = c.id WHERE c.id = @p0 AND dc.detail_id = @p1", int.Parse(added[2]), detail)));

            // An add-on to an existing parcel's bill counts in the bill's values (the search) and
            // reopens a bill paid in full.
            int real = RealBill(2016, "8900000000000" + Next5(), resVal: 1000);
            Sql("UPDATE detail SET pdFull = 2 WHERE id = @p0", real);
            string[] parcelAddOn = Items(Soap("copsExistingParcelAddOn", "token", "", "auth", "", "detailId", real, "parcelNum", "", "date", new DateTime(2016, 5, 1),
                "courtDocId", "DOC-C", "reason", "add on", "enteredBy", 1, "resVal", 300, "agVal", 200, "commVal", 100));
            Assert.Equal("true", parcelAddOn[0]);
            CopsSearchItem item = Search(Convert.ToInt32(Sql("SELECT acct_id FROM acct_detail WHERE detail_id = @p0", real)), "realProp").Single();
            // resVal 1000 + 300 = 1300; the bill had no ag or comm value, so those equal the
            // add-on's 200 and 100.
            Assert.Equal(new[] { "1300", "200", "100" }, new[] { item.resVal, item.agVal, item.commVal });
            Assert.False(item.pdfull);
        }

        [Fact]
        public void PersPropAbatements_RefuseAnEmptyOneAndKeepTheSignOfAReversal()
        {
            int detail = int.Parse(AddAccount(NewAcct(), "PP", 2016, "0COPS ABATE")[2]);

            string[] empty = PersPropAbatements(detail, "ABATE", 0);
            // A zero abatement is refused with [false, -1] and leaves no court link on the bill.
            Assert.Equal(new[] { "false", "-1" }, empty.Take(2));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM detail_court WHERE detail_id = @p0", detail)));

            string[] abate = PersPropAbatements(detail, "ABATE", 700);
            string[] revert = PersPropAbatements(detail, "REVERT", 700);
            // The same 700 is stored -700 for ABATE and 700 for REVERT, and the amounts at index 4
            // are exact opposites.
            Assert.Equal("-700", abate[3]);
            Assert.Equal("700", revert[3]);
            Assert.Equal(-decimal.Parse(abate[4]), decimal.Parse(revert[4]));
            // ToString makes the comparison independent of the column's numeric type; the reversal
            // gets clerkCode 0, not the 1 an abatement gets.
            Assert.Equal("0", Sql("SELECT clerkCode FROM court WHERE id = @p0", int.Parse(revert[1])).ToString());
        }

        [Fact]
        public void PersPropAddons_WithoutValueStayPendingAndAWaivedLateFeeIsNotCharged()
        {
            int detail = int.Parse(AddAccount(NewAcct(), "PP", 2016, "0COPS FEES")[2]);

            // No items and otherValue 0 give an order with no value, which stays pending with
            // clerkCode 1.
            string[] feesOnly = PersPropAddons(detail, 0, false);
            Assert.Equal("1", Sql("SELECT clerkCode FROM court WHERE id = @p0", int.Parse(feesOnly[4])).ToString());

            string[] charged = PersPropAddons(detail, 0, false, 3000);
            string[] waived = PersPropAddons(detail, 0, true, 3000);
            // The same 3000 item is added twice; the first is charged a positive late fee, the
            // waived one 0.
            Assert.True(int.Parse(charged[6]) > 0);
            Assert.Equal("0", waived[6]);
        }

        [Fact]
        public void CourtOrders_AreCreatedPendingAndListedForTheClerk()
        {
            int pp = int.Parse(AddAccount(NewAcct(), "PP", 2016, "0COPS COURT")[2]);
            string[] add = PersPropAddons(pp, 0, false, 3000);
            // The item the add-on created, which the order below deletes by propId.
            int itemId = int.Parse(Sql("SELECT persProp_id FROM court_prop WHERE court_id = @p0", int.Parse(add[4])).ToString());

            var added = new XElement(Tns + "CopsPersProp", X("vehTypeId", 1, "year", 2015, "make", "HONDA", "model", "CIVIC", "descr", "CAR", "vin", "V2",
                "value", 2000, "code", "B", "hasLateFee", true));
            // The deleted item's value is 3000 with sumCourtValue -1000 from earlier orders, which
            // the total below relies on.
            var deleted = new XElement(Tns + "CopsPersPropCourt", X("vehTypeId", 1, "year", 2015, "make", "FORD", "model", "F150", "descr", "TRUCK",
                "value", 3000, "vin", "V1", "code", "A", "hasLateFee", false, "propId", itemId, "sumCourtValue", -1000, "valueChange", 0));
            string[] ppOrder = Items(Soap("copsCreatePersPropCourtOrder", "detailId", pp, "taxYear", 2016, "docId", "CO-PP", "date", new DateTime(2016, 4, 1),
                "notes", "pp order", "enteredBy", 1, "merchLicFee", 2m, "otherPropChange", 100, "lateAssessFeeChange", 1m, "cityStickerChange", 3m,
                "waiveLateFee", true, "commercial", true, "addOnPropList", new[] { added }, "deletePropList", new[] { deleted }, "changePropList", new XElement[0],
                "oldEntityCode", 1, "newEntityCode", 1));
            // 100 other + 2000 added - (3000 - 1000) left on the deleted item
            Assert.Equal(new[] { "copsCourtOrderCreationPhase", pp.ToString(), "100" }, ppOrder.Take(3));
            // Index 0 holds a phase name instead of "true"; index 3 is the new court order's id.
            int ppCourt = int.Parse(ppOrder[3]);
            // The fee changes land as laf 1.00, lfp 0.00 (waived), cityStkr 3.00 and merch 2.00;
            // clerkCode 1 leaves the order pending, and newEntityCode stays NULL when old and new
            // are both 1.
            Assert.Equal("100|1.00|0.00|3.00|2.00|1", Sql("SELECT CONCAT_WS('|', value, laf, lfp, cityStkr, merch, clerkCode) FROM court WHERE id = @p0 AND newEntityCode IS NULL", ppCourt));
            // The deleted item is abated by what is left of it; the added one is stored without the waived late fee flag.
            Assert.Equal("-2000:0,2000:0", Sql("SELECT GROUP_CONCAT(CONCAT(cp.courtValue, ':', pp.lfp) ORDER BY cp.courtValue) FROM court_prop cp JOIN persprop pp ON pp.id = cp.persProp_id WHERE cp.court_id = @p0", ppCourt));
            // commercial: true in the order is written back to the bill.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT commercial FROM detail WHERE id = @p0", pp)));

            int real = RealBill(2016, "8900000000001" + Next5());
            string[] realOrder = Items(Soap("copsCreateRealPropCourtOrder", "detailId", real, "taxYear", 2016, "docId", "CO-RE", "date", new DateTime(2016, 4, 2),
                "notes", "real order", "enteredBy", 1, "resVal", -100, "agVal", 50, "comVal", 200, "oldEntityCode", 1, "newEntityCode", 2, "overrideAmt", 12.5m));
            // -100 + 50 + 200 = 150.
            Assert.Equal("150", realOrder[2]);
            int realCourt = int.Parse(realOrder[3]);
            // The changed entity code 2 is stored, unlike the PP order where both codes matched,
            // and the override is kept as 12.50.
            Assert.Equal("-100|50|200|2|12.50|1", Sql("SELECT CONCAT_WS('|', resValue, agValue, comValue, newEntityCode, overrideTotal, clerkCode) FROM court WHERE id = @p0", realCourt));

            // Pending orders are read in account name order ("0COPS" comes first), so they are
            // listed even where a later row cannot be read.
            List<CopsCourtOrder> pending = client.getPendingCourtOrders().OfType<CopsCourtOrder>().ToList();
            // The proxy types detail_id as uint, hence the cast.
            Assert.Equal((uint)pp, pending.Single(c => c.court_id == ppCourt).detail_id);
            // The real-property order carries the bill's parcel id.
            Assert.Equal(Convert.ToUInt32(Sql("SELECT parcel_id FROM detail WHERE id = @p0", real)), pending.Single(c => c.court_id == realCourt).parcel_id);
        }

        [Fact]
        public void CappsRelay_RefusesACourtOrderForAYearNotRolledYet()
        {
            int owner = NewAcct();
            // The body is a courtDate plus one owner record for tax year 2099; .Value is the text
            // of the reply.
            string message = Soap("COPsRelay", "CourtOrderObj", X("courtDate", new DateTime(2016, 4, 1))
                .Concat(new[] { new XElement(Tns + "owner", X("recordType", "O", "taxYear", 2099, "ownerId", owner, "courtOrderId", 777, "orderType", "A",
                    "orderNumber", "Capps|Id#777", "isNewOwner", false, "isDistrictChange", false, "name", "0COPS CAPPS", "priorAssd", 0, "newAssd", 0, "penaltyFlag", false)) }).ToArray()).Value;

            Assert.Contains("Court order submitted for tax year 2099", message);
            // The refused order is logged once in courtfail and once in courtorderautomation with
            // success 0.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM courtfail WHERE assrOwnId = @p0", owner)));
            Assert.Equal("2099|0", Sql("SELECT CONCAT_WS('|', taxyear, success) FROM courtorderautomation WHERE ownerid = @p0", owner));
        }

        [Fact]
        public void Validation_ChecksAbatementsAgainstTheBillParcelNumbersAndPropertyTypes()
        {
            int detail = int.Parse(AddAccount(NewAcct(), "PP", 2016, "0COPS VALID")[2]);
            // 3000 in items plus 500 other makes a bill of 3500 to test against.
            PersPropAddons(detail, 500, true, 3000);
            // An abatement of exactly the bill's 3500 is valid; one more is not.
            Assert.True(client.testValidAbateValue("", "", 3500, detail));
            Assert.False(client.testValidAbateValue("", "", 3501, detail));

            string parcel = "8900000000002" + Next5();
            int real = RealBill(2016, parcel);
            // The lookup returns the detail id of the bill on that parcel and year.
            Assert.Equal(real, client.tracxDetailFromParcelAndTaxyear("", "", parcel, 2016));
            // A parcel already billed for 2016 is refused for 2016 but accepted for 2017, and the
            // same number with an extra digit is refused even for 2017.
            Assert.False(client.testValidNewParcelNumber("", "", parcel, 2016));
            Assert.True(client.testValidNewParcelNumber("", "", parcel, 2017));
            Assert.False(client.testValidNewParcelNumber("", "", parcel + "0", 2017));

            // INSERT IGNORE lets a leftover row from an earlier run stand instead of failing the
            // insert.
            Sql("INSERT IGNORE INTO vehtype (typeId, `desc`, stickerFee) VALUES (890001, '0COPS TYPE', 0)");
            Assert.True(client.testValidPropTypeId(890001));
            Assert.False(client.testValidPropTypeId(-890001));
        }

        [Fact]
        public void ParcelPLS_IsFoundForTheParcelsTaxYearOnly()
        {
            string parcel = "8900000000006" + Next5();
            parcels.Add(parcel);
            Sql("INSERT INTO parcel (parcel, taxyear, formattedParcel, twn, sec, rng) VALUES (@p0, 2016, @p0, '45', '12', '9')", parcel);

            // The reply is [found flag, twn, sec, rng]; for a year with no parcel row it is 0 and
            // empty strings.
            Assert.Equal(new object[] { 1, "45", "12", "9" }, client.getParcelPLS(parcel, 2016));
            Assert.Equal(new object[] { 0, "", "", "" }, client.getParcelPLS(parcel, 2017));
        }

        [Fact]
        public void AccountSearch_GroupedByNumberListsTheCurrentYearOnly()
        {
            // The current year comes from the system table, so the test builds last year's bill
            // and forwards it into that year.
            int year = Convert.ToInt32(Sql("SELECT val FROM system WHERE name = 'curYear'"));
            int acct = NewAcct();
            AddAccount(acct, "PP", year - 1, "0COPS GROUPED");
            Items(Soap("copsFwdAcctTaxyear", "token", "", "auth", "", "acctId", acct, "acctType", "PP", "taxYear", year,
                "entityCodeId", 1, "weldaniaTownship", "T1", "commercial", false));

            // true requests the grouped search, which returns only the current year's row.
            CopsSearchItem[] found = client.copsAccountSearch("", "", "acctSearch", acct.ToString(), "personalProp", true).results;
            Assert.Equal(new[] { year.ToString() }, found.Select(r => r.taxyear));
        }

        [Fact]
        public void EvtanixRealPropAbate_RefusesMixedSignValuesLargerThanTheBill()
        {
            string parcel = "8900000000003" + Next5();
            int real = RealBill(2016, parcel, resVal: 1000);
            // The add-on of 300 raises the bill to 1300, the figure the refusal below is checked
            // against.
            Items(Soap("copsExistingParcelAddOn", "token", "", "auth", "", "detailId", real, "parcelNum", "", "date", new DateTime(2016, 5, 1),
                "courtDocId", "DOC-C", "reason", "add on", "enteredBy", 1, "resVal", 300, "agVal", 0, "commVal", 0));
            Sql("UPDATE detail SET cityStkr = 5 WHERE id = @p0", real);

            // 1500 and -1500 are both abated, 3000 in all, more than the bill's 1300.
            XElement abated = Soap("evtanixRealPropAbate", "token", "", "auth", "", "parcelNum", parcel, "taxYear", 2016, "resVal", 1500, "agVal", -1500,
                "commVal", 0, "date", new DateTime(2016, 6, 1), "courtDocNum", "DOC-E", "reason", "abate");
            Assert.Equal("INVALID_ABATE_AMOUNT", (string)abated.Element(Tns + "code"));
            // The only court link left is the add-on's; the refused abatement wrote none.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM detail_court WHERE detail_id = @p0", real)));
        }

        [Fact]
        public void EvtanixNewParcelFromSplit_KeepsTheOwnersInCareOf()
        {
            // Two distinct parcels: the old one gets a bill, and the new one is created by the
            // split.
            string old = "8900000000004" + Next5(), parcel = "8900000000005" + Next5();
            RealBill(2016, old, resVal: 1000);
            // The split parcel is registered for Dispose here; its account is added once the
            // service has created it.
            parcels.Add(parcel);

            XElement split = Soap("evtanixNewParcelFromSplitAddOn", "token", "", "auth", "", "name", "0COPS SPLIT", "inCareOf", "C/O HEIR", "addr1", "1 MAIN",
                "addr2", "", "city", "TOWN", "state", "MO", "zip", "63000", "date", new DateTime(2016, 6, 1), "newParcelNum", parcel, "oldParcelNum", old,
                "taxYear", 2016, "deedAcre", 1.5m, "fullLegalDesc", "LOT 1", "twn", "1", "rng", "2", "sec", "3", "courtDocId", "DOC-S", "reason", "split",
                "resVal", 400, "agVal", 0, "commVal", 0);
            Assert.Equal("SUCCESS", (string)split.Element(Tns + "code"));
            // The service creates this account, so its id is read back and recorded for Dispose.
            accts.Add(Convert.ToInt32(Sql("SELECT ad.acct_id FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id JOIN parcel p ON p.id = d.parcel_id WHERE p.parcel = @p0", parcel)));
            Assert.Equal("C/O HEIR", Sql("SELECT ad.ico FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id JOIN parcel p ON p.id = d.parcel_id WHERE p.parcel = @p0", parcel));
        }
    }
}
