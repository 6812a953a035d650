/*
 * Pairs a CODE with a message to report the outcome of an operation.
 */
using System.Web;

namespace MelriRia.cops.classes
{
    public class CopsResponse
    {
        /// <summary>
        /// SUCCESS is the first member, so it has value 0 and is the code of any CopsResponse made
        /// with the parameterless constructor, whose message is then null.
        /// </summary>
        public enum CODE
        {
            SUCCESS,
            INVALID_ACCOUNT_ID,
            INVALID_DETAIL_ID,
            ACCOUNT_PAID_IN_FULL,
            INVALID_ABATE_AMOUNT,
            INVALID_ADDON_AMOUNT,
            UNKNOWN_FAILURE,
            INVALID_PARCEL_NUMBER,
            ENTITY_CODE_QUERY_FAILED,
            DETAIL_ACCT_LINK_FAILED,
            PARCEL_TWN_QUERY_FAILED,
        };

        public CopsResponse()
        {

        }

        public CopsResponse(CODE code, string message)
        {
            this.code = code;
            this.message = message;
        }

        public CODE code { get; set ; }
        public string message { get; set; }


        
    }
}
