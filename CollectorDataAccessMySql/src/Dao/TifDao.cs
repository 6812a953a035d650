/*
 * Loads all rows from the tifs table and converts each one with asDto, returning an empty list
 * when there are none.
 */
using System.Collections.Generic;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
    public class TifDao : ITifDao
    {
        private readonly IDatabase _database;
        public TifDao(IDatabase database)
        {
            _database = database;
        }

        public List<TifDto> GetTifs()
        {
            var result = new List<TifTable>();
            // The SQL starts at FROM, so PetaPoco supplies the SELECT column list for TifTable.
            result = _database.Fetch<TifTable>(" from tifs;");
           
            var tifDto = new List<TifDto>();
            foreach (var tif in result)
            {
                tifDto.Add(tif.asDto());
            }
            return tifDto;
        }

        public TifDto GetTif(int index) {
            return null;
        }
    }
}
