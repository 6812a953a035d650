/*
 * Reads and saves the lender codes in the tracx database. getLenderCodes returns every lender
 * together with the number of parcels pointing to it, which decides whether the lender can be
 * deleted. updateLenderCodes compares each given lender against that current list and updates or
 * inserts it, inside one transaction that is rolled back as a whole on the first error.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;

namespace MelriRia
{
    public class lender
    {
        /// <summary>
        /// Connection string read once, when the type is first used.
        /// </summary>
        static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public const int INVALID_LENDER_ID = 0;

        /// <summary>
        /// On an error the exception is logged rather than thrown, and the rows read so far are
        /// returned, which may be an empty list.
        /// </summary>
        public static List<lender> getLenderCodes()
        {
            MySqlConnection cn = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            List<lender> retVal = new List<lender>();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                // The LEFT JOIN keeps lenders that have no parcels; for those COUNT(p.id) gives 0.
                cmd.CommandText = @"SELECT l.*, COUNT(p.id) AS 'count' FROM lender l
                     LEFT JOIN parcel p ON p.lenderid = l.lenderid
                     GROUP BY l.lenderid";
                MySqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    lender lc = new lender();
                    lc.id = rdr.GetInt32("lenderId");
                    lc.name = rdr.GetString("lenderName");
                    lc.code = rdr.GetString("lenderCode");
                    lc.active = rdr.GetBoolean("active");
                    // A lender is deleteable only when no parcel has its lenderid.
                    lc.deleteable = (rdr.GetInt32("count") == 0);

                    retVal.Add(lc);
                }
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (cn.State == System.Data.ConnectionState.Open)
                    cn.Close();
            }
            return retVal;
        }
        /// <summary>
        /// The current table is read through getLenderCodes on its own connection before this
        /// connection opens. Each id found in it is updated and each other id is inserted with the
        /// id given, all inside one transaction. Returns false after logging and rolling back on
        /// the first failing statement.
        /// </summary>
        public static bool updateLenderCodes(List<lender> lList)
        {
            using (MySqlConnection sqlConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand sqlCmd = new MySqlCommand())
                {
                    sqlCmd.CommandType = System.Data.CommandType.Text;
                    List<lender> curTable = getLenderCodes();
                    lender curLender = new lender();
                    try
                    {
                        sqlConn.Open();
                        sqlCmd.Connection = sqlConn;
                        sqlCmd.Transaction = sqlConn.BeginTransaction();

                        foreach(lender lgr in lList)
                        {
                            // Remembered so that the error log can name the lender being written
                            // when a statement throws.
                            curLender = lgr;
                            sqlCmd.Parameters.Clear();
                            sqlCmd.Parameters.AddWithValue("@lenderID", lgr.id);
                            sqlCmd.Parameters.AddWithValue("@lenderName", lgr.name);
                            // A null code is stored as a single space.
                            sqlCmd.Parameters.AddWithValue("@lenderCode", lgr.code != null? lgr.code : " ");
                            sqlCmd.Parameters.AddWithValue("@active", lgr.active);

                            // look up lender id
                            if (curTable.Find(x => x.id == lgr.id) != null)
                            {
                                sqlCmd.CommandText = @"UPDATE LENDER SET lenderName=@lenderName, lenderCode=@lenderCode, active=@active
                            WHERE lenderID=@lenderID;";
                                
                            }
                            else
                            {
                                sqlCmd.CommandText = @"INSERT INTO LENDER (lenderID, lenderName, lenderCode, active)
                            VALUES(@lenderID, @lenderName, @lenderCode, @active);";
                            }
                            sqlCmd.ExecuteNonQuery();
                        }

                        // Reached only when every statement succeeded; otherwise the catch block
                        // rolls back all earlier rows.
                        sqlCmd.Transaction.Commit();
                    }
                    catch (Exception e)
                    {
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("updateLenderCode update lender {1} threw error {0}", e.Message, curLender.name));
                        if (sqlCmd.Transaction != null)
                            sqlCmd.Transaction.Rollback();
                        return false;
                    }
                }

            }
            return true;
        }

        public int id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public bool active { get; set; }
        /// <summary>
        /// Set only by getLenderCodes, from the parcel count; updateLenderCodes does not write it.
        /// </summary>
        public bool deleteable { get; set; }

    }
}
