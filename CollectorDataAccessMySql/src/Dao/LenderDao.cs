/*
 * Reads lender rows straight into lenderDto objects, with no separate table class. It can return
 * all rows, one row by lenderid, or the rows whose active flag is 1 or 0.
 */
using System.Collections.Generic;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class LenderDao: ILenderDao {
        private readonly IDatabase _database;
        public LenderDao(IDatabase database) {
            _database = database;
        }

        public List<lenderDto> get() {
            return _database.Fetch<lenderDto>("select * from lender");
        }

        public lenderDto get(int id) {
            // Uses First rather than FirstOrDefault, so a lenderid with no row raises an exception
            // instead of returning null.
            return _database.First<lenderDto>("select * from lender where lenderid = @0", id);
        }

        public List<lenderDto> getActive() {
            return _database.Fetch<lenderDto>("select * from lender where active = 1");
        }

        public List<lenderDto> getInactive() {
            return _database.Fetch<lenderDto>("select * from lender where active = 0");
        }
    }
}
