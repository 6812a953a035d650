/*
 * Reads and writes detail rows through a PetaPoco IDatabase, and turns each DetailTable row into a
 * DetailDto with AsDto. A detail can be looked up by id, by tax year, by tax year and account type
 * through the acct_detail join, by account, year and type together, or by parcel and year. Save
 * inserts or updates depending on whether the id already exists. It then reads the row back
 * through Get(int), so the caller gets what the database stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
    public class DetailDao : IDetailDao, IAccessible<DetailDto>
    {
        /// <summary>
        /// The database session comes from the constructor and every query in this class uses it.
        /// The class never opens or disposes it.
        /// </summary>
        private readonly IDatabase _database;


        public DetailDao(IDatabase database)
        {
            _database = database;
        }
           #region//_______________ GET //_______________

        /// <summary>
        /// Returns null when no detail row has the given id.
        /// </summary>
        public DetailDto Get(int DetailId)
        {

            var record = _database.FirstOrDefault<DetailTable>("where id = @0", DetailId);
            if (record == null) { return null; }

            return record.AsDto();
        }
        /// <summary>
        /// Only the Year part of the DateTime is used. For example, any date in year N matches the
        /// rows whose taxYear is N.
        /// </summary>
        public List<DetailDto> Get(DateTime Year)
        {
            var record = _database.Fetch<DetailTable>("where taxYear = @0 ", Year.Year);

            if (record == null) { return null; }

            return record.Select((DetailTable detailrecord) => { return detailrecord.AsDto(); }).ToList();
        }
        /// <summary>
        /// Joins detail to acct_detail so rows can be filtered by account type. A detail linked to
        /// several accounts of the same type comes back once for each link.
        /// </summary>
        public List<DetailDto> Get(DateTime Year, int Type)
        {
            var records = _database.Fetch<DetailTable>(Sql.Builder.Append("SELECT *, acct_type FROM detail ")
                                                      .Append("join acct_detail on (acct_detail.detail_id = detail.id)")
                                                      .Append("where detail.taxYear = @0 and acct_type = @1 ", Year.Year, Type));

            if (records == null) { return null; }

            return records.Select((DetailTable detailrecord) => { return detailrecord.AsDto(); }).ToList();
        }
        /// <summary>
        /// Unlike the overload above, Year is a plain int here. The result is the first row that
        /// matches the account, the year and the type.
        /// </summary>
        public DetailDto Get(int AcctIDToGet, int Year, int Type)
        {
            var records = _database.First<DetailTable>(Sql.Builder.Append("SELECT *, acct_type FROM detail ")
                                                      .Append("join acct_detail on (acct_detail.detail_id = detail.id)")
                                                      .Append("where detail.taxYear = @0 and acct_type = @1 and acct_detail.acct_id = @2", Year, Type, AcctIDToGet));

            if (records == null) { return null; }

            return records.AsDto();
        }
        #endregion //______________ GET ______

        #region//_______________ SAVE &  DELETE //_______________
        /// <summary>
        /// The id in the DTO picks the branch. If no row has that id the record is inserted;
        /// otherwise Update replaces the stored columns.
        /// </summary>
        public DetailDto Save(DetailDto _detailDto)
        {
            var record = new DetailTable(_detailDto);

            if (_database.SingleOrDefault<DetailTable>("where id = @0", record.id) == null)
            {

                _database.Insert(record);
            }
            else
            {

                _database.Update(record);

            }

            // Reads the row back so the caller gets the stored values, including any the database
            // filled in.
            return Get(record.id);
        }
        public void Delete(DetailDto DetailDto)
        {
            // The DetailTable is built from the DTO, so the delete uses whatever primary key that
            // record maps.
            var record = new DetailTable(DetailDto);

            _database.Delete(record);



        }

        public DetailDto GetByParcelId(int parcelId, int Year)
        {
            var record = _database.First<DetailTable>("select * from detail where parcel_id = @0 and taxyear = @1;", parcelId, Year);
            if (record == null) { return null; }


            return record.AsDto();
        }

        /// <summary>
        /// Calls the database function getCityStkrFees with the detail id and the onlyUnPaid flag,
        /// and returns the single scalar it produces.
        /// </summary>
        public decimal GetVehicleFeesForDetail(int DetailId, bool onlyUnPaid)
        {
            return _database.Query<decimal>("select getCityStkrFees(@0, @1)", DetailId, onlyUnPaid).First();
        }
        #endregion//________________ SAVE & GET ______
    }


}
