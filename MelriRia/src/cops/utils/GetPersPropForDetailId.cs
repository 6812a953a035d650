/*
 * Builds the list of personal property items linked to one detail id. The int overload converts
 * the id to text and calls the string overload. The string overload opens its own connection, runs
 * a single query and adds one item per row. The database function calcVehicleValue works out each
 * item's value. If an exception occurs, it is logged, and the list returned holds whatever items
 * were added before the failure.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;
using MelriRia.cops.classes;

namespace MelriRia.cops.utils
{
    public class GetPersPropForDetailId
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static CopsPersPropList persPropForDetailId(string token, string auth, int detailId)
        {
            // Turns the id into a string so both overloads share one query path.
            string detailIdString = Convert.ToString(detailId);
            return persPropForDetailId(token, auth, detailIdString);
        }
        public static CopsPersPropList persPropForDetailId(string token, string auth, string detailId)
        {
            MySqlConnection conn = default(MySqlConnection);
            MySqlDataReader reader;
            // The list is created before the try, so a failed query returns an empty or partial
            // list rather than null.
            CopsPersPropList list = new CopsPersPropList();

            conn = new MySqlConnection(mysqlTracxConn);

            try
            {
                conn.Open();

                MySqlCommand comm = new MySqlCommand();
                comm.Connection = conn;
                comm.Parameters.Clear();

                // The LEFT JOIN keeps items that have no court_prop row, which gives them a null
                // court_id. GROUP BY pp.id makes an item linked to several court rows appear once.
                // sumCourtValue is a literal 0.0 in the query and carries no per-court sum.
                comm.CommandText = "SELECT \r\n" +
                    "                    pp.id, pp.typeId, `pp`.`year`, pp.make, pp.model, pp.descrip, \r\n" +
                    "                    calcVehicleValue(pp.id) AS `value`, \r\n" +
                    "                    pp.lookup, pp.code, dp.detail_id, cp.court_id, \r\n" +
                    "                    0.0 as sumCourtValue \r\n" +
                    "                    FROM persprop pp \r\n" +
                    "                    JOIN detail_prop dp ON(pp.id = dp.persProp_id) \r\n" +
                    "                    LEFT JOIN court_prop cp ON(pp.id = cp.persProp_id) \r\n" +
                    "                    WHERE dp.detail_id = @detailId GROUP BY pp.id";

                comm.Parameters.AddWithValue("@detailId", detailId);
                reader = comm.ExecuteReader();


                while (reader.Read())
                {
                    CopsPersPropItem item = new CopsPersPropItem();

                    // The id is read as an unsigned 32-bit value.
                    item.propId = reader.GetUInt32("id");
                    item.typeId = reader.GetInt32("typeId");
                    item.year = reader.GetInt32("year");
                    item.make = reader.GetString("make");
                    item.model = reader.GetString("model");
                    item.descrip = reader.GetString("descrip");
                    // The value computed by calcVehicleValue is read as a whole number.
                    item.value = reader.GetInt32("value");
                    item.lookup = reader.GetString("lookup");
                    item.code = reader.GetString("code");

                    // If detail_id is null, item.detail_id keeps whatever default CopsPersPropItem
                    // gives it.
                    if (reader["detail_id"] != DBNull.Value)
                    {
                        item.detail_id = reader.GetInt32("detail_id");
                    }
                    if (reader["court_id"] != DBNull.Value)
                    {
                        item.court_id = reader.GetInt32("court_id");
                    }
                    else
                    {
                        // 0 marks an item with no linked court row.
                        item.court_id = 0;
                    }
                    if (reader["sumCourtValue"] != DBNull.Value)
                    {
                        // The query always supplies 0.0 here, so this field holds no real total.
                        item.sumCourtValue = reader.GetInt32("sumCourtValue");
                    }
                    else
                    {
                        item.sumCourtValue = 0;
                    }

                    list.addItem(item);
                }

            }
            catch (Exception e)
            {
                // The error is logged, and the method goes on to return the items added so far.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }



            return list;
        }
    }
}
