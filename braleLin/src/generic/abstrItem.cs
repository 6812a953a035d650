/*
 * A property-only record for one account's charges in a tax year: the total, amount due,
 * surcharge, fees and several further charge amounts, plus parcel, entity and transaction
 * identifiers and posting dates. It has no logic, so every value is whatever the caller sets.
 */
using System;
using MelriRia;

namespace braleLin.generic
{
    public class abstrItem
    {
        public int acctID { get; set; }
        public string name { get; set; }
        public ACCT_TYPES acctType { get; set; }

        public decimal total { get; set; }
        public decimal amtDue { get; set; }
        public decimal surDue { get; set; }
        public int taxYear { get; set; }
        public int entityCode { get; set; }
        public string parcelNum { get; set; }
        public DateTime postDate { get; set; }
        /// <summary>
        /// Nullable so an item can carry no calculation date, unlike postDate, which holds
        /// DateTime.MinValue when never set.
        /// </summary>
        public DateTime? calcDate { get; set; }
        public int transID { get; set; }
        public decimal fees { get; set; }
        public decimal merch { get; set; }
        public decimal citystkr { get; set; }
        public decimal citystkrpen { get; set; }
        public decimal lf { get; set; }
        public decimal pubcost { get; set; }

        public string miscType { get; set; }
        public string drainageDist { get; set; }
    }
}
