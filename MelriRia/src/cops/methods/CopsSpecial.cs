using System;
using System.Configuration;
using System.Web;
using MySql.Data.MySqlClient;
using MelriRia.cops.classes;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using MelriRia.cops2.methods;
using MelriRia.cops2.classes;

namespace MelriRia.cops.methods
{
    /// <summary>
    /// Creates a brand new owner, parcel, tax bill and court order in one go, then runs the
    /// approval phase for it.
    /// </summary>
    public class CopsSpecial
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Allows you to do the following via law court order:
        /// 1) Create a new account
        /// 2) Create a new parcel
        /// 3) Create a new detail
        /// 4) Create a new court order for the new detail
        /// 
        /// Finally, if all these steps are successful, it will call our new approval method to go ahead and get us to our good-ol'-fashioned DELTA.
        /// </summary>
        public static CopsResponse addNewParcelViaCourtOrder(string token, string auth, string name, string ico, string addr1, string addr2,
            string city, string state, string zip, int taxYear, int entityCode, string township, string newParcelNum, decimal deedAcre,
            string fullLegalDesc, string twn, string rng, string sec, int resVal, int agVal, int commVal, string courtDocId,
            DateTime date, string reason, int userId)
        {
            // Returns SUCCESS with the values and court id, or UNKNOWN_FAILURE with the exception
            // text and stack trace.
            CopsResponse copsResponse = new CopsResponse();

            MySqlConnection mysqlTracxConnCopsDb = new MySqlConnection(mysqlTracxConn);
            MySqlCommand cmd = new MySqlCommand();

            try
            {
                mysqlTracxConnCopsDb.Open();
                cmd.Connection = mysqlTracxConnCopsDb;

                // All inserts share one transaction so a failed step leaves no partial account,
                // parcel or detail behind.
                MySqlTransaction trans = mysqlTracxConnCopsDb.BeginTransaction();
                cmd.Transaction = trans;

                var acctWrap = new CopsInsertAcct();
                acctWrap.acctType = ACCT_TYPES.REAL;
                acctWrap.name = name;
                acctWrap.ico = ico;
                acctWrap.addr1 = addr1;
                acctWrap.addr2 = addr2;
                acctWrap.city = city;
                acctWrap.state = state;
                acctWrap.zip = zip;
                acctWrap.date = date;
                var acctId = CopsInserts.insertIntoAcct(cmd, acctWrap);

                // The full legal description is split into the two parts the parcel row stores.
                var twoPartLegal = FormatTwoPartLegalString.makeTwoPartLegalString("", "", fullLegalDesc);
                var fmtParcelNum = FormatRawParcelString.formatRawParcelString(newParcelNum);
                var parcelId = CopsInserts.insertIntoParcel(cmd, newParcelNum, taxYear, deedAcre, twoPartLegal[0], twoPartLegal[1], sec, twn, rng, fmtParcelNum);

                // The detail starts with zero values; the approval phase after commit brings in
                // the court order values.
                var detailId = CopsInserts.insertIntoDetail(cmd, taxYear, entityCode, township, parcelId, 0, 0, 0);

                var applyCourtOrder = new ApplyCourtOrder(courtDocId, date, reason, userId, 0,resVal, agVal, commVal, 0, 0, 0, 0, entityCode, null);
                var courtId = applyCourtOrder.InsertIntoTracxCourt(cmd);

                CopsInserts.insertIntoAcct_Detail(cmd, detailId, acctId, ACCT_TYPES.REAL, acctWrap);
                CopsInserts.insertIntoDetail_Court(cmd, detailId, courtId);

                // Total assessed value passed to approval, e.g. res 1000 + ag 200 + comm 50 gives
                // 1250.
                int totalVal = resVal + agVal + commVal;

                // Approval runs after the commit, so if it throws the new rows remain; the
                // committed transaction is cleared so the catch does not roll it back.
                trans.Commit();
                cmd.Transaction = null;

                CopsApproval.finishCourtOrderApprovalPhase(cmd, detailId, ACCT_TYPES.REAL, totalVal, commVal, entityCode, courtId, true, null, null, taxYear);

                //only get here if everything worked.
                copsResponse.code = CopsResponse.CODE.SUCCESS;
                copsResponse.message = "SUCCESS!";
                // Callers can parse the message as comma-separated pairs, e.g.
                // "SUCCESS!,Res|1000,Ag|200,Comm|50,42" ending in the court id.
                copsResponse.message += string.Format(",Res|{0},Ag|{1},Comm|{2},{3}", resVal, agVal, commVal, courtId);
            }
            catch (Exception ex)
            {
                if (cmd.Transaction != null)
                {
                    cmd.Transaction.Rollback();
                }
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                copsResponse.code = CopsResponse.CODE.UNKNOWN_FAILURE;
                copsResponse.message = "Failed to add parcel with the error:" + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace;
            }
            finally
            {
                //close the connection
                if (mysqlTracxConnCopsDb.State == System.Data.ConnectionState.Open)
                {
                    mysqlTracxConnCopsDb.Close();
                }
            }

            return copsResponse;
        }
    }
}
