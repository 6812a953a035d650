/*
 * Turns a PetaPocoProviders value into the provider name string that PetaPoco's Database
 * constructor accepts, as used by PersistenceFactory.
 */
using System;

namespace Collector.DataAccess.MySql
{
    public static class PetaPocoProvidersExtensions
    {
        /// <summary>
        /// Only five members are mapped, and SQLite keeps its mixed casing; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string AsStandardProviderName(this PetaPocoProviders val)
        {
            switch (val)
            {
                case PetaPocoProviders.MySql:
                    return "MySql";
                case PetaPocoProviders.MariaDb:
                    return "MariaDb";
                case PetaPocoProviders.SqlServer:
                    return "SqlServer";
                case PetaPocoProviders.SqlServerCe:
                    return "SqlServerCe";
                case PetaPocoProviders.Sqlite:
                    return "SQLite";
                default:
                    throw new ArgumentOutOfRangeException(nameof(val), val, null);
            }
        }
    }

}
