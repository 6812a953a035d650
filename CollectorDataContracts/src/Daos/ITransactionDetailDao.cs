/*
 * Declares transaction detail lookups: one row by detail id and transaction id, and lists by
 * transaction, by detail with an optional cut-off date, or by tax year. The tax year list can also
 * be filtered with the IncludePia and IncludeRegular flags.
 */
using System;
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ITransactionDetailDao
    {
        TransactionDetailDto get(int detailId, int trans_id);
        List<TransactionDetailDto> get(int trans_id);
        List<TransactionDetailDto> getByDetail(int DetailId);
        List<TransactionDetailDto> getByDetail(int DetailId, DateTime CutOffdate);
        List<TransactionDetailDto> getForYear(int TaxYear);
        List<TransactionDetailDto> getForYear(int TaxYear,bool IncludePia, bool IncludeRegular);
    }
}
