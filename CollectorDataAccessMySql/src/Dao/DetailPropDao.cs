/*
 * Keeps the detail_prop link rows that tie a personal-property item (persprop_id) to a detail
 * (detail_id). These rows are keyed by that pair, not by a single id. Save inserts the link when
 * the pair is missing; otherwise it runs a hand-built UPDATE. Either way it then reads the link
 * back through Get.
 */
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
    public class DetailPropDao : IDetailPropDao, IAccessible<DetailPropDto>
    {
        private readonly IDatabase _database;


        public DetailPropDao(IDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// Finds the link by its two-column key: item first, then detail.
        /// </summary>
        public DetailPropDto Get(int perspropid, int detailid)
        {
            var record = new DetailPropTable();

            record = _database.First<DetailPropTable>("where persprop_id = @0 and detail_id = @1", perspropid, detailid);

            if (record == null) { return null; }


            return record.asDto();
        }

        public DetailPropDto Save(DetailPropDto dto)
        {
            var record = new DetailPropTable(dto);

            if (_database.SingleOrDefault<DetailPropTable>("where Detail_id = @0 and persprop_id = @1", dto.detail_id, dto.persProp_id) == null)
            {
                _database.Insert(record);
            }
            else
            {
                // Every Append numbers its own parameters from @0. PetaPoco renumbers them when
                // the fragments are joined, so the @0 in each fragment binds to that fragment's
                // own value.
                Sql query = new Sql().Append("update detail_prop")
                                              .Append("set")
                                              .Append("persprop_id = @0", dto.persProp_id)
                                              .Append(", detail_id = @0", dto.detail_id);
                                            // trans_id is written only when the DTO carries one. A
                                            // null trans_id leaves the stored value as it was.
                                            if (dto.trans_id != null)
                                            {
                                                query.Append(", trans_id = @0", dto.trans_id);
                                            }
                                               query .Append("where persprop_id = @0 and detail_id = @1", dto.persProp_id, dto.detail_id);

                var outCome =  _database.Execute(query);
            }
            // Reads the link back by the same pair, so the returned DTO shows the stored trans_id.
            return Get(dto.persProp_id, dto.detail_id);
        }


    }

}
