/*
 * Describes one payment transaction at a drawer. It splits the tender across two checks, a charge
 * and cash, alongside the total amt and the change given. It also carries a list of
 * drawerDetailItem rows, one per account line the payment covered. drawerDetailItem uses public
 * fields rather than properties.
 */
using System;
using System.Collections.Generic;
using MelriRia;

namespace braleLin.generic
{
    public class drawerItem
    {

        /// <summary>
        /// Starts empty so a transaction with no detail rows returns an empty list rather than
        /// null.
        /// </summary>
        private List<drawerDetailItem> m_drawerItemDetail = new List<drawerDetailItem>();
        public List<drawerDetailItem> subDetails {
            get {
                return m_drawerItemDetail;
            }
            set {
                m_drawerItemDetail = value;
            }
        }
        public int transID { get; set; }
        public DateTime datePd { get; set; }
        public DateTime postDate { get; set; }
        public int tranDrawer { get; set; }
        public user user { get; set; }
        public string checkNumbers { get; set; }
        public decimal chk1Amt { get; set; }
        public decimal chk2Amt { get; set; }
        public decimal chrgAmt { get; set; }
        public decimal cashAmt { get; set; }
        public decimal amt { get; set; }
        public decimal change { get; set; }
        public int deedID { get; set; }
        public int taxYear { get; set; }
        public decimal merch { get; set; }
        public bool penaltyFlag { get; set; }
        public decimal publicationCost { get; set; }
        /// <summary>
        /// A transaction-level reversal flag. Each detail row has its own reversed field, and
        /// neither is computed from the other.
        /// </summary>
        public bool bCompletelyReversed { get; set; }

        public ACCT_TYPES acctType { get; set; }
    }

    public class drawerDetailItem
    {
        public int taxYear;
        public string parcelNum;
        public string name;
        /// <summary>
        /// A string here, while the parent transaction stores its drawer as the int tranDrawer.
        /// </summary>
        public string drawerID;
        public int acctID;
        public ACCT_TYPES acctType;
        public DateTime postDate;
        public string miscType;
        public string drainageDist;

        public decimal amtDue;
        public decimal fees;

        public bool reversed;
    }
}
