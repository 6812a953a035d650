/*
 * Writes and removes entity code rows. Each EntityCodesDto is wrapped in an EntityCodesTable and
 * handed to PetaPoco.
 */
using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using PetaPoco;
using Collector.DataContracts.Daos;

namespace Collector.DataAccess.MySql.Dao
{
        public class EntityCodesDao : IEntityCodesDao
        {
            private readonly IDatabase _Database;

            public EntityCodesDao(IDatabase Database)
            {
                _Database = Database;
            }

            public void Delete(EntityCodesDto dto)
            {
                var table = new EntityCodesTable(dto);
                _Database.Delete(table);
            }

            /// <summary>
            /// PetaPoco Save decides between insert and update from the table's primary key. The
            /// returned DTO is built from the same in-memory object, not read back from the
            /// database.
            /// </summary>
            public EntityCodesDto Save(EntityCodesDto dto)
            {
                var table = new EntityCodesTable(dto);

                _Database.Save(table);
                if(table == null) { return null; }

                    return table.asDto();
                }
            }
        }
