/*
 * Declares court record access beyond IAccessible<CourtDto>: lookup by id, saving, alreadyExists
 * by document id, and lists for a detail id or for a cut-off date and tax year with an optional
 * type.
 */
using System;
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ICourtDao : IAccessible<CourtDto>
    {
        CourtDto get(int id);
        List<CourtDto> GetForTaxBillWithPropertyDetail(int DetailId);
        List<CourtDto> get(System.DateTime CutOffDate, int taxYear);
        List<CourtDto> get(System.DateTime CutOffDate,int taxYear, int type);
        CourtDto  Save(CourtDto dto);
        bool alreadyExists(string docid);
        List<CourtDto> GetForTaxBillSummary(int DetailId);
        List<CourtDto> GetForTaxBillApproved(int DetailId);
        List<CourtDto> GetForTaxBillPending(int DetailId);
    }
}
