/*
 * Reads and writes parcel rows through PetaPoco, and maps each ParcelTable row to a ParcelDto with
 * asDto. A parcel can be found by id, by tax year, by formatted or unformatted parcel number, by
 * TIF id, or by formatted number and year together. Save inserts or updates depending on whether
 * the id exists, then reads the row back through Get(int).
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
    public class ParcelDao : IParcelDao, IAccessible<ParcelDto>
    {
        private readonly IDatabase _database;


        public ParcelDao(IDatabase database)
        {
            _database = database;
        }
        #region//_______________ GET //_______________
        public ParcelDto Get(int _parcelId)
        {
            var record = _database.First<ParcelTable>("where id = @0", _parcelId);
            if (record == null) { return null; }

            return record.asDto();
        }

        /// <summary>
        /// Returns every parcel in the given tax year. The list is empty when none match.
        /// </summary>
        public List<ParcelDto> GetByYear(int Year)
        {
            var record = _database.Fetch<ParcelTable>("where taxyear = @0", Year);
            if (record == null) { return null; }

            return record.Select((ParcelTable _parcel) => { return _parcel.asDto(); }).ToList();
        }

        /// <summary>
        /// Returns all rows with this formatted number across every tax year. GetByFormattedAndYear
        /// narrows the search to one year.
        /// </summary>
        public List<ParcelDto> Get(string formattedParcel)
        {
            var record = _database.Fetch<ParcelTable>("where formattedParcel = @0", formattedParcel);
            if (record == null) { return null; }

            return record.Select((ParcelTable _parcel) => { return _parcel.asDto(); }).ToList();
        }
/// <summary>
/// Works like Get(string), but matches the parcel column instead of formattedParcel.
/// </summary>
public List<ParcelDto> GetUnformatted(string unformattedparcel)
        {
            var record = _database.Fetch<ParcelTable>("where parcel = @0", unformattedparcel);
            if (record == null) { return null; }

            return record.Select((ParcelTable _parcel) => { return _parcel.asDto(); }).ToList();
        }
        /// <summary>
        /// Selects the parcels whose tifsId equals the given id.
        /// </summary>
        public List<ParcelDto> GetbyTif(int tifId)
        {
            var record = _database.Fetch<ParcelTable>("where tifsId = @0", tifId);
            if (record == null) { return null; }

            return record.Select((ParcelTable _parcel) => { return _parcel.asDto(); }).ToList();

        }
        #endregion // _______________ GET _______________ 

        #region//______________  SAVE & DELETE //______________ 
        /// <summary>
        /// The DTO's id decides between Insert and Update. The stored row is read back before
        /// returning, so the caller sees what was saved.
        /// </summary>
        public ParcelDto Save(ParcelDto _parcelDto)
        {
            var record = new ParcelTable(_parcelDto);


            if (_database.SingleOrDefault<ParcelTable>("where id = @0", record.id) == null)
            {
                _database.Insert(record);
            }
            else
            {
                _database.Update(record);

            }

            return Get(record.id);
        }

        /// <summary>
        /// Returns the first parcel that matches both the formatted number and the tax year.
        /// </summary>
        public ParcelDto GetByFormattedAndYear(string formattedParcel, int Year)
        {
            var record = _database.First<ParcelTable>("where formattedParcel = @0 and taxYear = @1", formattedParcel, Year);

            if (record == null) return null;


            return record.asDto();
        }
    }
        #endregion //______________ SAVE & DELETE//______________ 

}
