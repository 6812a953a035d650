/*
 * Defines the in-memory shapes for payment posting: transactList groups transaction entries with
 * the penalty and fee totals of one account year, and transaction holds one payment split by
 * tender. transdetails and paymentdetails each run a query on a command the caller supplies, so
 * that command must already have an open connection. They clear its parameters before use and
 * again after a successful read. transdetails keeps the newest posting snapshot for a detail plus
 * the sum of base paid, and paymentdetails sums every paid component for that detail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;


namespace MelriRia
{
    /*!
     * \class   transactList
     * \brief   encapsulated object for a list of tranactions that will be posted to a given account
     * \ingroup Tax Payments
     */
    public class transactList
    {
        public int taxyear { get; set; }

        public decimal latePen { get; set; }
        public decimal crtLatePen { get; set; }

        public decimal merchLic { get; set; }
        public decimal crtMerch { get; set; }

        public decimal vehFees { get; set; }
        public int vehCount { get; set; }
        public decimal crtVehFees { get; set; }

        public decimal pubcost { get; set; }

        public decimal fees { get; set; }

        public decimal court { get; set; }

        public decimal payments { get; set; }

        public decimal total { get; set; }

        public decimal origTax { get; set; }

        public decimal drainage { get; set; }

       

        /// <summary>
        /// Appends to the list created with the field, so transactions is never null.
        /// </summary>
        public void addTransaction(transaction t)
        {
            m_trans.Add(t);
        }

        /// <summary>
        /// Returns the live list, so changes made through it show in this object.
        /// </summary>
        public List<transaction> transactions
        {
            get { return m_trans; }
        }

        private List<transaction> m_trans = new List<transaction>();
    }


    /*!
     * \class   transaction
     * \brief   object containing a given transaction for the user and audit trail
     * \ingroup Database
     */
    public class transaction
    {
        public transaction() 
        {

        }

        /// <summary>
        /// Posts the whole total either as check1Amt or as credit depending on postAsCheck, never
        /// both, with cash and check2Amt left at zero; both dates get the same time and the type is
        /// always PAYMENT.
        /// </summary>
        public transaction( decimal total, DateTime time, string _drawer = "OLPP", string _note = "Automatic transfer from online payment system", bool postAsCheck=false)
        {
            amt = total;
            if (postAsCheck)
            {
                check1Amt = total;
            }
            else
            {
                credit = total;
            }
            calcDate = time;
            postDate = time;
            // A new default user object, not one passed in.
            user = new user();
            drawer = _drawer;
            note = _note;
            type = TRANS_TYPES.PAYMENT;
            // Check numbers start empty rather than null.
            check1Num = check2Num = String.Empty;
        }

        /// <summary>
        /// Same as the constructor above, but keeps the calculation time apart from the posting
        /// time.
        /// </summary>
        public transaction( decimal total, DateTime calcTime, DateTime postTime, string _drawer="OLPP", string _note="Automatic transfer from online payment system", bool postAsCheck=false)
        {
            amt = total;
            if (postAsCheck)
            {
                check1Amt = total;
            }
            else
            {
                credit = total;
            }
            calcDate = calcTime;
            postDate = postTime;
            user = new user();
            drawer = _drawer;
            note = _note;
            type = TRANS_TYPES.PAYMENT;
            check1Num = check2Num = String.Empty;
        }

        public TRANS_TYPES type { get; set; }

        public DateTime postDate { get; set; }

        /// <summary>
        /// Nullable and left null by the parameterless constructor, while postDate defaults to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? calcDate { get; set; }
        public int transId { get; set; }

        public string drawer { get; set; }

        /// <summary>
        /// Set to the full total when a constructor posts as check.
        /// </summary>
        public decimal check1Amt { get; set; }

        public string check1Num { get; set; }

        public decimal check2Amt { get; set; }

        public string check2Num { get; set; }

        public decimal cash { get; set; }

        public decimal credit { get; set; }

        /// <summary>
        /// Both constructors set this to the full total, while the tender fields show how it was
        /// split.
        /// </summary>
        public decimal amt { get; set; }

        public decimal change { get; set; }

        public user user { get; set; }

        public string note { get; set; }

        
              
    }

    /*! \class transdetails 
     * \brief  A collection of distinct details about a given Transaction ID
     * \ingroup Database
     */
    public class transdetails
    {
        /// <summary>
        /// Rows come newest trans_id first. Every row with a trans_id adds its base to
        /// priorbasepayment, and only the row with the highest trans_id sets transID and the four
        /// entity and valuation fields. For rows 42 (base 50) and 37 (base 30), priorbasepayment is
        /// 80 and transID is 42, with the other fields taken from row 42.
        /// </summary>
        public transdetails(int detailID, MySqlCommand passcmd)
        {
            
            StringBuilder sb = new StringBuilder();
            sb.Append(@"SELECT trans_id, base, paidentity, paidvaluation, priorentity, priorvaluation
                            FROM detail_trans WHERE detail_id = @dId
                            ORDER BY trans_id desc");
            passcmd.Parameters.Clear();
            // Clearing first drops parameters left on the shared command by earlier queries.
            passcmd.Parameters.AddWithValue("@dId", detailID);
            
            passcmd.CommandText = sb.ToString();
            using (MySqlDataReader reader = passcmd.ExecuteReader())
            {
                try
                {
                    // Stays 0 when no row matches, and the other snapshot fields then keep their
                    // defaults.
                    transID = 0;
                    while (reader.Read())
                    {
                        int transid = 0;
                        if (reader["trans_id"] != DBNull.Value)
                        {
                            // A null base throws here, which ends the read and reaches the caller.
                            priorbasepayment += reader.GetDecimal("base");
                            transid = reader.GetInt32("trans_id");
                            
                            // With descending order the first non-null row already wins; the
                            // comparison keeps that true whatever order the rows arrive in.
                            if (transid > transID)
                            {
                                transID = transid;
                                // A null column leaves the field at its earlier value, which is 0
                                // by default.
                                if (reader["paidentity"] != DBNull.Value) { paidentity = reader.GetInt32("paidentity"); }
                                if (reader["paidvaluation"] != DBNull.Value) { paidvaluation = reader.GetInt32("paidvaluation"); }
                                if (reader["priorentity"] != DBNull.Value) { priorentity = reader.GetInt32("priorentity"); }
                                if (reader["priorvaluation"] != DBNull.Value) { priorvaluation = reader.GetInt32("priorvaluation"); }
                            }
                        }
                    }
                    // Reached only on success, so a failure leaves @dId on the command.
                    passcmd.Parameters.Clear();
                }
                catch (Exception e)
                {

                    throw e;
                }
                finally
                {
                    // Closes the reader on both success and failure before any exception leaves.
                    reader.Close();
                }
                

            }
            
        }

        // overload with a datetime to be more accurate on calculating prior value and prior entity
        public transdetails(int detailID, DateTime cutoff, MySqlCommand passcmd)
        {
            MySqlDataReader reader;
            StringBuilder sb = new StringBuilder();
            // Limits the rows to details whose joined trans row was posted on or before the
            // cutoff; otherwise reads the same way as the constructor above.
            sb.Append(@"SELECT trans_id, base, paidentity, paidvaluation, priorentity, priorvaluation
                            FROM detail_trans dt JOIN trans t ON t.id = dt.trans_id
                            WHERE detail_id = @dId AND t.post_date <= @cutoff
                            ORDER BY trans_id desc");

            try
            {
                passcmd.Parameters.Clear();
                passcmd.Parameters.AddWithValue("@dId", detailID);
                // Formatted as a date only, so the time of day of cutoff is dropped.
                passcmd.Parameters.AddWithValue("@cutoff", cutoff.ToString("yyyy-MM-dd"));
                passcmd.CommandText = sb.ToString();
                reader = passcmd.ExecuteReader();
                transID = 0;
                while (reader.Read())
                {
                    int transid = 0;
                    if (reader["trans_id"] != DBNull.Value)
                    {
                        priorbasepayment += reader.GetDecimal("base");
                        transid = reader.GetInt32("trans_id");

                        if (transid > transID)
                        {
                            transID = transid;
                            if (reader["paidentity"] != DBNull.Value) { paidentity = reader.GetInt32("paidentity"); }
                            if (reader["paidvaluation"] != DBNull.Value) { paidvaluation = reader.GetInt32("paidvaluation"); }
                            if (reader["priorentity"] != DBNull.Value) { priorentity = reader.GetInt32("priorentity"); }
                            if (reader["priorvaluation"] != DBNull.Value) { priorvaluation = reader.GetInt32("priorvaluation"); }
                        }
                    }
                }

                // Closes the reader before the command can run another query.
                reader.Close();
                // Cleared after each successful read so the shared command carries no stale
                // parameters into its next query.
                passcmd.Parameters.Clear();
            }

            catch (Exception e)
            {

                throw e;
            }
        }


        /// <summary>
        /// Compared with the int trans_id of each row; 0 means no matching row.
        /// </summary>
        public long transID { get; set; }
        public int paidentity { get; set; }
        public int paidvaluation { get; set; }

        public int priorentity { get; set; }
        public int priorvaluation { get; set; }

        /// <summary>
        /// Sum of base over every matching row, not only the newest.
        /// </summary>
        public decimal priorbasepayment { get; set; }
    }


    /*! \class paymentdetails 
     * \brief  accumulation of all monies paid on a given account.  used to verify balances.
     * \ingroup Database
     */
    public class paymentdetails
    {
        #region public interfaces
        /// <summary>
        /// Reads one aggregate row of sums over every detail_trans row for the detail, using the
        /// caller's open command.
        /// </summary>
        public paymentdetails(int detailID, MySqlCommand passcmd)
        {
            try
            {
                
                passcmd.Parameters.Clear();
                passcmd.Parameters.AddWithValue("@dId", detailID);
                passcmd.CommandText = @"SELECT
                    SUM(amt)        as 'total',
                    SUM(base)       as 'baseamt',
                    SUM(surtax)     as 'surtax',
                    SUM(interest)   as 'interest',
                    SUM(surint)     as 'surint',
                    SUM(clerk)      as 'clerk',
                    SUM(coll)       as 'coll',
                    SUM(comm)       as 'comm',
                    SUM(lf)         as 'lf',
                    SUM(citystkr)   as 'citystkr',
                    SUM(citystkrpen) as 'citystkrpen',
                    SUM(merch)      as 'merch',
                    SUM(pubcost)    as 'pubcost'
                    FROM detail_trans
                    WHERE detail_id = @dID";

                // Each GetDecimal throws on a NULL sum, and the exception is rethrown to the
                // caller after the using block has closed the reader.
                using (MySqlDataReader reader = passcmd.ExecuteReader())
                {
                    // An aggregate query without GROUP BY returns one row even when nothing
                    // matches, so this branch runs whenever the query succeeds.
                    if (reader.Read())
                    {                    
                        total = reader.GetDecimal("total");
                        baseamt = reader.GetDecimal("baseamt");
                        surtax = reader.GetDecimal("surtax");
                        interest = reader.GetDecimal("interest");
                        surint = reader.GetDecimal("surint");
                        clerk = reader.GetDecimal("clerk");
                        coll = reader.GetDecimal("coll");
                        comm = reader.GetDecimal("comm");
                        lf = reader.GetDecimal("lf");
                        citystkr = reader.GetDecimal("citystkr");
                        citystkrpen = reader.GetDecimal("citystkrpen");
                        merch = reader.GetDecimal("merch");
                        pubcost = reader.GetDecimal("pubcost");
                    }
                }

                // Skipped when the read throws, leaving @dId on the shared command.
                passcmd.Parameters.Clear();
                
            }
            catch (Exception e)
            {

                throw e;
            }
            
        }
        #endregion

        /// <summary>
        /// Sum of amt across the detail's rows; each other property is the sum of the column it is
        /// aliased from.
        /// </summary>
        public decimal total { get; set; }
        public decimal baseamt { get; set; }
        public decimal surtax { get; set; }
        public decimal interest { get; set; }
        public decimal surint { get; set; }
        public decimal clerk { get; set; }
        public decimal coll { get; set; }
        public decimal comm { get; set; }
        public decimal lf { get; set; }
        public decimal citystkr { get; set; }
        public decimal citystkrpen { get; set; }
        public decimal merch { get; set; }

        public decimal pubcost { get; set; }
    }
}
