/*
 * Payment transaction with dates, drawer, up to two checks, charge and cash amounts, total,
 * change, user, note and a referenced transaction id.
 */
using System;

namespace Collector.DataContracts.Dtos
{
    public class TransactionDto
    {
        public int id { get; set; }

        public int tranType { get; set; }

        /// <summary>
        /// Dates are non-nullable, so unset ones hold DateTime.MinValue.
        /// </summary>
        public DateTime date_pd { get; set; }

        public DateTime post_date { get; set; }

        public DateTime calcDate { get; set; }

        public string drawer { get; set; }

        public decimal chkAmt1 { get; set; }

        public decimal chkAmt2 { get; set; }

        public string chkNo1 { get; set; }

        public string chkNo2 { get; set; }

        public decimal chrgAmt { get; set; }

        public decimal cashAmt { get; set; }

        public decimal amt { get; set; }

        public decimal change { get; set; }

        public int uId { get; set; }

        public string note { get; set; }

        /// <summary>
        /// A plain int that is zero when unset.
        /// </summary>
        public int refTrans { get; set; }
    }
}
