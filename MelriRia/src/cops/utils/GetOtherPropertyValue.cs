/*
 * Computes, for one detail account, the part of its valuation not covered by personal property,
 * with approved court order changes applied to both sides. Four aggregate queries run in turn on
 * one command and connection, which is closed and reopened between queries and has its parameters
 * cleared and re-added each time. The result is (detail valuation + approved court value) -
 * (personal property value + approved court property value). Any failure is logged and 0 is
 * returned.
 */
using MySql.Data.MySqlClient;
using System;
using System.Configuration;

namespace MelriRia.cops.utils
{
    public class GetOtherPropertyValue
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Example: a valuation of 1000, an approved court value of 200, property values summing to
        /// 600 and approved court property values of 50 give (1000 + 200) - (600 + 50) = 550. The
        /// result is negative when the property side is larger.
        /// </summary>
        public static int otherPropForDetailId(int detailId)
        {
            MySqlConnection conn;
            MySqlCommand myCmd;
            MySqlDataReader myReader;

            int detailVal = 0;
            int crtDetVal = 0;

            int propVal = 0;
            int crtPropVal = 0;
            int totRealVal = 0;

            conn = new MySqlConnection(mysqlTracxConn);

            try
            {
                myCmd = new MySqlCommand();
                myCmd.Connection = conn;

                conn.Open();
                // get the main acct table amount; dont use any filters because 
                // sometimes the values are zero'ed while awaiting approval
                myCmd.Parameters.Clear();
                myCmd.CommandText = @"SELECT d.valuation
                    FROM detail d WHERE d.id = @detailId";
                myCmd.Parameters.AddWithValue("@detailId", detailId);
                // A missing row or a NULL valuation leaves the value at 0.
                myReader = myCmd.ExecuteReader();
                while (myReader.Read())
                {
                    if (myReader["valuation"] != DBNull.Value)
                    {
                        detailVal += myReader.GetInt32("valuation");
                    }
                    else
                    {
                        detailVal = 0;
                    }
                }
                // now close connection
                myReader.Close();
                conn.Close();

                // get the valid court amount; filtered by cler_ordered = 0
                conn.Open();
                // Clearing and re-adding @detailId is needed because the same command object is
                // reused for every query.
                myCmd.Parameters.Clear();
                myCmd.CommandText = @"SELECT SUM(ct.value) as value 
                    FROM court ct
                    JOIN detail_court dc ON(dc.court_id = ct.id)
                    WHERE dc.detail_id = @detailId and clerkCode = 0";
                myCmd.Parameters.AddWithValue("@detailId", detailId);
                myReader = myCmd.ExecuteReader();
                while (myReader.Read())
                {
                    // SUM returns NULL when no approved court order is linked, which is treated as
                    // 0.
                    if (myReader["value"] != DBNull.Value)
                    {
                        crtDetVal += myReader.GetInt32("value");
                    }
                    else
                    {
                        crtDetVal = 0;
                    }

                }
                myReader.Close();
                conn.Close();

                // get the main persprop table amount; dont use any filters because
                // sometimes the values are zero'ed while awaiting approval
                conn.Open();
                myCmd.Parameters.Clear();
                myCmd.CommandText = @"SELECT SUM(pp.value) as value 
                    FROM persProp pp
                    JOIN detail_prop dp ON(dp.persProp_id = pp.id)
                    WHERE dp.detail_id = @detailId ";
                myCmd.Parameters.AddWithValue("@detailId", detailId);
                myReader = myCmd.ExecuteReader();
                while (myReader.Read())
                {
                    if (myReader["value"] != DBNull.Value)
                    {
                        propVal += myReader.GetInt32("value");
                    }
                    else
                    {
                        propVal = 0;
                    }
                }

                myReader.Close();
                conn.Close();

                // get the valid psprop amount; filtered by cler_ordered = 0
                // clerkcode =  0 means Approved,  1 = Pending
                conn.Open();
                myCmd.Parameters.Clear();
                // Reaches every court order on this detail through detail_court and keeps only
                // those whose clerkcode is 0.
                myCmd.CommandText = @"SELECT SUM(cp.courtvalue) as courtvalue 
                    FROM court_prop cp
                    JOIN detail_court dc ON(dc.court_id = cp.court_id)
                    JOIN court c on c.id = dc.court_id
                    WHERE dc.detail_id = @detailId AND clerkcode = 0";
                myCmd.Parameters.AddWithValue("@detailId", detailId);
                myReader = myCmd.ExecuteReader();
                while (myReader.Read())
                {
                    if (myReader["courtvalue"] != DBNull.Value)
                    {
                        crtPropVal = myReader.GetInt32("courtvalue");
                    }
                    else
                    {
                        crtPropVal = 0;
                    }
                }
                myReader.Close();

                // Computed only after all four reads succeed, so an exception in any query leaves
                // the result at its initial 0.
                totRealVal = (detailVal + crtDetVal) - (propVal + crtPropVal);
              
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.COPS_ERROR,
                     e.Message
                        + System.Environment.NewLine
                        + System.Environment.NewLine
                        + e.StackTrace);
            }
            finally
            {
                // The connection used by the last query is not closed inside the try block, so
                // this also closes it on success.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return totRealVal;
        }

    }
}
