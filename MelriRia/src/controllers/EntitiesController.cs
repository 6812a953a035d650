using Collector.DataContracts;
using System.Collections.Generic;
using System.Web.Http;
using System.Linq;

namespace MelriRia.controllers
{
    public class EntitiesController : ApiController
    {
        IPersistenceFactory factory;

        public EntitiesController(IPersistenceFactory _factory)
        {
            this.factory = _factory;
        }

        /// <summary>
        /// Get a list of all of the entities for gui
        /// </summary>
        /// <returns>BaseClasses.entity</returns>
        [Route("api/entities")]
        public List<entity> getAllEntities()
        {
            return sqlClerk.getEntities(false);
        }

        /// <summary>
        /// Update the entities from the gui to the files
        /// ADMIN FUNCTIONS ONLY
        /// </summary>
        [Route("api/entities")]
        [HttpPut]
        public bool updateAllEntities([FromBody] List<entity> lent)
        {
            log.writeToLog(-1, LOGTYPES.CLERK, string.Format("Entities were updated for year: {0}", sqlCollector.currentYear() + 1));
            return sqlClerk.updateAllEntities(lent);
        }
    }
}
