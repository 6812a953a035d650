using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using Collector.DataContracts;
using static Collector.DataContracts.Daos.IDetailDao;

namespace MelriRia.controllers
{
    /// <summary>
    /// serves the api/inquiries endpoints for the collections inquiry app, as defined in the api definiation
    /// </summary>
    public class InquiryController : ApiController
    {
        private IPersistenceFactory factory;

        public InquiryController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }

        /// <summary>
        /// returns inquiry history for a real account
        /// </summary>
        /// <param name="acctid">detail id</param>
        /// <param name="parcel">formatted parcel number</param>
        /// <param name="PIAonly">should return PIA accounts only (true for PIA mode in inquiry, otherwise false)</param>
        /// <returns>inquiry history</returns>
        [Route("api/inquiries/real/{id}/{parcel}/{piaonly}")]
        public inquiryResult getInquiryRealHistory(string id, string parcel, bool PIAonly)
        {
            return sqlCollector.inquiryHistory(id, ACCT_TYPES.REAL, parcel, PIAonly);
        }

        /// <summary>
        /// returns inquiry history for a personal prop account
        /// </summary>
        /// <param name="acctid">detail id</param>
        /// <param name="PIAonly">should return PIA accounts only (true for PIA mode in inquiry, otherwise false)</param>
        /// <returns>inquiry history</returns>
        [Route("api/inquiries/personal/{id}/{piaonly}")]
        public inquiryResult getInquiryPersHistory(string id, bool PIAonly)
        {
            return sqlCollector.inquiryHistory(id, ACCT_TYPES.PP, "", PIAonly);
        }
        /// <summary>
        /// returns the vehicle line items for a personal property delinquency detail
        /// </summary>
        /// <param name="acctid">detail id</param>
        /// <param name="taxyear">the relevant year</param>
        /// <param name="PIAonly">should return PIA accounts only (true for PIA mode in inquiry, otherwise false)</param>
        /// <returns>list of vehicles</returns>
        [Route("api/inquiries/personal/vehicles/{acctid}/{taxyear}/{piaonly}")]
        public List<persRec> getVehiclesPersHistory(string acctid, int taxyear, bool PIAonly)
        {
            inquiryResult result = sqlCollector.inquiryHistory(acctid, ACCT_TYPES.PP, "", PIAonly);
            List<persRec> vehicles = new List<persRec>();
            foreach(persRecList record in result.persRecords)
            {
                if(record.taxyear == taxyear)
                {
                    return record.persRecords;
                }
            }
            return vehicles;
        }
        [Route("api/inquiries/personal/vehicles/{detailid}")]
        public List<persRec> getVehiclesPersHistory(int detailID)
        {
            return sqlCollector.getVehicles(detailID);
        }
        /// <summary>
        /// returns drainage details for a given real account
        /// </summary>
        /// <param name="acctid">detail id</param>
        /// <param name="parcel">formatted parcel number</param>
        /// <param name="detailID">detail id</param>
        /// <returns></returns>
        [Route("api/inquiries/drainage/{acctid}/{parcel}/{detailID}")]
        public inquiryResult getInquiryDrainage(string acctId, string parcel, int detailID)
        {
            return sqlCollector.inquiryDrainage(acctId, parcel, detailID);
        }
        /// <summary>
        /// returns inquiry history for a misc account
        /// </summary>
        /// <param name="acctid">detail id</param>
        /// <returns>inquiry history</returns>
        [Route("api/inquiries/misc/{acctid}")]
        public inquiryResult getInquiryMisc(string acctid)
        {
            return sqlCollector.inquiryHistory(acctid, ACCT_TYPES.MISC, "", false);
        }
        /// <summary>
        /// Used to traverse parcels in direction of map number, ultimately reaching an existing parcel and returning it
        /// </summary>
        /// <param name="formattedparcel">Base-level parcel number to start with (i.e. 38-42-55-123-150-123.150)</param>
        /// <returns></returns>
        [Route("api/inquiries/real/{formattedparcel}/next")]
        public inquiryParcelSearch getNextParcel(string formattedparcel)
        {
            return sqlCollector.getNextParcel(formattedparcel, 1);
        }
        /// <summary>
        /// Used to traverse parcels to find a real estate account by traversing predecessive parcels in the direction of the parcel number
        /// </summary>
        /// <param name="formattedparcel">Base-level parcel number to start with (i.e. 38-42-55-123-150-123.150)</param>
        /// <returns></returns>
        [Route("api/inquiries/real/{formattedparcel}/previous")]
        public inquiryParcelSearch getPreviousParcel(string formattedparcel)
        {
            return sqlCollector.getNextParcel(formattedparcel, -1);
        }
        [Route("api/inquiries/real/{detailId}/transactions")]
        /// <summary>
        /// returns transactions for a real estate detail record
        /// </summary>
        /// <param name="detailId">The detail id.</param>
        /// <returns>Transactions related to the detail record for a given account</returns>
        public transactList getTransactionsReal(int detailId)
        {
            return sqlCollector.getTransactions(detailId, ACCT_TYPES.REAL);
        }

