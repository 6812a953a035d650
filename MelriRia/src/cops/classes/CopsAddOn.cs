/*
 * Carries one add-on entry with the same ten properties and constructor shape as CopsAbatement, so
 * both can be filled from the same kind of data; it has no logic of its own.
 */
using System;
using System.Web;

namespace MelriRia.cops.classes
{
    public class CopsAddOn
    {
        /// <summary>
        /// Leaves every property at its default: zeros, null strings, DateTime.MinValue and
        /// COURT_TYPES value 0.
        /// </summary>
        public CopsAddOn()
        {

        }

        /// <summary>
        /// Copies each argument into the property of the same name.
        /// </summary>
        public CopsAddOn(int detailId, COURT_TYPES type, DateTime date, int value, int resVal, int agVal, int commVal, string reason, int enteredBy, string crtDocID)
        {
            this.detailId = detailId;
            this.type = type;
            this.date = date;
            this.value = value;
            this.resVal = resVal;
            this.agVal = agVal;
            this.commVal = commVal;
            this.reason = reason;
            this.enteredBy = enteredBy;
            this.crtDocID = crtDocID;
        }

        public int detailId { get; set; }
        public COURT_TYPES type { get; set; }
        public DateTime date { get; set; }
        public int value { get; set; }
        public int resVal { get; set; }
        public int agVal { get; set; }
        public int commVal { get; set; }
        public string reason { get; set; }
        public int enteredBy { get; set; }
        public string crtDocID { get; set; }
    }
}
