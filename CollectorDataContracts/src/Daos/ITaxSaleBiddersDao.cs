/*
 * Declares reading bidders for a sale year and saving a bidder list, which returns an int.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ITaxSaleBiddersDao : IAccessible<TaxSaleBiddersDto>
    {
        List<TaxSaleBiddersDto> GetTaxSaleBidders(int CurrentSaleYear);
        int SaveTaxSaleBidders(List<TaxSaleBiddersDto> bidderList);
    }
}
