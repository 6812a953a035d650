/*
 * Tracks tax sale tracts, each identified by sale year, parcel number and tract number together,
 * along with how many times it was advertised. Reads list a sale year's tracts or fetch one tract
 * by the three-part key. Save checks for that key and either runs a plain INSERT or updates only
 * AdvertisementCount. It then reads the tract back through get.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Mapster;
using Collector.DataContracts.Dtos;
using PetaPoco;
using Collector.DataContracts.Daos;

namespace Collector.DataAccess.MySql.Dao
{
    public class TaxSaleDao : ITaxSaleDao, IAccessible<TaxSaleDto>
    {
        private readonly IDatabase _database;


        public TaxSaleDao(IDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// Returns every tract for the sale year, or an empty list when there are none.
        /// </summary>
        public List<TaxSaleDto> GetTaxSaleTractNumbers(int CurrentSaleYear)
        {
            var records = new List<TaxSaleTable>();
            records = _database.Fetch<TaxSaleTable>("where TaxSaleYear = @0",CurrentSaleYear);
            if (records == null) { return null;}
                   
            return records.Select((TaxSaleTable TractsForSale) => { return TractsForSale.asDto(); }).ToList();
        }

        /// <summary>
        /// Returns null when no tract matches all three key parts.
        /// </summary>
        public TaxSaleDto get(int TaxSaleYear, string ParcelNumber, int TractNumber)
        {
            var record = _database.FirstOrDefault<TaxSaleTable>("where TaxSaleYear = @0 and ParcelNumber = @1 and TractNumber = @2", TaxSaleYear, ParcelNumber, TractNumber);

            if (record == null) { return null;}

            return record.asDto();

        }

        /// <summary>
        /// On an existing tract only AdvertisementCount changes; the key columns serve only to find
        /// the row. Example: saving year Y, parcel P, tract 7 with count 2 inserts on the first
        /// call and sets the count to 2 again on the second.
        /// </summary>
        public TaxSaleDto Save(TaxSaleDto item)
        {
            var record = new TaxSaleTable();



           if (_database.FirstOrDefault<TaxSaleTable>("where TaxSaleYear = @0 and ParcelNumber = @1 and TractNumber = @2", item.TaxSaleYear, item.ParcelNumber, item.TractNumber) == null)
            {
                _database.Execute("insert into taxsale set TaxSaleyear = @0, ParcelNumber = @1, TractNumber=@2, AdvertisementCount=@3", item.TaxSaleYear, item.ParcelNumber, item.TractNumber, item.AdvertisementCount);
            }
            else
            {
                // Parameters are positional, so @3 binds AdvertisementCount even though it appears
                // first in the statement text.
                _database.Execute("update taxsale set AdvertisementCount=@3 where TaxSaleyear = @0 and ParcelNumber = @1 and TractNumber=@2", item.TaxSaleYear, item.ParcelNumber, item.TractNumber, item.AdvertisementCount);
            }
            // Reads the tract back by its three-part key, so the returned DTO shows the stored
            // AdvertisementCount.
            return get(item.TaxSaleYear, item.ParcelNumber, item.TractNumber);
        }
    }
}
