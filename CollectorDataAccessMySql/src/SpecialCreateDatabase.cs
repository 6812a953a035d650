/*
 * Sets up a MySQL database from outside the application. It checks whether a connection opens,
 * creates the database through the mysql command-line client when it does not, and runs a schema
 * script through PetaPoco. Both the create and load steps call CheckIfDatabaseExists first.
 * Creation proceeds only when the connection fails, and loading only when it succeeds, so the
 * expected order is CreateDatabase, then LoadSchema.
 */
using Collector.DataAccess.MySql;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using System;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using PetaPoco;
using Collector.DataContracts;

namespace Collector.DataAccess.MySql
{
    public class SpecialCreateDatabase : ISpecialCreateDatabase
    {
        /// <summary>
        /// Treats any successful connection open as proof the database exists; any exception,
        /// including a bad password or an unreachable server, is written to the console and gives
        /// false.
        /// </summary>
        public bool CheckIfDatabaseExists(string DatabaseConnectionStringName)
        {
            IDatabase _database = new Database(DatabaseConnectionStringName);
            try
            {
                _database.OpenSharedConnection();
                return true;
            }
            catch (Exception e)
            {
                Console.Write(e.ToString());
                return false;
            }



        }
        public bool CreateDatabase(string ConnectionStringName, string UserId, string Pwd, string DataBaseName)
        {
            // The mysql client is started only when the configured connection cannot open.
            if (!CheckIfDatabaseExists(ConnectionStringName))
            {
                var fileName = "mysql";
                // The mysql client takes its password attached directly to -p with no space, so
                // the quoted password is joined right after it.
                var args = " -u " + QuoteArgument(UserId) + " -p" + QuoteArgument(Pwd);
                // Doubling backticks keeps the name inside one quoted identifier, e.g. my`db
                // becomes create database `my``db`; a null name gives an empty identifier.
                var createSql = "create database `" + (DataBaseName ?? "").Replace("`", "``") + "`";

                
                new Process();
                Process process = Process.Start(fileName, args + " -e " + QuoteArgument(createSql));
                // Blocks until the client exits, then reports true without reading its exit code.
                process.WaitForExit();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Wraps a value in double quotes following the Windows command-line parsing rules, so it
        /// reaches the child process as one argument.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Doubles any backslashes that come before a quote and escapes the quote itself, e.g.
            // ab"c becomes ab\"c, and a\"b becomes a\\\"b.
            var escaped = Regex.Replace(value ?? "", @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote, e.g. dir\
            // becomes "dir\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", @"$1$1");
            return "\"" + escaped + "\"";
        }
        public bool LoadSchema(string ConnectionStringName, string UserId, string Pwd, string DataBaseName, string PathToSqlFile)
        {
            if(CheckIfDatabaseExists(ConnectionStringName))
            {
                // The whole file is sent to Execute as one command text.
                string createSchema = File.ReadAllText(PathToSqlFile);
                IDatabase _database = new Database(ConnectionStringName);
                // Execute returns the affected row count, and the method reports true only when
                // that count is 0.
                if(_database.Execute(createSchema) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }               
            }
            else
            {
                return false;
            }
           

        }
        /// <summary>
        /// Round-trips a row through the system settings DAO: it saves a test record and, if the
        /// save returned a positive id, deletes it again. The result is whatever Delete returns, or
        /// false when no id came back.
        /// </summary>
        private bool TestDatabaseSystemTable(string ConnectionStringName)
        {
            PersistenceFactory _pf = new PersistenceFactory(ConnectionStringName);
            ISystemSettingsDao sysSql = _pf.GetSystemSettingsDao();
            SystemSettingsDto sysSqlTest = new SystemSettingsDto();
            sysSqlTest.val = "test";
            sysSqlTest.name = "test";
            sysSqlTest.note = "test";
            SystemSettingsDto sysSqlSaveReturn = new SystemSettingsDto();
            sysSqlSaveReturn = sysSql.Save(sysSqlTest);

            bool bID = sysSqlSaveReturn.id > 0 ? true : false;
            bool bDel = false;
            if(bID)
            { 
            bDel = sysSql.Delete(sysSqlSaveReturn);
            }
            return bDel;





        }
    }
}
