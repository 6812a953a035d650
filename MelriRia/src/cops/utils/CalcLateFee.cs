/*
 * Computes late fees and personal property valuations for a detail account, or for a court order,
 * by running SQL that combines stored columns with database functions such as calcCrtField and
 * calcVehicleValue. unpaidLateFee runs on a command and connection the caller already owns, while
 * every other method opens and disposes its own connection from the tracx connection string. Dates
 * passed to the queries are today's local date in yyyy-MM-dd form. Each method wraps any failure
 * in a new Exception that names the account or court order and keeps the original as the inner
 * exception.
 */
using MySql.Data.MySqlClient;
using System;
using System.Configuration;

namespace MelriRia.cops.utils
{
    public class CalcLateFee
    {
        /// <summary>
        /// Expects cmd to have an open connection with no other reader open on it; its parameters
        /// and CommandText are replaced, so anything the caller had set on it is lost.
        /// </summary>
        public static int unpaidLateFee(MySqlCommand cmd, int detailID)
        {
            int lateFee = 0;
            try
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@dID", detailID);
                cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                // The unpaid fee is the approved total minus late fee partial payments: with laf
                // 10, lfp 5, a calcCrtField term of 3 and partial payments of 4, the result is 10
                // + 5 + 3 - 4 = 14. If any term is NULL the SQL sum is NULL, and reading it as an
                // integer throws.
                cmd.CommandText = @"SELECT (d.laf + d.lfp+calcCrtField(@dID, @now, 'latefee') - calcPartialPayment(@dID, 'lf')) AS `lateFee`
                    FROM detail d
                    WHERE d.id = @dID";

                MySqlDataReader mdr = cmd.ExecuteReader();
                // No matching detail row leaves the fee at 0.
                if (mdr.Read())
                {
                    lateFee = mdr.GetInt32("latefee");
                }
                // The reader is closed so the caller's connection can run its next command.
                mdr.Close();
            }
            catch (Exception e)
            {
                throw new Exception($"Could not calculate existing late fee on account {detailID}",e);
            }

            return lateFee;
        }

        /// <summary>
        /// Same sum as unpaidLateFee without subtracting partial payments, so for the numbers
        /// traced there it returns 18; the two results differ by exactly the calcPartialPayment
        /// term.
        /// </summary>
        public static int totalApprovedLateFee(int detailID)
        {
            string connString = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
            int lateFee = 0;
            using (MySqlConnection conn = new MySqlConnection(connString))
            using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
            {

                try
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dID", detailID);
                    cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));

                    cmd.CommandText = @"SELECT (d.laf + d.lfp+calcCrtField(@dID, @now, 'latefee')) AS `lateFee`
                    FROM detail d
                    WHERE d.id = @dID";
                    MySqlDataReader mdr = cmd.ExecuteReader();
                    if (mdr.Read())
                    {
                        lateFee = mdr.GetInt32("latefee");
                    }

                    mdr.Close();
                }
                catch (Exception e)
                {
                    throw new Exception($"Could not calculate existing late fee on account {detailID}", e);
                }
            }
            return lateFee;
        }


        public static int totalApprovedPPValuation(int detailID)
        {
            string connString = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
            int value = 0;
            using (MySqlConnection conn = new MySqlConnection(connString))
            using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
            {

                try
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dID", detailID);
                    cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));

                    // Adds the calcCrtValue adjustment, called with 1 as its second argument and
                    // today's date, to the stored valuation; no matching row gives 0.
                    cmd.CommandText = @"SELECT (d.valuation + calcCrtValue(d.id, 1, @now)) AS 'approvedVal'
                    FROM detail d
                    WHERE d.id = @dID";
                    MySqlDataReader mdr = cmd.ExecuteReader();
                    if (mdr.Read())
                    {
                        value = mdr.GetInt32("approvedVal");
                    }

                    mdr.Close();
                }
                catch (Exception e)
                {
                    throw new Exception($"Could not calculate valuation on account {detailID}", e);
                }
            }
            return value;
        }

        public static int totalPPLateFeeValuation(int detailID)
        {
            string connString = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
            int value = 0;
            using (MySqlConnection conn = new MySqlConnection(connString))
            using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
            {

                try
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dID", detailID);
                    cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));

                    // Sums calcVehicleValue over the property items linked to this detail that
                    // have the lfp flag set. With no such items SUM yields NULL, which the check
                    // below turns into 0.
                    cmd.CommandText = @"SELECT SUM(calcVehicleValue(pp.id)) AS 'approvedLFValue'
                            FROM persprop pp JOIN detail_prop dp ON dp.persprop_id = pp.id
                            WHERE dp.detail_id = @dID AND pp.lfp = 1;";
                    MySqlDataReader mdr = cmd.ExecuteReader();
                    if (mdr.Read() && (mdr["approvedLFValue"] != DBNull.Value))
                    {
                        value = mdr.GetInt32("approvedLFValue");
                    }

                    mdr.Close();
                }
                catch (Exception e)
                {
                    throw new Exception($"Could not calculate lfp valuation on account {detailID}", e);
                }
            }
            return value;
        }

        /// <summary>
        /// Returns two results through out parameters, both preset to 0 so a missing row or NULL
        /// leaves them at 0: the summed courtValue of lfp-flagged items on the court order, and the
        /// court order's own lfp column.
        /// </summary>
        public static void totalPPLateFeeValuationChange(int courtID,out int valuationChange,out int existingLFPchange)
        {
            valuationChange = 0;
            existingLFPchange = 0;
            string connString = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
            using (MySqlConnection conn = new MySqlConnection(connString))
            using (MySqlCommand cmd = new MySqlCommand() { CommandType = System.Data.CommandType.Text })
            {

                try
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cID", courtID);

                    cmd.CommandText = @"SELECT SUM(courtValue) AS 'LFValueChange'
                            FROM persprop pp JOIN court_prop cp ON cp.persprop_id = pp.id
                            WHERE cp.court_id = @cID AND pp.lfp = 1;";
                    MySqlDataReader mdr = cmd.ExecuteReader();
                    if (mdr.Read() && (mdr["LFValueChange"] != DBNull.Value))
                    {
                        valuationChange = mdr.GetInt32("LFValueChange");
                    }

                    mdr.Close();

                    // The first reader must be closed before this second query runs on the same
                    // connection; the @cID parameter added above is reused.
                    cmd.CommandText = @"SELECT lfp FROM court where id = @cID";
                    mdr = cmd.ExecuteReader();
                    if (mdr.Read() && (mdr["lfp"] != DBNull.Value))
                    {
                        existingLFPchange = mdr.GetInt32("lfp");
                    }

                    mdr.Close();
                    
                }
                catch (Exception e)
                {
                    throw new Exception($"Could not calculate lfp valuation change on court order {courtID}", e);
                }
            }
        }

    }

}
