/*
 * Split of one transaction's amount on one detail into base, surtax, interest, fee, sticker,
 * license and cost parts, with refund, reversal and override flags and prior versus paid entity
 * and valuation.
 */
using System;

namespace Collector.DataContracts.Dtos
{
    public class TransactionDetailDto
    {
        public int detail_id { get; set; }

        public int trans_id { get; set; }

        public decimal amt { get; set; }

        public bool refund { get; set; }

        public bool reversal { get; set; }

        /// <summary>
        /// The @ prefix lets the C# keywords base and override serve as property names.
        /// </summary>
        public decimal @base { get; set; }

        public decimal surtax { get; set; }

        public decimal interest { get; set; }

        public decimal surint { get; set; }

        public decimal clerk { get; set; }

        public decimal coll { get; set; }

        public decimal comm { get; set; }

        public decimal lf { get; set; }

        public decimal lfp { get; set; }

        public decimal citystkr { get; set; }

        public decimal citystkrpen { get; set; }

        public decimal merch { get; set; }

        public decimal pubcost { get; set; }

        public bool @override { get; set; }

        /// <summary>
        /// Prior values sit beside the paid ones, so both states travel on one row.
        /// </summary>
        public decimal priorbasepayment { get; set; }

        public int priorentity { get; set; }

        public int priorvaluation { get; set; }

        public int paidentity { get; set; }

        public int paidvaluation { get; set; }
        public int TaxYear { get; set; }
        public DateTime PostDate { get; set; }
    }
}
