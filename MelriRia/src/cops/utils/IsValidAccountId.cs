/*
 * Reports whether an acct row exists with the given id and type. It opens its own connection, runs
 * a parameterized SELECT and returns whether any row came back. Errors are logged and reported as
 * false.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;

namespace MelriRia.cops.utils
{
    public class IsValidAccountId
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static bool isValidAccountId(string token, string auth, int accountId, ACCT_TYPES acctType)
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            bool exists = false;

            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                comm.CommandText = "SELECT * FROM acct WHERE acct.id = @accountId and acct.type = @accountType";
                comm.Parameters.AddWithValue("@accountId", accountId);
                comm.Parameters.AddWithValue("@accountType", acctType);
                // HasRows tests for existence without reading any columns. The reader is never
                // closed on its own and ends when the connection is closed in finally.
                exists = comm.ExecuteReader().HasRows;
            }
            catch (Exception e)
            {
                // A logged error gives false, the same result as a missing account.
                exists = false;
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return exists;
        }
    }
}
