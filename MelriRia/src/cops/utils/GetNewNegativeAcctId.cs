/*
 * Proposes a new account id one below the lowest id in the acct table, returning a two-item list
 * of a found flag and the id instead of throwing.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Configuration;
using System.Text;

namespace MelriRia.cops.utils
{
    public class GetNewNegativeAcctId
    {
       private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /**
         * Returns an array holding (0) whether an account id was found
         * and (1) the lowest account id minus one, or -1 if none was found.
         */
        public static ArrayList getNewNegativeAcctId(string token, string auth) {
            MySqlConnection conn;
            MySqlDataReader myReader;

            string sqlStr;
            StringBuilder sb = new StringBuilder();
            ArrayList newIdArray = new ArrayList();

            // These defaults are what the caller receives when the table is empty or the query
            // fails.
            int negativeId = -1;
            bool hiEqualNeg1 = false;

            conn = new MySqlConnection(mysqlTracxConn);

            try
            {
                conn.Open();
                MySqlCommand selectCmd = new MySqlCommand();
                selectCmd.Connection = conn;

                //run the sql statement
                sb.Append("SELECT MIN(id) as newid FROM acct;");
                sqlStr = sb.ToString();
                selectCmd.CommandText = sqlStr;

                myReader = selectCmd.ExecuteReader();

                // MIN always yields one row. With a lowest id of -5 the result is [true, -6]; an
                // empty table makes MIN NULL, giving [false, -1].
                while (myReader.Read())
                {
                    newIdArray = new ArrayList();
                    if (myReader["newid"] != DBNull.Value)
                    {
                        negativeId = myReader.GetInt32("newid");
                        negativeId--;
                        hiEqualNeg1 = true;
                    }
                    else
                    {
                        negativeId = -1;
                        hiEqualNeg1 = false;
                    }

                }
            }
            catch (Exception e)
            {
                // On failure the list stays empty until the inserts below, so the result is
                // [false, -1], the same as for an empty table.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR,
                    e.Message
                        + System.Environment.NewLine
                        + System.Environment.NewLine
                        + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            // Both inserts run after the finally block, so every call returns exactly two items.
            newIdArray.Insert(0, hiEqualNeg1);
            newIdArray.Insert(1, negativeId);

            return newIdArray;
        }

    }
}
