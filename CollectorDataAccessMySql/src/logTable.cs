/*
 * Maps one row of the log table, holding userID, type, msg and date under an id key.
 */
using System;
using PetaPoco;
namespace Collector.DataAccess.MySql
{
    [TableName("log")]
    [PrimaryKey("id")]
    public class logTable
    {
        public int id { get; set; }
        public int userID { get; set; }
        public string type { get; set; }
        public string msg { get; set; }
        public DateTime date { get; set; }
        public logTable() { }
    }
}
