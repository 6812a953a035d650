/*
 * Runs taxbook maintenance through sqlCollector and sqlClerk: recalculating vehicle fees for a
 * given tax year, extending taxes and adding a publication cost, returning each call's result.
 */
using System.Web.Http;

namespace MelriRia.controllers
{
    public class TaxbookController : ApiController
    {
        private Collector.DataContracts.IPersistenceFactory factory;
        public TaxbookController(Collector.DataContracts.IPersistenceFactory _factory) { factory = _factory; }        

		[System.Web.Http.Route("api/taxbook/{taxyear}/recalculatevehiclefees")]
        public bool recalculateTBVehicleFees(int taxyear)
        {
            return sqlCollector.recalculateTaxbookVehicleFees(taxyear);
        }

        [System.Web.Http.Route("api/taxbook/extend")]
        public bool extendTaxes()
        {
            // The log is written before extendTaxes runs, so it appears even if the extension
            // fails, and it names the year after currentYear().
            log.writeToLog(-1,LOGTYPES.CLERK, string.Format("Taxes were extended for taxyear - {0}",sqlCollector.currentYear()+1));
            return(sqlClerk.extendTaxes());
        }

        [System.Web.Http.Route("api/taxbook/pubcost")]
        [System.Web.Http.HttpPut]
        public decimal addPubCost([FromBody] decimal pubcost)
        {
            return (sqlCollector.addPubCost(pubcost));
        }

    }
}
