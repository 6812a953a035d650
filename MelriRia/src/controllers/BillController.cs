using Collector.DataContracts;
using Collector.DataContracts.Dtos;

using System.Web.Http;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace MelriRia.controllers
{
    public class BillController : ApiController
    {
        IPersistenceFactory factory;

        public BillController(IPersistenceFactory _factory)
        {
            this.factory = _factory;
        }

        /// <summary>
        /// Take an input detailid and a refund object and return the transaction id
        /// 
        /// There is no need to be paranoid about validating the refund reasons coming in
        ///     because the choice is going to be limited on the client.
        /// </summary>
        /// <param name="detailid">Account Detail Id</param>
        /// <param name="r">Refund</param>
        [Route("api/bills/{detailid}/refund")]
        [HttpPut]
        public Int64 refundAccount(int detailid, refund r)
        {
            return sqlCollector.refundAccount(detailid, r);
        }

        [Route("api/bills/{detailid}/markpaid")]
        [HttpPut]
        public bool debug_markAcctPaid(int detailid)
        {
            return sqlCollector.debug_markAcctOutlawed(detailid);
        }



        [Route("api/bills/personal/outlaw/{taxyear}")]
        public sqlCollector.outlawedAcctsInfo getOutlawPPInfo(int taxyear)
        {
            return sqlCollector.getOutlawPPInfo(taxyear);
        }


        [Route("api/bills/personal/outlaw")]
        [HttpPut]
        public int outlawUnpaidPPAccounts([FromBody]int taxyear)
        {
            return sqlCollector.outlawUnpaidAccounts(taxyear, ACCT_TYPES.PP);
        }


        [Route("api/bills/personal/{detailid}/reverseoutlaw")]
        [HttpPut]
        public bool reverseOutlawOnAccount(int detailid)
        {
            return sqlCollector.reverseOutlawOnAccount(detailid);
        }

        #region City Stickers - Export to TXT
        /// <summary>
        /// Get the list of unpaid city sticker accounts for the City Sticker Department
        /// </summary>
        /// <param name="date">Date of output book and list</param>
        [Route("api/bills/personal/unpaid/{date}")]
        public string PPGetUnpaidAccounts(DateTime date)
        {
            return sqlCollector.getUnpaidAccounts(date, true, "OLPP");
        }


        /// <summary>
        /// Get the list of paid city vehicle for export to DMV ticket software
        /// </summary>
        /// <param name="date">Date time of book information</param>
        [Route("api/bills/personal/paid/{date}/exportvehicles")]
        public string DMVGetPaidVehicles(DateTime date)
        {
            return sqlCollector.getPaidVehicles(date);
        }

        /// <summary>
        /// Get the list of paid city vehicle for export to DMV ticket software
        /// </summary>
        /// <param name="date">Date time of book information</param>
        [Route("api/bills/personal/paid/{date}/exportvehicles/weldania")]
        public string DMVGetPaidVehiclesWeldania(DateTime date)
        {
            log.writeToLog(-1, LOGTYPES.DEBUG, "Starting Weldania DMV transfer");

            // Creat list of connection strings of SQL to get the information from
            List<string> conn = new List<string>();
            conn.Add(ConfigurationManager.ConnectionStrings["tracxHan"].ConnectionString);
            conn.Add(ConfigurationManager.ConnectionStrings["tracxPal"].ConnectionString);
            
            // List of the school towns in the calculation to mark session types for each school
            List<string> schTown = new List<string>();
            schTown.Add("H");
            schTown.Add("P");

            log.writeToLog(-1, LOGTYPES.DEBUG, string.Format("Weldania DMV transfer got connectionstrings {0}, {1}", "tracxHan", "tracxPal"));

            // Get the vehicles
            return sqlCollector.getPaidVehicles(date, conn, schTown);
        }

        #endregion





        #region Real Estate Files
        [Route("api/bills/real/unpaid/{date}")]
        public string GetUnpaidReal(DateTime date)
        {
            return sqlCollector.getUnpaidRealAccounts(date);
        }
        #endregion
    }
}
