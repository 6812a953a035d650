/*
 * Queries the printinfo table and maps rows straight to PrintInfoDto. Rows can be selected by a
 * time range, by a single day, by a range plus a report type prefix, or newest first by id.
 */
using System;
using System.Collections.Generic;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class PrintInfoDao : IPrintInfoDao, IAccessible<PrintInfoDto> {
        private readonly IDatabase _database;
        public PrintInfoDao(IDatabase database) {
            _database = database;
        }

        /// <summary>
        /// Both bounds are inclusive. An end value with a midnight time excludes later prints on
        /// that day.
        /// </summary>
        public List<PrintInfoDto> Get(DateTime start, DateTime end) {
            return _database.Fetch<PrintInfoDto>("select * from printinfo where printtime >= @0 and printtime <= @1", start, end);
        }

        public List<PrintInfoDto> Get(DateTime date) {
            // Matches printtime values whose text starts with the date as yyyy-MM-dd, so every
            // time on that calendar day is included and the time part of date is ignored.
            return _database.Fetch<PrintInfoDto>("select * from printinfo where printtime like @0", date.ToString("yyyy-MM-dd") + "%");
        }

        /// <summary>
        /// reportType is a prefix match, so an empty string matches every report type within the
        /// range.
        /// </summary>
        public List<PrintInfoDto> Get(DateTime start, DateTime end, string reportType) {
            return _database.Fetch<PrintInfoDto>("select * from printinfo where printtime >= @0 and printtime <= @1 and reporttype like @2",
                                                 start, end, reportType + "%");
        }

        public List<PrintInfoDto> GetRecent(int count) {
            // count feeds LIMIT, so at most count rows come back with the highest ids first.
            return _database.Fetch<PrintInfoDto>("select * from printinfo order by id desc limit @0", count);
        }


        public PrintInfoDto Save(PrintInfoDto s) {
            return new PrintInfoDto();
        }
    }
}
