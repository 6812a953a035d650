using System;
using System.Collections;
using System.Configuration;
using System.Text;

using MySql.Data.MySqlClient;

namespace MelriRia.cops.utils
{
    public class GetParcelPLS
    {
            private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

            /**
             * Returns an array holding (0) the found flag and the
             * (1) twn, (2) sec and (3) rng values of the parcel
             * for the given tax year.
             */
            public static ArrayList getParcelPLS(string parcelNumber, int taxYear) {
                MySqlConnection conn;
                MySqlDataReader myReader;
                
                int found = 0;

                string twn = "";
                string sec = "";
                string rng = "";

                ArrayList retArray = new ArrayList();

                conn = new MySqlConnection(mysqlTracxConn);

                try
                {
                    conn.Open();
                    MySqlCommand selectCmd = new MySqlCommand();
                    selectCmd.Connection = conn;

                    //get the twn sec rng values of the parcel
                    selectCmd.Parameters.Clear();

                    selectCmd.CommandText = @"SELECT * FROM parcel 
                    WHERE parcel = @pnum AND taxyear = @taxyr";
                    selectCmd.Parameters.AddWithValue("@pnum", parcelNumber);
                    selectCmd.Parameters.AddWithValue("@taxyr", taxYear);

                    myReader = selectCmd.ExecuteReader();

                    // With several matching rows the last one wins. A null twn, sec or rng throws,
                    // and the flag stays 0 unless an earlier row was read. When no row matched, the
                    // flag stays 0 and the three values are empty strings.
                    while (myReader.Read())
                    {
                        twn = myReader.GetString("twn");
                        sec = myReader.GetString("sec");
                        rng = myReader.GetString("rng");
                        found = 1;
                    }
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
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                retArray.Insert(0, found);
                retArray.Insert(1, twn);
                retArray.Insert(2, sec);
                retArray.Insert(3, rng);

                return retArray;
            }
    }
}
