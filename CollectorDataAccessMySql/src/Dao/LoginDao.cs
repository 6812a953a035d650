/*
 * Looks up a login row whose un and pwd columns both equal the given values. Both values are
 * passed as query parameters, not inlined into the SQL.
 */
using System;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class LoginDao : ILoginDao {
        private readonly IDatabase _database;

        public LoginDao(IDatabase database) {
            _database = database;
        }

        public LoginDto get(string userName, string password) {
            LoginTable result = _database.FirstOrDefault<LoginTable>("where un = @0 and pwd = @1", userName, password);
            // A failed match gives a new, empty LoginDto rather than null, so callers must inspect
            // its contents to tell success from failure.
            return result == null ? new LoginDto() : result.asDto();
        }

        /// <summary>
        /// Any call to UpdateLastLogin throws NotSupportedException.
        /// </summary>
        public void UpdateLastLogin(DateTime lastLoginTime) {
            throw new NotSupportedException();
        }
    }
}
