using MelriRia.businessobjects.penalties;

namespace MelriRia
{
    /*! 
     * \class   realFees 
     * \brief   holds fee information pertaining to a given real property account.  
     * \ingroup Penalties
     */
    public class realFees:IPenalty
    {
        public decimal clerk { get; set; }
        public decimal coll { get; set; }
        public decimal interest { get; set; }
        public decimal commission { get; set; }
        public decimal totalFees {get; set;}
        public decimal receiptFeesInterest { get; set; }
        /// <summary>
        /// total is set by the fee routines. Nothing in this class adds up the other fields to make
        /// it.
        /// </summary>
        public decimal total { get; set; }

        public decimal pubcost { get; set; }


        // IPenalty
        // requires the following fields for interface implementation, cannot be removed.  
        public int uniqId { get; set; }
        public feeCalcSource source { get; set; }

        //static operator-
        public static realFees operator -(realFees lhs, realFees rhs)
        {
            realFees ret = new realFees();
            ret.clerk = lhs.clerk - rhs.clerk;
            ret.coll = lhs.coll - rhs.coll;
            ret.interest = lhs.interest - rhs.interest;
            ret.commission = lhs.commission - rhs.commission;
            ret.pubcost = lhs.pubcost - rhs.pubcost;
            ret.totalFees = lhs.totalFees - rhs.totalFees;
            ret.receiptFeesInterest = lhs.receiptFeesInterest - rhs.receiptFeesInterest;
            ret.total = lhs.total - rhs.total;
            return ret;
        }
    
    }
}
