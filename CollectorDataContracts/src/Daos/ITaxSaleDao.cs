/*
 * Declares one query for tax sale tract numbers in a given sale year.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ITaxSaleDao : IAccessible<TaxSaleDto>
    {
        List<TaxSaleDto> GetTaxSaleTractNumbers(int CurrentSaleYear);
    }
}
