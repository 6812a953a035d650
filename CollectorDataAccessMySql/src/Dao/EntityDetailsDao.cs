/*
 * Holds the entity-detail data access class, which stores the IDatabase passed to its constructor.
 * Each of its four operations throws NotImplementedException when called. It implements both
 * IEntityDetailsDao and IAccessible<EntityDetailsDto>, so a caller reaching it through either
 * interface gets the same exception.
 */
using System;
using System.Collections.Generic;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
   public class EntityDetailsDao : IEntityDetailsDao, IAccessible<EntityDetailsDto>
    {
        private readonly IDatabase _database;


        public EntityDetailsDao(IDatabase database)
        {
            _database = database;
        }

        public void DaveEntity(EntityDetailsDto dto)
        {
            throw new NotImplementedException();
        }

        public void DeleteEntity(EntityDetailsDto dto)
        {
            throw new NotImplementedException();
        }

        public List<EntityDetailsDto> getForTaxYear(int taxYear)
        {
            throw new NotImplementedException();
        }

        public EntityDetailsDto Save(EntityDetailsDto item)
        {
            throw new NotImplementedException();
        }
    }
}
