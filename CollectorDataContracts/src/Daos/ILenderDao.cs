/*
 * Declares lender lookups: a full list, one lender by id, and separate active and inactive lists.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ILenderDao
    {
        List<lenderDto> get();
        lenderDto get(int id);
        List<lenderDto> getActive();
        List<lenderDto> getInactive();
    }
}
