using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace MelriRia
{
    /*!
     * \class    searchResults 
     * \brief    this will be called from the webapp parcel search call.  returns a fancy object with all information needed to display results in browser, as well as calculated totals.  
     * \ingroup  Database
     */
    public class searchResults
    {
        #region public interfaces

        public searchResults()
        {
            m_result = new List<searchItem>();
        }

        /// <summary>
        /// The null check covers a null list assigned through the results setter. Duplicates are
        /// not rejected here; searchItemComparer is used for that elsewhere.
        /// </summary>
        public void addResult(searchItem si)
        {
            if (m_result == null)
            {
                m_result = new List<searchItem>();
            }

            m_result.Add(si);

            // Fills in realTotal only when the query left it at 0. Example: res 1000, ag 500 and
            // comm 0 give 1500. A non-zero value from the query is kept.
            if (si.realTotal == 0)
            {
                si.realTotal = si.res + si.ag + si.comm;
            }
        }
        #endregion


        // contains results of the call.  can be populated in either searchResults operators, or from the sql call itself. 
        private List<searchItem> m_result;

        
        /*!
        * \param    results    this member typically stores all of the records resulting from a given tax inquiry call.  
        * \date     2015-03-12
        */
        public List<searchItem> results
        {
            get
            { return m_result; }
            // Replaces the whole list, and the setter allows null.
            set
            { m_result = value; }           
        }

        public int searchNum { get; set; }
    }

    /*!
     * \class   searchItem
     * \brief   basic structure sent back and forth to display, and post payments, also contains members populated based on fee routines.  This object holds the information back from a query per record.  
     * \ingroup Database
     */
    public class searchItem
    {
        public int acctId { get; set; }
        public ACCT_TYPES type { get; set; }
        public int detailId { get; set; }
        public string name { get; set; }
        /// <summary>
        /// parcel and parcelNum are separate fields, and postAcctDetails reads parcelNum.
        /// </summary>
        public string parcel { get; set; }
        public string parcelNum { get; set; }
        public string parcelAddr { get; set; }
        public string address{ get; set; }
        public string note { get; set; }
        public bool pendingCourt { get; set; }
        public decimal origAmt { get; set; }
        public decimal baseAmtDue { get; set; }
        public int year { get; set; }

        public int endyear { get; set; }
        public decimal ppTotFees { get; set; }
        public decimal latePen { get; set; }
        
        public decimal vehFee { get; set; }

        // included pubcost;
        public decimal pubcost { get; set; }
        // to be populated by fee routines
        public decimal totalDue { get; set; }

        public realFees realFees { get; set; }
       
        public ppFees ppFees { get; set; }

        public drainFees leveeFees { get; set; }

        public int persTotal { get; set; }

        /// <summary>
        /// residential portion of market property
        /// </summary>
        public int res {get; set;}
        /// <summary>
        /// ag portion of market real estate
        /// </summary>
        public int ag { get; set; }

        /// <summary>
        /// Commercial portion of real estate record.  
        /// </summary>
        public int comm { get; set; }
        /// <summary>
        /// Worked out in searchResults.addResult when left at 0.
        /// </summary>
        public int realTotal { get; set; }

        public decimal acres { get; set; }

        public decimal drainage { get; set; }

        public int entitycode { get; set; }

        // customer info
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string ico { get; set; }
        public string email { get; set; }
        /// <summary>
        /// An int flag.
        /// </summary>
        public int pia { get; set; }

    }

    /// <summary>
    /// This object is for checking the existence of a searchItem in a searchResults.  It won't let us insert items with the same detailID.
    /// </summary>
    class searchItemComparer : IEqualityComparer<searchItem>
    {
        public bool Equals(searchItem a, searchItem b)
        {
            if (a.detailId == b.detailId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses detailId as the hash, which is consistent with Equals.
        /// </summary>
        public int GetHashCode(searchItem a)
        {
            return a.detailId;
        }
    }
}
