/*
 * Maps one row of the trans table and converts it to and from TransactionDto. A row holds three
 * dates, payment amounts split across the chkAmt, chrgAmt and cashAmt columns, a total amt,
 * change, the uId of the user and a refTrans link. The DTO constructor and asDto copy the same
 * seventeen values unchanged.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;

namespace Collector.DataAccess.MySql
{
    [TableName("trans")]
    [PrimaryKey("id")]
    public class TransactionTable
    {
        /// <summary>
        /// PetaPoco keys this row by id, and TransactionDetailTable rows point back to it through
        /// trans_id.
        /// </summary>
        public int id { get; set; }
        public int tranType { get; set; }
        /// <summary>
        /// These DateTime values are not nullable, so an unset date is stored as DateTime.MinValue.
        /// </summary>
        public DateTime date_pd { get; set; }
        public DateTime post_date { get; set; }
        public DateTime calcDate { get; set; }

        public string drawer { get; set; }
        /// <summary>
        /// There are two numbered slots for chkAmt and chkNo, so a row can carry at most two of
        /// each.
        /// </summary>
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
        /// refTrans is a plain int, so a row with no linked transaction stores 0 here, not NULL.
        /// </summary>
        public int refTrans { get; set; }

        public TransactionTable()
        {

        }
        /// <summary>
        /// Builds a row object from a DTO for PetaPoco to write; a null dto throws on the first
        /// read.
        /// </summary>
        public TransactionTable(TransactionDto dto)
        {
            this.id = dto.id;
            this.tranType = dto.tranType;
            this.date_pd = dto.date_pd;
            this.post_date = dto.post_date;
            this.calcDate = dto.calcDate;
            this.drawer = dto.drawer;
            this.chkAmt1 = dto.chkAmt1;
            this.chkAmt2 = dto.chkAmt2;
            this.chkNo1 = dto.chkNo1;
            this.chkNo2 = dto.chkNo2;
            this.chrgAmt = dto.chrgAmt;
            this.cashAmt = dto.cashAmt;
            this.amt = dto.amt;
            this.change = dto.change;
            this.uId = dto.uId;
            this.note = dto.note;
            this.refTrans = dto.refTrans;

        }

        public TransactionDto asDto()
        {
            return new TransactionDto()
            {
                id = this.id,
                tranType = this.tranType,
                date_pd = this.date_pd,
                post_date = this.post_date,
                calcDate = this.calcDate,
                drawer = this.drawer,
                chkAmt1 = this.chkAmt1,
                chkAmt2 = this.chkAmt2,
                chkNo1 = this.chkNo1,
                chkNo2 = this.chkNo2,
                chrgAmt = this.chrgAmt,
                cashAmt = this.cashAmt,
                amt = this.amt,
                change = this.change,
                uId = this.uId,
                note = this.note,
                refTrans = this.refTrans
            };
        }
    }
}
