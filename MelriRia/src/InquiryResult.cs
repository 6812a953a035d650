using System.Collections.Generic;
using MySql.Data.MySqlClient;

using MelriRia.businessobjects;


namespace MelriRia
{
    /*!
     * \class    inquiryResult
     * \brief    data object to hold information about an account for the Tax Inquiry page.  Also contains a variety of methods to manupulate this data.
     * \ingroup  Database
     */
    public class inquiryResult
    {
        /// <summary>
        /// Account-level information shared by every record list in this result.
        /// </summary>
        public inquiryAcct acct;

        /// <summary>
        /// Appends without checking for duplicates, so the same record added twice appears twice.
        /// </summary>
        public void addRealRecord(realRec rr)
        {
            m_rrList.Add(rr);
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes through it affect this result.
        /// </summary>
        public List<realRec> realRecords
        {
            get { return m_rrList; }
        }

        /// <summary>
        /// Each entry is a whole personal property figure with its own list of items, not a single
        /// item.
        /// </summary>
        public void addPersRecordList(persRecList prl)
        {
            m_prList.Add(prl);
        }

       public List<persRecList> persRecords
        {
            get { return m_prList; }
        }

        public void addLevee(drainageAcct dr)
        {
            m_leveeList.Add(dr);
        }

        public List<drainageAcct> leveeRecords
        {
            get { return m_leveeList; }
        }

        public void addMiscList(miscRec mr)
        {
            m_miscList.Add(mr);
        }

        public List<miscRec> miscRecords
        {
            get { return m_miscList; }
        }

        // do not allow access to these items, access must be through the above functions
        private List<realRec> m_rrList = new List<realRec>();

        private List<persRecList> m_prList = new List<persRecList>();

        private List<businessobjects.drainageAcct> m_leveeList = new List<drainageAcct>();

        private List<miscRec> m_miscList = new List<miscRec>();

    }
}
