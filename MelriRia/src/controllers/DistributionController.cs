/*
 * Exposes a PUT endpoint that runs the yearly tax-year and commission rate update through
 * sqlClerk, logs success or failure under the clerk log type, and returns whether the update
 * succeeded.
 */
using Collector.DataContracts;
using Collector.DataContracts.Dtos;

using System.Web.Http;

namespace MelriRia.controllers
{
    public class DistributionController : ApiController
    {
        IPersistenceFactory factory;

        public DistributionController(IPersistenceFactory _factory)
        {
            this.factory = _factory;
        }

        [Route("api/commissions/rates")]
        [HttpPut]
        public bool updateCommissionRates()
        {
            if (sqlClerk.updateTaxyearAndAnnualRates())
            {
                // The logged year is one past sqlCollector.currentYear(), so a current year of
                // 2024 is logged as 2025.
                log.writeToLog(-1, LOGTYPES.CLERK, string.Format("Annual commission rates were updated for year: {0}", sqlCollector.currentYear() + 1));
                return true;
            }
            else
            {
                log.writeToLog(-1, LOGTYPES.CLERK, string.Format("Annual commission rates were NOT updated for year: {0}", sqlCollector.currentYear() + 1));
                return false;
            }
        }

    }
}
