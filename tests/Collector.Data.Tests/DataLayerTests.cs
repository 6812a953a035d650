/*
 * Integration tests that run the data layer against a live database named tracx: DAO round trips,
 * updates, nested transactions, and how TaxPayer and PersonalTaxBill build bills from stored
 * detail, account, court order, fee and payment rows. Each test opens its own PersistenceFactory,
 * and where it needs raw inserts it also opens its own PetaPoco.Database. Rows use account ids
 * from NewAccountId and tax years 2090 to 2099, and only the first test deletes what it writes.
 * The one shared piece of state is the static Random behind NewAccountId.
 * StoreBillWithOrdersAndPayments is the common setup for the bill-totals and account-rows tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Collector.Core.PersonalProperty;
using Collector.DataAccess.MySql;
using Collector.DataContracts.Dtos;
using Collector.Integration.DataContracts;
using Collector.Integration.DataContracts.CourtOrder.Personal;
using Xunit;

namespace Collector.Data.Tests
{
    /// <summary>
    /// The data layer on the local MariaDB (scripts/db.sh): each test stores its own rows under
    /// fresh ids, through the DAOs the programs use.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// A single Random serves every test; NewAccountId locks it because Random is not
        /// thread-safe, and concurrent callers could corrupt its state.
        /// </summary>
        private static readonly Random Rng = new Random();

        private static int NewAccountId()
        {
            // Rng.Next(1, 99999999) gives 1 to 99999998, so ids run from 700000001 to 799999998;
            // since rows from earlier runs stay in the database, a random id makes it unlikely
            // that a test reads another run's rows.
            lock (Rng) return 700000000 + Rng.Next(1, 99999999);
        }

        [Fact]
        public void DetailDao_saves_reads_updates_and_deletes_a_bill()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                var dao = pf.GetDetailDao();
                // Save hands back the DTO with its id set (checked to be positive), and the later
                // Get, Save and Delete calls key on that id.
                var saved = dao.Save(new DetailDto { taxYear = 2091, entityCode = 12, AmountDue = 123.45m, Description1 = "round trip" });

                Assert.True(saved.id > 0);
                Assert.Equal(123.45m, dao.Get(saved.id).AmountDue);

                saved.AmountDue = 99.10m;
                // Saving an object that already has an id is expected to update that row; the
                // re-read checks the new amount and that Description1 was kept.
                dao.Save(saved);
                var read = dao.Get(saved.id);
                Assert.Equal(99.10m, read.AmountDue);
                Assert.Equal("round trip", read.Description1);

                dao.Delete(read);
                // After Delete, Get for the same id is expected to give null rather than throw.
                Assert.Null(dao.Get(saved.id));
            }
        }

        [Fact]
        public void AccountDetail_update_keeps_each_fragment_parameter_apart()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                var acct = NewAccountId();
                // The account row needs a stored detail row to point at, so a bill is saved first
                // and its id used as DetailId.
                var detail = pf.GetDetailDao().Save(new DetailDto { taxYear = 2091, entityCode = 12 });
                var dao = pf.GetAccountDetailDao();
                var row = dao.Save(new AccountDetailDto { AccountId = acct, AccountType = 1, DetailId = detail.id, TaxYear = 2091, TaxPayerName = "Ann Doe", City = "Old", Zip = "11111" });
                Assert.Equal("Ann Doe", row.TaxPayerName);

                row.City = "New";
                row.Zip = "22222";
                // Only City and Zip change, so the asserts on the unchanged TaxPayerName, DetailId
                // and TaxYear show whether each value reached its own column; the test's name ties
                // this to parameters of separate SQL fragments.
                var updated = dao.Save(row);

                Assert.Equal("New", updated.City);
                Assert.Equal("22222", updated.Zip);
                Assert.Equal("Ann Doe", updated.TaxPayerName);
                Assert.Equal(detail.id, updated.DetailId);
                Assert.Equal(2091, updated.TaxYear);
            }
        }

        [Fact]
        public void TaxPayer_builds_its_bills_from_stored_rows()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                var acct = NewAccountId();
                // Derives an entity code from the account, other than the 12 used elsewhere: for
                // acct 712345678, 712345678 % 100000 = 45678, plus 500000 gives 545678; codes fall
                // in 500000 to 599999.
                var entity = acct % 100000 + 500000;
                var older = pf.GetDetailDao().Save(new DetailDto { taxYear = 2090, entityCode = entity, AmountDue = 80m });
                var bill = pf.GetDetailDao().Save(new DetailDto { taxYear = 2091, entityCode = entity, AmountDue = 250m, valuation = 5000 });
                // Both bills are linked to the same account and type 1, so TaxPayer should find
                // two bills.
                foreach (var d in new[] { older, bill })
                    pf.GetAccountDetailDao().Save(new AccountDetailDto { AccountId = acct, AccountType = 1, DetailId = d.id, TaxYear = d.taxYear, TaxPayerName = "Bo Roe" });
                // The personal property and the court order below are attached only to the 2091
                // bill, by its id.
                pf.GetPersonalPropertyDao().SaveForTaxBook(new PersonalPropertyDto { typeId = 7, year = 2015, make = "Ford" }, bill.id);
                // The negative amtDelta is what the later assert reads as an abatement, and the
                // docId is made unique per account.
                pf.GetCourtDao().Save(new CourtDto { detail_Id = bill.id, amtDelta = -40m, docId = "D" + acct });
                // This fee row, for type 7 and this entity, is the one AddNewCourtOrder prices the
                // new order's city sticker from.
                pf.getVehicleFeesDao().Save(new VehicleFeesDto { typeId = 7, entitycode = entity, fee = 15m });

                var taxPayer = new TaxPayer(acct, pf);

                Assert.True(taxPayer.HasTaxBills);
                Assert.Equal(2, taxPayer.TaxBills.Count);
                // The 2091 bill, not the 2090 one, is expected as the most recent.
                var latest = taxPayer.GetMostRecentTaxBill();
                Assert.Equal(2091, latest.taxYear);
                Assert.Equal(250m, latest.AmountDue);
                Assert.Equal(7, latest.PersonalPropertyList.Single().typeId);
                var order = latest.CourtOrders.Single();
                Assert.True(order.Abatement);
                Assert.Equal(-40m, order.TaxesAndFeesTotal);

                // A new order's city sticker fee is priced from the bill's stored fee table.
                var added = latest.AddNewCourtOrder(new PersonalCourtOrder(new CourtOrderIntegrationDTO
                {
                    taxYear = 2091,
                    docId = "N" + acct,
                    Owner = new OwnerIntegrationDTO { ownerId = acct },
                    PersonalPropertyList = new List<PersonalPropertyRecordIntegrationDTO> { new PersonalPropertyRecordIntegrationDTO { typeId = 7 } }
                }, pf), entity);
                Assert.Equal(15m, added.cityStkr);
                // prevTotalValuation is taken from the valuation of 5000 stored on the 2091 bill.
                Assert.Equal(5000, added.prevTotalValuation);
            }
        }

        [Fact]
        public void A_bill_for_a_year_with_no_stored_row_is_not_built()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                // A fresh account has no row for 2099, and building the bill is expected to throw
                // InvalidOperationException rather than give an empty bill.
                Assert.Throws<InvalidOperationException>(() => new PersonalTaxBill(NewAccountId(), 2099, pf));
            }
        }

        /// <summary>
        /// A 2091 bill of a new account with an abatement, an add-on and two payments; one payment
        /// also pays a share of another bill.
        /// </summary>
        private static DetailDto StoreBillWithOrdersAndPayments(PersistenceFactory pf, PetaPoco.Database db, int acct)
        {
            var bill = pf.GetDetailDao().Save(new DetailDto { taxYear = 2091, entityCode = 12, AmountDue = 200m, LateFee = 5m, LateFeePenalty = 1m, CityStickerFee = 10m, MerchantLicense = 3m });
            pf.GetAccountDetailDao().Save(new AccountDetailDto { AccountId = acct, AccountType = 1, DetailId = bill.id, TaxYear = 2091, TaxPayerName = "Cy Poe" });
            // The abatement (amtDelta -50) and the add-on (amtDelta +30) differ in every fee
            // column, so each total in the test shows which order's fields it includes.
            pf.GetCourtDao().Save(new CourtDto { detail_Id = bill.id, amtDelta = -50m, cid = 2m, laf = 1m, lfp = 0.5m, cityStkr = -4m, merch = 1m });
            pf.GetCourtDao().Save(new CourtDto { detail_Id = bill.id, amtDelta = 30m, cid = 3m, laf = 7m, cityStkr = 6m, merch = 9m });
            var day = new DateTime(2091, 3, 4);
            // This payment totals 1099, but the detail_trans rows below give only 100 of it to
            // this bill and 999 to another, so the tests can tell the bill's share from the whole
            // payment.
            var first = pf.GetTransactionDao().Save(new TransactionDto { amt = 1099m, date_pd = day, post_date = day, calcDate = day });
            var second = pf.GetTransactionDao().Save(new TransactionDto { amt = 50m, date_pd = day, post_date = day, calcDate = day });
            // The bill's share of 100 is split over columns that add up to it: 80 + 5 + 4 + 1 + 2
            // + 3 + 1 + 2 + 1 + 1 = 100. Here @0 is the bill id and @1 the payment id.
            db.Execute("insert into detail_trans (detail_id, trans_id, amt, base, surtax, lf, lfp, clerk, coll, interest, citystkr, citystkrpen, merch) values (@0, @1, 100, 80, 5, 4, 1, 2, 3, 1, 2, 1, 1)", bill.id, first.id);
            // This 2090 bill is not linked to the account; only the payment row ties it in.
            var other = pf.GetDetailDao().Save(new DetailDto { taxYear = 2090, entityCode = 12 });
            db.Execute("insert into detail_trans (detail_id, trans_id, amt) values (@0, @1, 999)", other.id, first.id);
            // The second payment goes wholly to this bill, all 50 of it as base.
            db.Execute("insert into detail_trans (detail_id, trans_id, amt, base) values (@0, @1, 50, 50)", bill.id, second.id);
            return bill;
        }

        [Fact]
        public void TaxPayer_bill_totals_its_court_orders_and_its_share_of_the_payments()
        {
            using (var pf = new PersistenceFactory("tracx"))
            using (var db = new PetaPoco.Database("tracx"))
            {
                var acct = NewAccountId();
                var bill = StoreBillWithOrdersAndPayments(pf, db, acct);

                var taxBill = new TaxPayer(acct, pf).GetTaxBillForYear(2091, 1);

                // Amount due and add-on, plus both orders' cid; only the abatement's late fees and
                // merchant license count.
                Assert.Equal(235m, taxBill.BaseTaxesTotal);
                // The amounts 200 + 30 + 2 + 3 give the 235 above. The late fees are 5 + 1 from
                // the bill plus laf 1 and lfp 0.5 from the abatement; the add-on's laf 7 is left
                // out.
                Assert.Equal(7.5m, taxBill.LateFeesTotal);
                // 10 from the bill, -4 from the abatement and 6 from the add-on.
                Assert.Equal(12m, taxBill.CityStickerFeesTotal);
                // 3 from the bill and 1 from the abatement; the add-on's 9 is not counted.
                Assert.Equal(4m, taxBill.MerchantLicenseFeesTotal);
                // This sums every amount of both orders: the abatement gives -50 + 2 + 1 + 0.5 - 4
                // + 1 = -49.5, and the add-on gives 30 + 3 + 7 + 6 + 9 = 55.
                Assert.Equal(5.5m, taxBill.CourtOrdersTotalValue);
                // Only this bill's shares, 100 + 50, count; the first payment's 1099 and the 999
                // it paid to the other bill do not.
                Assert.Equal(150m, taxBill.TotalPayments);
                // The base shares 80 and 50.
                Assert.Equal(130m, taxBill.BasePayments);
                // lf 4 plus lfp 1 from the first payment's share.
                Assert.Equal(5m, taxBill.LateFeePayments);
                Assert.Equal(14m, taxBill.TotalFees);
                // The database's sticker fee for the bill agrees, with the sticker penalty paid.
                Assert.Equal(13m, pf.GetDetailDao().GetVehicleFeesForDetail(bill.id, true));
            }
        }

        [Fact]
        public void Account_rows_come_back_one_per_bill_with_each_payment_once()
        {
            using (var pf = new PersistenceFactory("tracx"))
            using (var db = new PetaPoco.Database("tracx"))
            {
                var acct = NewAccountId();
                var bill = StoreBillWithOrdersAndPayments(pf, db, acct);
                // A second bill with no payments or orders; its account row has no taxpayer name.
                var bare = pf.GetDetailDao().Save(new DetailDto { taxYear = 2092, entityCode = 12, AmountDue = 60m });
                pf.GetAccountDetailDao().Save(new AccountDetailDto { AccountId = acct, AccountType = 1, DetailId = bare.id, TaxYear = 2092 });

                // Get for the account and type 1 is expected to give one row per linked bill, each
                // with its Detail, Transactions and CourtOrders filled.
                var rows = pf.GetAccountDetailDao().Get(acct, 1);

                Assert.Equal(2, rows.Count);
                var paid = rows.Single(r => r.DetailId == bill.id);
                Assert.Equal(200m, paid.Detail.AmountDue);
                // The bill has two payments and two orders, yet each payment share (50 and 100)
                // and each order must appear once; sorting makes the check independent of row
                // order.
                Assert.Equal(new[] { 50m, 100m }, paid.Transactions.Select(t => t.amt).OrderBy(a => a));
                Assert.Equal(new[] { -50m, 30m }, paid.CourtOrders.Select(c => c.amtDelta).OrderBy(a => a));
                // The last bill is handed back by the closing call, with no payments or orders.
                var last = rows.Single(r => r.DetailId == bare.id);
                Assert.Equal(60m, last.Detail.AmountDue);
                Assert.Empty(last.Transactions);
                Assert.Empty(last.CourtOrders);
            }
        }

        [Fact]
        public void Nested_transactions_store_nothing_until_the_outermost_commits()
        {
            // A second factory reads the rows back and is expected to see only committed rows.
            using (var reader = new PersistenceFactory("tracx"))
            {
                // These are declared outside the inner blocks so the ids can be checked after each
                // factory is disposed.
                DetailDto kept, dropped;
                using (var pf = new PersistenceFactory("tracx"))
                {
                    pf.StartTransaction();
                    pf.StartTransaction();
                    kept = pf.GetDetailDao().Save(new DetailDto { taxYear = 2091, entityCode = 12 });
                    // The first commit only closes the inner level, so the reader must still find
                    // nothing.
                    pf.CommitTransaction();
                    Assert.Null(reader.GetDetailDao().Get(kept.id));
                    pf.CommitTransaction();
                }
                // After the outer commit and the factory's disposal, the row is visible.
                Assert.NotNull(reader.GetDetailDao().Get(kept.id));

                using (var pf = new PersistenceFactory("tracx"))
                {
                    pf.StartTransaction();
                    pf.StartTransaction();
                    dropped = pf.GetDetailDao().Save(new DetailDto { taxYear = 2091, entityCode = 12 });
                    // Here the outer level is never committed, so disposing the factory must leave
                    // the row unstored.
                    pf.CommitTransaction();
                }
                Assert.Null(reader.GetDetailDao().Get(dropped.id));
            }
        }

        [Fact]
        public void A_payment_without_an_id_is_inserted_and_one_with_an_id_updated()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                var dao = pf.GetTransactionDao();
                var day = new DateTime(2091, 3, 4);
                // A DTO without an id is inserted and comes back with a positive id.
                var saved = dao.Save(new TransactionDto { amt = 75m, note = "first", date_pd = day, post_date = day, calcDate = day });
                Assert.True(saved.id > 0);

                saved.note = "second";
                // The same DTO, now carrying its id, must update that row: the id stays the same,
                // and get reads back the new note.
                var again = dao.Save(saved);

                Assert.Equal(saved.id, again.id);
                Assert.Equal("second", dao.get(saved.id).note);
            }
        }
    }
}
