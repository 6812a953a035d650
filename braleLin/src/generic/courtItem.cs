/*
 * Combines a court record with account data. The court part holds a date, an optional approval
 * date, a valuation split into residential, agricultural and commercial parts, and document,
 * reason and notes text. The account part holds name, address, parcel, legal description and
 * section, township and range. It also carries lists of entity and personal property items. Both
 * lists start empty, so callers can add to them without a null check. Their setters accept any
 * list, including null. The approved flag and approvedDate are set independently, and nothing here
 * keeps them in step.
 */
using System;
using System.Collections.Generic;
using MelriRia;

namespace braleLin.generic
{
    public class courtItem
    {
        public int courtID { get; set; }
        public DateTime courtDate { get; set; }
        public DateTime? approvedDate { get; set; }
        public int valuation { get; set; }
        public int resValue { get; set; }
        public int agrValue { get; set; }
        public int comValue { get; set; }
        /// <summary>
        /// Stored as a string here, unlike the int taxYear used by the other item classes.
        /// </summary>
        public string taxyear { get; set; }
        public string docID { get; set; }
        public string reason { get; set; }
        public string notes { get; set; }
        public decimal lf { get; set; }
        public decimal citystkr { get; set; }
        public decimal merch { get; set; }
        public decimal CID { get; set; }
        
        #region extra
        public bool approved { get; set; }
        #endregion

        #region account
        public int acctID { get; set; }
        public ACCT_TYPES acctType { get; set; }
        public string name { get; set; }
        public string ico { get; set; }
        public string addr1 { get; set; }
        public string addr2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string parcelNum { get; set; }
        public string legalDesc1 { get; set; }
        public string legalDesc2 { get; set; }
        public string sec { get; set; }
        public string twn { get; set; }
        public string rng { get; set; }
        #endregion

        #region private data members
        private List<entity> m_entity = new List<entity>();
        /// <summary>
        /// Exposes the backing list directly, so changes a caller makes to the returned list change
        /// this item.
        /// </summary>
        public List<entity> taxEntity { get { return m_entity; } set { m_entity = value; } }

        private List<indivPersPropItem> m_ppItems = new List<indivPersPropItem>();
        public List<indivPersPropItem> ppItems { get { return m_ppItems; } set { m_ppItems = value; } }

        /// <summary>
        /// A single code string kept apart from the taxEntity list, and not derived from it.
        /// </summary>
        public string entitycode { get; set; }
        #endregion
    }
}
