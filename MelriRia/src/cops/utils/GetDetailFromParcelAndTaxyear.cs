/*
 * Finds the detail id for a parcel number in a tax year, counting only detail rows linked through
 * acct_detail with acct_type 0. It opens its own connection and runs a parameterized join of
 * parcel, detail and acct_detail. It returns the id from the last row read, or -1 when there is no
 * row, a null id, or a logged error.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;

namespace MelriRia.cops.utils
{
    public class GetDetailFromParcelAndTaxyear
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static int getDetailFromParcelAndTaxyear(string token, string auth, string parcelNum, int taxYear)
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader reader;
            // flag becomes true only when a non-null id is read. With zero rows, the method
            // therefore returns -1.
            bool flag = false;
            int detailId = -1;
            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                comm.CommandText = "SELECT d.id as `detailId`\r\n" +
                    "                    FROM parcel p JOIN detail d ON(p.id = d.parcel_id) \r\n" +
                    "                    JOIN acct_detail AD on d.id = ad.detail_id\r\n" +
                    "                    WHERE p.parcel = @parcelNum AND p.taxyear = @taxYear AND acct_type=0;";

                comm.Parameters.AddWithValue("@parcelNum", parcelNum);
                comm.Parameters.AddWithValue("@taxYear", taxYear);
                reader = comm.ExecuteReader();

                // If the detail has several matching acct_detail links, several rows come back and
                // the last one wins. A null id in the final row resets the result to -1, even if
                // an earlier row had an id.
                while (reader.Read())
                {
                    if (reader["detailId"] != DBNull.Value)
                    {
                        detailId = reader.GetInt32("detailId");
                        flag = true;
                    }
                    else
                    {
                        detailId = -1;
                        flag = false;
                    }
                }
            }
            catch (Exception e)
            {
                flag = false;
                // Errors are logged and not rethrown, so the caller gets -1.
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
                return detailId;
            }
            else
            {
                return -1;
            }
        }
    }
}
