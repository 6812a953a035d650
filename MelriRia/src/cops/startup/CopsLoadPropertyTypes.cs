/*
 * Reads the vehicle type table, ordered by type id, into a list where each entry is a three-item
 * list of type id, description and sticker fee; one connection is opened per call and closed in
 * the finally block.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Configuration;

/**
 * loads TracxClerk Motor Vehicle Types
 **/
namespace MelriRia.cops.startup
{
    public class CopsLoadPropertyTypes
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static ArrayList loadPropertyTypes()
        {
            MySqlConnection conn;
            MySqlDataReader myReader;

            ArrayList ptypesArray = new ArrayList();

            conn = new MySqlConnection(mysqlTracxConn);

            try
            {
                conn.Open();
                MySqlCommand mCmd = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = "SELECT * FROM vehtype order by typeid"
                };

                myReader = mCmd.ExecuteReader();
                while (myReader.Read())
                {
                    int typeId;
                    ArrayList ptype = new ArrayList();

                    // Rows with a null typeId are skipped. A null description falls back to "Type"
                    // plus the id, so id 7 gives "Type7".
                    if (myReader["typeId"] != DBNull.Value)
                    {
                        typeId = myReader.GetInt32("typeId");
                        ptype.Insert(0, typeId);
                        if (myReader["desc"] != DBNull.Value)
                        {
                            ptype.Insert(1, myReader.GetString("desc"));
                        }
                        else
                        {
                            ptype.Insert(1, "Type" + Convert.ToString(typeId));
                        }

                        // The fee is kept as a decimal; a null fee makes GetDecimal throw, which
                        // stops the loop.
                        ptype.Insert(2, myReader.GetDecimal("stickerFee"));
                        ptypesArray.Add(ptype);
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged, not thrown, and the entries read before it are still
                // returned.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return ptypesArray;
        }

    }
}
