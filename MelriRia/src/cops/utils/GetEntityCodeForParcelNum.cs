/*
 * Returns the entityCode for a parcel number, taken from the detail rows whose leveecode is null.
 * It opens its own connection, runs a parameterized join of detail and parcel, and keeps the value
 * from the last row read. It returns -1 when there is no row, when the value is null, or when an
 * exception is logged.
 */
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Web;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Data;

namespace MelriRia.cops.utils
{
    public class GetEntityCodeForParcelNum
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static int getEntityCodeForParcelNum(string token, string auth, string unformattedParcelNum)
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader reader;
            // -1 means no entity code was found.
            int ec = -1;

            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                comm.CommandText = "SELECT \r\n" +
                    "                    entityCode as ec \r\n" +
                    "                    from detail d\r\n" +
                    "                    join parcel p on(d.parcel_id = p.id) \r\n" +
                    "                    WHERE (parcel = @pnum) AND (d.leveecode is null);";

                // The parcel number is matched exactly as passed. No formatting is applied, and
                // there is no tax-year filter.
                comm.Parameters.AddWithValue("@pnum", unformattedParcelNum);
                reader = comm.ExecuteReader();

                // If the parcel has several detail rows, for example across tax years, each row
                // overwrites ec and the last one wins. A null entityCode in the final row gives
                // -1.
                while (reader.Read())
                {
                    if (reader["ec"] != DBNull.Value)
                    {
                        ec = reader.GetInt32("ec");
                    }
                    else
                    {
                        ec = -1;
                    }
                }
            }
            catch (Exception e)
            {
                // The caller cannot tell a logged error apart from a parcel with no code.
                ec = -1;
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return ec;
        }
    }
}
