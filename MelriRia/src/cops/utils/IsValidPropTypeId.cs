using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelriRia.cops.utils
{
    public class IsValidPropTypeId
    {
        private static string mysqlTracxConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        public static List<int> validPropertyTypes = null;

        /// <summary>
        /// Fills the static cache from vehType. On error, the cache is reset to null and
        /// the exception is rethrown to the caller.
        /// </summary>
        private static void loadPropertyTypes()
        {
            validPropertyTypes = new List<int>();
            using(MySqlConnection conn = new MySqlConnection(mysqlTracxConn))
            {
                using (MySqlCommand comm = new MySqlCommand())
                {
                    try
                    {
                        conn.Open();
                        comm.Connection = conn;
                        comm.Parameters.Clear();
                        comm.CommandText = "SELECT typeId FROM vehType;";
                        MySqlDataReader reader = comm.ExecuteReader();
                        while (reader.Read())
                        {
                            validPropertyTypes.Add(reader.GetInt32("typeId"));
                        }
                        reader.Close();
                    }
                    catch (Exception e)
                    {
                        log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                        validPropertyTypes = null;
                        throw new Exception("Could not load personal property types from table vehType: " + e.Message);
                    }
                }
            }
        }

        public static bool isValidPropTypeId(int typeId)
        {
            // The list is loaded once per process, so later changes to vehType are not seen. The
            // null check has no lock. After a failed load the list is null again, so the next
            // call retries the load.
            if (validPropertyTypes == null)
            {
                loadPropertyTypes();
            }
            return validPropertyTypes.Contains(typeId);
        }
    }
}