        [Route("api/inquiries/personal/{detailId}/transactions")]
        /// <summary>
        /// returns transactions for a personal prop detail record
        /// </summary>
        /// <param name="detailId">The detail id.</param>
        /// <returns>Transactions related to the detail record for a given account</returns>
        public transactList getTransactionsPers(int detailId)
        {
            return sqlCollector.getTransactions(detailId, ACCT_TYPES.PP);
        }

        [Route("api/inquiries/misc/{detailId}/transactions")]
        /// <summary>
        /// returns transactions for a misc account detail record
        /// </summary>
        /// <param name="detailId">The detail id.</param>
        /// <returns>Transactions related to the detail record for a given account</returns>
        public transactList getTransactionsMisc(int detailId)
        {
            return sqlCollector.getTransactions(detailId, ACCT_TYPES.MISC);
        }

        [Route("api/inquiries/real/{id}/calculateentities")]
        /// <summary>
        /// recalculates the entities on a detail record for real estate based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="id">the detail id</param>
        /// <returns>detail with recalculaed entity values</returns>
        public entityDetails detailRealEntities(int id)
        {
            return sqlCollector.detailsEntities(id, ACCT_TYPES.REAL, true);
        }

        [Route("api/inquiries/personal/{id}/calculateentities")]
        /// <summary>
        /// recalculates the entities on a detail record for pp based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="id">the detail id</param>
        /// <returns>detail with recalculaed entity values</returns>
        public entityDetails detailPersonalEntities(int id)
        {
            return sqlCollector.detailsEntities(id, ACCT_TYPES.PP, true);
        }

        [Route("api/inquiries/levee/{id}/calculateentities")]
        /// <summary>
        /// recalculates the entities on a detail record for levee based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="id">the detail id</param>
        /// <returns>detail with recalculaed entity values</returns>
        public entityDetails detailLeveeEntities(int id)
        {
            return sqlCollector.detailsEntities(id, ACCT_TYPES.LEVEE, true);
        }

        [Route("api/inquiries/misc/{id}/calculateentities")]
        /// <summary>
        /// recalculates the entities on a detail record for misc based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="id">the detail id</param>
        /// <returns>detail with recalculaed entity values</returns>
        public entityDetails detailMiscEntities(int id)
        {
            return sqlCollector.detailsEntities(id, ACCT_TYPES.MISC, true);
        }

        [Route("api/inquiries/real/{acctid}")]
        /// <summary>
        /// recalculates the entities for a secondary real estate detail record for based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="acctid">the detail id</param>
        /// <returns>detail with recalculated entity values</returns>
        public entityDetails acctEntities(int acctid)
        {
            return sqlCollector.acctEntities(acctid, ACCT_TYPES.REAL);
        }

        [Route("api/inquiries/personal/{acctid}")]

        /// <summary>
        /// recalculates the entities for a secondary pp detail record for based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="acctid">the detail id</param>
        /// <returns>detail with recalculated entity values</returns>
        public entityDetails acctPPEntities(int acctid)
        {
            return sqlCollector.acctEntities(acctid, ACCT_TYPES.PP);
        }

        [Route("api/inquiries/levee/{acctid}")]
        /// <summary>
        /// recalculates the entities for a secondary real levee detail record for based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="acctid">the detail id</param>
        /// <returns>detail with recalculated entity values</returns>
        public entityDetails acctLeveeEntities(int acctid)
        {
            return sqlCollector.acctEntities(acctid, ACCT_TYPES.LEVEE);
        }

        [Route("api/inquiries/misc/{acctid}")]
        /// <summary>
        /// recalculates the entities for a secondary misc detail record for based on the current tax year rates
        /// without changing the actual entity values stored on the system
        /// </summary>
        /// <param name="acctid">the detail id</param>
        /// <returns>detail with recalculated entity values</returns>
        public entityDetails acctMiscEntities(int acctid)
        {
            return sqlCollector.acctEntities(acctid, ACCT_TYPES.MISC);
        }

