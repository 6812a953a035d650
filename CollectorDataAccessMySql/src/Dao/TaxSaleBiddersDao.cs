/*
 * Reads and stores the bidders for a tax sale year. GetTaxSaleBidders filters on TaxSaleYear and
 * maps each row through asDto. SaveTaxSaleBidders wraps each DTO in a TaxSaleBiddersTable and
 * hands it to PetaPoco's Save, which picks insert or update.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;


namespace Collector.DataAccess.MySql.Dao
{
    public class TaxSaleBiddersDao : ITaxSaleBiddersDao, IAccessible<TaxSaleBiddersDto>
    {
        private readonly IDatabase _database;

        public TaxSaleBiddersDao(IDatabase database)
        {
            _database = database;
        }

        public List<TaxSaleBiddersDto> GetTaxSaleBidders(int CurrentSaleYear)
        {
            var result = new List<TaxSaleBiddersTable>();
            result = _database.Fetch<TaxSaleBiddersTable>("where TaxSaleYear = @0", CurrentSaleYear);
            if (result == null) return null;

            return result.Select(x =>x.asDto()).ToList();
        }

        /// <summary>
        /// Returns how many bidders went through Save, which equals bidderList.Count when no call
        /// throws. A null list throws at the foreach.
        /// </summary>
        public int SaveTaxSaleBidders(List<TaxSaleBiddersDto> bidderList)
        {
            int bidderCount = 0;

            foreach (TaxSaleBiddersDto bidder in bidderList)
            {
                TaxSaleBiddersTable entityToSave = new TaxSaleBiddersTable(bidder);
                _database.Save(entityToSave);
                bidderCount++;
            }

            return bidderCount;
        }

        /// <summary>
        /// Passes the DTO itself to PetaPoco rather than wrapping it in a TaxSaleBiddersTable, and
        /// returns the same instance.
        /// </summary>
        public TaxSaleBiddersDto Save(TaxSaleBiddersDto t)
        {
            _database.Save(t);
            return t;
        }
    }
}
