using MelriRia.businessobjects;
using System.Collections.Generic;
using System.Web.Http;

using Collector.DataContracts;
using Collector.DataContracts.Dtos;


using System.Xml.Serialization;
using Ionic.Zip;
using Newtonsoft.Json;


namespace MelriRia.controllers
{
    /// <summary>
    /// Use this class to create/maintain different routings
    /// 
    /// </summary>
    public class DrainageController : ApiController
    {
        IPersistenceFactory factory;

        public DrainageController(IPersistenceFactory _factory)
        {
            this.factory = _factory;
        }

        #region Amount Tables
        /// <summary>
        /// Get list of all drainage code descriptions and ids
        /// </summary>
        [Route("api/drainagecodes")]
        [HttpGet]
        public List<drainageCode> parcelGetDrainageCodes()
        {
            return drainageCode.getDetails();
        }
        #endregion




        /// <summary>
        /// Create a new drainage account that will have 
        ///     both update and insert statements executed on it
        /// </summary>
        /// <param name="acct">Drainage Account Object Detail - composite model</param>
        /// <returns>true - update success</returns>
        [Route("api/drainagecodes/")]
        [HttpPost]
        public bool parcelCreateNewDrainageAcct(drainageAcct acct)
        {
            return acct.sqlInserts();
        }



        /// <summary>
        /// Create a drainage account that will have 
        ///     both update and insert statements executed on it
        /// </summary>
        /// <param name="detailID">Account detail id to load information for</param>
        /// <returns>account object filled</returns>
        [Route("api/drainagecodes/fordetail/{detailID}")]
        public drainageAcct parcelRetrieveDrainageAcct(int detailID)
        {
            drainageAcct acct = new drainageAcct();
            acct.sqlLoad(detailID);
            return acct;
        }



        /// <summary>
        /// Update a preexisting drainage account that will have 
        ///     both update and insert statements executed on it
        /// </summary>
        /// <param name="acct">Drainage Account Object Detail - composite model</param>
        /// <returns>true - update success</returns>
        [Route("api/drainagecodes/{drainageacct}")]
        [HttpPut]
        public bool parcelUpdateDrainageAcct([FromBody] drainageAcct acct)
        {
            return acct.sqlUpdates();
        }


        /// <summary>
        /// Delete all of the drainage codes for a given account, drainage active flag updated elsewhere
        /// </summary>
        /// <param name="acct">Account detail to check for drainage codes with</param>
        /// <returns>true - successfully removed</returns>
        [Route("api/drainagecodes/{drainageacct}")]
        [HttpDelete]
        public bool parcelDeleteDrainageAcct([FromBody] drainageAcct acct)
        {
            return acct.sqlDelete();
        }


        /// <summary>
        /// Find out if there is a drainage account already on the forwarded year
        ///     This will be used to figure out weather to do updates or creates when
        ///     trying to write the data to the given account.
        /// </summary>
        /// <param name="acct">Account who has had the tax year incremented</param>
        [Route("api/drainagecodes/{drainageacct}/exists")]
        [HttpGet]
        public bool parcelForwardedDrainageAcctExists([FromBody] drainageAcct acct)
        {
            return acct.sqlFindForwardedYear();
        }
    }
}
