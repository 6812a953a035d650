/*
 * Creates a new account, parcel, detail and add-on court record in one MySQL transaction, and
 * links them through acct_detail and detail_court. Each insert's auto-increment id feeds a later
 * insert, so the order of the steps cannot change. Any exception rolls everything back and is
 * logged, and the outcome comes back in an ArrayList instead of as an exception.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;
using MelriRia.cops.classes;

namespace MelriRia.cops.methods
{
    public class CopsNewAcctNewParcelNewDetailAddOn
    {
        /// <summary>
        /// Read once when the class is first used. A missing "tracx" connection string makes type
        /// initialisation fail.
        /// </summary>
        static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static ArrayList copsNewAcctNewParcelNewDetailAddOn(string token, string auth, 
            string name, string ico, string addr1, string addr2, string city, string state, string zip, DateTime date, string note, 
            string parcelNum, int taxYear, decimal deedAcre, string legal1, string legal2, string sec, string twn, string rng, 
            int entityCode, string courtDocId, string reason, int enteredBy, 
            int resVal, int agVal, int commVal)
        {
            bool success = false;
            int accountInsertId = 0;
            int parcelInsertId = 0;
            int detailInsertId = 0;
            decimal resAmt = 0;
            decimal agAmt = 0;
            decimal comAmt = 0;
            int courtInsertId = 0;

            ArrayList result = new ArrayList();

            // One command object is reused for every insert, and its parameter collection is
            // cleared only once. Later inserts therefore add to the same collection, so every
            // parameter name across all the steps must be unique.
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;

                MySqlTransaction t = conn.BeginTransaction();
                cmd.Transaction = t;

                // Acct Table
                cmd.Parameters.Clear();
                cmd.CommandText = @"INSERT INTO 
                    acct (type, name, ico, addr1, addr2, 
                        city, state, zip, addOnDate, note)
                    values (@type, @name, @ico, @addr1, @addr2, 
                        @city, @state, @zip, @addOnDate, @note)";
                cmd.Parameters.AddWithValue("@type", ACCT_TYPES.REAL);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@ico", ico);
                cmd.Parameters.AddWithValue("@addr1", addr1);
                cmd.Parameters.AddWithValue("@addr2", addr2);
                cmd.Parameters.AddWithValue("@city", city);
                cmd.Parameters.AddWithValue("@state", state);
                cmd.Parameters.AddWithValue("@zip", zip);
                cmd.Parameters.AddWithValue("@addOnDate", date);
                cmd.Parameters.AddWithValue("@note", note);
                cmd.ExecuteNonQuery();
                // LastInsertedId is a long and is narrowed to int here. The new acct id is later
                // written into acct_detail.
                accountInsertId = (int)cmd.LastInsertedId;

                // Parcel Table
                cmd.CommandText = @"INSERT INTO 
                    parcel (parcel, taxyear, deedacre, 
                        legdesc1, legdesc2, sec, twn, rng, formattedParcel) 
                    values (@parcel, @taxyear, @deedacre, 
                        @legdesc1, @legdesc2, @sec, @twn, @rng, @fmtParcel)";
                cmd.Parameters.AddWithValue("@parcel", parcelNum);
                cmd.Parameters.AddWithValue("@taxyear", taxYear);
                cmd.Parameters.AddWithValue("@deedacre", deedAcre);
                cmd.Parameters.AddWithValue("@legdesc1", legal1);
                cmd.Parameters.AddWithValue("@legdesc2", legal2);
                cmd.Parameters.AddWithValue("@sec", sec);
                cmd.Parameters.AddWithValue("@twn", twn);
                cmd.Parameters.AddWithValue("@rng", rng);
                // The formatted parcel string is derived from the raw number at insert time, so
                // both columns start out consistent.
                cmd.Parameters.AddWithValue("@fmtParcel", MelriRia.cops.utils.FormatRawParcelString.formatRawParcelString(parcelNum));
                cmd.ExecuteNonQuery();
                // Feeds parcel_Id on the detail row below.
                parcelInsertId = (int)cmd.LastInsertedId;

                // Detail Table
                cmd.CommandText = @"INSERT INTO 
                    detail (taxYear, entityCode, parcel_Id, 
                        res_val, ag_val, comm_val) 
                    values (@detailTaxYear, @entityCode, @parcel_Id, 
                        @res_val, @ag_val, @comm_val)";
                cmd.Parameters.AddWithValue("@detailTaxYear", taxYear);
                cmd.Parameters.AddWithValue("@entityCode", entityCode);
                cmd.Parameters.AddWithValue("@parcel_Id", parcelInsertId);
                // The detail starts with zero valuations. The requested values are recorded only
                // on the court row below.
                cmd.Parameters.AddWithValue("@res_val", 0);
                cmd.Parameters.AddWithValue("@ag_val", 0);
                cmd.Parameters.AddWithValue("@comm_val", 0);
                cmd.ExecuteNonQuery();
                detailInsertId = (int)cmd.LastInsertedId;

                // Acct_Detail Linking Table: the name and address parameters of the acct insert
                // are still bound
                cmd.CommandText = @"INSERT INTO 
                    acct_detail (detail_id, acct_id, acct_type, name, ico, addr1, addr2, city, state, zip, addOnDate) 
                    values (@detail_id, @acct_id, @acct_type, @name, @ico, @addr1, @addr2, @city, @state, @zip, @addOnDate)";
                cmd.Parameters.AddWithValue("@detail_id", detailInsertId);
                cmd.Parameters.AddWithValue("@acct_id", accountInsertId);
                cmd.Parameters.AddWithValue("@acct_type", ACCT_TYPES.REAL);
                cmd.ExecuteNonQuery();

                // The amounts are computed only after the detail row exists, because each call is
                // given the new detail id and the command that carries the open transaction. Only
                // the comValue call passes true.
                resAmt = sqlCollector.calculateAmt(detailInsertId, resVal, false, cmd);
                agAmt = sqlCollector.calculateAmt(detailInsertId, agVal, false, cmd);
                comAmt = sqlCollector.calculateAmt(detailInsertId, commVal, true, cmd);

                // Court Table
                cmd.CommandText = @"INSERT INTO 
                    court (type, date, reason, enteredby, docId, 
                        resValue, resAmt, agValue, agAmt, comValue, comAmt) 
                    values (@courtType, @courtDate, @courtReason, @courtEnteredby, 
                        @courtDocId, @courtResVal, @courtResAmt, @courtAgVal, 
                        @courtAgAmt, @courtComVal, @courtComAmt)";
                // The court row stores the requested values next to their computed amounts, with
                // the same date that was used as the account's addOnDate.
                cmd.Parameters.AddWithValue("@courtType", COURT_TYPES.ADDON);
                cmd.Parameters.AddWithValue("@courtDate", date);
                cmd.Parameters.AddWithValue("@courtReason", reason);
                cmd.Parameters.AddWithValue("@courtEnteredby", enteredBy);
                cmd.Parameters.AddWithValue("@courtDocId", courtDocId);
                cmd.Parameters.AddWithValue("@courtResVal", resVal);
                cmd.Parameters.AddWithValue("@courtResAmt", resAmt);
                cmd.Parameters.AddWithValue("@courtAgVal", agVal);
                cmd.Parameters.AddWithValue("@courtAgAmt", agAmt);
                cmd.Parameters.AddWithValue("@courtComVal", commVal);
                cmd.Parameters.AddWithValue("@courtComAmt", comAmt);
                cmd.ExecuteNonQuery();
                courtInsertId = (int)cmd.LastInsertedId;

                // Detail_Court Linking Table
                cmd.CommandText = @"INSERT INTO 
                    detail_court (detail_id, court_id) 
                    values (@link_detail_id, @link_court_id)";
                // Links the detail to its add-on court record. The names carry a link_ prefix
                // because @detail_id is already in the collection from the acct_detail insert.
                cmd.Parameters.AddWithValue("@link_detail_id", detailInsertId);
                cmd.Parameters.AddWithValue("@link_court_id", courtInsertId);
                cmd.ExecuteNonQuery();

                // Rows become permanent only here. If Commit throws, the catch rolls back and
                // reports failure.
                cmd.Transaction.Commit();

                // Return success
                success = true;
            }
            catch (Exception e)
            {
                success = false;
                // Roll back only when BeginTransaction succeeded; if conn.Open throws, cmd.Transaction
                // is still null here.
                if (cmd.Transaction != null)
                {
                    cmd.Transaction.Rollback();
                }

                // Log back end stuff
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                // Closing only an open connection covers the case where Open itself failed.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            // Callers read these by fixed position: 0 success, 1 detail id, 2 court id, 3 to 5
            // resAmt, agAmt and comAmt. After a failure, the ids and amounts hold whatever was set
            // before the throw, and 0 for any step not reached.
            result.Insert(0, success);
            result.Insert(1, detailInsertId);
            result.Insert(2, courtInsertId);
            result.Insert(3, resAmt);
            result.Insert(4, agAmt);
            result.Insert(5, comAmt);

            return result;
        }
    }
}
