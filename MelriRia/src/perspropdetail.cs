/*
 * Loads one row of the persProp table by id into perspropDetail's properties and writes edits back
 * with an UPDATE statement. The id constructor opens its own connection, reads the first row and
 * closes the connection in its finally block; update does the same with a new connection. update
 * first merges its arguments into the properties, and addParcelParameters then turns those
 * properties into parameters, so the statement writes the merged values. The parcel property is
 * neither read nor written here. Errors in both paths are logged under user -1 rather than thrown.
 */
using System;
using MySql.Data.MySqlClient;
using System.Configuration;

namespace MelriRia
{    
    /// <summary>
    /// A uid of -1 means the record was never loaded or no row was found.
    /// </summary>
    public class perspropDetail
    {
        public int uid { get; set; }

        public string parcel { get; set; }

        public string type { get; set; }

        public int year { get; set; }

        public string make { get; set; }

        public string descrip { get; set; }

        public int value { get; set; }

        public string lookup { get; set; }

        public string code { get; set; }

        public perspropDetail()
        {
            uid = -1;
        }

        /// <summary>
        /// This constructor does not call the default one, so uid starts at 0; if opening the
        /// connection or running the query throws, uid stays 0 rather than -1.
        /// </summary>
        public perspropDetail(int in_uid)
        {
            MySqlConnection con = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.Parameters.AddWithValue("@id", in_uid);
                cmd.CommandText = "SELECT * FROM persProp WHERE id = @id";
                MySqlDataReader psReader = cmd.ExecuteReader();

                if (psReader.HasRows == false)
                    uid = -1;

                // No column is checked for NULL, so a NULL in any of them throws and is logged,
                // leaving uid set and the remaining fields at their defaults.
                if (psReader.Read() == true)
                {
                    uid = in_uid;
                    type = psReader.GetString("typeId");
                    year = psReader.GetInt32("year");
                    make = psReader.GetString("make");
                    descrip = psReader.GetString("descrip");
                    value = psReader.GetInt32("value");
                    lookup = psReader.GetString("lookup");
                    code = psReader.GetString("code");
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"{ex.Message}{Environment.NewLine}{Environment.NewLine}{ex.StackTrace}");
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }
        }       

        /// <summary>
        /// type and year are always replaced. An empty string or a value of -1 keeps the current
        /// value of that field.
        /// </summary>
        public bool update(string utype, int uyear, string umake, string udescrip, int uvalue, string ulookup, string ucode)
        {
            MySqlConnection con = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();
            bool succeeded = false;

            try
            {
                con.Open();
                cmd.Connection = con;

                this.type = utype;
                this.year = uyear;
                if (umake != string.Empty)
                    this.make = umake;
                if (udescrip != string.Empty)
                    this.descrip = udescrip;
                if (uvalue != -1)
                    this.value = uvalue;
                if (ulookup != string.Empty)
                    this.lookup = ulookup;
                if (ucode != string.Empty)
                    this.code = ucode; 

                // @id is added first, and addParcelParameters does not clear the collection, so
                // @id stays.
                cmd.Parameters.AddWithValue("@id", uid);
                addParcelParameters(cmd);
                cmd.CommandText = "UPDATE persProp SET typeId=@type, " +
                    "year=@year, make=@make, descrip=@descrip, " +
                    "value=@value, lookup=@lookup, code=@code " +
                    "WHERE id=@id";

                // succeeded only means the statement ran without throwing; the number of rows
                // changed is not checked, so an id that matches no row still returns true.
                cmd.ExecuteNonQuery();
                succeeded = true;
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, $"{ex.Message}{Environment.NewLine}{Environment.NewLine}{ex.StackTrace}");
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }

            return succeeded;
        }

        /// <summary>
        /// Must run after update has merged its arguments, since each parameter takes the
        /// property's current value.
        /// </summary>
        private void addParcelParameters(MySqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@type", type);
            cmd.Parameters.AddWithValue("@year", year);
            cmd.Parameters.AddWithValue("@make", make);
            cmd.Parameters.AddWithValue("@descrip", descrip);
            cmd.Parameters.AddWithValue("@value", value);
            cmd.Parameters.AddWithValue("@lookup", lookup);
            cmd.Parameters.AddWithValue("@code", code);
        }

        /// <summary>
        /// If the config file has no tracx entry, the indexer returns null and the type cannot be
        /// initialized.
        /// </summary>
        private static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
    }

}
