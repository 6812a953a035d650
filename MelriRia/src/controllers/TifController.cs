/*
 * Serves GET api/tifs by returning the list that the static tif.getTifs call builds; the request
 * carries no input and nothing is filtered here.
 */
using System.Web.Http;

namespace MelriRia.controllers
{
    public class TifController : System.Web.Http.ApiController
    {
        private Collector.DataContracts.IPersistenceFactory factory;
        public TifController(Collector.DataContracts.IPersistenceFactory _factory)
        { factory = _factory;}    

        [System.Web.Http.Route("api/tifs")]
        [System.Web.Http.HttpGet]
        public System.Collections.Generic.List<tif> parcelGetTifs()
        {
            return tif.getTifs();            
        }

    }
}
