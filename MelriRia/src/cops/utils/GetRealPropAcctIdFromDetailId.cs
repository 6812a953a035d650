/*
 * Maps a detail id back to the id of its linked real-property account. It opens its own
 * connection, queries acct_detail for the detail id with the type fixed to REAL, and returns the
 * account id from the last row read. It returns -1 when there is no link, when the account id is
 * null, or when an exception is logged.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;

namespace MelriRia.cops.utils
{
    public class GetRealPropAcctIdFromDetailId
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static int getRealPropAcctIdFromDetailId(string token, string auth, int detailId)
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader reader;
            bool flag = false;
            // -1 is the value the caller gets for "no real-property account".
            int acctId = -1;
            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                comm.CommandText = "SELECT ad.acct_id as `acct_id`\r\n" +
                    "                    FROM acct_detail ad\r\n" +
                    "                    WHERE ad.detail_id = @dId AND acct_type = @acctType";

                comm.Parameters.AddWithValue("@dId", detailId);
                // The type is fixed to REAL, so links to other account types are ignored.
                comm.Parameters.AddWithValue("@acctType", ACCT_TYPES.REAL);
                reader = comm.ExecuteReader();

                // If several REAL links exist, the last row read wins. A null acct_id in the final
                // row resets the result to -1.
                while (reader.Read())
                {
                    
                    if (reader["acct_id"] != DBNull.Value)
                    {
                        acctId = reader.GetInt32("acct_id");
                        // flag is set only when a non-null account id is read, so zero rows give
                        // -1.
                        flag = true;
                    }
                    else
                    {
                        acctId = -1;
                        flag = false;
                    }
                }
            }
            catch (Exception e)
            {
                flag = false;
                // Errors are logged and not rethrown, and the result is -1.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            if (flag)
            {
                return acctId;
            }
            else
            {
                return -1;
            }
        }
    }
}
