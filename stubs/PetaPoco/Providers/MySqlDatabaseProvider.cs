// Stand-in for PetaPoco (micro-ORM, not served here): the MySQL / MariaDB provider over MySql.Data.
using System.Data.Common;
using PetaPoco.Core;

namespace PetaPoco.Providers
{
    public class MySqlDatabaseProvider : IProvider
    {
        public DbProviderFactory GetFactory()
        {
            return MySql.Data.MySqlClient.MySqlClientFactory.Instance;
        }

        public string EscapeSqlIdentifier(string sqlIdentifier)
        {
            return "`" + sqlIdentifier.Replace("`", "``") + "`";
        }

        public string GetInsertIdSql()
        {
            return "; SELECT LAST_INSERT_ID();";
        }
    }

    /// <summary>Any other ADO.NET provider found by its invariant name.</summary>
    public class GenericDatabaseProvider : IProvider
    {
        private readonly string _invariantName;

        public GenericDatabaseProvider(string invariantName) { _invariantName = invariantName; }

        public DbProviderFactory GetFactory() { return DbProviderFactories.GetFactory(_invariantName); }

        public string EscapeSqlIdentifier(string sqlIdentifier) { return "[" + sqlIdentifier + "]"; }

        public string GetInsertIdSql() { return "; SELECT SCOPE_IDENTITY();"; }
    }
}
