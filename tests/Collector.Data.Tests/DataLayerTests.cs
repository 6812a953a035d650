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
        private static readonly Random Rng = new Random();

        private static int NewAccountId()
        {
            lock (Rng) return 700000000 + Rng.Next(1, 99999999);
        }

        [Fact]
        public void DetailDao_saves_reads_updates_and_deletes_a_bill()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                var dao = pf.GetDetailDao();
                var saved = dao.Save(new DetailDto { taxYear = 2091, entityCode = 12, AmountDue = 123.45m, Description1 = "round trip" });

                Assert.True(saved.id > 0);
                Assert.Equal(123.45m, dao.Get(saved.id).AmountDue);

                saved.AmountDue = 99.10m;
                dao.Save(saved);
                var read = dao.Get(saved.id);
                Assert.Equal(99.10m, read.AmountDue);
                Assert.Equal("round trip", read.Description1);

                dao.Delete(read);
                Assert.Null(dao.Get(saved.id));
            }
        }

        [Fact]
        public void AccountDetail_update_keeps_each_fragment_parameter_apart()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                var acct = NewAccountId();
                var detail = pf.GetDetailDao().Save(new DetailDto { taxYear = 2091, entityCode = 12 });
                var dao = pf.GetAccountDetailDao();
                var row = dao.Save(new AccountDetailDto { AccountId = acct, AccountType = 1, DetailId = detail.id, TaxYear = 2091, TaxPayerName = "Ann Doe", City = "Old", Zip = "11111" });
                Assert.Equal("Ann Doe", row.TaxPayerName);

                row.City = "New";
                row.Zip = "22222";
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
                var entity = acct % 100000 + 500000;
                var older = pf.GetDetailDao().Save(new DetailDto { taxYear = 2090, entityCode = entity, AmountDue = 80m });
                var bill = pf.GetDetailDao().Save(new DetailDto { taxYear = 2091, entityCode = entity, AmountDue = 250m, valuation = 5000 });
                foreach (var d in new[] { older, bill })
                    pf.GetAccountDetailDao().Save(new AccountDetailDto { AccountId = acct, AccountType = 1, DetailId = d.id, TaxYear = d.taxYear, TaxPayerName = "Bo Roe" });
                pf.GetPersonalPropertyDao().SaveForTaxBook(new PersonalPropertyDto { typeId = 7, year = 2015, make = "Ford" }, bill.id);
                pf.GetCourtDao().Save(new CourtDto { detail_Id = bill.id, amtDelta = -40m, docId = "D" + acct });
                pf.getVehicleFeesDao().Save(new VehicleFeesDto { typeId = 7, entitycode = entity, fee = 15m });

                var taxPayer = new TaxPayer(acct, pf);

                Assert.True(taxPayer.HasTaxBills);
                Assert.Equal(2, taxPayer.TaxBills.Count);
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
                Assert.Equal(5000, added.prevTotalValuation);
            }
        }

        [Fact]
        public void A_bill_for_a_year_with_no_stored_row_is_not_built()
        {
            using (var pf = new PersistenceFactory("tracx"))
            {
                Assert.Throws<InvalidOperationException>(() => new PersonalTaxBill(NewAccountId(), 2099, pf));
            }
        }
    }
}
