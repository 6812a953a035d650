/*
 * Finds the detail id that links an account of a given type to a tax year. The REAL and PP
 * wrappers only fix the type and call the general method. That method opens its own connection,
 * runs a parameterized join of detail and acct_detail, and returns the id it read. It returns -1
 * when no row matches, when the id is null, or when an exception is logged.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;

namespace MelriRia.cops.utils
{
    public class GetDetailFromAcctAndTaxyear
    {
        /// <summary>
        /// This is read from the config file once, when the class is first used, and is shared by
        /// every call.
        /// </summary>
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static int getRealPropDetailId(string token, string auth, int accountId, int taxYear)
        {
            return getDetailFromAcctAndTaxyear(token, auth, accountId, taxYear, ACCT_TYPES.REAL);
        }
        public static int getPersPropDetailId(string token, string auth, int accountId, int taxYear)
        {
            return getDetailFromAcctAndTaxyear(token, auth, accountId, taxYear, ACCT_TYPES.PP);
        }
        public static int getDetailFromAcctAndTaxyear(string token, string auth, int accountId, int taxYear, ACCT_TYPES acctType)
        {
            bool flag = false;
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader reader;
            // -1 is the not-found value, and it is returned unchanged when the query yields no
            // rows.
            int detailId = -1;
            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                comm.CommandText = "SELECT d.id FROM detail d \r\n" +
                    "                    JOIN acct_detail ad ON(d.id = ad.detail_id)\r\n" +
                    "                    WHERE ad.acct_id = @accountId \r\n" +
                    "                        AND ad.acct_type = @acctType  \r\n" +
                    "                        AND d.taxYear = @taxYear;";

                comm.Parameters.AddWithValue("@accountId", accountId);
                comm.Parameters.AddWithValue("@acctType", acctType);
                comm.Parameters.AddWithValue("@taxYear", taxYear);
                reader = comm.ExecuteReader();

                // If several rows match, each one overwrites detailId, so the last row read wins.
                // With no ORDER BY, the server decides which row is last.
                while (reader.Read())
                {
                    if (reader["id"] != DBNull.Value)
                    {
                        detailId = reader.GetInt32("id");
                    }
                    else
                    {
                        detailId = -1;
                        flag = false;
                    }
                }

                // This line is reached whenever the query ran without an exception, so it
                // overrides the false set for a null id. That case still returns -1, because
                // detailId was reset to -1 there.
                flag = true;
            }
            catch (Exception e)
            {
                flag = false;
                // The exception is logged and not rethrown, so the caller only sees -1.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                // The connection is closed on success and on failure. The reader is never closed
                // on its own and ends with the connection.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            if (flag)
            {
                return detailId;
            }
            else
            {
                return -1;
            }
        }
    }
}