        [Route("api/inquiries/{detailid}/courtorders")]
        /// <summary>
        /// returns court filling records for a given detail record
        /// </summary>
        /// <param name="detailid">the detail id</param>
        /// <returns>related court filings</returns>
        public courtList getCourtOrders(int detailid)
        {
            return sqlCollector.getCourtList(detailid);
        }
        [Route("api/inquiries/misc/types")]
        /// <summary>
        /// Returns the misc types for miscellaneous bills
        /// </summary>
        /// <returns>misc types to bill (this includes all misc types as well as raw accounts such as Filing Fees</returns>
        public List<miscType> miscTypes()
        {
            return sqlCollector.getMiscTypes();
        }

        /// <summary>
        /// Updates well-known fields on a transaction for scenarios when a receipt mis-types field data (such as check number)
        /// </summary>
        /// <param name="detailId">The detail ID relevant to this transaction - used to lookup initial transaction page.</param>
        /// <param name="type">The account type of the accounts if the transaction record on the payment page - either REAL or PP</param>
        /// <param name="dto">Transaction payload to update.</param>
        /// <returns></returns>
        [Route("api/inquiries/transaction/{detailId}/{type}/update")]
        [HttpPut]
        public transactList updateTransaction(int detailId, int type, [FromBody] Collector.DataContracts.Dtos.TransactionDto dto)
        {
            var dao = factory.GetTransactionDao();

            //make sure we don't change any monetary amounts at this point
            //we only update notes, dates, method
            var originalTransaction = dao.get(dto.id);
            dto.amt = originalTransaction.amt;
            dto.calcDate = originalTransaction.calcDate;
            dto.drawer = originalTransaction.drawer;
            dto.date_pd = originalTransaction.date_pd;
            dto.refTrans = originalTransaction.refTrans;
            dto.tranType = originalTransaction.tranType;
            dto.uId = originalTransaction.uId;
            dto.note = dto.note ?? originalTransaction.note;
            dao.Save(dto);

            if ((int)ACCT_TYPES.REAL == type)
            {
                return sqlCollector.getTransactions(detailId, ACCT_TYPES.REAL);
            }
            return sqlCollector.getTransactions(detailId, ACCT_TYPES.PP);
        }

        /// <summary>
        /// Gets the detail record for a given detail ID
        /// </summary>
        /// <param name="detailId">The detail ID.</param>
        /// <returns></returns>
        [Route("api/inquiries/detail/{detailId}")]
        [System.Web.Http.HttpGet]
        public Collector.DataContracts.Dtos.DetailDto getDetailRecord(int detailId)
        {
            return factory.GetDetailDao().Get(detailId);
        }

        /// <summary>
        /// updates details for a detail record and returns the saved record.
        /// </summary>
        /// <param name="detailId">The detail ID.</param>
        /// <param name="updatedDto">Updated detail payload.</param>
        /// <returns></returns>
        [Route("api/inquiries/detail/{detailId}/update")]
        [System.Web.Http.HttpPut]
        public Collector.DataContracts.Dtos.DetailDto updateDetailRecord(int detailId, [FromBody] Collector.DataContracts.Dtos.DetailDto updatedDto)
        {
            return factory.GetDetailDao().Save(updatedDto);
        }

        /// <summary>
        /// Updates account information based on variable levels of updates
        /// </summary>
        /// <param name="dto">account update payload (account, tax year, type, updated fields and how far the update reaches)</param>
        /// <returns>true if the account was updated</returns>
        [Route("api/inquiries/update")]
        [System.Web.Http.HttpPut]
        public bool acctUpdateDetails([FromBody] MelriRia.businessobjects.AccountUpdateDto dto)
        {
            acctDetails a = new acctDetails(Convert.ToInt32(dto.updatedId), dto.taxyear, (ACCT_TYPES)dto.type);
            if (a.id == 0)
            {
                return false;
            }
            return a.updateAcct(1, dto.updatedName, dto.updatedIco, dto.updatedAddr1, dto.updatedAddr2,
                                  dto.updatedCity, dto.updatedState, dto.updatedZip, dto.updatedNote,
                                 ((dto.updatedPIA == 0) ? false : true), dto.updatePrior, dto.updateAll, dto.updatedEmail);
        }
    }
}
