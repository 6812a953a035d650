/*
 * Reads every courtfail row with procCode 0 and maps each into a CappsCourtOrderFailure, returning
 * them in an ArrayList. If anything throws, the error is logged and its message and stack trace
 * are appended as strings after any records already read, so callers must check element types. The
 * connection is closed in every case.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Web;
using MySql.Data.MySqlClient;
using MelriRia.capps.classes;

namespace MelriRia.cops.methods
{
    public class GetPendingAutoCourtFailures
    {


        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static ArrayList getFailedCourtOrders()
        {

            MySqlConnection mysqlTracxConnCopsDb = new MySqlConnection(mysqlTracxConn);
            MySqlCommand cmd = new MySqlCommand();
            MySqlDataReader myReader;

            ArrayList returnArr = new ArrayList();

            try
            {
                mysqlTracxConnCopsDb.Open();
                cmd.Connection = mysqlTracxConnCopsDb;
                cmd.Parameters.Clear();

                cmd.CommandText = "SELECT * from courtfail  WHERE procCode = 0";

                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    CappsCourtOrderFailure failRecord = new CappsCourtOrderFailure();

                    failRecord.id = myReader.GetInt32("id");
                    // GetString and GetInt32 have no DBNull check, so a null in any of these
                    // columns throws and ends the read through the catch.
                    failRecord.filePath = myReader.GetString("filePath");
                    failRecord.camaOwnerId = myReader.GetInt32("assrOwnId");
                    failRecord.camaOwnerName = myReader.GetString("assrOwnName");
                    failRecord.camaCourtId = myReader.GetInt32("assrCrtId");
                    failRecord.courtDocNum = myReader.GetString("crtDocNum");
                    failRecord.procCode = myReader.GetInt32("procCode");
                    failRecord.errorMessage = myReader.GetString("errMsg");
                    failRecord.errorStack = myReader.GetString("errStack");

                    if (myReader["time"] != DBNull.Value)
                    {
                        failRecord.time = myReader.GetDateTime("time");
                    }
                    else
                    {
                        // A null time becomes 1 January 1900 so the non-nullable field always
                        // holds a date.
                        failRecord.time = new DateTime(1900, 1, 1);
                    }

                    // A courttype of -1 is mapped to 1 before the cast, so -1 and 1 both give
                    // (ACCT_TYPES)1; other values are cast unchanged, even ones with no named
                    // member.
                    failRecord.courttype = (ACCT_TYPES)((myReader.GetInt32("courttype") != -1) ? myReader.GetInt32("courttype") : 1);

                    
                    returnArr.Add(failRecord);
                }
            }
            catch (Exception ex)
            {
                returnArr.Add(ex.Message);
                returnArr.Add(ex.StackTrace);

                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);

            }
            finally
            {
                //close the connection
                if (mysqlTracxConnCopsDb.State == System.Data.ConnectionState.Open)
                {
                    mysqlTracxConnCopsDb.Close();
                }
            }

            return returnArr;
        }


    }
}
