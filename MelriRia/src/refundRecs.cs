/*
 * Plain data for refunds. refund carries the amounts, drawer and user of a refund to post, and
 * refundRecs holds one account detail row with its total, payment date, drawer and a prior-refund
 * flag. refundTotals holds component totals and prior values, and resolvedAccount reports the
 * outcome.
 */
using System;

namespace MelriRia
{
    /*!
     * \class    refund
     * \brief    data object that is posted to create a new refund record in the system. referenced by ::refundRecs
     * \ingroup  Database
     */
    public class refund
    {
        public int id { get; set; }
        public DateTime refundDate { get; set; }
        public DateTime postDate { get; set; }
        public string refDrawer { get; set; }
        public decimal refChkAmt { get; set; }
        public decimal refChrgAmt { get; set; }
        public decimal refCashAmt { get; set; }
        /// <summary>
        /// refTotalAmt is stored on its own; nothing here checks that it equals the check, charge
        /// and cash amounts.
        /// </summary>
        public decimal refTotalAmt { get; set; }
        public string refNote { get; set; }
        public user refUser { get; set; }
    }

    /*!
     * \class    refundRecs
     * \brief    displays refund transactions that occured during the display range of a given date range
     * \ingroup  Database
     */ 
    public class refundRecs
    {
        public int acctId { get; set; }
        public ACCT_TYPES type { get; set; }
        public int taxyear { get; set; }
        public string acctName { get; set; }
        public string details { get; set; }
        public int detId { get; set; }
        public decimal total { get; set; }
        public bool prevRefunded { get; set; }
        public DateTime datePd { get; set; }
        public string origDrawer { get; set; }
    }

    /// <summary>
    /// Its component names match the sums in paymentdetails and the prior-value fields in
    /// transdetails, with amt in place of total.
    /// </summary>
    public class refundTotals
    {
        public decimal amt { get; set; }
        public decimal baseamt { get; set; }
        public decimal interest { get; set; }
        public decimal surtax{get;set;}
        public decimal surint { get; set; }
        public decimal clerk { get; set; }
        public decimal coll { get; set; }
        public decimal comm { get; set; }
        public decimal lf { get; set; }
        public decimal citystkr { get; set; }
        public decimal citystkrpen { get; set; }
        public decimal merch { get; set; }
        public decimal pubcost { get; set; }

        /// <summary>
        /// Pairs prior and new valuation, and prior and current entity code, as int like the fields
        /// in transdetails.
        /// </summary>
        public int priorvaluation { get; set; }
        public int newvaluation { get; set; }

        public int priorentitycode { get; set; }
        public int entitycode { get; set; }

        public decimal priorbasepayment { get; set; }
    }

    public class resolvedAccount
    {
        /// <summary>
        /// success is false until set.
        /// </summary>
        public bool success { get; set; }
        public decimal total { get; set; }
        public string message { get; set; }
        public int refundTransactionID { get; set; }
    }
}
