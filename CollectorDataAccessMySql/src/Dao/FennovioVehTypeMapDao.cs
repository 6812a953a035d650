/*
 * Loads every row of fennovio_veh_type_map and returns each one converted with asDto, in the order
 * the database returns them, with no filtering.
 */
using System.Collections.Generic;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class FennovioVehTypeMapDao : IFennovioVehTypeMapDao {
        private readonly IDatabase _database;
        public FennovioVehTypeMapDao(IDatabase database)
        {
            _database = database;
        }

        public List<fennovioVehTypeMapDto> get()
        {
            var result = new List<FennovioVehTypeMap>();
            // The empty list created above is replaced by the fetched one. A table with no rows
            // yields an empty result list.
            result = _database.Fetch<FennovioVehTypeMap>("select * from fennovio_veh_type_map;");

            var dto = new List<fennovioVehTypeMapDto>();
            foreach (var mapRow in result)
            {
                dto.Add(mapRow.asDto());
            }

            return dto;
        }
    }
}
