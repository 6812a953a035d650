/*
 * Reads and writes court records, joining each court to its tax detail through the detail_court
 * link table so the DTOs also carry detail_id and taxYear. Most queries keep only courts with
 * clerkCode 0. GetForTaxBillPending selects clerkCode 1 instead, and alreadyExists accepts any
 * code below 2. Each query maps CourtTable rows to CourtDto through asDto. Save looks the id up
 * first to choose between insert and update, and writes the detail_court link row only on insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class CourtDao : ICourtDao, IAccessible<CourtDto> {
        private readonly IDatabase _database;
        public CourtDao(IDatabase database) {
            _database = database;
        }

        /// <summary>
        /// The left join on court_prop keeps courts that have no court_prop row, with a null
        /// persprop_id. A court with several court_prop rows comes back once per row.
        /// </summary>
        public List<CourtDto> GetForTaxBillWithPropertyDetail(int DetailId) {
            List<CourtTable> results = _database.Fetch<CourtTable>(
                Sql.Builder.Append(
                    @"SELECT court.*, detail_court.detail_id, detail.taxYear"
                )
                    .Append(
                        @", court_prop.persprop_id FROM court"
                    )
                    .Append(
                        @"join detail_court on (detail_court.court_id = court.id)"
                    )
                    .Append(
                        @"join detail on (detail.id = detail_court.detail_id)"
                    )
                    .Append(
                        @"left join court_prop on court_prop.court_id = court.id"
                    )
                    .Append(
                        @"where detail_id = @0 and court.clerkCode=0", DetailId
                    ));

            if (results == null) return null;
            return results.Select(_court => _court.asDto()).ToList();
        }

        /// <summary>
        /// Same joins and filters as the query above but without court_prop, so each court appears
        /// once per detail_court link for the given detail.
        /// </summary>
        public List<CourtDto> GetForTaxBillSummary(int DetailId) {
            List<CourtTable> results = _database.Fetch<CourtTable>(
                Sql.Builder.Append(
                    @"SELECT court.*, detail_court.detail_id, detail.taxYear")
                    .Append(
                        @" FROM court")
                    .Append(
                        @"join detail_court on (detail_court.court_id = court.id)")
                    .Append(
                        @"join detail on (detail.id = detail_court.detail_id)")
                    .Append(@"where detail_id = @0 and court.clerkCode=0", DetailId));

            if (results == null) return null;
            return results.Select(_court => _court.asDto()).ToList();
        }

        /// <summary>
        /// Builds on GetForTaxBillSummary, whose SQL already limits rows to clerkCode 0, and then
        /// applies that same clerkCode check to the DTOs in memory.
        /// </summary>
        public List<CourtDto> GetForTaxBillApproved(int DetailId) {
            List<CourtDto> results = GetForTaxBillSummary(DetailId);
            if (results == null) return null;
            return results.Where(c => c.clerkCode == 0).ToList();
        }

        /// <summary>
        /// Matches GetForTaxBillSummary except that it selects clerkCode 1 rather than 0.
        /// </summary>
        public List<CourtDto> GetForTaxBillPending(int DetailId) {
            List<CourtTable> results = _database.Fetch<CourtTable>(
                Sql.Builder.Append(
                    @"SELECT court.*, detail_court.detail_id, detail.taxYear")
                    .Append(
                        @" FROM court")
                    .Append(
                        @"join detail_court on (detail_court.court_id = court.id)")
                    .Append(
                        @"join detail on (detail.id = detail_court.detail_id)")
                    .Append(@"where detail_id = @0 and court.clerkCode=1", DetailId));
            if (results == null) return null;
            return results.Select(_court => _court.asDto()).ToList();
        }

        /// <summary>
        /// Searches across all details rather than one. It keeps courts dated on or before
        /// CutOffDate, with the cutoff included, for a single tax year. The `date` column is
        /// backquoted so MySQL reads it as the column name.
        /// </summary>
        public List<CourtDto> get(DateTime CutOffDate, int taxYear) {
            List<CourtTable> results = _database.Fetch<CourtTable>(
                Sql.Builder.Append(
                    @"SELECT court.*, detail_court.detail_id, detail.taxYear")
                    .Append(
                        @" FROM court")
                    .Append(
                        @"join detail_court on (detail_court.court_id = court.id)")
                    .Append(
                        @"join detail on (detail.id = detail_court.detail_id)")
                    .Append(
                        @"where `date` <= @0 and taxYear = @1 and court.clerkCode=0", CutOffDate, taxYear));

            if (results == null) return null;
            return results.Select(_court => _court.asDto()).ToList();
        }

        /// <summary>
        /// The extra join to acct_detail filters by account type. A detail linked to several
        /// acct_detail rows of that type repeats the court once per row.
        /// </summary>
        public List<CourtDto> get(DateTime CutOffDate, int taxYear, int type) {
            List<CourtTable> results = _database.Fetch<CourtTable>(
                Sql.Builder.Append(
                    @"SELECT court.*, detail_court.detail_id, detail.taxYear")
                    .Append(
                        @" FROM court")
                    .Append(
                        @"join detail_court on (detail_court.court_id = court.id)")
                    .Append(
                        @"join detail on (detail.id = detail_court.detail_id)")
                    .Append(
                        @"join acct_detail on (acct_detail.detail_id = detail.id)")
                    .Append(
                        @"where `date` <= @0 and taxYear = @1 and acct_type = @2 and court.clerkCode=0",
                        CutOffDate, taxYear, type));

            if (results == null) return null;
            return results.Select(_court => _court.asDto()).ToList();
        }

        public CourtDto get(int CourtId) {
            CourtTable result = _database.FirstOrDefault<CourtTable>("where id = @0", CourtId);
            return result == null ? null : result.asDto();
        }

        /// <summary>
        /// True when any court row with this docid has clerkCode 0 or 1. Rows with clerkCode 2 or
        /// higher are ignored, so a docid found only on such rows counts as new.
        /// </summary>
        public bool alreadyExists(string docid) {
            CourtTable result = _database.FirstOrDefault<CourtTable>("where docid = @0 and clerkCode < 2", docid);
            return result != null;
        }

        public CourtDto getMostRecent() {
            // Picks the highest id, not the latest date. The always-true 1=1 condition lets the
            // ordering and limit follow a WHERE clause.
            CourtTable result = _database.FirstOrDefault<CourtTable>("where 1=1 order by id desc limit 1");
            return result == null ? null : result.asDto();
        }

        public CourtDto Save(CourtDto CourtOrder) {
            var entityToSave = new CourtTable(CourtOrder);
            // The lookup must run before Insert, because afterwards the row would already exist.
            // An id that matches no row, whatever its value, leads to an insert.
            bool isInsert = get(CourtOrder.id) == null;
            if (isInsert) {
                _database.Insert(entityToSave);
            } else {
                _database.Update(entityToSave);
            }

            // Relies on entityToSave.id holding the row's key after Insert, so the link row points
            // at the court just written.
            var detailCourtRelationship = new DetailCourtTable {
                court_id = entityToSave.id,
                detail_id = CourtOrder.detail_Id
            };
            // An update never adds or changes a link row. A different detail_Id on an existing
            // court therefore does not reach detail_court.
            if (isInsert)
                _database.Insert(detailCourtRelationship);
            // Copied onto the entity before asDto so the returned DTO carries the detail id the
            // caller passed in.
            entityToSave.detail_Id = CourtOrder.detail_Id;
            return entityToSave.asDto();
        }
    }
}
