/*
 * Writes one log row per call, stamped with the local time of the call. It returns the value
 * Insert gives back, converted to int.
 */
using System;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class LogDao {
        private readonly IDatabase _database;
        public LogDao(IDatabase database) {
            _database = database;
        }

        public int logMessage(int userid, string type, string msg) {
            var log = new logTable();
            log.userID = userid;
            log.type = type;
            log.msg = msg;
            log.date = DateTime.Now;
            return Convert.ToInt32(_database.Insert(log));
        }
    }
}
