using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Collector.DataContracts;

namespace MelriRia.controllers
{
    /// <summary>
    /// serves endpoints located under Route api/piabills
    /// </summary>
    public class PIAController : ApiController
    {
        private IPersistenceFactory factory;

        public PIAController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }

        /// <summary>
        /// api/piabills/{taxyear}
        /// </summary>
        /// <param name="taxyear">The tax year for PIA bill generation</param>
        /// <returns>string with html bills for each PIA account.</returns>
        [Route("api/piabills/{taxyear}")]
        [System.Web.Http.HttpPut]
        public string createPIABills(int taxyear)
        {
            return sqlCollector.createPIAbills(taxyear);
        }

        /// <summary>
        /// api/piabills/{taxyear}/{acctid}
        /// </summary>
        /// <param name="a">account to bill as PIA if not already billed</param>
        /// <returns></returns>
        [Route("api/piabills/{taxyear}/{acctid}")]
        [System.Web.Http.HttpPost]
        public string createPIABillSingle(int taxyear, int acctid, [FromBody] acctDetails a)
        {
            return sqlCollector.createPIAbills(taxyear, acctid, (ACCT_TYPES)a.type);
        }

        /// <summary>
        /// Updates the PIA valuation for a single PIA account (sets refund applied valuations)
        /// </summary>
        /// <param name="detailID">The detail ID.</param>
        /// <param name="res_val">The residential portion</param>
        /// <param name="ag_val">The agricutlre portion</param>
        /// <param name="comm_val">The commercial portion</param>
        /// <param name="pp_val">The personal prop portion</param>
        /// <returns></returns>
        [Route("api/piabills/update/{detailid}/{res_val}/{ag_val}/{comm_val}/{pp_val?}")]
        [System.Web.Http.HttpPut]
        public decimal updatePIAValuation(int detailID, string res_val, string ag_val, string comm_val, string pp_val = "")
        {
            return sqlCollector.updatePIAValuation(detailID, res_val, ag_val, comm_val, pp_val);
        }

        /// <summary>
        /// Returns the refunds for unpaid PIA accounts. Executes this query only. To find money for a refunded but unpaid
        /// PIA account, use this function first to determine what needs refunded and then really process and update the account
        /// </summary>
        /// <param name="taxyear">The tax year involved</param>
        /// <param name="paymentnum">The payment installment number (1 or 2)</param>
        /// <returns></returns>
        [Route("api/piabills/refund/info/{taxyear}/{paymentnum}")]
        [System.Web.Http.HttpGet]
        public sqlCollector.piaRefundInfo getPiaRefundInfo(int taxyear, int paymentnum)
        {
            return sqlCollector.getRefundUnpaidPIAInfo(taxyear, paymentnum);
        }
        /// <summary>
        /// refunds any unpaid nonpaid portion for the pia account by applying its valuation to a new total which is an offset
        /// The PIA baseline valuation must already be recorded at this point, and this function will base the amounts to remove from the PIA account on that valuation number
        /// </summary>
        /// <param name="taxyear">The tax year involved</param>
        /// <param name="paymentnum">The payment installment number (1 or 2)</param>
        /// <param name="drawer">The drawer id that will effect cash</param>
        /// <param name="removePIAstatus">Description if the PIA flag should be removed from this account or not.</param>
        /// <returns></returns>
        [Route("api/piabills/refund/{taxyear}/{drawer}/{paymentnum}/{removePIAstatus}")]
        [System.Web.Http.HttpPut]
        public int refundUnpaidPIAAccounts(int taxyear, int paymentnum, string drawer, bool removePIAstatus)
        {
            return sqlCollector.refundUnpaidPIAAccounts(taxyear, paymentnum, drawer, removePIAstatus);
        }

    }
}
