/*
 * Lists the tif choices from the tifs table as id and name pairs, with a "None" entry of id 0
 * placed first. On failure the error is logged and a partial list is returned. The list is empty
 * if the query itself failed, and otherwise holds None plus the rows read so far.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace MelriRia
{
    public class tif
    {
        /// <summary>
        /// This matches the id of the None entry, and parcelDetail stores a 0 from an edit as a
        /// null tif.
        /// </summary>
        public const int INVALID_TIF_ID = 0;
        public int id { get; set; }

        public string name { get; set; }

        public tif()
        {

        }        

        public static List<tif> getTifs()
        {
            List<tif> tifList = new List<tif>();
            MySqlConnection con = new MySqlConnection(m_strConn);
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandText = "SELECT id, name FROM tifs";
                MySqlDataReader tifsReader = cmd.ExecuteReader();

                //Manually add none to the top of the list since the DB doesn't actually have a tif with a 0 id.
                tif temp = new tif();
                temp.name = "None";
                temp.id = 0;
                tifList.Add(temp);

                //Read in the db tifs.
                while (tifsReader.Read())
                {
                    temp = new tif();
                    temp.id = tifsReader.GetInt32("id");
                    // GetString throws on a NULL name, which ends the read and returns the rows
                    // collected before it.
                    temp.name = tifsReader.GetString("name");
                    tifList.Add(temp);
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
            return tifList;
        }

        private static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
    }      
}
