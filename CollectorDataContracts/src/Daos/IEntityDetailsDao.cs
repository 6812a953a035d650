/*
 * Declares entity detail lookup for a tax year, plus DaveEntity and DeleteEntity, which both take
 * a dto and return nothing.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IEntityDetailsDao : IAccessible<EntityDetailsDto>
    {
        List<EntityDetailsDto> getForTaxYear(int taxYear);
        void DaveEntity(EntityDetailsDto dto);
        void DeleteEntity(EntityDetailsDto dto);
     }
}
