/*
 * Computes the outstanding total for one detail row entirely in the database. The city sticker
 * amount uses cityStkrOverride first, then citystkr, then 0. The total adds calcOrigOverride,
 * merch plus its court adjustment, and laf, lfp and the late-fee court adjustment, and subtracts
 * each matching calcPartialPayment. It returns null when no row is found or an exception is
 * logged.
 */
using MySql.Data.MySqlClient;
using System;
using System.Web;

namespace MelriRia.cops.utils
{
    public class GetTotalDueForDetailId
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static decimal? getTotalDueForDetailId(string token, string auth, int detailId)
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlDataReader reader;
            // null lets the caller tell "no row or error" apart from a real total of 0.
            decimal? totalDue = null;
            try
            {
                conn.Open();
                MySqlCommand comm = new MySqlCommand();
                comm.Connection = conn;
                comm.Parameters.Clear();
                comm.CommandText = "SELECT \r\n" +
                    "                    (COALESCE(cityStkrOverride, citystkr, 0) - calcPartialPayment(d.id, 'citystkr') +\r\n" +
                    "                    calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both') +\r\n" +
                    "                    (d.merch + calcCrtField(d.id, @now, 'merch') - calcPartialPayment(d.id, 'merch'))\r\n" +
                    "                    + d.laf + d.lfp + calcCrtField(d.id, @now, 'latefee') - calcPartialPayment(d.id, 'lf')) AS `totalDue`\r\n" +
                    "                    FROM detail d WHERE d.id = @detailId";

                comm.Parameters.AddWithValue("@detailId", detailId);
                // Court adjustments are worked out as of today's local date, sent as yyyy-MM-dd
                // text. The same detail can therefore give a different total on a later day.
                comm.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                reader = comm.ExecuteReader();

                // d.id selects at most one row.
                while (reader.Read())
                {
                    totalDue = reader.GetDecimal("totalDue");
                }

            }
            catch (Exception e)
            {
                // The error is logged and totalDue stays null.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return totalDue;
        }
    }
}
