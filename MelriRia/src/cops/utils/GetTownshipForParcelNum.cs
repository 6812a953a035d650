/*
 * Returns the twn value stored on the parcel row for a parcel number. It opens its own connection
 * and runs a parameterized query with no tax-year filter. It returns an empty string when there is
 * no row, when twn is null, or when an exception is logged.
 */
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Web;

namespace MelriRia.cops.utils
{
    public class GetTownshipForParcelNum
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static string getTownshipForParcelNum(string token, string auth, string parcelNum)
        {

            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader reader;
            // An empty string is the not-found value.
            string twn = "";

            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                comm.CommandText = "SELECT \r\n" +
                    "                    twn as twn from parcel p\r\n" +
                    "                    WHERE p.parcel = @pnum";

                comm.Parameters.AddWithValue("@pnum", parcelNum);
                reader = comm.ExecuteReader();

                // If the parcel number appears in several rows, for example across tax years, the
                // last row read wins. A null twn in that row gives "".
                while (reader.Read())
                {
                    if (reader["twn"] != DBNull.Value)
                    {
                        twn = reader.GetString("twn");
                    }
                    else
                    {
                        twn = "";
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, and the caller gets "".
                twn = "";
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return twn;
        }
    }
}
