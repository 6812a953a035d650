/*
 * Manages personal-property items (PersProp rows) and their two link tables. court_prop ties an
 * item to a court order and holds the court-assessed value; detail_prop ties an item to a tax bill
 * detail. The reads return an order's items with courtValue standing in for value, or a bill's
 * items by detail id or by account and tax year. SaveForCourtOrder and SaveForTaxBook write the
 * item, then create or update its links through private helpers that build raw SQL and read the
 * link row back. Each delete method removes one link and the item, and leaves the other link table
 * alone.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao
{
    public class PersonalPropertyDao: IPersonalPropertyDao
    {
        private readonly IDatabase _database;
        public PersonalPropertyDao(IDatabase database)
        {
            _database = database;
        }


        /// <summary>
        /// SingleOrDefault returns null when no item has the id. PetaPoco throws if more than one
        /// row matches.
        /// </summary>
        public PersonalPropertyDto GetById(int PersPropID)
        {
            var record = _database.SingleOrDefault<PersPropTable>("where id = @0", PersPropID);
             if (record == null){ return null;}else { return record.asDto(); }
        }

        /// <summary>
        /// The value in each returned DTO is court_prop.courtValue for this order, not
        /// PersProp.value, because the select aliases courtValue as value. This matches
        /// SaveForCourtOrder, which stores the value only on court_prop.
        /// </summary>
        public List<PersonalPropertyDto> GetForCourtOrder(int CourtID)
        {
            var records = _database.Fetch<PersPropTable>(@"Select id, typeId, foreignID,year, make, model, descrip, 
                courtValue as value, vin, lookup, code, lfp  from PersProp pp
                Join court_prop on court_prop.persprop_id = pp.id
                where court_prop.court_id = @0", CourtID);
            if (records == null) { return null; }

            return records.Select((_property) => { return _property.asDto(); }).ToList();
        }
        /// <summary>
        /// Uses the same projection as GetForCourtOrder, narrowed to one item. SaveForCourtOrder
        /// calls it to return the saved item together with its court value.
        /// </summary>
        public PersonalPropertyDto GetIndividualForCourtOrder(int PersPropId, int CourtID)
        {
            var record = _database.First<PersPropTable>(@"Select id, typeId, foreignID,year, make, model, descrip, 
                courtValue as value, vin, lookup, code, lfp  from PersProp pp
                Join court_prop on court_prop.persprop_id = pp.id
                where court_prop.court_id = @0 and pp.id = @1", CourtID ,PersPropId);
            return record.asDto();
        }

        /// <summary>
        /// Selects pp.* unchanged, so value is the item's own stored value. Returns every item
        /// linked to the detail through detail_prop.
        /// </summary>
        public List<PersonalPropertyDto> GetForTaxBill(int DetailID)
        {
            var records = _database.Fetch<PersPropTable>(@"Select pp.* from PersProp pp
                Join detail_prop on detail_prop.persprop_id = pp.id
                where detail_prop.detail_id = @0", DetailID);
            if (records == null) { return null; }

            return records.Select((_property) => { return _property.asDto(); }).ToList();
        }



        /// <summary>
        /// Walks from account to detail to item. acct_detail picks the account's details, detail
        /// limits them to the tax year, and detail_prop yields the items. Two computed columns are
        /// added: nullForeignId is true when foreignId is null, and hasCourtorder is true when at
        /// least one court_prop row references the item. An item linked to several matching details
        /// comes back once for each link.
        /// </summary>
        public List<PersonalPropertyDto> GetForTaxBill(int ownerID, int taxYear )
        {
            var records = _database.Fetch<PersPropTable>(@"Select pp.*, if(pp.foreignId is null, true, false) as nullForeignId,
                (select count(persprop_id) >0
                from court_prop where persProp_id = pp.id)
                as hasCourtorder from PersProp pp
                Join detail_prop on detail_prop.persprop_id = pp.id
                join detail d on d.id = detail_prop.detail_id
                join acct_detail ad on ad.detail_id = d.id
                where ad.acct_id = @0 and d.taxyear = @1", ownerID, taxYear);
            if (records == null) { return null; }

            return records.Select((_property) => { return _property.asDto(); }).ToList();
        }


        /// <summary>
        /// Saves an item that belongs to a court order and links it to both the order and a bill
        /// detail. The item's value moves to court_prop.courtValue, and the PersProp row is saved
        /// with value 0. Both existence checks run before any write, so insert or update is decided
        /// from the state at entry.
        /// </summary>
        public PersonalPropertyDto SaveForCourtOrder(PersonalPropertyDto dto, int CourtID, int DetailId)
        {
            var persPropRecord = new PersPropTable(dto);

            // Example: a DTO with value 1500 stores 1500 in court_prop.courtValue and 0 in
            // PersProp.value. GetIndividualForCourtOrder then reports 1500 again through the
            // courtValue alias.
            var courtValue = persPropRecord.value;
            persPropRecord.value = 0;//dont save the valu in persProp.

            bool insert =  _database.SingleOrDefault<PersPropTable>("Where id = @0", persPropRecord.id) == null;
            // Decides whether the court_prop link for this order and item needs an insert or an
            // update.
            bool courtInsert = _database.SingleOrDefault<courtPropTable>("Where court_id = @0 and persprop_id = @1", CourtID, dto.id) == null;

            try
            {
                    if (insert)    // we are inserting a new personal property record
                    {
                        // The links below are written with persPropRecord.id as it stands after
                        // this Insert.
                        _database.Insert(persPropRecord);

                    GetById(persPropRecord.id);

                    var courtPropRecord = new CourtPropertyDto
                    {
                                     court_id = CourtID,
                                     persprop_id  = persPropRecord.id,
                                     courtValue = courtValue
                    };
                        // Picks insert or update for the court link using the check made before
                        // the item was inserted.
                        if (courtInsert)
                        {
                            InsertCourtProp(courtPropRecord);
                        }
                        else
                        { UpdateCourtProp(courtPropRecord); }


                    var detailRecord = new DetailPropDto
                    {
                            detail_id = DetailId,
                            persProp_id = persPropRecord.id
                    };
                     // In the new-item branch the detail_prop link is always inserted, with no
                     // check for an existing link.
                     InsertdetailProp(detailRecord);

                    _database.Update(persPropRecord);
                    }
                    else    // match found so we are doing an update
                    {

                    // first update the courtprop join table
                    var courtPropRecord = new CourtPropertyDto
                    {
                        court_id = CourtID,
                        persprop_id = persPropRecord.id,
                        courtValue = courtValue
                    };
                        // For an existing item, a court link that is already present is updated in
                        // place. The order's value for the item is overwritten rather than
                        // duplicated.
                        if (courtInsert)
                        {

                           InsertCourtProp(courtPropRecord);
                        }
                        else
                        {
                            UpdateCourtProp(courtPropRecord);
                        }

                        //next update the persprop record
                        _database.Update(persPropRecord);

                        var detailRecord = new DetailPropDto
                        {
                            detail_id = DetailId,
                            persProp_id = persPropRecord.id
                        };
                        // For an existing item the detail link is updated, or created when no link
                        // row exists for this bill.
                        if (_database.SingleOrDefault<DetailPropTable>("Where persprop_id = @0 and detail_id = @1", persPropRecord.id, DetailId) == null)
                        {
                            InsertdetailProp(detailRecord);
                        }
                        else { UpdateDetailProp(detailRecord); }

                }
            }
            catch
            {
                // Any failure reaches the caller after whatever writes had already run.
                throw;
            }

            // Reads the item back through the court-order projection, so the returned value is the
            // court value just stored.
            return GetIndividualForCourtOrder(persPropRecord.id, CourtID);
        }

        /// <summary>
        /// Saves an item for a tax bill detail and keeps the item's own value on PersProp. It also
        /// makes sure a detail_prop link to the detail exists. Both existence checks use the id
        /// from the incoming DTO and run before any write.
        /// </summary>
        public PersonalPropertyDto SaveForTaxBook(PersonalPropertyDto dto, int DetailID)
        {
            var record = new PersPropTable(dto);

            bool insert = _database.SingleOrDefault<PersPropTable>("Where id = @0", record.id) == null;
            bool isInsertdetailProp = _database.SingleOrDefault<DetailPropTable>("Where persprop_id = @0 and detail_id = @1", record.id, DetailID) == null;

            if (insert)   // Save here is for an insert
            {
                _database.Insert(record);

                var newDetailPropDto = new DetailPropDto
                {
                    detail_id = DetailID,
                    persProp_id = record.id
                };
                // For a new item, the link is inserted unless a row already exists under that id.
                // In that case only its trans_id is refreshed.
                if (isInsertdetailProp)
                {
                    InsertdetailProp(newDetailPropDto);
                }
                else { UpdateDetailProp(newDetailPropDto); }

            }
            else  // Save here is for an Update
            {

               
                
                // For an existing item, the link is written first and the item row is updated
                // after it.
                var newDetailPropDto = new DetailPropDto
                {
                    detail_id = DetailID,
                    persProp_id = record.id
                };
                if (isInsertdetailProp)
                {
                    InsertdetailProp(newDetailPropDto);
                }
                else { UpdateDetailProp(newDetailPropDto); }

                _database.Update(record);
            }


            GetById(record.id);

           // Returns a DTO built from the in-memory record, not a row read back from the database.
           if(record == null) { return null; }else { return record.asDto(); }

        }



        #region HelperSave Operations

        /// <summary>
        /// Sets courtValue on the court_prop row keyed by order and item, then reads that row back
        /// so the caller sees the stored value.
        /// </summary>
        private CourtPropertyDto UpdateCourtProp(CourtPropertyDto dto)
        {
            var record = new courtPropTable(dto);
            // Sql.Builder gives a new Sql instance each time it is read, so each helper starts
            // from an empty query.
            var query = Sql.Builder;
            query
             .Append("update Court_Prop")
             .Append("set courtvalue=@0", dto.courtValue)
             .Append(" where court_id=@0 and persprop_id=@1;", dto.court_id, dto.persprop_id);

            _database.Execute(query);

            var storeRecord = _database.First<courtPropTable>("where court_id=@0 and persprop_id=@1", dto.court_id, dto.persprop_id);

            if (storeRecord == null) { return null; }


            return storeRecord.asDTO();
        }

        private CourtPropertyDto InsertCourtProp(CourtPropertyDto dto)
        {
            var record = new courtPropTable(dto);
            var query = Sql.Builder;
            query
            .Append("insert Court_Prop (court_id, persprop_id, courtValue)")
            .Append("values (@0", dto.court_id)
            .Append(", @0",  dto.persprop_id) 
            .Append(", @0)", dto.courtValue);

            _database.Execute(query);

            var  newCourtProp = _database.First<courtPropTable>("where court_id=@0 and persprop_id=@1", dto.court_id, dto.persprop_id);

            if (newCourtProp == null) { return null; }

            return newCourtProp.asDTO();
        }

        /// <summary>
        /// Only trans_id changes, and COALESCE keeps the existing trans_id when the DTO's is null.
        /// For example, a null trans_id leaves the row unchanged, while trans_id 42 replaces the
        /// stored one.
        /// </summary>
        private DetailPropDto UpdateDetailProp(DetailPropDto dto)
        {
            var record = new DetailPropTable(dto);

            var query = Sql.Builder;

             query.Append("update Detail_Prop")
                .Append(" set trans_id=COALESCE(@0, trans_id)", dto.trans_id)
                .Append(" where persprop_id=@0 and detail_id=@1 ", dto.persProp_id, dto.detail_id);
            _database.Execute(query);

            var otherrecord = _database.First<DetailPropTable>("where persprop_id=@0 and detail_id=@1", dto.persProp_id, dto.detail_id);

            if (otherrecord == null) { return null; }

            return otherrecord.asDto();

        }

        /// <summary>
        /// PetaPoco Save inserts or updates based on the primary key. Unlike the court-order path,
        /// value is stored on PersProp as given, and no links are touched.
        /// </summary>
        public PersonalPropertyDto UpdatePersProp(PersonalPropertyDto dto)
        {
            var persPropRecord = new PersPropTable(dto);

            _database.Save(persPropRecord); 

            return persPropRecord.asDto();
        }

        /// <summary>
        /// Creates the link with only the two keys in the insert, so trans_id is not set here. It
        /// then reads the row back by those keys.
        /// </summary>
        private DetailPropDto InsertdetailProp(DetailPropDto dto)
        {
            var record = new DetailPropTable(dto);
            var query = Sql.Builder;
             query
            .Append("insert into Detail_Prop")
            .Append("(persprop_id, detail_id)")
            .Append(" values( @0", dto.persProp_id)
            .Append(", @0)", dto.detail_id);
            _database.Execute(query);

            var otherRecord = _database.First<DetailPropTable>("where persprop_id=@0 and detail_id=@1", dto.persProp_id, dto.detail_id);

            if (otherRecord == null) { return null; }
            return otherRecord.asDto();
        }

        /// <summary>
        /// Will delete the BIZ persProp and detailprop records (but not CourtProp).
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="Detail_id"></param>
        public void DeleteDetailPersProp(PersonalPropertyDto dto, int Detail_id)
        {
            var query = Sql.Builder;
            query
                .Append("Delete from Detail_Prop")
                .Append("where ")
                .Append("detail_id=@0", Detail_id)
                .Append(" and persProp_id=@0 ", dto.id);

            _database.Execute(query);

            // The item row is deleted by its primary key after its link for this detail has been
            // removed.
            var record = new PersPropTable(dto);

            _database.Delete(record);

        }
        /// <summary>
        /// Delete Court order PersProp records and CourtProp records (but not the detailProp).
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="Court_id"></param>
        public void DeleteCourtPersProp(PersonalPropertyDto dto, int Court_id)
        {


            // Removes only this order's court_prop row for the item, then deletes the item row
            // itself.
            var courtQuery = Sql.Builder;

           courtQuery
                .Append("Delete from Court_Prop")
                .Append("where")
                .Append("Court_id= @0", Court_id)
                .Append("and persProp_id=@0 ", dto.id);
            _database.Execute(courtQuery);

            var record = new PersPropTable(dto);
            _database.Delete(record);


        }
        #endregion 
    }
}
