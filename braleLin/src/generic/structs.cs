/*
 * Two value structs: ent pairs total tax with valuation; piaPaymentInfo holds one payment's
 * transaction, refund flag, post date and amounts.
 */
using System;
using System.Web;

namespace braleLin.generic
{
    public struct ent
    {
        public decimal totalTax;
        public decimal valuation;
    }

    public struct piaPaymentInfo
    {
        public int transID;
        public bool refund;
        public DateTime postDate;
        public decimal amt;
        public decimal lf;
        public decimal citystkr;
        public decimal merch;
    }
}
