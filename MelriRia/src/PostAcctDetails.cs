/*
 * Carries the figures for posting a payment to one account, and postPaymentResult carries back a
 * transaction id with a message. The searchItem constructor copies the amount due and the fee set
 * that matches the account type. The search fee routines must therefore have filled in totalDue
 * and the fee objects first.
 */
namespace MelriRia
{
    /*! \class postAcctDetails
     * \brief data object containing the details to pass when posting an account
     * \ingroup Posting
     */
    public class postAcctDetails
    {
        public int id { get; set; }

        public ACCT_TYPES type { get; set; }

        public int detailId { get; set; }

        public int year { get; set; }

        public decimal amt { get; set; }

        public decimal clerk { get; set; }
        public decimal collection { get; set; }
        public decimal interest { get; set; }
        public decimal commission { get; set; }

        public decimal pubcost { get; set; }
        public decimal lf { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }

        public string parcel { get; set; }

        public bool protest { get; set; }

        public bool partialPayment { get; set; }

        public int overrided { get; set; }

        /// <summary>
        /// Subtracts every stored fee plus the given surtax from amt to leave the base portion;
        /// with amt 120, interest 5, commission 2, clerk 3, surtax 0 and the rest zero, it returns
        /// 110.
        /// </summary>
        public decimal getOverrideBase ( decimal surtax, decimal surint)
        {
            return amt - (interest + commission + surtax  +  clerk + collection + pubcost + lf + cityStkr + merch);
        }

        public postAcctDetails()
        {

        }
        public postAcctDetails(searchItem si)
        {
            amt = si.totalDue;
            // Only REAL, PP and LEVEE fill the fee fields; any other type leaves clerk,
            // collection, commission and interest at zero, and each case needs its own fee object
            // to be non-null.
            switch (si.type)
            {
                case ACCT_TYPES.REAL:
                {
                    clerk = si.realFees.clerk;
                    collection = si.realFees.coll;
                    commission = si.realFees.commission;
                    interest = si.realFees.interest;
                } break;

                case ACCT_TYPES.PP:
                {
                    clerk = si.ppFees.clerk;
                    collection = si.ppFees.coll;
                    cityStkr = si.ppFees.vehLateFee;
                    commission = si.ppFees.commission;
                    merch = si.ppFees.merch;
                    interest = si.ppFees.interest;
                } break;

                case ACCT_TYPES.LEVEE:
                {
                    clerk = si.leveeFees.clerk;
                    collection = si.leveeFees.coll;
                    commission = si.leveeFees.commission;
                    interest = si.leveeFees.interest;
                } break;
                    
            }
            detailId = si.detailId;
            id = si.acctId;
            lf = si.latePen;
            // Runs for every account type, so si.ppFees must be non-null even for REAL and LEVEE
            // items.
            merch = si.ppFees.merch;
            parcel = si.parcelNum;
            protest = false;
            pubcost = si.pubcost;
            type = si.type;
            year = si.year;
        }
    }

    public class postPaymentResult
    {
        public postPaymentResult()
        {
            // Holds -1 with an empty message until a posting result is set.
            transID = -1;
            message = "";
        }
        public postPaymentResult( int _trans, string _msg)
        {
            transID = _trans;
            message = _msg;
        }

        public int transID { get; set; }
        public string message { get; set; }
    }
}
