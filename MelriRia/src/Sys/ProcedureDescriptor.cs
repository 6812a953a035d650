/*
 * Describes a MySQL stored procedure by its name and body, which are read from a row of routine
 * metadata. It produces script text for the procedure: either a DROP statement for a given schema,
 * or the server's own CREATE text wrapped in delimiter lines.
 */
using System;
using System.Web;
using MySql.Data.MySqlClient;

namespace MelriRia.Sys
{
    public class ProcedureDescriptor
    {
        protected string dropSQL = "DROP PROCEDURE IF EXISTS `{0}`.`{1}`;\n";
        /// <summary>
        /// The {2} body is followed by $$ under a temporary delimiter, so semicolons inside the
        /// body don't end the statement when a client runs the script.
        /// </summary>
        protected string createSQL = "delimiter $$\n\nCREATE PROCEDURE `{0}`.`{1}`()\n{2}$$\n\ndelimiter ;\n";

        public string name;
        public string body;

        public ProcedureDescriptor() { }

        public ProcedureDescriptor(MySqlDataReader reader)
        {
            this.name = reader.GetString("ROUTINE_NAME");
            this.body = reader.GetString("ROUTINE_DEFINITION");
        }

        public string getDropStatement(string schema)
        {
            return string.Format(dropSQL, schema, name);
        }

        public static string getCreatestatement(string connectionstring, string schema, string procedurename)
        {

            using (var c = new MySqlConnection(connectionstring))
            {
                using (var cm = new MySqlCommand())
                {
                    cm.Connection = c;
                    if (cm.Connection.State != System.Data.ConnectionState.Open) cm.Connection.Open();
                    // Backticks in names are doubled so they stay inside the quoted identifier:
                    // schema a`b becomes `a``b`.
                    cm.CommandText = string.Format("show create procedure `{0}`.`{1}`;", schema?.Replace("`", "``"), procedurename?.Replace("`", "``"));

                    using (var rdr = cm.ExecuteReader())
                    {
                        rdr.Read();
                        return string.Format("\ndelimiter $$\n\n{0}$$\n\ndelimiter ;\n", rdr.GetString("Create procedure"));
                    }
                }
            }
        }
    }
}
