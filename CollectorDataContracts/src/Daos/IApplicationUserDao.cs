/*
 * Declares application user access: lookup by id, GetAuthenticatedUser taking a password, listing
 * users, and saving a user.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IApplicationUserDao
    {
        ApplicationUserDto Get(string UserId);
        ApplicationUserDto GetAuthenticatedUser(string UserId, string password);
        List<ApplicationUserDto> Get();
        ApplicationUserDto Save(ApplicationUserDto UserDto);
    }
}
