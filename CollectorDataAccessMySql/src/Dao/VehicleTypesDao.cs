/*
 * Reads and maintains vehicle type rows keyed by typeid, converting rows with toDto. Save checks
 * whether the typeid exists to choose between insert and update, then re-reads to return a DTO.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class VehicleTypesDao : IVehicleTypesDao, IAccessible<VehicleTypesDto> {
        private readonly IDatabase _database;
        public VehicleTypesDao(IDatabase database) {
            _database = database;
        }

        public void delete(VehicleTypesDto dto) {
            // The row is removed by the key carried in the entity built from the DTO.
            var entity = new VehicleTypesTable(dto);
            _database.Delete(entity);
        }

        public VehicleTypesDto get(int id) {
            VehicleTypesTable result = _database.FirstOrDefault<VehicleTypesTable>("where typeid = @0", id);
            return result == null ? null : result.toDto();
        }

        public List<VehicleTypesDto> getListofVehicleTypes() {
            // Sorted by typeId descending, so the first element is the type with the highest
            // typeId.
            List<VehicleTypesTable> results = _database.Query<VehicleTypesTable>("where 1=1 Order by typeId desc").ToList();
            if (results == null) return null;
            return results.Select(vehType => vehType.toDto()).ToList();
        }

        public VehicleTypesDto Save(VehicleTypesDto dto) {
            var entityToSave = new VehicleTypesTable(dto);
            if (get(entityToSave.typeId) == null) {
                _database.Insert(entityToSave);
                // Returns the row with the highest typeId. That is the new row only when the
                // inserted typeId is the largest in the table.
                return getListofVehicleTypes().FirstOrDefault();
            } else {
                _database.Update(entityToSave);
                return get(entityToSave.typeId);
            }
        }
    }
}
