using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace braleLinService
{
    public class sqlAccess
    {
        private string m_strConn = ConfigurationManager.ConnectionStrings["reports"].ConnectionString;

        public bool setConn(string connString)
        {
            try
            {
                m_strConn = ConfigurationManager.ConnectionStrings[connString].ConnectionString;
            }
            catch
            {
                return false;
            }
            return true;
        }

        //retourne true si la table specifiee a des donnees
        public bool tableHasData(string table)
        {
            string query;

            if (table == null || !Regex.IsMatch(table, @"^[A-Za-z0-9_.$]+$"))
                return false;

            using(var conn = new MySqlConnection(m_strConn))
            using (var cmd = new MySqlCommand())
            using (var taxData = new DataTable())
            {
                try
                {
                    //connect to mysql database
                    conn.Open();

                    cmd.Connection = conn;
                    query = string.Format("SELECT * FROM {0}", table);
                    cmd.CommandText = query;
                    taxData.Load(cmd.ExecuteReader());

                    if (taxData.Rows.Count == 0)
                    {
                        return false;
                    }
                    else
                    {
                        //the table is not stale.
                        return true;
                    }
                }
                catch
                {
                    return false;
                }
                finally
                {
                    // this will close the connection even in case we get a return or an exception being raised
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }

        //execute sql query; need connection set first
        public DataTable doQuery(string query)
        {
            DataTable taxData;

            using (var conn = new MySqlConnection(m_strConn))
            using (var cmd = new MySqlCommand())
            {
                try
                {
                    //connect to mysql database
                    conn.Open();

                    cmd.Connection = conn;
                    taxData = new DataTable();
                    cmd.CommandText = query;
                    taxData.Load(cmd.ExecuteReader());
                    if (taxData.Rows.Count == 0)
                    {
                    }
                    else
                    {
                        return taxData;
                    }
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    throw;
                }
                finally
                {
                    // this will close the connection even in case we get a return or an exception being raised
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            return null;
        }
    }
}
