/*
 * Records generated PDFs and whether they were printed, through two IpdfPrintList stores that are
 * each reached via a lazily created Instance. pdfPrintList keeps at most ten records in memory,
 * oldest first. pdfPrintSQLList writes to and reads from the printinfo table over the "tracx"
 * connection string, returning the newest ten by id. Its database methods log any exception and
 * carry on without rethrowing, so a failed call simply has no effect. A failed read returns
 * whatever rows were loaded before the error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Data;

namespace MelriRia
{
    public struct pdfPrintInfo
    {                    
       public string pdfName;
       public string pdfPath;
       public string reportArgs;
       public DateTime printTime;
       public string drawerID;
       public bool printed;
       public int printInfoID;

       /// <summary>
       /// A record built here has the current local time, printed false and id -1. A record created
       /// with new pdfPrintInfo(), as in retrieveList, instead starts with all fields at their
       /// defaults.
       /// </summary>
       public pdfPrintInfo(string name, string path, string repargs, string _drawerID = null)
        {                        
            pdfName = name;
            pdfPath = path;
            reportArgs = repargs;
            printTime = DateTime.Now;
            drawerID = _drawerID;
            printed = false;
            // The value −1 marks a record that did not come from the database.
            printInfoID = -01;

        }
    }


    public class pdfPrintList : MelriRia.IpdfPrintList 
    {
        private static pdfPrintList instance;
        private List<MelriRia.pdfPrintInfo> pdfList;

        public static pdfPrintList Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new pdfPrintList();
                }
                return instance;
            }
        }

        private pdfPrintList()
        {
            pdfList = new List<MelriRia.pdfPrintInfo>();
        }

        public void add(MelriRia.pdfPrintInfo pdf)
        {  
            // When ten entries are already present, the oldest one at index 0 is dropped first, so
            // the list never exceeds ten.
            if (pdfList.Count > 9)
            {
                pdfList.RemoveAt(0);
            }
            pdfList.Add(pdf);
        }

        /// <summary>
        /// This returns the stored list itself, so changes a caller makes to it change the store.
        /// </summary>
        public List<MelriRia.pdfPrintInfo> list
        {
            get { return pdfList; }
        }

        public List<pdfPrintInfo> retrieve()
        {
            return pdfList;
        }
    }

    public class pdfPrintSQLList : MelriRia.IpdfPrintList 
    {

        private static pdfPrintSQLList instance;
        private List<MelriRia.pdfPrintInfo> pdfList;
        /// <summary>
        /// Caps both the SQL LIMIT and the read loop.
        /// </summary>
        private static int listSize = 10;

        private pdfPrintSQLList()
        {
            pdfList = new List<MelriRia.pdfPrintInfo>();
        }

        public static pdfPrintSQLList Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new pdfPrintSQLList();
                }
                return instance;
            }
        }       

        /// <summary>
        /// Each call replaces pdfList, so the result reflects the table at that moment rather than
        /// earlier additions.
        /// </summary>
        private List<MelriRia.pdfPrintInfo> retrieveList()
        {
            pdfList = new List<MelriRia.pdfPrintInfo>();

            try
            {

                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {

                        cmd.Connection = conn;
                        conn.Open();
                        cmd.CommandType = CommandType.Text;
                        // Ordering by id descending returns the newest first, the reverse of the
                        // in-memory list's order.
                        cmd.CommandText = @"SELECT * FROM printinfo ORDER BY id DESC LIMIT @printlistsize";
                        cmd.Parameters.AddWithValue("@printlistsize", listSize);
                        pdfList = new List<MelriRia.pdfPrintInfo>();

                        MySqlDataReader dr = cmd.ExecuteReader();
                        while (dr.Read() && pdfList.Count < listSize)
                        {
                            pdfPrintInfo _pdf = new pdfPrintInfo();                            
                            _pdf.printInfoID = dr.GetInt32("id");
                            _pdf.pdfName = dr.GetString("pdfName");
                            _pdf.pdfPath = dr.GetString("pdfPath");
                            _pdf.printTime = dr.GetDateTime("printTime");
                            _pdf.reportArgs = dr.GetString("reportArgs");
                            // A NULL drawerID column becomes a null string, matching records
                            // created without a drawer.
                            _pdf.drawerID = dr["drawerID"] != DBNull.Value ?  dr.GetString("drawerID") : null ;
                            _pdf.printed = dr.GetBoolean("printed");

                            pdfList.Add(_pdf);

                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // After logging, the list is returned as it stands, which may be empty or partly
                // filled.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("pdfPrintInfo: retrieveList threw error {0}", ex.Message)); 
            }
            return pdfList;
        }

        public void add(MelriRia.pdfPrintInfo pdf)
        {
            try
            {

                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {

                        cmd.Connection = conn;
                        conn.Open();
                        cmd.CommandType = CommandType.Text;

                        // id and printed are not supplied, so the table's column defaults apply to
                        // them.
                        cmd.CommandText = @"INSERT INTO printinfo (pdfName, pdfPath, printTime, reportArgs, drawerID) 
                        VALUES (@name, @path, @printTime, @args, @drawerID)";

                        cmd.Parameters.AddWithValue("name", pdf.pdfName);
                        cmd.Parameters.AddWithValue("path", pdf.pdfPath);
                        cmd.Parameters.AddWithValue("printTime", pdf.printTime);
                        cmd.Parameters.AddWithValue("args", pdf.reportArgs);

                        // A null drawerID is sent as DBNull.Value so the column stores SQL NULL.
                        if (pdf.drawerID != null)
                        {
                            cmd.Parameters.AddWithValue("drawerID", pdf.drawerID);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("drawerID", DBNull.Value);
                        }

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("pdfPrintInfo: add threw error {0}",ex.Message)); 
            }            
        }

        /// <summary>
        /// Takes the printInfoID of a record obtained from retrieve.
        /// </summary>
        public void updateprinted(int _printid)
        {

            try
            {

                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {

                        cmd.Connection = conn;
                        conn.Open();
                        cmd.CommandType = CommandType.Text;

                        cmd.CommandText = @"UPDATE printinfo SET printed=1 WHERE id=@printInfoID";

                        cmd.Parameters.AddWithValue("printInfoID", _printid);                         

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("pdfPrintInfo: add threw error {0}", ex.Message));
            }

        }

        /// <summary>
        /// Marks every row whose path matches, so duplicates of one path are all marked printed.
        /// </summary>
        public void updateprinted(string path)
        {

            try
            {

                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {

                        cmd.Connection = conn;
                        conn.Open();
                        cmd.CommandType = CommandType.Text;

                        cmd.CommandText = @"UPDATE printinfo SET printed=1 WHERE pdfpath=@pdfpath";

                        cmd.Parameters.AddWithValue("pdfpath", path);

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("pdfPrintInfo: add threw error {0}", ex.Message));
            }

        }

        /// <summary>
        /// Queries the database on every call instead of using a cached list.
        /// </summary>
        public List<pdfPrintInfo> retrieve()
        {
            return retrieveList();
        }
    }
}
