/*
 * Records an abatement court order against one detail record. In a single transaction it inserts a
 * court row whose values are forced negative and whose tax amounts come from
 * sqlCollector.calculateAmt, then reads the new court id and links it to the detail through
 * detail_court. Any exception rolls both inserts back and is logged. The result is an ArrayList
 * headed by a success flag, followed by the computed amounts and the court id.
 */
using System;
using System.Collections;
using System.Configuration;

using MySql.Data.MySqlClient;

using MelriRia.cops.classes;

namespace MelriRia.cops.methods
{
    public class CopsAddAbatement
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        /// <summary>
        /// Only PP and REAL are handled; MISC and any other value return null before anything is
        /// inserted, and the open transaction is never committed. For PP the list is [success,
        /// amount, courtId]; for REAL it is [success, resAmt, agAmt, comAmt, courtId]. After an
        /// earlier exception the trailing entries are whatever had already been added.
        /// </summary>
        public static ArrayList addAbatement(string token, string auth, ACCT_TYPES acctType, CopsAbatement abate)
        {
            //RETURN OBJECTS
            bool returnSuccess = false;
            decimal returnPropValAmt = 0,
                returnResValAmt = 0,
                returnAgValAmt = 0,
                returnComValAmt = 0;
            // Stays -1 unless the court insert ran; it is added to the list only after that
            // insert.
            int returnCourtId = -1;
            ArrayList returnList = new ArrayList();

            MySqlConnection mysqlConnection = new MySqlConnection(mysqlTracxConn);
            MySqlCommand cmdObj = new MySqlCommand();
            try
            {
                mysqlConnection.Open();

                cmdObj.Connection = mysqlConnection;

                // Both inserts share this transaction, so a court row cannot be committed without
                // its detail_court link.
                MySqlTransaction sqlTrans = mysqlConnection.BeginTransaction();
                cmdObj.Transaction = sqlTrans;

                cmdObj.CommandText = "INSERT INTO " +
                    "court (type, date, value, resValue, agValue, comValue, resAmt, " +
                        "agAmt, comAmt, amt, reason, enteredBy, docId)" +
                    "values (@type, @date, @value, @resValue, @agValue, @comValue, @resAmt," +
                        "@agAmt, @comAmt, @amt, @reason, @enteredBy, @docId)";

                cmdObj.Parameters.AddWithValue("@type", abate.type);
                // The date is sent as a yyyy-MM-dd string, which drops any time part.
                cmdObj.Parameters.AddWithValue("@date", abate.date.ToString("yyyy-MM-dd"));
                cmdObj.Parameters.AddWithValue("@reason", abate.reason);
                cmdObj.Parameters.AddWithValue("@enteredBy", abate.enteredBy);
                cmdObj.Parameters.AddWithValue("@docId", abate.crtDocID);

                switch (acctType)
                {
                    case ACCT_TYPES.PP:
                        // Abatements are stored as negative values: an entry of 1000 is rewritten
                        // to -1000 on abate before the amount is calculated, and zero or negative
                        // entries are kept as they are.
                        if (abate.value > 0)
                            abate.value = -1 * abate.value;
                        // The PP case fills only value and amt, and binds the real-property split
                        // columns as 0 so the INSERT has every parameter.
                        returnPropValAmt = sqlCollector.calculateAmt(abate.detailId, abate.value, false);
                        cmdObj.Parameters.AddWithValue("@value", abate.value);
                        cmdObj.Parameters.AddWithValue("@amt", returnPropValAmt);
                        cmdObj.Parameters.AddWithValue("@resValue", 0);
                        cmdObj.Parameters.AddWithValue("@agValue", 0);
                        cmdObj.Parameters.AddWithValue("@comValue", 0);
                        cmdObj.Parameters.AddWithValue("@resAmt", 0);
                        cmdObj.Parameters.AddWithValue("@agAmt", 0);
                        cmdObj.Parameters.AddWithValue("@comAmt", 0);
                        returnList.Add(returnPropValAmt);
                        break;

                    case ACCT_TYPES.REAL:
                        if (abate.resVal > 0)
                            abate.resVal = -1 * abate.resVal;
                        if (abate.agVal > 0)
                            abate.agVal = -1 * abate.agVal;
                        if (abate.commVal > 0)
                            abate.commVal = -1 * abate.commVal;
                        returnResValAmt = sqlCollector.calculateAmt(abate.detailId, abate.resVal, false);
                        returnAgValAmt = sqlCollector.calculateAmt(abate.detailId, abate.agVal, false);
                        // Only the commercial amount is calculated with the flag set to true; res
                        // and ag use false.
                        returnComValAmt = sqlCollector.calculateAmt(abate.detailId, abate.commVal, true);
                        cmdObj.Parameters.AddWithValue("@resValue", abate.resVal);
                        cmdObj.Parameters.AddWithValue("@agValue", abate.agVal);
                        cmdObj.Parameters.AddWithValue("@comValue", abate.commVal);
                        cmdObj.Parameters.AddWithValue("@resAmt", returnResValAmt);
                        cmdObj.Parameters.AddWithValue("@agAmt", returnAgValAmt);
                        cmdObj.Parameters.AddWithValue("@comAmt", returnComValAmt);
                        // For real property the single value and amt columns are 0, the reverse of
                        // the PP case.
                        cmdObj.Parameters.AddWithValue("@value", 0);
                        cmdObj.Parameters.AddWithValue("@amt", 0);
                        returnList.Add(returnResValAmt);
                        returnList.Add(returnAgValAmt);
                        returnList.Add(returnComValAmt);
                        break;
                    case ACCT_TYPES.MISC:
                    default:
                        return null;
                }

                cmdObj.ExecuteNonQuery();
                // LastInsertedId is a long cast to int, and it must be read before the command
                // text is replaced.
                returnCourtId = (int)cmdObj.LastInsertedId;
                returnList.Add(returnCourtId);

                // The same command object is reused, so the court parameters stay bound alongside
                // the two new ones.
                cmdObj.CommandText = "INSERT INTO " +
                    "detail_court(detail_id, court_id) " +
                    "values (@detail_id, @court_id)";

                cmdObj.Parameters.AddWithValue("@detail_id", abate.detailId);
                cmdObj.Parameters.AddWithValue("@court_id", returnCourtId);

                cmdObj.ExecuteNonQuery();

                sqlTrans.Commit();
                returnSuccess = true;
            }
            catch (Exception e)
            {
                // Transaction is set only after Open and BeginTransaction succeed, so a failure
                // there skips the rollback.
                returnSuccess = false;
                //Abort entire insert process if an exception occurs
                if (cmdObj.Transaction != null)
                    cmdObj.Transaction.Rollback();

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

            // Success is inserted at index 0 after everything else, so it heads the list on every
            // path except the null return.
            return returnList;
        }
    }
}
