/*
 * Declares transaction access: lookup by id, lists by date paid, post date, detail id or tax year,
 * and saving. The tax year list can also be filtered with the IncludePia and IncludeRegular flags.
 */
using System;
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ITransactionDao
    {
        TransactionDto get(int Transactionid);

        List<TransactionDto> getByDatepaid(DateTime DatePaid);
        List<TransactionDto> getByPostdate(DateTime PostDate);
        List<TransactionDto> getByTransactionsByYear(int TaxYear);
        List<TransactionDto> getByTransactionsByYear(int TaxYear, bool IncludePia, bool IncludeRegular);
        List<TransactionDto> getByDetailId(int DetailId);
        TransactionDto Save(TransactionDto _transactionDto);
    }
}
