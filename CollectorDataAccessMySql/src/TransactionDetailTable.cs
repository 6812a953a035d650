/*
 * Maps one row of detail_trans and converts it to and from TransactionDetailDto. Each row belongs
 * to a trans row through trans_id and splits its amt across many decimal component columns. Two
 * members are result columns, which PetaPoco fills only from query results and leaves out of
 * INSERT and UPDATE. A value set on them before a save is therefore carried to the DTO but never
 * written to this table.
 */
using System;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("detail_trans")]
    [PrimaryKey("detail_id")]
    public  class TransactionDetailTable
    {
        public int detail_id { get; set; }
        /// <summary>
        /// Links this detail to its parent row in trans through the parent's id.
        /// </summary>
        public int trans_id { get; set; }
        public decimal amt { get; set; }
        public bool refund { get; set; }
        public bool reversal { get; set; }
        /// <summary>
        /// base is a C# keyword, so the @ prefix is needed to name the property; PetaPoco still
        /// sees the name base and maps it to that column.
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
        /// <summary>
        /// override is also a C# keyword, so it too carries the @ prefix while mapping to a column
        /// named override.
        /// </summary>
        public bool @override { get; set; }

        public decimal priorbasepayment { get; set; }
        public int priorentity { get; set; }
        public int priorvaluation { get; set; }
        public int paidentity { get; set; }
        public int paidvaluation { get; set; }
        /// <summary>
        /// TaxYear and post_date must be supplied by the query that loads the row, for example
        /// through a join; an insert or update leaves them out.
        /// </summary>
        [ResultColumn]
        public int TaxYear { get; set; }
        [ResultColumn]
        public DateTime post_date { get; set; }


        public TransactionDetailTable()
        {

        }
        /// <summary>
        /// Copies TaxYear and PostDate too, which keeps them in memory and lets asDto return them
        /// even though a save does not write them.
        /// </summary>
        public TransactionDetailTable(TransactionDetailDto dto)
        {
            this.detail_id = dto.detail_id;
            this.trans_id = dto.trans_id;
            this.amt = dto.amt;
            this.refund = dto.refund;
            this.reversal = dto.reversal;
            this.@base = dto.@base;
            this.surtax = dto.surtax;
            this.interest = dto.interest;
            this.surint = dto.surint;
            this.clerk = dto.clerk;
            this.coll = dto.coll;
            this.comm = dto.comm;
            this.lf = dto.lf;
            this.lfp = dto.lfp;
            this.citystkr = dto.citystkr;
            this.citystkrpen = dto.citystkrpen;
            this.merch = dto.merch;
            this.pubcost = dto.pubcost;
            this.@override = dto.@override;
            this.priorbasepayment = dto.priorbasepayment;
            this.priorentity = dto.priorentity;
            this.priorvaluation = dto.priorvaluation;
            this.paidentity = dto.paidentity;
            this.paidvaluation = dto.paidvaluation;
            this.TaxYear = dto.TaxYear;
            this.post_date = dto.PostDate;
            
        }

        /// <summary>
        /// Hands back every value, the two result columns included; PostDate on the DTO comes from
        /// post_date here.
        /// </summary>
        public TransactionDetailDto asDto()
        {
            return new TransactionDetailDto()
            {
                detail_id = detail_id,
                trans_id = trans_id,
                amt = amt,
                refund = refund,
                reversal = reversal,
                @base = @base,
                surtax = surtax,
                interest = interest,
                surint = surint,
                clerk = clerk,
                coll = coll,
                comm = comm,
                lf = lf,
                lfp = lfp,
                citystkr = citystkr,
                citystkrpen = citystkrpen,
                merch = merch,
                pubcost = pubcost,
                @override = @override,
                priorbasepayment = priorbasepayment,
                priorentity = priorentity,
                priorvaluation = priorvaluation,
                paidentity = paidentity,
                paidvaluation = paidvaluation,
                TaxYear = TaxYear,
                PostDate = post_date

            };

        }

    }

}
