using System;
using MelriRia.cops.classes;
using MelriRia.cops.methods;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using System.Configuration;

namespace MelriRia.evtanix
{
    public class EvtanixRealPropAbate
    {
        // The connection string for this database
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        ///     This method takes a valid parcel and tax year
        ///     and applies an abatement onto that parcel.
        /// </summary>
        /// <param name="token">A GUID</param>
        /// <param name="auth">A credential</param>
        /// <param name="parcelNum">Parcel number / MHC number to lookup</param>
        /// <param name="taxYear">Tax year to lookup and apply abatement to</param>
        /// <param name="resVal">Valuation amount for residential</param>
        /// <param name="agVal">Valuation amount for agricultural</param>
        /// <param name="commVal">Valuation amount for commercial</param>
        /// <param name="date">An acknowledged date for the abatement to take place</param>
        /// <param name="courtDocNum">Court Order / Document ID</param>
        /// <param name="reason">Additional reasoning for abatement</param>
        /// <returns>CopsResponse class</returns>
        public static CopsResponse realPropAbate(string token, string auth, string parcelNum, int taxYear, int resVal,
            int agVal, int commVal, DateTime date, string courtDocNum, string reason)
        {
            var detailId = -1;
            var totalAbate = 0;

            // Set the expected success values.
            var response = new CopsResponse();
            response.code = CopsResponse.CODE.SUCCESS;
            response.message = "Successful abatement submission.";

            //---------------------------------------------------------
            // 1 Check paramters.
            //---------------------------------------------------------

            // Check the validity of the required parameters
            detailId = GetDetailFromParcelAndTaxyear.getDetailFromParcelAndTaxyear("", "", parcelNum, taxYear);

            if (detailId == -1)
            {
                response.code = CopsResponse.CODE.INVALID_DETAIL_ID;
                response.message = "Invalid detailId parameter derived during runtime.";
                return response;
            }

            // Derive the account balance for this parcel/detail id
            var amountDue = GetTotalDueForDetailId.getTotalDueForDetailId("", "", detailId);
            if (amountDue == 0)
            {
                response.code = CopsResponse.CODE.ACCOUNT_PAID_IN_FULL;
                response.message = "Account paid in full. Try submitting as a refund abatement.";
                return response;
            }

            // Make sure the sum total of user-supplied abatement is not greater than the tax bill
            totalAbate = Math.Abs(resVal) + Math.Abs(agVal) + Math.Abs(commVal);
            if (totalAbate < 0)
                totalAbate = -1 * totalAbate;
            if (!IsValidAbateValue.isValidAbateValue("", "", totalAbate, detailId))
            {
                response.code = CopsResponse.CODE.INVALID_ABATE_AMOUNT;
                response.message = "Invalid abatement total. Sum of valuation is too great.";
                return response;
            }

            // Input functions expectes the abatement amounts as negative
            if (resVal > 0)
                resVal = -1 * resVal;
            if (agVal > 0)
                agVal = -1 * agVal;
            if (commVal > 0)
                commVal = -1 * commVal;

            // --------------------------------------------------------
            // 2 Pack update into a class and call addAbatement method.
            // -------------------------------------------------------

            var theAbatement = new CopsAbatement();

            // Add rest of parameters
            theAbatement.detailId = detailId;
            theAbatement.type = COURT_TYPES.ABATE;
            theAbatement.date = date;
            theAbatement.value = 0;
            theAbatement.reason = reason;
            theAbatement.enteredBy = 99;
            theAbatement.crtDocID = courtDocNum;
            theAbatement.resVal = resVal;
            theAbatement.agVal = agVal;
            theAbatement.commVal = commVal;

            if (Convert.ToBoolean(CopsAddAbatement.addAbatement("", "", ACCT_TYPES.REAL, theAbatement)[0]))
                return response;

            // Default (unknown) failure
            response.code = CopsResponse.CODE.UNKNOWN_FAILURE;
            response.message = "Failure occurred during addAbatement() method.";
            return response;
        }
    }
}
