// Stand-in for MySqlBackup.NET (MySql.Data flavour): MySqlBackup(cmd), ExportInfo.ExportTableStructure/
// ExportFunctions/ExportProcedures and ExportToFile. Writes the current database of the command's
// connection as SQL: table structures, rows as INSERT statements, functions and procedures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public class ExportInformations
    {
        public bool ExportTableStructure { get; set; } = true;
        public bool ExportRows { get; set; } = true;
        public bool ExportFunctions { get; set; } = true;
        public bool ExportProcedures { get; set; } = true;
    }

    public class MySqlBackup : IDisposable
    {
        private readonly MySqlCommand cmd;

        public ExportInformations ExportInfo { get; } = new ExportInformations();

        public MySqlBackup(MySqlCommand cmd)
        {
            this.cmd = cmd;
        }

        public void ExportToFile(string filePath)
        {
            using (StreamWriter w = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                w.WriteLine("-- Dump of database " + Scalar("SELECT DATABASE()") + " taken " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                w.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
                foreach (string table in Column("SHOW FULL TABLES WHERE Table_type = 'BASE TABLE'", 0))
                {
                    if (ExportInfo.ExportTableStructure)
                    {
                        w.WriteLine("DROP TABLE IF EXISTS `" + table + "`;");
                        w.WriteLine(Column("SHOW CREATE TABLE `" + table + "`", 1)[0] + ";");
                    }
                    if (ExportInfo.ExportRows)
                    {
                        WriteRows(w, table);
                    }
                }
                if (ExportInfo.ExportFunctions)
                {
                    WriteRoutines(w, "FUNCTION");
                }
                if (ExportInfo.ExportProcedures)
                {
                    WriteRoutines(w, "PROCEDURE");
                }
                w.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
            }
        }

        public void Dispose()
        {
        }

        private void WriteRows(StreamWriter w, string table)
        {
            cmd.CommandText = "SELECT * FROM `" + table + "`";
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    StringBuilder sb = new StringBuilder("INSERT INTO `" + table + "` VALUES(");
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        sb.Append(i > 0 ? "," : "").Append(Literal(r.GetValue(i)));
                    }
                    w.WriteLine(sb.Append(");").ToString());
                }
            }
        }

        private void WriteRoutines(StreamWriter w, string kind)
        {
            foreach (string name in Column("SHOW " + kind + " STATUS WHERE Db = DATABASE()", 1))
            {
                w.WriteLine("DROP " + kind + " IF EXISTS `" + name + "`;");
                w.WriteLine("DELIMITER |");
                w.WriteLine(Column("SHOW CREATE " + kind + " `" + name + "`", 2)[0] + " |");
                w.WriteLine("DELIMITER ;");
            }
        }

        private static string Literal(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is DateTime) return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is byte[]) return "0x" + BitConverter.ToString((byte[])v).Replace("-", "");
            if (v is IFormattable && !(v is TimeSpan)) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            return "'" + MySqlHelper.EscapeString(v.ToString()) + "'";
        }

        private string Scalar(string sql)
        {
            cmd.CommandText = sql;
            return Convert.ToString(cmd.ExecuteScalar());
        }

        private List<string> Column(string sql, int index)
        {
            List<string> list = new List<string>();
            cmd.CommandText = sql;
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    list.Add(Convert.ToString(r.GetValue(index)));
                }
            }
            return list;
        }
    }
}
