/*
 * Declares lockforprocessing and unlock alongside queries for unprocessed imports, plus lookup by
 * id and saving. The interface itself enforces no order among these calls.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ICourtOrderImportDao : IAccessible<CourtOrderImportDto>
    {
        void lockforprocessing();
        void unlock();
        List<CourtOrderImportDto> getunprocessed();
        CourtOrderImportDto get(int id);
        CourtOrderImportDto Save(CourtOrderImportDto dto);
        List<CourtOrderImportDto> getUnprocessedForNewTaxYear(int taxyear);
    }
}
