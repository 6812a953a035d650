/*
 * Dumps a MySQL database, chosen by its connection-string name, to a .sql file named after that
 * name and the weekday, zips the dump, and uploads the zip through WinSCPtransfer. backup must run
 * before transfer, because transfer reads the connection name and zip path that backup stores on
 * the instance. The file name repeats every seven days.
 */
using Ionic.Zip;
using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Linq;

namespace MelriRia.utilities
{
    public class RSYNCBackup
    {
        
        /// <summary>
        /// This static field is overwritten by each backup call, so it holds the connection string
        /// of the most recent backup.
        /// </summary>
        private static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        /// <summary>
        /// The directory is joined to the file name without a separator, so a configured value
        /// needs its trailing backslash.
        /// </summary>
        private static string m_strBackupDir = ConfigurationManager.AppSettings.AllKeys.Contains("RSYNC_local_backup_dir") ? ConfigurationManager.AppSettings["RSYNC_local_backup_dir"]: @"D:\";
        
        private string connectionName;
        private string exportName;
        private string exportZip;

        private MySqlBackup MySqlBackupObject;

        /// <summary>
        /// Empty fields make transfer use the plain "RSYNC" profile with an empty zip path if
        /// backup has not run.
        /// </summary>
        public RSYNCBackup()
        {

            connectionName = exportName = exportZip = "";
        }

        /// <summary>
        /// Failures are logged and false is returned, so the result shows whether
        /// a dump was made.
        /// </summary>
        public bool backup(string connectionString = "tracx")
        {
            try
            {
                // For example, "tracx" on a Monday gives "D:\tracxMonday.sql" with the default
                // directory; the day name follows the current culture.
                exportName = m_strBackupDir + connectionString + DateTime.Now.ToString("dddd") + ".sql";
                connectionName = connectionString;
                // A name missing from the config throws here, and the catch below turns that into
                // a false result.
                m_strConn = ConfigurationManager.ConnectionStrings[connectionString].ConnectionString;
                MySqlConnection conn = new MySqlConnection(m_strConn);
                conn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                MySqlBackupObject = new MySqlBackup(cmd);
                // Table structure, functions and procedures are exported along with the data, so
                // the dump can recreate the schema.
                MySqlBackupObject.ExportInfo.ExportTableStructure = true;
                MySqlBackupObject.ExportInfo.ExportFunctions = true;
                MySqlBackupObject.ExportInfo.ExportProcedures = true;
                MySqlBackupObject.ExportToFile(exportName);
                exportZip = exportName.Replace(".sql", ".zip");

                using (ZipFile zip = new ZipFile())
                {
                    // Replace changes every ".sql" in the path, including any in a directory name,
                    // not just the extension.
                    exportZip = exportName.Replace(".sql", ".zip");
                    zip.AddFile(exportName);
                    zip.Save(exportZip);
                }
           

                conn.Close();
            }


            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("RSYNC backup threw error {0}  {1}", e.Message, e.InnerException != null ? e.InnerException.Message : ""));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uploads the zip under the profile "RSYNC" for tracx, or under "RSYNC" plus the
        /// upper-cased connection name for others; for example, "archive" gives "RSYNCARCHIVE".
        /// </summary>
        public bool transfer()
        {
            WinSCPtransfer win = new WinSCPtransfer();
            string ftpName = "RSYNC";
            if (connectionName != "tracx")
            {
                ftpName += connectionName.ToUpper();
            }
            return win.transferFileList(new System.Collections.Generic.List<string>() { exportZip }, ftpName, false);
        }
    }
}
