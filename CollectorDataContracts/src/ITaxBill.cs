/*
 * Declares internal tax bill queries: bills for a year passed as a DateTime, and delinquent bills.
 */
using System;
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts
{
    interface ITaxBill
    {
        List<DetailDto> GetTaxBills(DateTime Taxyear);
        List<DetailDto> GetDelinquentTaxBills();
    }
}
