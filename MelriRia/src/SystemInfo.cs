/*
 * Loads every name/value row of the system table into an in-memory list when constructed, and
 * writes single entries back with an upsert. Reading uses a connection string the caller chooses,
 * while saving always uses the "tracx" connection. Saving does not change the loaded list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using System.Configuration;

using MelriRia.businessobjects;


namespace MelriRia
{
    /*! \class systemInfo
     *  \brief Essential to most queries, this will house all of the system configuration properties from the system table.  
     *  \ingroup Database
     */
    public class systemInfo
    {
        /// <summary>
        /// Reads the "tracx" connection string from configuration; a missing entry throws before
        /// any query runs.
        /// </summary>
        public systemInfo()
        {
            // use the connection string to load up a systemConfiguration for all of the wonderful tables defined within!
            string connstring = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

            init(connstring);
        }

        /// <summary>
        /// connName is a configured connection name unless passedConnectionString is true, in which
        /// case it is used as the connection string itself.
        /// </summary>
        public systemInfo(string connName, bool passedConnectionString = false)
        {
            string connstring = connName;

            if (!passedConnectionString)
            {
                connstring = ConfigurationManager.ConnectionStrings[connName].ConnectionString;
            }

            init(connstring);
        }

        private void init(string connstring)
        {
            // Created before the query, so the list exists, possibly empty, even when the load
            // fails.
            SystemConfigurationProperty = new List<systemValue>();
            using (MySqlConnection conn = new MySqlConnection(connstring))
            using (MySqlCommand command = new MySqlCommand())
            {
                try
                {
                    command.CommandText = "SELECT * FROM system";
                    command.Connection = conn;
                    command.Connection.Open();

                    MySqlDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Rows with a null name or val are skipped rather than stored.
                        if (reader["name"] != DBNull.Value && reader["val"] != DBNull.Value)
                        {
                            systemValue val = new systemValue();
                            val.name = reader.GetString("name");
                            val.value = reader.GetString("val");
                            SystemConfigurationProperty.Add(val);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors are logged and swallowed, leaving whatever rows were read before the
                    // failure.
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, String.Format("Error loading systemInfo: {0}", e.Message));
                }
                finally
                {
                    // Close runs on success and on failure alike; the using block then disposes
                    // both objects.
                    command.Connection.Close();
                }
            }
        }

        public void save(string _name, string val)
        {
            systemValue sval = new systemValue(){name=_name, value=val};
            save(sval);
        }

        public void  save(systemValue sv) 
        {
            // Always the "tracx" connection, even for an instance built from another connection
            // name.
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand())
            {
                try
                {
                    
                    // Inserts a new name with an empty note, or for an existing key replaces only
                    // val and keeps its note.
                    command.CommandText = "INSERT INTO SYSTEM(`name`, `val`, `note`) VALUES (@name, @val, '') ON DUPLICATE KEY UPDATE `val`=@val;";
                    command.Connection = conn;
                    command.Connection.Open();

                    command.Parameters.AddWithValue("@name", sv.name);
                    command.Parameters.AddWithValue("@val", sv.value);

                    command.ExecuteNonQuery();

                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, String.Format("Error writing systemInfo: {0}", e.Message));
                }
                finally
                {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// The public setter lets callers replace or clear the loaded list.
        /// </summary>
        public List<systemValue> SystemConfigurationProperty { get; set; }
    }

    /*! \class systemValue
     *  \brief member class of ::SystemInfo.  holds an individual system configuration entry.  
     *  \ingroup Database
     */
    public class systemValue
    {
        public string name { get; set; }
        public string value { get; set; }
    }
}
