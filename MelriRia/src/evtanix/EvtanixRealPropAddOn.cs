/*
 * Applies an add-on to an existing parcel for one tax year. The parcel and year are resolved to a
 * detail id, and negative values are rejected with their own response codes. The work is then
 * handed to CopsExistingParcelAddOn.existingParcelAddOn with a fixed entered-by of 99, and the
 * first element of its result, converted to a boolean, decides between the preset SUCCESS response
 * and UNKNOWN_FAILURE.
 */
using System;
using MelriRia.cops.classes;
using MelriRia.cops.methods;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using System.Configuration;

namespace MelriRia.evtanix
{
    /// <summary>
    ///     The EvtanixRealPropAddOn method adds addOn tax amounts
    ///     to an existing parcel/detail id.
    /// </summary>
    public class EvtanixRealPropAddOn
    {
        // The connection string for this database
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// token and auth are not forwarded; every helper call here receives empty strings instead.
        /// </summary>
        public static CopsResponse realPropAddOn(string token, string auth, string parcelNum, int taxYear, int resValue,
            int agValue, int comValue, DateTime date, string courtDocId, string reason)
        {
            var detailId = -1;

            // Set this response type
            var response = new CopsResponse();

            // Set the expected success values.
            response.code = CopsResponse.CODE.SUCCESS;
            response.message = "Successful add-on submission.";

            // check parameters
            detailId = GetDetailFromParcelAndTaxyear.getDetailFromParcelAndTaxyear("", "", parcelNum, taxYear);
            // -1 means no detail exists for this parcel and tax year, so nothing is attempted.
            if (detailId == -1)
            {
                response.code = CopsResponse.CODE.INVALID_DETAIL_ID;
                response.message = "Invalid detailId derived during runtime.";
                return response;
            }

            // Don't allow for negative values
            if (resValue < 0 || agValue < 0 || comValue < 0)
            {
                response.code = CopsResponse.CODE.INVALID_ADDON_AMOUNT;
                response.message = "Add-on values cannot be less than 0.";
                return response;
            }

            // Zero values pass the check above and are forwarded as-is. No database work happens
            // in this method itself.
            if (Convert.ToBoolean(CopsExistingParcelAddOn.existingParcelAddOn("", "", detailId, parcelNum, date,
                courtDocId, reason, 99, resValue, agValue, comValue)[0]))
                return response;

            // Default (unknown) failure
            response.code = CopsResponse.CODE.UNKNOWN_FAILURE;
            response.message = "Failure occurred during realQuickAddOn() method.";
            return response;
        }
    }
}
