/*
 * Decides whether a parcel number can be used as a new parcel for a tax year. First, its length
 * must equal the number of '#' and '*' positions in the parcelFormat app setting. That check runs
 * before any connection is opened. Second, no parcel row may already exist for that number and tax
 * year. Errors during the lookup are logged and reported as false.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;

namespace MelriRia.cops.utils
{
    public class IsValidNewParcelNumber
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static bool isValidNewParcelNumber(string token, string auth, string unformattedParcelNum, int taxyear)
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            bool flag = false;

            //verify the format of the parcel number matches the server config
            string format = System.Configuration.ConfigurationManager.AppSettings["parcelFormat"];
            //count the digit positions required by the configured format
            int requiredLength = 0;
            // Only '#' and '*' are counted. With a format such as "##-###*", the required length
            // is 6, so the number must be passed without separators. Only the length is checked,
            // not which characters are used.
            for (int i = 0; i < format.Length; i++)
            {
                String charAtPos = format.Substring(i, 1);
                if (charAtPos == "#" || charAtPos == "*")
                {
                    requiredLength++;
                }
            }

            //test the length of the passed parcel number
            if (unformattedParcelNum.Length != requiredLength)
            {
                // The method returns here before the connection is opened, so a wrong length costs
                // no database call.
                flag = false;
                return flag;
            }


            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();

                comm.CommandText = "SELECT parcel FROM parcel \r\n" +
                    "                                        WHERE parcel = @pnum \r\n" +
                    "                                        AND taxyear = @taxyear";

                comm.Parameters.AddWithValue("@pnum", unformattedParcelNum);
                comm.Parameters.AddWithValue("@taxyear", taxyear);

                // An existing row for the same number and year means the number is taken, so the
                // result is false. No row gives true.
                if (comm.ExecuteReader().HasRows)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            catch (Exception e)
            {
                // A logged error gives false, the same result as a parcel number that is taken.
                flag = false;
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + e.StackTrace);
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
