/*
 * Exercises three CopsService calls against the live service, seeding rows straight into the
 * database through the Sql helper and service address imported statically from
 * CopsOperationsTests. Acct inserts an account, a bill detail and the link row between them, then
 * queues delete statements that Dispose runs; xUnit builds and disposes a new instance for each
 * test, so each test cleans up only its own rows. The add-on test lets the service create the
 * account, bill and court order itself and queues one delete keyed on its parcel number. Each test
 * then compares the service's answers with the rows it wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MelriRiaClientProxy.CopsServiceProxy;
using Xunit;

using static MelriRiaClientProxy.Tests.CopsOperationsTests;

namespace MelriRiaClientProxy.Tests
{
    /// <summary>
    /// CopsService operations that answered a fixed value, lost rows or dropped results,
    /// through the 009 proxy on the running site. Accounts are 850000000-859999999; the new
    /// add-on account is found by its parcel number "85…".
    /// </summary>
    public class CopsJobBodiesTests : IDisposable
    {
        /// <summary>
        /// Static, so it is shared by every instance; the lock around each Next call is needed
        /// because Random is not thread-safe and xUnit may run test classes in parallel.
        /// </summary>
        static readonly Random random = new Random();
        /// <summary>
        /// Delete statements run in the order they were added; they embed the numeric detail id or
        /// parcel by concatenation.
        /// </summary>
        readonly List<string> cleanup = new List<string>();
        readonly CopsServiceSoapClient client = new CopsServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(Url));

        /// <summary>A personal account with a 2016 bill whose owner has no addr2; returns the account id.</summary>
        int Acct(out int detail)
        {
            int id;
            // Next(10000000) yields 0 to 9999999, so ids fall in 850000000 to 859999999.
            lock (random) id = 850000000 + random.Next(10000000);
            Sql("INSERT INTO acct (id, type, name, addr1, city, state, zip, note) VALUES (@p0, 1, '00ZBCOPS', '1 A', 'T', 'MO', '6', '')", id);
            // The batch's only result set comes from SELECT LAST_INSERT_ID(), so ExecuteScalar
            // returns the new bill's id, and Convert turns the provider's numeric type into an
            // int.
            detail = Convert.ToInt32(Sql("INSERT INTO detail (taxyear, entityCode, pdFull) VALUES (2016, 1, 0); SELECT LAST_INSERT_ID()"));
            // addr2 is inserted as NULL, which the pending court order test expects to read back
            // as a null acct_addr2.
            Sql("INSERT INTO acct_detail (acct_id, acct_type, detail_id, name, ico, addr1, addr2, city, state, zip) VALUES (@p0, 1, @p1, '00ZBCOPS', '', '1 A', NULL, 'T', 'MO', '6')", id, detail);
            // Removes court orders linked to this bill, including the one a test inserts directly.
            cleanup.Add("DELETE c, dc FROM court c JOIN detail_court dc ON dc.court_id = c.id WHERE dc.detail_id = " + detail);
            // Deletes the bill, its link and the account in one multi-table statement by joining
            // them through acct_detail.
            cleanup.Add("DELETE d, ad, a FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id JOIN acct a ON a.id = ad.acct_id AND a.type = ad.acct_type WHERE d.id = " + detail);
            return id;
        }

        public void Dispose()
        {
            foreach (string sql in cleanup) Sql(sql);
        }

        [Fact]
        public void ValidTracxAccountIdIsAnExistingAccount()
        {
            int acct = Acct(out _);

            // The same id is checked while the acct row exists and again after it is deleted, so
            // only the row's presence changes the answer.
            Assert.True(client.testValidTracxAccountId("", "", acct));
            Sql("DELETE FROM acct WHERE id = @p0", acct);
            Assert.False(client.testValidTracxAccountId("", "", acct));
        }

        [Fact]
        public void NewAddOnAccountIsFoundByNameWithItsFormattedParcel()
        {
            string parcel;
            // Next(100000000, 999999999) gives nine digits, so the parcel is "85", nine digits and
            // "123456", 17 characters in all.
            lock (random) parcel = "85" + random.Next(100000000, 999999999) + "123456";
            // Queued before the service call, so Dispose still runs it if the call or an assertion
            // throws.
            cleanup.Add("DELETE c, dc, d, ad, a, p FROM parcel p JOIN detail d ON d.parcel_id = p.id JOIN acct_detail ad ON ad.detail_id = d.id JOIN acct a ON a.id = ad.acct_id "
                + "JOIN detail_court dc ON dc.detail_id = d.id JOIN court c ON c.id = dc.court_id WHERE p.parcel = '" + parcel + "'");
            // Putting the random parcel in the name makes the name search match this account
            // alone, which Single relies on.
            string name = "ZBCOPS " + parcel;

            client.copsNewAcctNewParcelNewDetailAddOn("", "", name, "", "5 ELM", "", "TOWN", "MO", "63000", new DateTime(2017, 2, 1), parcel, 2017, 1.5m,
                "L1", "L2", "1", "2", "3", 1, "DOC-ZB", "add on", 1, 1000, 0, 0);

            // Single throws if the search finds no row or several.
            CopsSearchItem found = client.copsAccountSearch("", "", "nameSearch", name, "realProp", false).results.Single();
            Assert.Equal("5 ELM", found.addr);
            // The expected value comes from the service's own formatter, so the test does not
            // depend on the display format.
            Assert.Equal(client.formatRawParcelString(parcel), found.fmtParcelNum);
        }

        [Fact]
        public void PendingCourtOrderOfAnOwnerWithoutAddr2IsListed()
        {
            Acct(out int detail);
            // clerkCode 1 is the value the other tests see on orders left pending.
            int court = Convert.ToInt32(Sql("INSERT INTO court (type, clerkCode, reason, docId) VALUES (1, 1, NULL, 'DOC-ZB'); SELECT LAST_INSERT_ID()"));
            Sql("INSERT INTO detail_court (detail_id, court_id) VALUES (@p0, @p1)", detail, court);

            // Other pending orders may exist on the site, so the order is picked out by its court
            // id.
            CopsCourtOrder order = client.getPendingCourtOrders().OfType<CopsCourtOrder>().Single(c => c.court_id == court);

            Assert.Null(order.acct_addr2);
            Assert.Equal("DOC-ZB", order.court_docId);
        }
    }
}
