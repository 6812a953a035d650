/*
 * Totals the court-order amounts for one detail id into an ArrayList with eight positions. The
 * query sums the columns of every court row linked through detail_court where clerkcode is 0. The
 * order is value, resValue, agValue, comValue, merch, cityStkr, lateFilePen, lateAssPen. Positions
 * 4 and 5 hold decimals and the rest hold ints, so callers read by index and cast. On an error,
 * the list comes back empty.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Data;
using System.Web;

namespace MelriRia.cops.utils
{
    public class GetSumCourtOrders
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static ArrayList getSumCourtOrders(int detailId)
        {
            MySqlConnection conn = default(MySqlConnection);
            MySqlDataReader reader;

            // All totals start at zero, so a detail with no matching court rows yields eight
            // zeros.
            int value = 0, resValue = 0, agValue = 0, comValue = 0, lateFilePen = 0, lateAssPen = 0;
            decimal merch = 0.0m, cityStkr = 0.0m;
            ArrayList arr = new ArrayList();

            conn = new MySqlConnection(mysqlTracxConn);

            try
            {
                conn.Open();

                MySqlCommand comm = new MySqlCommand();
                comm.Connection = conn;
                comm.Parameters.Clear();

                // An aggregate with no GROUP BY returns exactly one row. When no court rows match,
                // every SUM in that row is NULL.
                comm.CommandText = "SELECT \r\n" +
                    "                    SUM(`ct`.`value`) as `value`, \r\n" +
                    "                    SUM(`ct`.`resValue`) as `resValue`, \r\n" +
                    "                    SUM(`ct`.`agValue`) as `agValue`, \r\n" +
                    "                    SUM(`ct`.`comValue`) as `comValue`, \r\n" +
                    "                    SUM(`ct`.`merch`) as `merch`, \r\n" +
                    "                    SUM(`ct`.`cityStkr`) as `cityStkr`, \r\n" +
                    "                    SUM(`ct`.`lfp`) as `lateFilePen`, \r\n" +
                    "                    SUM(`ct`.`laf`) as `lateAssPen` \r\n" +
                    "                    FROM court ct \r\n" +
                    "                    JOIN detail_court dc ON(ct.id = dc.court_id) \r\n" +
                    "                    WHERE dc.detail_id = @detailId\r\n" +
                    "                    AND clerkcode = 0";

                comm.Parameters.AddWithValue("@detailId", detailId);
                reader = comm.ExecuteReader();


                // The loop runs once for the single aggregate row.
                while (reader.Read())
                {
                    // A NULL sum becomes 0. For example, with no clerkcode-0 court rows, every
                    // field reads 0.
                    value = (reader["value"] != DBNull.Value) ? reader.GetInt32("value") : 0;
                    resValue = (reader["resValue"] != DBNull.Value) ? reader.GetInt32("resValue") : 0;
                    agValue = (reader["agValue"] != DBNull.Value) ? reader.GetInt32("agValue") : 0;
                    comValue = (reader["comValue"] != DBNull.Value) ? reader.GetInt32("comValue") : 0;
                    // merch and cityStkr are read as decimals, so they keep their fractional
                    // amounts. The other sums are read as ints.
                    merch = (reader["merch"] != DBNull.Value) ? reader.GetDecimal("merch") : 0.0m;
                    cityStkr = (reader["cityStkr"] != DBNull.Value) ? reader.GetDecimal("cityStkr") : 0.0m;
                    // lfp and laf are renamed in the query to lateFilePen and lateAssPen, and
                    // those names are what is read here.
                    lateFilePen = (reader["lateFilePen"] != DBNull.Value) ? reader.GetInt32("lateFilePen") : 0;
                    lateAssPen = (reader["lateAssPen"] != DBNull.Value) ? reader.GetInt32("lateAssPen") : 0;
                }

                // The positions are fixed, and callers depend on this order. The inserts run
                // inside the try, so an exception before this point leaves the list with a count
                // of 0.
                arr.Insert(0, value);
                arr.Insert(1, resValue);
                arr.Insert(2, agValue);
                arr.Insert(3, comValue);
                arr.Insert(4, merch);
                arr.Insert(5, cityStkr);
                arr.Insert(6, lateFilePen);
                arr.Insert(7, lateAssPen);
            }
            catch (Exception e)
            {
                // The error is logged and the empty list is returned. The caller must check Count
                // before indexing.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return arr;
        }
    }
}
