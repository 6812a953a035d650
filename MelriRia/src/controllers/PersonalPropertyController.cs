using System.Net.Http;
using System.Web.Http;
using Collector.DataContracts;

namespace MelriRia.controllers
{
    /// <summary>
    /// serves endpoints under api/persprop, as defined in the api definition
    /// </summary>
    public class PersonalPropertyController : ApiController
    {
        private IPersistenceFactory factory;

        public PersonalPropertyController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }

        [Route("api/persprop/{id}")]
        /// <summary>
        /// returns the pp detail for an id
        /// </summary>
        /// <param name="id">the pp id</param>
        /// <returns>detail record for pp id</returns>
        public perspropDetail perspropGetDetails(int id)
        {
            var pprop = new perspropDetail(id);
            if (pprop.uid == 0)
            {
                return null;
            }
            return pprop;
        }
        [Route("api/persprop/{id}")]
        [HttpPut]
        public bool perspropUpdateDetails(int id, [FromBody] string utype, [FromBody] int uyear,
            [FromBody] string umake, [FromBody] string udescrip, [FromBody] int uvalue,
            [FromBody] string ulookup, [FromBody] string ucode)
        {
            var pprop = new perspropDetail(id);
            if (pprop.uid == 0)
            {
                return false;
            }
            return pprop.update(utype, uyear, umake, udescrip, uvalue, ulookup, ucode);
        }

    }
}
