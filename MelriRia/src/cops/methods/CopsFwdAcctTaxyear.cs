using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Configuration;
using System.Web;
using MelriRia.cops.sql;

namespace MelriRia.cops.methods
{
    public class CopsFwdAcctTaxyear
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// this will advance a prior year acct up into a new year by
        ///     1. adding entry to detail table
        ///     2. linking detail to acct by adding entry to acct_detail
        /// </summary>
        /// <param name="acctId"></param>
        /// <param name="acctType"></param>
        /// <param name="taxYear"></param>
        /// <param name="entityCodeId"></param>
        /// <param name="weldaniaTownship"></param>
        /// <param name="commercial"></param>
        /// <returns></returns>
        public static ArrayList copsFwdAcctTaxyear(int acctId, ACCT_TYPES acctType, int taxYear, int entityCodeId,
            string weldaniaTownship, bool commercial)
        {
            bool status = false;
            int newDetailId = -1;
            ArrayList tbl = new ArrayList();
            MySqlConnection tracxConn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand tracxCommand = new MySqlCommand();
            MySqlTransaction tracxTrans;
            string message = "Success";

            try
            {
                tracxConn.Open();
                tracxCommand.Connection = tracxConn;
                // The existence check and both inserts share one transaction, so a failure rolls
                // back the new detail row along with the link.
                tracxTrans = tracxConn.BeginTransaction();
                tracxCommand.Transaction = tracxTrans;

                // Only non-PIA bills count as duplicates, so a PIA bill for the same year does not
                // block this.
                tracxCommand.CommandText = @"SELECT d.id FROM acct_detail ad LEFT JOIN detail d ON d.id = ad.detail_id
                    WHERE ad.acct_id = @acctID AND ad.acct_type = @acctType AND d.taxyear = @taxyear AND d.pia = 0;";
                tracxCommand.Parameters.AddWithValue("@acctID", acctId);
                tracxCommand.Parameters.AddWithValue("@acctType", acctType);
                tracxCommand.Parameters.AddWithValue("@taxyear", taxYear);
                MySqlDataReader rdr = tracxCommand.ExecuteReader();
                if (rdr.Read())
                {
                    // The reader is closed before the throw because the connection cannot run the
                    // rollback while a reader is still open.
                    rdr.Close();
                    message = String.Format("A bill already exists for tax year {0}", taxYear);
                    throw new Exception(String.Format("Taxyear {0} already exists for account {1}!", taxYear, acctId));
                }
                rdr.Close();
                // Parameters are cleared so the insert helpers start from an empty set.
                tracxCommand.Parameters.Clear();

                newDetailId = CopsInserts.insertIntoDetail(tracxCommand, taxYear, entityCodeId, weldaniaTownship, commercial);

                CopsInsertAcct acct = new CopsInsertAcct(tracxCommand, acctId, acctType);
                CopsInserts.insertIntoAcct_Detail(tracxCommand, newDetailId, acctId, acctType, acct);

                tracxCommand.Transaction.Commit();
                status = true;
            }
            catch (Exception e)
            {
                status = false;
                // The transaction is null when the failure happened before BeginTransaction, for
                // example when the connection would not open.
                if (tracxCommand.Transaction != null)
                    tracxCommand.Transaction.Rollback();
                //this is normally caught and handled with the retValue string, but there are cases like parsing errors that occur before
                //the try/catch where the returned error messages doesn't mean anything, so at least the log contains the actual issue here:
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (tracxConn.State == System.Data.ConnectionState.Open)
                    tracxConn.Close();
            }

            // The result is returned by position: [0] is the status, [1] is the new detail id (-1
            // on failure), [2] is the message. The message stays "Success" for any failure other
            // than a duplicate year.
            tbl.Insert(0, status);
            tbl.Insert(1, newDetailId);
            tbl.Insert(2, message);
            return tbl;
        }
    }
            
}
