using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using Collector.DataContracts;
using static Collector.DataContracts.Daos.IDetailDao;

namespace MelriRia.controllers
{
    public class ParcelController : ApiController
    {
        private IPersistenceFactory factory;

        public ParcelController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }

        /// <summary>
        /// api/real/formattedparcel/taxyear
        /// shows the parcel inquiry form history for real estate
        /// </summary>
        /// <param name="uparcel">formatted parcel id</param>
        /// <param name="uyear">tax year</param>
        /// <returns>inquiry form history for the given parcel and tax year</returns>
        [Route("api/parcels/{uparcel}/{uyear}")]
        [HttpGet]
        public parcelDetail parcelGetDetails(string uparcel, int uyear)
        {
            var parcel = new parcelDetail(uparcel, (decimal)uyear);
            // don't display parcel units that don't exist.
            if (parcel.uid == 0)
            {
                return null;
            }
            return parcel;
        }

        [HttpGet]
        public inquiryResult parcelGetDetailsID(string parcel, int id)
        {
            return sqlCollector.inquiryHistory(id.ToString(), ACCT_TYPES.REAL, parcel, false);
        }

        [Route("api/parcels/{acctId}/update")]
        [HttpPut]
        public inquiryResult updateParcelRecord(int acctId, [FromBody] Collector.DataContracts.Dtos.ParcelDto dto)
        {
            var parcelDao = factory.GetParcelDao();

            //non-updatable fields
            var originalRecord = parcelDao.Get(dto.id);

            //a zero tif or lender id means none
            dto.tifsId = (dto.tifsId == 0) ? null : dto.tifsId;
            dto.lenderId = (dto.lenderId == 0) ? null : dto.lenderId;

            //non-calculated monetary amounts shouldn't ever change. do not allow the client to deterine these amounts.
            //we will only allow the client to udpate notes, codes, etc.
            dto.calcAcre = originalRecord.calcAcre;
            dto.parcel = originalRecord.parcel;
            dto.id = originalRecord.id;
            //set the dummy parcel flag
            dto.dummyParcel = originalRecord.dummyParcel;

            dto = parcelDao.Save(dto);
            return sqlCollector.inquiryHistory(dto.taxYear + "", ACCT_TYPES.REAL, dto.parcel, false);
        }

        /// <summary>
        /// Updates the codes on the system for a given parcel
        /// </summary>
        /// <param name="records">List<drainageDetailRecord> final correct drainage codes for the parcel</param>
        /// <param name="parcelID">the parcel id which the drainage records wil lapply to</param>
        /// <returns>positive if success</returns>
        [Route("api/parcels/{parcelID}/drainagecodes/update")]
        [HttpPut]
        public bool parcelUpdateDrainageForParcelNumList([FromBody] List<drainageDetailRecord> records, int parcelID)
        {
            return drainageDetailRecord.updateDrainageDetail(records, parcelID);
        }

        [Route("api/parcels/{parcelID}/drainagecodes")]
        [HttpGet]
        public List<drainageDetailRecord> parcelDrainageModelForParcelNum(int parcelID)
        {
            return drainageDetailRecord.getDrainageDetailList(parcelID);
        }

        [Route("api/parcels/{parcel}/{taxyear}/drainagecodes")]
        public List<drainageDetailRecord> parcelDrainageModelForParcelNumEVTANIX(string parcel, string taxyear)
        {
            return drainageDetailRecord.getDrainageDetailList(new parcelDetail(parcel, decimal.Parse(taxyear)).uid);
        }



        [Route("api/parcels/{oldparcel}/{oldyear}")]
        [HttpPut]
        public bool parcelDetailUpdate([FromBody] int userID, string oldparcel, decimal oldyear, [FromBody] parcelInfo updateParcel, [FromBody] detailInfo updateDetail, List<drainageDetailRecord> listOfDrainageRecords)
        {
            parcelDetail parcelD = new parcelDetail(oldparcel, oldyear);
            /* don't attempt to update a parcel unit that doesn't exist. */
            if (parcelD.p.uid == 0)
            {
                return false;
            }
            return parcelD.update(userID, oldparcel, oldyear, updateParcel, updateDetail, listOfDrainageRecords, parcelD.uid);
        }



    }
}
