using System;
using MelriRia.cops.classes;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace MelriRia.evtanix
{
    public class EvtanixRealPropTransfer
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        ///     Transfers a parcel from one taxpayer to another
        /// </summary>
        /// <param name="token">A GUID</param>
        /// <param name="auth">A valid license code (website)</param>
        /// <param name="name">Name of taxpayer to transfer to</param>
        /// <param name="inCareOf">Optional field</param>
        /// <param name="addr1">Address line one of taxpayer to transfer to</param>
        /// <param name="addr2">Address line two of taxpayer to transfer to</param>
        /// <param name="city">City of taxpayer to transfer to</param>
        /// <param name="state">State code of taxpayer to transfer to</param>
        /// <param name="zip">Zipcode of taxpayer to transfer to</param>
        /// <param name="date">Effective date of transaction.</param>
        /// <param name="parcelNum">The parcel to lookup in the system</param>
        /// <param name="taxYear">The tax year to lookup</param>
        /// <param name="courtDocId">The court document ID to reference</param>
        /// <param name="reason">Optional field</param>
        /// <returns>CopsResponse</returns>
        public static CopsResponse realPropTransfer(string token, string auth, string name, 
            string inCareOf, string addr1, string addr2, string city, string state, string zip, DateTime date, string parcelNum, 
            int taxYear, string courtDocId, string reason)
        {
            var conn = new MySqlConnection(mysqlTracxConn);
            var cmd = new MySqlCommand();
            var isSuccessful = false;
            var detailId = -1;
            var getRealPropAcctIdFromDetailId = -1;
            var response = new CopsResponse();

            // Set the expected success values.
            response.code = CopsResponse.CODE.SUCCESS;
            response.message = "Successful add-on submission.";

            //---------------------------------------------------
            // 1.0 Check parameters
            //----------------------------------------------------

            // Check the validity of the required parameters
            detailId = GetDetailFromParcelAndTaxyear.getDetailFromParcelAndTaxyear("", "", parcelNum, taxYear);
            if (detailId == -1)
            {
                response.code = CopsResponse.CODE.INVALID_DETAIL_ID;
                response.message = "Invalid detailId derived during runtime.";
                return response;
            }

            getRealPropAcctIdFromDetailId = GetRealPropAcctIdFromDetailId.getRealPropAcctIdFromDetailId("", "", detailId);
            if (getRealPropAcctIdFromDetailId == -1)
            {
                response.code = CopsResponse.CODE.DETAIL_ACCT_LINK_FAILED;
                response.message = "Unable to match detail " + detailId.ToString() + " to a linked account id";
                return response;
            }

            try
            {
                // DATABASE WORK HERE
                conn.Open();
                cmd.Connection = conn;
                var trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                #region Update ACCT_DETAIL 
                cmd.Parameters.Clear();
                cmd.CommandText =
                @"UPDATE acct_detail
                    set
                     name = @name,
                     ico = @ico,
                     addr1 = @addr1,
                     addr2 = @addr2,
                     city = @city,
                     state = @state,
                     zip = @zip 
                    WHERE  acct_id=@acctId AND acct_type=@acctType and detail_id=@did";

                cmd.Parameters.AddWithValue("@acctId", getRealPropAcctIdFromDetailId);
                cmd.Parameters.AddWithValue("@acctType", ACCT_TYPES.REAL);
                cmd.Parameters.AddWithValue("@did", detailId);

                cmd.Parameters.AddWithValue("@type", ACCT_TYPES.REAL);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@ico", inCareOf);
                cmd.Parameters.AddWithValue("@addr1", addr1);
                cmd.Parameters.AddWithValue("@addr2", addr2);
                cmd.Parameters.AddWithValue("@city", city);
                cmd.Parameters.AddWithValue("@state", state);
                cmd.Parameters.AddWithValue("@zip", zip);
                cmd.Parameters.AddWithValue("@addOnDate", date);
                cmd.Parameters.AddWithValue("@note", reason);

                cmd.ExecuteNonQuery();
                #endregion

                cmd.Transaction.Commit();
                isSuccessful = true;
            }
            catch (Exception ex)
            {
                isSuccessful = false;
                cmd.Transaction?.Rollback();

                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
            }

            if (!isSuccessful)
            {
                response.code = CopsResponse.CODE.UNKNOWN_FAILURE;
                response.message = "Unknown failure while processing evtanixRealPropTransfer()";
                return response;
            }

            return response;
        }
    }
}
