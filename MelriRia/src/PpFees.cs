/*
 * Extends the real-property fee set with late fee, city sticker, vehicle count and merchant
 * amounts for personal property, and recomputes its totals from those parts.
 */
using System;

using MelriRia.businessobjects.penalties;


namespace MelriRia
{
    /*! \class ppFees
     *  \brief Basic class to hold personal property fee information
     *  \ingroup Penalties
     */
    public class ppFees: realFees
    {
        public decimal lf { get; set; }
        
        /// <summary>
        /// Additional city sticker fees for each outstanding car
        /// </summary>
        public decimal vehLateFee { get; set; }

        public int vehCount { get; set; }

        public decimal merch { get; set; }

        //static operator-
        public static ppFees operator- (ppFees lhs, ppFees rhs) 
        {
            // Subtracts field by field; merch, vehCount, uniqId and source are not subtracted and
            // stay at their defaults in the result.
            ppFees ret =  new ppFees();
            ret.clerk               = lhs.clerk         - rhs.clerk;
            ret.coll                = lhs.coll          - rhs.coll;
            ret.interest            = lhs.interest      - rhs.interest;
            ret.commission          = lhs.commission    - rhs.commission;
            ret.pubcost             = lhs.pubcost       - rhs.pubcost;
            ret.totalFees           = lhs.totalFees     - rhs.totalFees;
            ret.receiptFeesInterest = lhs.receiptFeesInterest - rhs.receiptFeesInterest;
            ret.lf                  = lhs.lf            - rhs.lf;
            ret.vehLateFee          = lhs.vehLateFee    - rhs.vehLateFee;
            ret.total               = lhs.total         - rhs.total;
            return ret;
        }

        /// <summary>
        /// totalFees leaves out merch and pubcost, and receipt fees exclude the late and sticker
        /// fees; with lf 10, vehLateFee 5, interest 2, commission 1, clerk 3, coll 4, tax 100.125
        /// and merch 0, totalFees is 25, receiptFeesInterest is 10 and total rounds 125.125 up to
        /// 125.13.
        /// </summary>
        internal void RecalculateFeesAndTotal( decimal tax)
        {
            totalFees = lf + vehLateFee + interest + commission + clerk + coll;
            receiptFeesInterest = totalFees - lf - vehLateFee;
            total = Math.Round((tax + totalFees + merch), 2, MidpointRounding.AwayFromZero);            
        }
    	
    }
}
