/*
 * Carries a court order on personal property: the shared order details from ICourtOrderBase, plus
 * a value and four fee amounts. ApplyCourtOrder copies such an object and zeroes the real-property
 * values.
 */
using System;

namespace MelriRia.cops2.classes
{
    public class PersPropCourtOrder : interfaces.ICourtOrderBase, interfaces.ICourtOrderPersProp
    {

        /// <summary>
        /// Leaves every property at its default, for callers that assign the properties one by one.
        /// </summary>
        public PersPropCourtOrder() { }

        public PersPropCourtOrder(string docId, DateTime date, string reason, int enteredBy, int value, decimal laf, decimal lfp, decimal cityStkr, decimal merch)
        {
            this.docId = docId;
            this.date = date;
            this.reason = reason;
            this.enteredBy = enteredBy;
            this.value = value;
            this.laf = laf;
            this.lfp = lfp;
            this.cityStkr = cityStkr;
            this.merch = merch;
        }

        //ICourtOrderBase
        public string docId { get; set; }
        public DateTime date { get; set; }
        public string reason { get; set; }
        public int enteredBy { get; set; }
        //ICourtOrderPersProp
        public int value { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }
    }
}
