/*
 * Names the database providers a PetaPoco connection can be set up for.
 */
namespace Collector.DataAccess.MySql
{
    public enum PetaPocoProviders
    {
        MySql,

        MariaDb,

        SqlServer,

        SqlServerCe,

        Sqlite
    };
}
