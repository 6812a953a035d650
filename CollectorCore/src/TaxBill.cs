using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Collector.Core
{
    /// <summary>
    /// One yearly tax bill with the total of its taxes, fees and interest, including its approved
    /// court orders, and what has been paid on it.
    /// </summary>
    public class TaxBill
    {
        public decimal TaxFeesAndInterestTotal { get; private set; }

        private decimal _amountPaid;

        public TaxBill()
        {
        }

        /// <summary>
        /// Totals the bill from its detail row (an override replaces the amount it overrides), its
        /// approved court orders and its payments.
        /// </summary>
        public TaxBill(DetailDto dto, IPersistenceFactory StorageFactory)
        {
            var courtOrders = new CourtOrder().GetCourtOrderForTaxBill(dto.id, StorageFactory);
            TaxFeesAndInterestTotal = (dto.AmountDueOverride ?? dto.AmountDue)
                + (dto.SurtaxDueOverride ?? dto.SurtaxDue) + dto.SurtaxInterest + dto.Interest
                + dto.LateFee + dto.LateFeePenalty + (dto.CityStickerFeeOverride ?? dto.CityStickerFee) + dto.MerchantLicense
                + dto.ClerkFee + dto.CollectorFee + dto.CollectorCommission + dto.publicationCost + dto.cidTotal
                + courtOrders.Sum(x => x.TaxesAndFeesTotal);
            _amountPaid = StorageFactory.GetTransactionDetailDao().getByDetail(dto.id).Sum(x => x.amt);
        }

        /// <summary>
        /// The year's regular (not pay-in-advance) bills whose payments fall short of their total.
        /// </summary>
        public List<TaxBill> GetRealDelinquentByYear(int year, IPersistenceFactory StorageFactory)
        {
            // Each account-year row of the year carries its bill; a bill shared by several rows
            // is counted once.
            var details = StorageFactory.GetAccountDetailDao().Get(year, false, true).Select(a => a.Detail);
            return details.GroupBy(d => d.id).Select(g => g.First())
                          .Select(d => new TaxBill(d, StorageFactory))
                          .Where(b => b._amountPaid < b.TaxFeesAndInterestTotal)
                          .ToList();
        }
    }
}
