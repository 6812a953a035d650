using Collector.DataContracts;
using Collector.DataContracts.Dtos;

using System.Web.Http;
using System;


namespace MelriRia.controllers
{
    public class CalculationsController : ApiController
    {
        IPersistenceFactory factory;
        calculation.PenaltyFactory penaltyFactory = new calculation.PenaltyFactory();
        calculation.IPenaltyCalculations penaltyCalculator = calculation.PenaltyFactory.getPenaltyCalculator();


        public CalculationsController(IPersistenceFactory _factory)
        {
            this.factory = _factory;
        }

        /// <summary>
        /// Calculate the fees and interest on a given amount
        /// </summary>
        /// <param name="taxyear">Tax year of the bill</param>
        /// <param name="entitycode">Entity code of the bill</param>
        /// <param name="tax">Tax Amount on the bill</param>
        /// <param name="latePen">Late Payment Penalty Amount</param>
        /// <param name="vehFees">City Sticker Vehicle Fees</param>
        /// <param name="vehCount">Number of city vehicles on the account</param>
        /// <param name="merch">Merchant License</param>
        /// <param name="totFees">Total fees & interest on the account</param>
        /// <param name="calcDate">Date used to calculate the fees and interest</param>
        /// <param name="calcSource">Source of the calculation regular drainage or surface</param>
        [Route("api/calculations/mo/feesandinterest/personal")]
        [HttpPost]
        public ppFees calculateFeesIntPP([FromBody]string token, [FromBody]string auth, [FromBody]int taxyear, [FromBody]int entitycode, [FromBody]decimal tax, [FromBody]decimal latePen, [FromBody]decimal vehFees, [FromBody]int vehCount, [FromBody]decimal merch, [FromBody]decimal totFees
            , [FromBody]DateTime calcDate, [FromBody]feeCalcSource calcSource, [FromBody]int uniqId)
        {
            ppFees result = penaltyCalculator.doFeesIntCalcPP(taxyear, entitycode, tax, latePen, vehFees, merch, calcDate, vehCount);
            result.uniqId = uniqId;
            result.source = calcSource;
            return result;
        }


        [Route("api/calculations/mo/feesandinterest/real")]
        [HttpPost]
        public realFees calculateFeesIntReal([FromBody]string token, [FromBody]string auth, [FromBody]int taxyear, [FromBody]decimal origTax, [FromBody]decimal drainage, [FromBody]decimal pubcost
            , [FromBody]DateTime calcDate, [FromBody]feeCalcSource calcSource, [FromBody]int uniqId)
        {
            realFees result = penaltyCalculator.doFeesIntCalcReal(taxyear, origTax, drainage, pubcost, calcDate);
            result.uniqId = uniqId;
            result.source = calcSource;
            return result;
        }


        [Route("api/calculations/mo/feesandinterest/drainage")]
        [HttpPost]
        public drainFees calculateFeesIntDrainage([FromBody]string token, [FromBody]string auth, [FromBody]int taxyear, [FromBody]decimal origTax, [FromBody]DateTime calcDate, [FromBody]feeCalcSource calcSource, [FromBody]int uniqId)
        {
            drainFees result = penaltyCalculator.doFeesIntCalcDrainage(taxyear, origTax, calcDate);
            result.uniqId = uniqId;
            result.source = calcSource;
            return result;

        }
    }
}
