// Stand-in for PetaPoco (micro-ORM, not served here): the database provider abstraction.
using System.Data.Common;

namespace PetaPoco.Core
{
    /// <summary>What a database engine supplies to Database: its ADO.NET factory and its SQL dialect.</summary>
    public interface IProvider
    {
        DbProviderFactory GetFactory();
        string EscapeSqlIdentifier(string sqlIdentifier);
        /// <summary>SQL appended to an INSERT to read back the new auto-increment id.</summary>
        string GetInsertIdSql();
    }
}
