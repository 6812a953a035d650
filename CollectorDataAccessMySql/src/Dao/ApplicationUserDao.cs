/*
 * Reads application users through a PetaPoco database supplied by the caller and maps each
 * ApplicationUserTable row to an ApplicationUserDto with AsDto. Save writes a DTO directly into
 * the tblCamaSecurity table.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
    public class ApplicationUserDao : IApplicationUserDao
    {
        private readonly IDatabase _database; 

        public ApplicationUserDao(IDatabase database)
        {
            _database = database;
        }

        public ApplicationUserDto Get(string userId)
        {
            // SingleOrDefault gives null when no row has this UserID, and the method then returns
            // a null DTO; userId is bound as @0 in the SQL fragment.
            var user = _database.SingleOrDefault<ApplicationUserTable>("where UserID = @0 ", userId);

            if (user != null) return user.AsDto();

            return null;
        }

        public ApplicationUserDto GetAuthenticatedUser(string UserId, string password)
        {

            return new ApplicationUserDto();
        }

        public List<ApplicationUserDto> Get()
        {
            var users = _database.Fetch<ApplicationUserTable>("where 1=1");
            if (users == null) return null;

            return users.Select(user => user.AsDto()).ToList();
        }

        public ApplicationUserDto Save(ApplicationUserDto dto)
        {
            var rowsAffected = _database.Insert("tblCamaSecurity", dto);
            return dto;
        }

    }
}
