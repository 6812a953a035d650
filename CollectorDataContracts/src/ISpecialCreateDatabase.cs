/*
 * Declares database setup steps: an existence check by connection string name, creating a
 * database, and loading a schema from a SQL file path, each returning a bool.
 */
namespace Collector.DataContracts
{
    public interface ISpecialCreateDatabase
    {
        bool CheckIfDatabaseExists(string DatabaseConnectionStringName);
        bool CreateDatabase(string ConnectionStringName, string UserId, string Pwd, string DataBaseName);
        bool LoadSchema(string ConnectionStringName, string UserId, string Pwd, string DataBaseName, string PathToSqlFile);
    }
}
