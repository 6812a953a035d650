using System.Collections.Generic;
using System.Net.Http;

using System.Web.Http;
using Collector.DataContracts;

namespace MelriRia.controllers
{
    /// <summary>
    /// Serves endpoints under api/lenders
    /// </summary>
    public class LenderController : ApiController
    {
        private IPersistenceFactory factory;

        public LenderController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }

        /// <summary>
        /// api/lender
        /// </summary>
        /// <returns></returns>
        [Route("api/lenders")]
        [HttpGet]
        public List<lender> parcelGetLenders()
        {
            return lender.getLenderCodes();
        }

        /// <summary>
        /// Overwrites all known lender codes with this complete list.
        /// </summary>
        /// <param name="lList">The l list.</param>
        /// <returns></returns>
        [Route("api/lenders/replace")]
        [HttpPost]
        public bool parcelUpdateLenders([FromBody] List<lender> lList)
        {
            return lender.updateLenderCodes(lList);
        }

    }

}
