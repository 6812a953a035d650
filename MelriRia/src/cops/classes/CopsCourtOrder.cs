/*
 * Flat record that holds one row's worth of columns from several joined tables in a single object.
 * The field prefixes name the table each value comes from, as the block comments list. No logic
 * runs here, so mapping code must set each property by name.
 */
using System;

namespace MelriRia.cops.classes
{
    public class CopsCourtOrder
    {
        /*
         *  ACCT Table
         *      id, type, name, ico, addr1, addr2, city, state, zip
        */
        public int? acct_id { get; set; }
        /// <summary>
        /// Nullable like most fields here, so a NULL column stays null instead of turning into zero
        /// or an empty date.
        /// </summary>
        public int? acct_type { get; set; }
        public string acct_name { get; set; }
        public string acct_careOf { get; set; }
        public string acct_addr1 { get; set; }
        public string acct_addr2 { get; set; }
        public string acct_city { get; set; }
        public string acct_state { get; set; }
        public string acct_zip { get; set; }
        public DateTime? acct_addOnDate { get; set; }
        public string acct_note { get; set; }

        /*
         *  DETAIL Table
         *      id, taxYear, entityCode, pdFull, parcel_id
        */
        public uint? detail_id { get; set; }
        /// <summary>
        /// The detail ids use uint? while the tax year is a signed int?, so code that copies
        /// between them must convert types.
        /// </summary>
        public int? detail_taxYear { get; set; }
        public uint? detail_entityCode { get; set; }
        public uint? detail_pdFull { get; set; }

        /*
         *  PARCEL Table
         *      id, parcel, taxyear, legdesc1, legdesc2, deedacre
        */
        public uint? parcel_id { get; set; }
        /// <summary>
        /// Both the raw and the formatted parcel number are kept, so neither has to be derived from
        /// the other when read.
        /// </summary>
        public string parcel_number { get; set; }
        public string parcel_fmtNumber { get; set; }


        /*
         *  COURT Table
         *      id, type, date, reason, enteredby, docId, 
         *      resValue, resAmt, agValue, agAmt, comValue, comAmt
        */
        public uint? court_id { get; set; }
        public int? court_type { get; set; }
        public int? court_val { get; set; }
        public decimal? court_amt { get; set; }
        public int? court_resVal { get; set; }
        public decimal? court_resAmt { get; set; }
        public int? court_agVal { get; set; }
        public decimal? court_agAmt { get; set; }
        public int? court_comVal { get; set; }
        public decimal? court_comAmt { get; set; }
        public string court_reason { get; set; }
        public int? court_enteredBy { get; set; }
        public string court_docId { get; set; }
        public decimal? court_lateAssdPen { get; set; }
        public decimal? court_lateFilePen { get; set; }
        public decimal? court_citySticker { get; set; }
        public decimal? court_merchLicense { get; set; }
        public decimal? court_cid { get; set; }
        public int? court_splitRef { get; set; }
        /// <summary>
        /// Unlike every other field, the clerk code is a plain int, so it reads 0 when never set.
        /// </summary>
        public int court_clerkCode { get; set; }

    }
}
