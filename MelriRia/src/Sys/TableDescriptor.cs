/*
 * Plain holders for table, column and index metadata, plus a helper that asks the server for a
 * table's CREATE statement and returns it as a script line.
 */
using System;
using System.Collections.Generic;
using System.Web;
using MySql.Data.MySqlClient;

namespace MelriRia.Sys
{
    public class TableDescriptor
    {
        /// <summary>
        /// These match the TABLE_TYPE values MySQL reports in information_schema for tables and
        /// views.
        /// </summary>
        public static string TypeTable = "BASE TABLE";
        public static string TypeView = "VIEW";
        public string name;
        public string type;
        public List<ColumnDescriptor> columns = new List<ColumnDescriptor>();
        public TableDescriptor()
        {
        }

        public TableDescriptor(MySqlDataReader reader)
        {
        }

    }


    public class TableDescriptorEx : TableDescriptor
    {
        public string engine;
        public List<TableIndex> indexes = new List<TableIndex>();

        public TableDescriptorEx() { }
        public static string getCreatestatement(string connectionstring, string tablename)
        {
            using (var c = new MySqlConnection(connectionstring))
            {
                using (var cm = new MySqlCommand())
                {
                    cm.Connection = c;
                    if (cm.Connection.State != System.Data.ConnectionState.Open) cm.Connection.Open();
                    // The name is not schema-qualified, so it resolves against the connection
                    // string's default database. Backticks are doubled to stay inside the quotes.
                    cm.CommandText = string.Format("show create table `{0}`;", tablename?.Replace("`", "``"));

                    using (var rdr = cm.ExecuteReader())
                    {
                        rdr.Read();
                        // Column 1 of SHOW CREATE TABLE holds the statement (column 0 is the
                        // name), and the added semicolon lets the text be appended to a
                        // multi-statement script.
                        return rdr.GetString(1) + ";";
                    }
                }
            }
        }


    }

    public class TableIndex
    {
        public string name;
        public bool unique;
        public string indexType;
        public List<TableIndexColumn> columns = new List<TableIndexColumn>();
    }

    public class TableIndexColumn
    {
        public string name;
        public string collation;
        public int sequence_index;
    }
}
