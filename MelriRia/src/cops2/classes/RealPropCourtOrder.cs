/*
 * Carries a court order on real property: the shared order details plus resValue, agValue and
 * comValue. ApplyCourtOrder copies such an object and zeroes the personal-property value and fees.
 */
using System;

namespace MelriRia.cops2.classes
{
    public class RealPropCourtOrder : interfaces.ICourtOrderBase, interfaces.ICourtOrderReal
    {
        /// <summary>
        /// Leaves every property at its default, for callers that assign the properties one by one.
        /// </summary>
        public RealPropCourtOrder() { }

        public RealPropCourtOrder(string docId, DateTime date, string reason, int enteredBy, int resValue, int agValue, int comValue)
        {
            this.docId = docId;
            this.date = date;
            this.reason = reason;
            this.enteredBy = enteredBy;
            this.resValue = resValue;
            this.agValue = agValue;
            this.comValue = comValue;
        }


        //ICourtOrderBase
        public string docId { get; set; }
        public DateTime date { get; set; }
        public string reason { get; set; }
        public int enteredBy { get; set; }

        //ICourtOrderReal
        public int resValue { get; set; }
        public int agValue { get; set; }
        public int comValue { get; set; }
    }
}
