/*
 * Checks whether an abatement value fits within a detail's total valuation. The total is
 * valuation, res_Val, ag_Val and comm_Val from the detail row, plus the sums of value, resValue,
 * agValue and comValue over its linked court rows. The method returns true only when that total is
 * at least abateValue. It opens its own connection, and errors are logged and reported as false.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;

namespace MelriRia.cops.utils
{
    public class IsValidAbateValue
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static bool isValidAbateValue(string token, string auth, int abateValue, int detailId)
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader reader;
            // 0 means the value does not fit, and it also covers the case where the query returned
            // nothing usable.
            int isGood = 0;
            bool flag = false;
            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                // For example, valuation 1000, three zero values and court sums of 200 give 1200.
                // An abateValue of 1200 returns 1, and 1201 returns 0. The inner joins mean a
                // detail with no court rows has NULL sums. The comparison is then not true, so IF
                // yields 0.
                comm.CommandText = "SELECT\r\n" +
                    "                    if((`d`.`valuation`+d.res_Val+d.ag_Val+d.comm_Val+\r\n" +
                    "                        (SUM(`c`.`value`)+SUM(c.resValue)+SUM(c.agValue)+SUM(c.comValue))\r\n" +
                    "                            >= @abateValue),1,0) AS 'isGood'\r\n" +
                    "                    FROM detail d\r\n" +
                    "                    JOIN detail_court dc ON(d.id = dc.detail_id)\r\n" +
                    "                    JOIN court c ON(dc.court_id = c.id)\r\n" +
                    "                    WHERE d.id = @detailId";

                comm.Parameters.AddWithValue("@abateValue", abateValue);
                comm.Parameters.AddWithValue("@detailId", detailId);
                reader = comm.ExecuteReader();

                while (reader.Read())
                {
                    if (reader["isGood"] != DBNull.Value)
                    {
                        isGood = reader.GetInt32("isGood");
                    }
                    else
                    {
                        isGood = 0;
                    }
                }

                // Only an exact 1 from the query counts as valid.
                if (isGood == 1)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            catch (Exception e)
            {
                // A logged error gives false, which the caller cannot tell apart from an abatement
                // that is too large.
                flag = false;
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return flag;
        }
    }
}
