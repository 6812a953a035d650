namespace MelriRia
{
    /*!
     * \class    miscRec
     * \brief    data object holding an non-real, non-personal account record in and out of the system.
     * \ingroup  Database
     */
    public class miscRec
    {
        public int acctId { get; set; }
        public int taxyear { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public int detailId { get; set; }
        public int miscId { get; set; }
        public int type { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// The charge for this record.
        /// </summary>
        public decimal amt { get; set; }
    }

    /*!
     * \class    miscType
     * \brief    data object holding miscellanious account types for populating a UI interface
     * \ingroup  Database
     */
    public class miscType
    {
        public int id { get; set; }
        public string desc { get; set; }
        public bool rollover { get; set; }
        public decimal defAmt { get; set; }
    }
}
