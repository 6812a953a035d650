/*
 * Adds court-ordered add-on value to an existing detail record. It first computes tax amounts for
 * the residential, agricultural and commercial values with sqlCollector.calculateAmt. Then, in one
 * transaction, it inserts a court row of type ADDON, links it through detail_court and sets the
 * detail's pdFull to 0. Any exception rolls all three statements back and is logged. The method
 * returns [success, detailId, courtId, resAmt, agAmt, comAmt] on every path.
 */
using System;
using System.Collections;
using System.Configuration;

using MySql.Data.MySqlClient;

namespace MelriRia.cops.methods
{
    public class CopsExistingParcelAddOn
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        /// <summary>
        /// Values are stored as given, without the sign change that addAbatement applies, so
        /// positive inputs raise the summed court values that the search adds. parcelNum, token and
        /// auth are not read.
        /// </summary>
        public static ArrayList existingParcelAddOn(string token, string auth, int detailId, string parcelNum, DateTime date, string courtDocId, string reason, int enteredBy, int resVal, int agVal, int commVal)
        {
            //RETURN OBJECTS
            Boolean returnSuccess = false;
            ArrayList returnList = new ArrayList();
            decimal resAmt = 0;
            decimal agAmt = 0;
            decimal comAmt = 0;
            // Stays 0 in the returned list if the failure came before the court insert finished.
            int returnCourtId = 0;

            MySqlConnection mysqlConnection = new MySqlConnection(mysqlTracxConn);
            MySqlCommand cmdObj = new MySqlCommand();
            try
            {
                //EXECUTE
                mysqlConnection.Open();

                cmdObj.Connection = mysqlConnection;

                MySqlTransaction sqlTrans = mysqlConnection.BeginTransaction();
                cmdObj.Transaction = sqlTrans;

                resAmt = sqlCollector.calculateAmt(detailId, resVal, false);
                agAmt = sqlCollector.calculateAmt(detailId, agVal, false);
                // Only the commercial amount uses the flag set to true. These amounts are computed
                // before any insert, so a failure here leaves the later amounts at 0 in the
                // result.
                comAmt = sqlCollector.calculateAmt(detailId, commVal, true);


                //INSERT INTO COURT
                cmdObj.Parameters.Clear();
                // Parameters are cleared before each statement, so each statement runs with only
                // its own bindings.
                cmdObj.CommandText = "INSERT INTO " +
                    "court (type, date, reason, enteredby, docId, " +
                        "resValue, resAmt, agValue, agAmt, comValue, comAmt) " +
                    "values (@type, @date, @reason, @enteredby, @docId, " +
                        "@resVal, @resAmt, @agVal, @agAmt, @comVal, @comAmt)";

                // The date is bound as a DateTime rather than the formatted string used by
                // addAbatement.
                cmdObj.Parameters.AddWithValue("@type", COURT_TYPES.ADDON);
                cmdObj.Parameters.AddWithValue("@date", date);
                cmdObj.Parameters.AddWithValue("@reason", reason);
                cmdObj.Parameters.AddWithValue("@enteredby", enteredBy);
                cmdObj.Parameters.AddWithValue("@docId", courtDocId);
                cmdObj.Parameters.AddWithValue("@resVal", resVal);
                cmdObj.Parameters.AddWithValue("@resAmt", resAmt);
                cmdObj.Parameters.AddWithValue("@agVal", agVal);
                cmdObj.Parameters.AddWithValue("@agAmt", agAmt);
                cmdObj.Parameters.AddWithValue("@comVal", commVal);
                cmdObj.Parameters.AddWithValue("@comAmt", comAmt);

                cmdObj.ExecuteNonQuery();
                // The new court id must be captured before the command text changes, because the
                // link insert needs it.
                returnCourtId = (int)cmdObj.LastInsertedId;

                //INSERT INTO DETAIL_COURT
                cmdObj.Parameters.Clear();
                cmdObj.CommandText = "INSERT INTO " +
                    "detail_court (detail_id, court_id) " +
                    "values (@detail_id, @court_id)";

                cmdObj.Parameters.AddWithValue("@detail_id", detailId);
                cmdObj.Parameters.AddWithValue("@court_id", returnCourtId);

                cmdObj.ExecuteNonQuery();

                //UPDATE DETAIL RECORD
                cmdObj.Parameters.Clear();
                // Setting pdFull to 0 means accountSearch reports pdfull as false for this detail,
                // since only a value of 2 maps to true there.
                cmdObj.CommandText = "UPDATE detail SET pdFull=@pdFull WHERE id=@detailId";
                cmdObj.Parameters.AddWithValue("@pdFull", 0);
                cmdObj.Parameters.AddWithValue("@detailId", detailId);

                cmdObj.ExecuteNonQuery();

                sqlTrans.Commit();
                returnSuccess = true;

            }
            catch (Exception e)
            {
                // Transaction is null if Open or BeginTransaction failed, in which case there is
                // nothing to roll back.
                returnSuccess = false;
                //Abort entire insert process if an exception occurs
                if (cmdObj.Transaction != null)
                {
                    cmdObj.Transaction.Rollback();
                }

                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (mysqlConnection.State == System.Data.ConnectionState.Open)
                {
                    mysqlConnection.Close();
                }
            }
            //ADD SUCCESS OBJECT TO FRONT OF LIST
            returnList.Insert(0, returnSuccess);

            // The list is filled at fixed positions on every path, so index 0 must be checked
            // before the ids or amounts are used.
            returnList.Insert(1, detailId);
            returnList.Insert(2, returnCourtId);
            returnList.Insert(3, resAmt);
            returnList.Insert(4, agAmt);
            returnList.Insert(5, comAmt);

            return returnList;
        }
    }
}
