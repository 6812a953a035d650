/*
 * Stores named system settings in the system table and treats the name as the key. Save lets
 * PetaPoco's IsNew decide between insert and update. On update it looks up the existing row by
 * name and takes its id. Every save then reads the setting back by name through get(string).
 */
using System.Collections.Generic;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;
using System.Linq;

namespace Collector.DataAccess.MySql.Dao
{
    public class SystemSettingsDao : ISystemSettingsDao, IAccessible<SystemSettingsDto>
    {
        private readonly IDatabase _database;
        public SystemSettingsDao(IDatabase database)
        {
            _database = database;
        }
        public SystemSettingsDto Save(SystemSettingsDto dto)
        {
            var record = new SystemSettingsTable(dto);

           if(_database.IsNew(dto))
            {
                _database.Insert(record);

            }
            else
            {
                // The stored id is copied onto the record, so Update targets the row with this
                // name whatever id the DTO carried.
                var currentName =_database.First<SystemSettingsTable>("Where name =@0",dto.name); 
                record.id = currentName.id;
                _database.Update(record);
            }
             return get(dto.name);
        }


        /// <summary>
        /// Returns null when no setting has this name.
        /// </summary>
        public SystemSettingsDto get(string name)
        {
            var record = _database.FirstOrDefault<SystemSettingsTable>("Where name =@0", name);
            
           if(record == null) { return null; } else { return record.asDto(); }
        }

        public List<SystemSettingsDto> get()
        {
            // Fetch with a full SELECT statement reads every row of the system table.
            var record = _database.Fetch<SystemSettingsTable>("Select * from system");
            
            if(record == null) { return null; }

            return record.Select((s) => { return s.asDto(); }).ToList();
        }


        public bool Delete(SystemSettingsDto dto)
        {
            // The DTO goes straight to Delete<SystemSettingsTable>, which takes the primary key
            // from it. The result is the number of rows removed.
            var record = _database.Delete<SystemSettingsTable>(dto);

            // Returns true when one or more rows were deleted, and false when none were removed.
            if (record != 0)
            {
                return true;
            }
            return false;

        }



    }
}
