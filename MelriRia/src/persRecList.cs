/*
 * Holds the amounts, payment and protest state of one personal property tax detail. Its persRec
 * items sit in a list created with the object, so persRecords is never null.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using MelriRia;

namespace MelriRia
{
    /*!
     * \class   persRecList
     * \brief   data object containing a record Figure, their related personal property records, and account/customer information.  used for data entry.
     * \ingroup Database
     */
    public class persRecList
    {
        public int detailId { get; set; }

        public int entity {get; set;}

        public int taxyear { get; set; }

        public decimal origTax {get; set;}

        public decimal taxPd { get; set; }

        public decimal baseDue { get; set; }

        public bool protest { get; set; }

        /// <summary>
        /// Nullable, so it holds null when no value was set, unlike datePd, which defaults to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? protestDate { get; set; }

        public DateTime? protestResolved { get; set; }

        public decimal basePd { get; set; }

        public decimal courtAmt { get; set; }
        public int courtVal { get; set; }

        public DateTime datePd { get; set; }

        public int transId { get; set; }

        public int totalValuation { get; set; }

        public decimal totalFees { get; set; }
        public decimal latePenalty { get; set; }
        public decimal merch { get; set; }
        public decimal vehFee { get; set; }
        public int vehCount { get; set; }

        public string note { get; set; }

        /// <summary>
        /// An int here, while persRec.pdFull is a bool.
        /// </summary>
        public int pdFull { get; set; }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public inquiryAcct acct { get; set; }


        public bool change { get; set; }

        /// <summary>
        /// Appends without checking for duplicates.
        /// </summary>
        public void addPersRec(persRec persPropRec)
        {
            _persRecord.Add(persPropRec);
        }

        /// <summary>
        /// Returns the live list, so items added through it appear in this record as well.
        /// </summary>
        public List<persRec> persRecords
        {
            get { return _persRecord; }
        }

        private List<persRec> _persRecord = new List<persRec>();
    
    }
}
