/*
 * Writes and reads rows of a MySQL log table through the "tracx" connection string. writeToLog
 * inserts one row per call, stamped with the local time. getLogEntries reads back the rows for one
 * calendar day as log objects that carry a display name. Each call opens its own connection and
 * closes it in finally.
 */
using System;
using System.Collections.Generic;

using MySql.Data;
using MySql.Data.MySqlClient;
using System.Configuration;

namespace MelriRia
{
  /// <summary>
  /// Category strings stored in the log table's type column; the fields are static, so a value is
  /// read as LOGTYPES.GENERAL without an instance.
  /// </summary>
  public struct LOGTYPES {
    public static string GENERAL = "General";
    public static string TRACX_ERROR = "Error";
    public static string REPORT_ERROR = "RepError";
    public static string COPS_ERROR = "CopsError";
    
    public static string LOGIN = "Login";
    public static string ADMIN = "Admin";
    public static string CLERK = "Clerk";
    public static string PARCEL_EDIT = "ParcelEdit";
    public static string ACCT_EDIT = "AcctEdit";
    public static string UNKNOWN = "?";
    public static string DEBUG = "Debug";
    public static string EMAIL = "Email";
  };

  public class log
  {
    /// <summary>
    /// Read once, when the class is first used, and shared by every call.
    /// </summary>
    static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
   
    public static void writeToLog(int uId, string logType, string message)
    {
    
     
      // Any error while opening or inserting is caught and dropped, so a logging failure never
      // reaches the caller.
      MySqlConnection myConn = new MySqlConnection(m_strConn);
      MySqlCommand cmd = new MySqlCommand();

      try
      {
        myConn.Open();
        cmd.Connection = myConn;

        cmd.CommandText = "INSERT INTO log (userId, type, msg, date) VALUES(@uId, @type, @msg, @date)";
        cmd.Parameters.AddWithValue("@uId", uId);
        cmd.Parameters.AddWithValue("@type", logType);
        cmd.Parameters.AddWithValue("@msg", message);
        // The date is sent as a typed DateTime parameter holding DateTime.Now, the running
        // machine's local time.
        cmd.Parameters.Add("@date", MySqlDbType.DateTime);
        cmd.Parameters["@date"].Value = DateTime.Now;

        cmd.ExecuteNonQuery();

      }
      catch (Exception)
      {

      } finally {

        if(myConn.State == System.Data.ConnectionState.Open)
        {
          myConn.Close();
        }
       
      }
    }

    /// <summary>
    /// Logs with the UNKNOWN type, "?".
    /// </summary>
    public static void writeToLog(int uId, string message)
    {
      log.writeToLog(uId, LOGTYPES.UNKNOWN, message);
    }

    public string uName { get; set; }
    public string message { get; set; }
    public DateTime date { get; set; }

    public static List<log> getLogEntries(DateTime date)
    {
    
      user u;
      log l;
      List<log> l_ = new List<log>();
      MySqlConnection myConn = new MySqlConnection(m_strConn);
      MySqlCommand cmd = new MySqlCommand();

      try
      {
        myConn.Open();
        cmd.Connection = myConn;

        // Matches by calendar day: date() drops the time of day on both sides, so rows from any
        // hour of the requested day match, whatever time the argument carries.
        cmd.CommandText = "SELECT * FROM log WHERE date(`date`) = date(@date)";
        cmd.Parameters.Add("@date", MySqlDbType.DateTime);
        cmd.Parameters["@date"].Value = date;

        MySqlDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
          l = new log();
          l.message = dr.GetString("msg");
          l.date = dr.GetDateTime("date");
          // A user is built from each row's userId to fill uName as "last, first".
          u = new user(dr.GetInt32("userId"));
          l.uName = string.Format("{0}, {1}", u.lName, u.fName);

          l_.Add(l);
        }

      }
      catch
      {
        // Errors are rethrown to the caller, unlike in writeToLog; the connection is still closed
        // in finally.
        throw;
      }
      finally
      {

        if (myConn.State == System.Data.ConnectionState.Open)
        {
          myConn.Close();
        }

      }

      return l_;


    }

  }
}
