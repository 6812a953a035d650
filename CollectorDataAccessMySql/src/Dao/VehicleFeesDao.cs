/*
 * Manages vehicle fee rows keyed by the pair of entity code and vehicle type id. Delete and Save
 * run raw SQL and then re-read that pair through GetSpecificVehicleFee to report the outcome.
 * Delete returns true when no row remains, and Save returns the row found after its insert.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class VehicleFeesDao : IVehicleFeesDao, IAccessible<VehicleFeesDto> {
        private readonly IDatabase _database;
        public VehicleFeesDao(IDatabase database) {
            _database = database;
        }

        public bool Delete(VehicleFeesDto dto) {
            Sql sql = Sql.Builder.Append(@"delete from vehiclefees ")
                .Append(@" where typeid = @0 and entitycode = @1", dto.typeId, dto.entitycode);
            _database.Execute(sql);
            var newrow = new VehicleFeesDto();
            // A true result only means no row is left for the pair. That includes the case where
            // none existed before the delete.
            VehicleFeesDto result = GetSpecificVehicleFee(dto.entitycode, dto.typeId);
            return result == null;
        }

        public List<VehicleFeesDto> get() {
            List<VehicleFeesTable> results = _database.Query<VehicleFeesTable>("select * from vehiclefees").ToList();
            if (results == null) return null;
            return results.Select(_vehicleFee => _vehicleFee.asDto()).ToList();
        }

        public List<VehicleFeesDto> GetForEntityCode(int EntityCode) {
            List<VehicleFeesTable> result = _database.Fetch<VehicleFeesTable>("where entitycode = @0", EntityCode);
            if (result == null) return null;
            return result.Select(_vehicleFee => _vehicleFee.asDto()).ToList();
        }

        /// <summary>
        /// Returns the first row for the entity and type pair, or null when there is none.
        /// </summary>
        public VehicleFeesDto GetSpecificVehicleFee(int entitycode, int typeid) {
            VehicleFeesTable result = _database.FirstOrDefault<VehicleFeesTable>(
                "where entitycode = @0 and typeID = @1", entitycode, typeid);
            return result != null ? result.asDto() : null;
        }

        public VehicleFeesDto Save(VehicleFeesDto item) {
            // The insert names no columns, so the table's column order must be typeId, entitycode,
            // fee. Save always inserts, even for a pair that already has a row.
            Sql sql = Sql.Builder.Append(@"insert into vehiclefees")
                .Append(@" values(@0, @1, @2)", item.typeId, item.entitycode, item.fee);
            _database.Execute(sql);

            return GetSpecificVehicleFee(item.entitycode, item.typeId);
        }
    }
}
