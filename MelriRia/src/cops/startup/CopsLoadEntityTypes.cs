/*
 * Loads the valid exemption codes from the entitycodes table, sorted by name, as CopsEntityCode
 * objects for the COPS client; each call opens, reads and closes its own connection.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Configuration;
using System.Text;
using MelriRia.cops.classes;

/**
 * Loads the exemption (entity) codes for the copsGUI.
 */
namespace MelriRia.cops.startup
{
    public class CopsLoadEntityTypes
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static ArrayList loadEntityTypes(string token, string auth)
        {
            MySqlConnection conn;
            MySqlDataReader myReader;

            string query;
            StringBuilder sb = new StringBuilder();
            ArrayList eList = new ArrayList();

            conn = new MySqlConnection(mysqlTracxConn);

            try
            {
                conn.Open();
                query = "SELECT ec.id, ec.name, ec.chargeCityStkr, ec.cityStkrStartYear " +
                        "FROM entitycodes ec WHERE isvalid = 1 ORDER BY ec.name";
                myReader = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = query
                }.ExecuteReader();

                while (myReader.Read())
                {
                    int id;
                    CopsEntityCode entityCode = new CopsEntityCode();
                    // Rows with a null id are skipped entirely. A null or empty name is replaced
                    // with a label built from the id, so id 5 becomes "Unnamed ID=5".
                    if (myReader["id"] != DBNull.Value)
                    {
                        entityCode.id = id = myReader.GetInt32("id");
                        if ((myReader["name"] == DBNull.Value) || (myReader.GetString("name") == ""))
                        {
                            entityCode.name = "Unnamed ID=" + Convert.ToString(id);
                        }
                        else
                        {
                            entityCode.name = myReader.GetString("name");
                        }
                        // Any non-zero flag counts as true; a null flag makes GetInt32 throw,
                        // which ends the read and is caught below.
                        entityCode.chargeCityStkr = myReader.GetInt32("chargeCityStkr") != 0 ? true : false;
                        // A null start year is stored as 0.
                        entityCode.cityStkrStartYear = myReader["cityStkrStartYear"] != DBNull.Value ? myReader.GetInt32("cityStkrStartYear") : 0;
                        eList.Add(entityCode);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown, so the caller gets whatever codes were
                // added before the error, possibly none.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + e.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return eList;
        }
    }
}
