/*
 * Declares login lookup by name and password; UpdateLastLogin takes only a time and no user
 * identifier.
 */
using System;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ILoginDao
    {
        LoginDto get(string userName, string password);
        void UpdateLastLogin(DateTime lastLoginTime);
    }
}
