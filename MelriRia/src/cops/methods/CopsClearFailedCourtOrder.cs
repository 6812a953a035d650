using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Web;

namespace MelriRia.cops.methods
{
    public class CopsClearFailedCourtOrder
    {
        /// <summary>
        /// Read once when the type is first used. A missing "tracx" entry fails at that point.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Update an entry in the courtFail table, marking that entry
        /// as one that has been cleared so that it can be re-processed
        /// </summary>
        /// <param name="failedId"></param>
        /// <param name="procCode"></param>
        /// <returns></returns>
        public static string clearFailedCourtOrder(int failedId, int procCode)
        {
            // Opens its own connection, so the update is separate from any other work the caller
            // has open.
            MySqlConnection tracxConn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand tracxCommand = new MySqlCommand();

            string retValue = "";

            try
            {
                tracxConn.Open();
                tracxCommand.Connection = tracxConn;

                MelriRia.cops.sql.CopsUpdates.clearFailedCourtOrder(tracxCommand, failedId, procCode);
                // The result is a pipe-separated string of the id and "success" or "fail", and the
                // caller parses this text. Errors are logged and never rethrown.
                retValue = failedId + "|success";
            }
            catch (Exception e)
            {
                //this is normally caught and handled with the retValue string, but there are cases like parsing errors that occur before
                //the try/catch where the returned error messages doesn't mean anything, so at least the log contains the actual issue here:
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
                retValue = failedId + "|fail";
            }
            finally
            {
                if (tracxConn.State == System.Data.ConnectionState.Open)
                    tracxConn.Close();
            }

            return retValue;
        }
    }
}
