/*
 * Creates a new parcel split off an existing one and moves the supplied residential, agricultural
 * and commercial values from the old parcel to the new one. It first checks, with no open
 * connection, that the old parcel has an entity code, that the new parcel number is usable for the
 * tax year and that no value is negative; each failed check returns its own response code. It then
 * opens one MySQL transaction and, through a single shared command, writes an abatement court row
 * on the old parcel's detail, a new account, parcel, detail and account-detail link, and an add-on
 * court row on the new detail. Any exception rolls back every write made through that command, is
 * logged, and turns into UNKNOWN_FAILURE.
 */
using System;
using MelriRia.cops.classes;
using MelriRia.cops.methods;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace MelriRia.evtanix
{
    public class EvtanixNewParcelFromSplitAddOn
    {
        /// <summary>
        /// Read once from the "tracx" connection-string entry when the class is first used, and
        /// shared by every call.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static CopsResponse newParcelFromSplitAddOn(string token, string auth, string name, 
            string inCareOf, string addr1, string addr2, string city, string state, string zip, DateTime date, 
            string newParcelNum, 
            string oldParcelNum,
            int taxYear, decimal deedAcre, string fullLegalDesc, string twn, string rng, string sec, string courtDocId, 
            string reason, int resVal, int agVal, int commVal)
        {
            // A fresh connection per call; it is opened only inside the try block and closed in
            // finally.
            var conn = new MySqlConnection(mysqlTracxConn);
            var cmd = new MySqlCommand();
            var isSuccessful = false;
            var entered_by = 99;
            // Each of these ids starts at -1 and is filled in by the insert that creates its row,
            // in the order the later inserts need them.
            var newCrtID = -1;
            var newAcctDetID = -1;
            var entityCodeId = -1;
            var newAcctID = -1;
            var newParcelID = -1;
            var newCrtDetID = -1;
            decimal resAmt;
            decimal agAmt;
            decimal comAmt;
            var rawParcelNum = "";
            var response = new CopsResponse();

            // Set the expected success values.
            response.code = CopsResponse.CODE.SUCCESS;
            response.message = "Successful new parcel add-on submission.";

            // 1.0 Check parameters for errors

            // Get (one) entity code with which to insert this new parcel.
            entityCodeId = GetEntityCodeForParcelNum.getEntityCodeForParcelNum("", "", oldParcelNum);

            // -1 is the lookup's sentinel for "no entity code found". The new parcel's detail and
            // add-on amounts are later built from this entity code of the old parcel.
            if (entityCodeId == -1)
            {
                response.code = CopsResponse.CODE.ENTITY_CODE_QUERY_FAILED;
                response.message = "The services layer could not query a valid entityCode id for the parcel: " + oldParcelNum;
                return response;
            }

            // Make sure that the new parcel number is both the correct length and that it does not exist already in the database.
            if (!IsValidNewParcelNumber.isValidNewParcelNumber("", "", newParcelNum, taxYear))
            {
                response.code = CopsResponse.CODE.INVALID_PARCEL_NUMBER;
                response.message = "The supplied parcel number either has an incorrect length or it already exists in the database.";
                return response;
            }

            // Don't allow for negative values
            if (resVal < 0 || agVal < 0 || commVal < 0)
            {
                response.code = CopsResponse.CODE.INVALID_ADDON_AMOUNT;
                response.message = "Add-on values cannot be less than 0.";
                return response;
            }

            // Split the full legal desc
            var legalArray = FormatTwoPartLegalString.makeTwoPartLegalString("", "", fullLegalDesc);
            // Index 0 is stored as the parcel's short legal text and index 1 as its long legal
            // text.
            var shortLegal = legalArray[0];
            var longLegal = legalArray[1];

            // Format the raw print string
            rawParcelNum = FormatRawParcelString.formatRawParcelString(newParcelNum);

            try
            {
                // DATABASE WORK HERE
                conn.Open();
                cmd.Connection = conn;
                // The transaction is attached to cmd, and cmd is passed to every CopsInserts
                // helper below, so their statements run inside it and are rolled back together.
                var trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                // Get associated detailId
                var oldDetailId = GetDetailFromParcelAndTaxyear.getDetailFromParcelAndTaxyear(token, auth, oldParcelNum, taxYear);
                // Throwing here, rather than returning, sends control to the catch block. The
                // caller then gets UNKNOWN_FAILURE, not a specific code, even though nothing has
                // been written yet.
                if (oldDetailId == -1)
                    throw new Exception("The services layer could not query a valid detail id for the parcel: " + oldParcelNum);

                // Set temporary court order object
                var tempCopsAbatement = new CopsAbatement(oldDetailId, COURT_TYPES.ABATE, date,
                0, resVal, agVal, commVal, reason, entered_by, courtDocId);

                // 1.) If they don't end up negative, make them negative
                if (tempCopsAbatement.resVal > 0)
                    tempCopsAbatement.resVal = -1 * Math.Abs(tempCopsAbatement.resVal);
                if (tempCopsAbatement.agVal > 0)
                    tempCopsAbatement.agVal = -1 * Math.Abs(tempCopsAbatement.agVal);
                if (tempCopsAbatement.commVal > 0)
                    tempCopsAbatement.commVal = -1 * Math.Abs(tempCopsAbatement.commVal);

                // Calculate amts
                resAmt = sqlCollector.calculateAmt(tempCopsAbatement.detailId, tempCopsAbatement.resVal, false);
                // The old parcel loses what the new one gains. Because the inputs were checked to
                // be non-negative, only the sign changes: resVal 500 becomes -500 here, while the
                // add-on below uses +500. Zero stays zero. The last argument is true only for the
                // commercial class.
                agAmt = sqlCollector.calculateAmt(tempCopsAbatement.detailId, tempCopsAbatement.agVal, false);
                comAmt = sqlCollector.calculateAmt(tempCopsAbatement.detailId, tempCopsAbatement.commVal, true);

                // Abatement onto the old parcel
                #region Insert into COURT
                cmd.Parameters.Clear();
                // The abatement row is written inline instead of through
                // CopsInserts.insertIntoCourt. Its value and amt columns are fixed at 0, and only
                // the per-class values and amounts carry the reduction.
                cmd.CommandText =
                @"INSERT INTO 
                    court (type, date, value, resValue, agValue, comValue, resAmt, 
                        agAmt, comAmt, amt, reason, enteredBy, docId)
                    values (@type, @date, @value, @resValue, @agValue, @comValue, @resAmt,
                        @agAmt, @comAmt, @amt, @reason, @enteredBy, @docId)";
                cmd.Parameters.AddWithValue("@type", tempCopsAbatement.type);
                // The date is sent as a yyyy-MM-dd string, so any time of day on the DateTime is
                // dropped.
                cmd.Parameters.AddWithValue("@date", tempCopsAbatement.date.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@value", tempCopsAbatement.value);
                cmd.Parameters.AddWithValue("@resValue", tempCopsAbatement.resVal);
                cmd.Parameters.AddWithValue("@agValue", tempCopsAbatement.agVal);
                cmd.Parameters.AddWithValue("@comValue", tempCopsAbatement.commVal);
                cmd.Parameters.AddWithValue("@resAmt", resAmt);
                cmd.Parameters.AddWithValue("@agAmt", agAmt);
                cmd.Parameters.AddWithValue("@comAmt", comAmt);
                cmd.Parameters.AddWithValue("@amt", 0);
                cmd.Parameters.AddWithValue("@reason", tempCopsAbatement.reason);
                cmd.Parameters.AddWithValue("@enteredBy", tempCopsAbatement.enteredBy);
                cmd.Parameters.AddWithValue("@docId", tempCopsAbatement.crtDocID);

                cmd.ExecuteNonQuery();
                #endregion
                // LastInsertedId is read before any other statement runs on cmd, so it is the id
                // of this court row. The same id is later handed to insertIntoCourt for the add-on
                // row.
                newCrtID = (int)cmd.LastInsertedId;

                #region Insert into DETAIL_COURT
                // Links the old parcel's detail to the abatement court row.
                CopsInserts.insertIntoDetail_Court(cmd, tempCopsAbatement.detailId, newCrtID);
                #endregion

                #region Insert into ACCT
                // The new account uses the owner and address parameters and is always of type
                // REAL.
                newAcctID = CopsInserts.insertIntoAcct(cmd, -1, ACCT_TYPES.REAL, name, inCareOf, addr1, addr2,
                                            city, state, zip, date, reason);
                #endregion

                #region INSERT INTO PARCEL
                // Finish inserting the new parcel into the DB.
                newParcelID = CopsInserts.insertIntoParcel(cmd, newParcelNum, taxYear, deedAcre, 
                    shortLegal, longLegal, sec, twn, rng, rawParcelNum);

                #endregion

                #region INSERT INTO DETAIL
                // Insert into DETAIL
                newAcctDetID = CopsInserts.insertIntoDetail(cmd, taxYear, entityCodeId, "", newParcelID, 0, 0, 0);
                #endregion

                #region INSERT ACCT_DETAIL
                // Insert into ACCT_DETAIL
                CopsInsertAcct ciAcctParams = new CopsInsertAcct();
                // These fields repeat the owner data just given to insertIntoAcct. Together with
                // newAcctDetID and newAcctID, they tie the new detail to the new account.
                ciAcctParams.acctType = ACCT_TYPES.REAL;
                ciAcctParams.name = name;
                ciAcctParams.ico = inCareOf;
                ciAcctParams.addr1 = addr1;
                ciAcctParams.addr2 = addr2;
                ciAcctParams.city = city;
                ciAcctParams.state = state;
                ciAcctParams.zip = zip;
                ciAcctParams.date = date;
                CopsInserts.insertIntoAcct_Detail(cmd, newAcctDetID, newAcctID, ACCT_TYPES.REAL, ciAcctParams);
                #endregion

                #region INSERT INTO COURT FROM SPLIT PARCEL
                // Calculate the amounts for the court order
                resAmt = sqlCollector.calculateAmtFromEntities(entityCodeId, taxYear, resVal, false);
                // For the new parcel, the amounts come from the entity code and tax year, not from
                // a detail id, and they use the original non-negative values.
                agAmt = sqlCollector.calculateAmtFromEntities(entityCodeId, taxYear, agVal, false);
                comAmt = sqlCollector.calculateAmtFromEntities(entityCodeId, taxYear, commVal, true);

                // ..C.) Insert into COURT table
                newCrtDetID = CopsInserts.insertIntoCourt(cmd, COURT_TYPES.ADDON, date, reason, entered_by, courtDocId,
                    resVal, resAmt, agVal, agAmt, commVal, comAmt, newCrtID);

                #region Insert into DETAIL_COURT
                // Links the new parcel's detail to the add-on court row. The old detail was linked
                // to the abatement earlier.
                CopsInserts.insertIntoDetail_Court(cmd, newAcctDetID, newCrtDetID);
                #endregion

                #endregion

                // Commits only after every insert above has succeeded. Nothing is persisted if any
                // step threw.
                cmd.Transaction.Commit();

                isSuccessful = true;

            }
            catch (Exception ex)
            {
                isSuccessful = false;
                // cmd.Transaction is still null if Open or BeginTransaction threw, so the
                // null-conditional skips the rollback in that case.
                cmd.Transaction?.Rollback();

                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                // A connection whose Open failed is never in the Open state, so it is not closed.
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
            }

            // On success, the SUCCESS code and message set at the start are returned unchanged.
            if (isSuccessful)
                return response;
            else
            {
                response.code = CopsResponse.CODE.UNKNOWN_FAILURE;
                response.message = "Unknown failure while processing newAcctNewParcelNewDetailAddOn().";
                return response;
            }
        }
    }
}
