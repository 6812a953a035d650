/*
 * Reads the schema of a connection's default database from INFORMATION_SCHEMA with four queries,
 * run in turn on one connection and command: tables, then columns, then index entries, then
 * procedures. Table descriptors are kept in a dictionary keyed by name, so the later column and
 * index rows can be attached to their table. ColumnDescriptor turns one COLUMNS row into a column
 * shape, and its equality compares that shape while ignoring the column's name and position.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace MelriRia.Sys
{
    /// <summary>
    /// One column of a table as INFORMATION_SCHEMA.COLUMNS describes it.
    /// </summary>
    public class ColumnDescriptor
    {
        public string fieldName;
        public string dataType;
        public string columnDefault;
        /// <summary>
        /// "precision,scale" for decimals, the length for character types, "" otherwise.
        /// </summary>
        public string precisionAndScale = "";
        public bool AutoIncrease;
        public bool Nullable;
        /// <summary>
        /// Stays 0 for columns whose CHARACTER_MAXIMUM_LENGTH is NULL, such as numeric or date
        /// types.
        /// </summary>
        public long size;
        public int ordinal;

        public ColumnDescriptor() { }

        /// <summary>
        /// Reads the reader's current row, which must come from INFORMATION_SCHEMA.COLUMNS or at
        /// least carry the column names used here.
        /// </summary>
        public ColumnDescriptor(MySqlDataReader reader)
        {
            fieldName = reader.GetString("COLUMN_NAME");
            dataType = reader.GetString("DATA_TYPE");
            columnDefault = reader.IsDBNull(reader.GetOrdinal("COLUMN_DEFAULT")) ? null : reader.GetString("COLUMN_DEFAULT");
            Nullable = reader.GetString("IS_NULLABLE") == "YES";
            AutoIncrease = reader.GetString("EXTRA").Contains("auto_increment");
            // GetValue with Convert accepts whatever integer type the provider returns for
            // ORDINAL_POSITION, rather than requiring an exact Int32.
            ordinal = Convert.ToInt32(reader.GetValue(reader.GetOrdinal("ORDINAL_POSITION")));
            if (!reader.IsDBNull(reader.GetOrdinal("CHARACTER_MAXIMUM_LENGTH")))
            {
                // A varchar(50) column gives size 50 and precisionAndScale "50".
                size = Convert.ToInt64(reader.GetValue(reader.GetOrdinal("CHARACTER_MAXIMUM_LENGTH")));
                precisionAndScale = size.ToString();
            }
            else if (dataType == "decimal")
            {
                // A decimal(10,2) column has a NULL character length, so it lands here and gives
                // "10,2", with size left at 0.
                precisionAndScale = string.Format("{0},{1}", reader.GetValue(reader.GetOrdinal("NUMERIC_PRECISION")), reader.GetValue(reader.GetOrdinal("NUMERIC_SCALE")));
            }
        }

        /// <summary>
        /// Two columns match when type, size, nullability, default and auto-increment match; the
        /// name and position are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            ColumnDescriptor other = obj as ColumnDescriptor;
            return other != null
                && string.Equals(dataType, other.dataType, StringComparison.OrdinalIgnoreCase)
                && precisionAndScale == other.precisionAndScale
                && size == other.size
                && Nullable == other.Nullable
                && columnDefault == other.columnDefault
                && AutoIncrease == other.AutoIncrease;
        }

        public override int GetHashCode()
        {
            // Only type and size feed the hash, and Equals also compares both. The type is lowered
            // to match the case-insensitive type comparison, so equal descriptors hash alike.
            return (dataType ?? "").ToLower().GetHashCode() ^ size.GetHashCode();
        }
    }

    /// <summary>
    /// The tables (with columns and indexes) and the stored procedures and functions of the
    /// default database of a connection string.
    /// </summary>
    public class DBDescriptorEx
    {
        public string schemaName;
        public List<TableDescriptorEx> tableDescriptorsEx = new List<TableDescriptorEx>();
        public List<ProcedureDescriptor> procedureDescriptors = new List<ProcedureDescriptor>();

        public void LoadDescriptorEx(string connectionString)
        {
            // Both lists are replaced, so calling this again reloads them instead of appending to
            // the previous results.
            tableDescriptorsEx = new List<TableDescriptorEx>();
            procedureDescriptors = new List<ProcedureDescriptor>();
            using (var c = new MySqlConnection(connectionString))
            using (var cm = new MySqlCommand())
            {
                cm.Connection = c;
                c.Open();
                // The schema is the connection's default database; the single @schema parameter
                // stays on the reused command and serves all four queries.
                schemaName = c.Database;
                cm.Parameters.AddWithValue("@schema", schemaName);

                // Case-insensitive keys let COLUMNS and STATISTICS rows find their table whatever
                // case they report the name in.
                Dictionary<string, TableDescriptorEx> tables = new Dictionary<string, TableDescriptorEx>(StringComparer.OrdinalIgnoreCase);
                cm.CommandText = "select TABLE_NAME, TABLE_TYPE, ENGINE from information_schema.TABLES where TABLE_SCHEMA = @schema order by TABLE_NAME;";
                using (var rdr = cm.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        var t = new TableDescriptorEx()
                        {
                            name = rdr.GetString("TABLE_NAME"),
                            type = rdr.GetString("TABLE_TYPE"),
                            engine = rdr.IsDBNull(rdr.GetOrdinal("ENGINE")) ? null : rdr.GetString("ENGINE")
                        };
                        tables[t.name] = t;
                        tableDescriptorsEx.Add(t);
                    }
                }

                // Ordering by ORDINAL_POSITION adds each table's columns in table order.
                cm.CommandText = "select * from information_schema.COLUMNS where TABLE_SCHEMA = @schema order by TABLE_NAME, ORDINAL_POSITION;";
                using (var rdr = cm.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        TableDescriptorEx t;
                        // Rows for a table missing from the first query are skipped.
                        if (tables.TryGetValue(rdr.GetString("TABLE_NAME"), out t))
                        {
                            t.columns.Add(new ColumnDescriptor(rdr));
                        }
                    }
                }

                cm.CommandText = "select TABLE_NAME, INDEX_NAME, NON_UNIQUE, INDEX_TYPE, COLUMN_NAME, COLLATION, SEQ_IN_INDEX from information_schema.STATISTICS where TABLE_SCHEMA = @schema order by TABLE_NAME, INDEX_NAME, SEQ_IN_INDEX;";
                using (var rdr = cm.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        TableDescriptorEx t;
                        if (!tables.TryGetValue(rdr.GetString("TABLE_NAME"), out t)) continue;
                        string indexName = rdr.GetString("INDEX_NAME");
                        // STATISTICS returns one row per indexed column, sorted here by index name
                        // and sequence. An index on (a, b) yields rows 1 and 2: the first creates
                        // the TableIndex, and both append their column in order.
                        TableIndex ti = t.indexes.Find(i => i.name == indexName);
                        if (ti == null)
                        {
                            // NON_UNIQUE is 0 for a unique index; the unique flag and index type
                            // are taken from the index's first row.
                            ti = new TableIndex() { name = indexName, unique = Convert.ToInt32(rdr.GetValue(rdr.GetOrdinal("NON_UNIQUE"))) == 0, indexType = rdr.GetString("INDEX_TYPE") };
                            t.indexes.Add(ti);
                        }
                        ti.columns.Add(new TableIndexColumn()
                        {
                            name = rdr.GetString("COLUMN_NAME"),
                            collation = rdr.IsDBNull(rdr.GetOrdinal("COLLATION")) ? null : rdr.GetString("COLLATION"),
                            sequence_index = Convert.ToInt32(rdr.GetValue(rdr.GetOrdinal("SEQ_IN_INDEX")))
                        });
                    }
                }

                // Only routines of type PROCEDURE are read, in name order.
                cm.CommandText = "select ROUTINE_NAME, ROUTINE_DEFINITION from information_schema.ROUTINES where ROUTINE_SCHEMA = @schema and ROUTINE_TYPE = 'PROCEDURE' order by ROUTINE_NAME;";
                using (var rdr = cm.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        procedureDescriptors.Add(new ProcedureDescriptor(rdr));
                    }
                }
            }
        }
    }
}
