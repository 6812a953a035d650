/*
 * Holds a payment breakdown tagged with an ACCT_TYPES value: twelve decimal charge amounts and
 * four integer valuations, each with a sum computed on every read. Callers can zero part of the
 * amounts, copy another instance in place, or subtract one instance from another field by field.
 */
using System.Web;
using Collector.DataAccess.MySql;
using Collector.Integration.DataContracts;
using System.Web.Http;
using System.Net.Http;

namespace MelriRia
{
    public class paymentInfo
    {
        public ACCT_TYPES type { get; set; }
        public decimal baseAmt { get; set; } = 0;
        public decimal surtax { get; set; } = 0;
        public decimal interest { get; set; } = 0;
        public decimal surinterest { get; set; } = 0;
        public decimal clerkFee { get; set; } = 0;
        public decimal collectorFee { get; set; } = 0;
        public decimal commission { get; set; } = 0;
        public decimal latefilepenalty { get; set; } = 0;
        public decimal cityStkr { get; set; } = 0;
        public decimal cityStkrPenalty { get; set; } = 0;
        public decimal merch { get; set; } = 0;
        public decimal pubcost { get; set; } = 0;
        public int entcode { get; set; } = 0;
        public int resVal { get; set; } = 0;
        public int agVal { get; set; } = 0;
        public int comVal { get; set; } = 0;
        public int ppVal { get; set; } = 0;
        /// <summary>
        /// Nothing is stored, so this always reflects the twelve amounts as they are now;
        /// valuations are not included.
        /// </summary>
        public decimal total { get { return baseAmt + surtax + interest + surinterest + clerkFee + collectorFee + commission + latefilepenalty + cityStkr + cityStkrPenalty + merch + pubcost; } }
        /// <summary>
        /// The four ints are added as int and the sum is then widened to decimal, e.g. resVal 100
        /// plus ppVal 25 gives 125.
        /// </summary>
        public decimal totalValuation { get { return resVal + agVal + comVal + ppVal; } }

        /// <summary>
        /// Only the first seven amounts are zeroed; latefilepenalty, cityStkr, cityStkrPenalty,
        /// merch, pubcost, the valuations, type and entcode keep their values, so total afterwards
        /// equals the sum of those five amounts.
        /// </summary>
        public void resetTotals ()
        {
            baseAmt = surtax = interest = surinterest = clerkFee  = collectorFee = commission = 0;
        }

        /// <summary>
        /// Overwrites every property of this instance with rhs's values, updating the receiver
        /// rather than creating an object.
        /// </summary>
        public void copy (paymentInfo rhs)
        {
            type = rhs.type;
            baseAmt = rhs.baseAmt;
            surtax = rhs.surtax;
            interest = rhs.interest;
            surinterest = rhs.surinterest;
            clerkFee = rhs.clerkFee;
            collectorFee = rhs.collectorFee;
            commission = rhs.commission;
            latefilepenalty = rhs.latefilepenalty;
            cityStkr = rhs.cityStkr;
            cityStkrPenalty = rhs.cityStkrPenalty;
            merch = rhs.merch;
            pubcost = rhs.pubcost;
            resVal = rhs.resVal;
            agVal = rhs.agVal;
            comVal = rhs.comVal;
            ppVal = rhs.ppVal;
            entcode = rhs.entcode;
        }

        /// <summary>
        /// Returns a new instance of lhs minus rhs for each amount and valuation, leaving both
        /// operands unchanged; results can be negative, e.g. baseAmt 100 minus 140 gives -40. type
        /// comes from lhs, but entcode comes from rhs.
        /// </summary>
        public static paymentInfo operator -(paymentInfo lhs, paymentInfo rhs)
        {
            return new paymentInfo
            {
                type = lhs.type,
                baseAmt = lhs.baseAmt - rhs.baseAmt,
                surtax = lhs.surtax - rhs.surtax,
                interest = lhs.interest - rhs.interest,
                surinterest = lhs.surinterest - rhs.surinterest,
                clerkFee = lhs.clerkFee - rhs.clerkFee,
                collectorFee = lhs.collectorFee - rhs.collectorFee,
                commission = lhs.commission - rhs.commission,
                latefilepenalty = lhs.latefilepenalty - rhs.latefilepenalty,
                cityStkr = lhs.cityStkr - rhs.cityStkr,
                cityStkrPenalty = lhs.cityStkrPenalty - rhs.cityStkrPenalty,
                merch = lhs.merch - rhs.merch,
                pubcost = lhs.pubcost - rhs.pubcost,
                resVal = lhs.resVal - rhs.resVal,
                agVal = lhs.agVal - rhs.agVal,
                comVal = lhs.comVal - rhs.comVal,
                ppVal = lhs.ppVal - rhs.ppVal,
                entcode = rhs.entcode
            };
        }
    }
}
