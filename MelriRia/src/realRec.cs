/*
 * Holds one real property tax detail: valuations by use, tax, payment and protest state, court
 * figures, parcel and legal description, situs address parts and a link to the account. It is
 * plain data with no behaviour of its own.
 */
using System;
using MySql.Data.MySqlClient;

using MelriRia;

namespace MelriRia
{
    /*! \class realRec
     * \brief  object containing data elements about a real property account
     * \ingroup Database
     */
    public class realRec
    {
        public int detailId { get; set; }

        public int entity { get; set; }

        public int year { get; set; }

        /// <summary>
        /// The value split by use is decimal here, while the court valuations below are int.
        /// </summary>
        public decimal agValue { get; set; }

        public decimal resValue { get; set; }

        public decimal commValue { get; set; }

        public decimal origTax { get; set; }

        public decimal taxPd { get; set; }

        public decimal baseDue { get; set; }

        public bool protest { get; set; }

        /// <summary>
        /// The nullable dates hold null when unset, while datePd defaults to DateTime.MinValue.
        /// </summary>
        public DateTime? protestDate { get; set; }

        public DateTime? protestResolved { get; set; }

        public decimal basePd { get; set; }

        public decimal drainage { get; set; }

        public decimal drainageBase { get; set; }

        public decimal courtAmt { get; set; }
        public int courtResVal { get; set; }

        public int courtAgVal { get; set; }

        public int courtComVal { get; set; }

        public decimal fees { get; set; }

        public decimal pubcost { get; set; }

        public int transId { get; set; }

        public DateTime datePd { get; set; }

        public string parcel { get; set; }

        // row id value that makes sure parcel number is unique.
        public int parcelRowId { get; set; }

        public string legal {get; set;}

        public string legal2 { get; set; }
        /// <summary>
        /// A double, unlike the decimal acres in searchItem.
        /// </summary>
        public double acreage { get; set; }

        public string sec { get; set; }

        public string twn { get; set; }

        public string rng { get; set; }

        public string tif { get; set; }

        public string lenderCode { get; set; }

        public string taxSale { get; set; }

        public string situsAddr { get; set; }

        public string situsDir { get; set; }

        public string situsStreet { get; set; }

        public string situsSuffix { get; set; }

        /// <summary>
        /// Held separately from situsAddr, situsDir, situsStreet and situsSuffix; nothing here
        /// builds one from the others.
        /// </summary>
        public string situs { get; set; }

        public string note { get; set; }

        /// <summary>
        /// An int here, unlike the bool pdFull in persRec.
        /// </summary>
        public int pdFull { get; set; }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public inquiryAcct acct { get; set; }
    }
}
