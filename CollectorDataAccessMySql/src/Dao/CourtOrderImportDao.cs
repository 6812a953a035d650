/*
 * Reads and saves court order import records, chiefly to find the ones still to be handled.
 * getunprocessed selects rows by the processed flag. getUnprocessedForNewTaxYear selects rows with
 * a zero success flag and a tax year inside courtordertext. Save inserts or updates depending on
 * whether the id already exists.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class CourtOrderImportDao: ICourtOrderImportDao, IAccessible<CourtOrderImportDto> {
        private readonly IDatabase _database;
        public CourtOrderImportDao(IDatabase database) {
            _database = database;
        }

        ~CourtOrderImportDao(){
            unlock();
        }

        public void lockforprocessing() {
        }

        public void unlock() {
        }

        public List<CourtOrderImportDto> getunprocessed() {
            List<CourtOrderImportTable> result = _database.Fetch<CourtOrderImportTable>("where processed = 0");
            if (result == null) return null;
            return result.Select(courtrecord => courtrecord.asDto()).ToList();
        }

        public List<CourtOrderImportDto> getUnprocessedForNewTaxYear(int taxyear) {
            // For a taxyear N the pattern is %,N,%, so N matches only when a comma sits on both
            // sides of it in the text. A year at the very start or end without a comma on each
            // side is not found.
            List<CourtOrderImportTable> result = _database.Fetch<CourtOrderImportTable>("select * from courtorderimports where success = 0 and courtordertext like @0", "%," + taxyear + ",%");
            if (result == null) return null;
            return result.Select(courtrecord => courtrecord.asDto()).ToList();
        }

        public CourtOrderImportDto get(int id) {
            CourtOrderImportTable result = _database.FirstOrDefault<CourtOrderImportTable>("where id = @0", id);
            return result == null ? null : result.asDto();
        }

        public CourtOrderImportDto Save(CourtOrderImportDto dto) {
            var entityToSave = new CourtOrderImportTable(dto);
            // An id with no existing row, whatever its value, is inserted; otherwise the row with
            // that id is updated.
            if (get(dto.id) == null) {
                _database.Insert(entityToSave);
            } else {
                _database.Update(entityToSave);
            }
            return entityToSave.asDto();
        }
    }
}
