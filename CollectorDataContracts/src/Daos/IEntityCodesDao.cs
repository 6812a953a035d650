/*
 * Declares save and delete for entity codes; Save returns a dto.
 */
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IEntityCodesDao
    {
        EntityCodesDto Save(EntityCodesDto dto);
        void Delete(EntityCodesDto dto);
    }
}
