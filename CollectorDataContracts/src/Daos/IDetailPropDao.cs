/*
 * Declares saving a DetailPropDto, beyond IAccessible<DetailPropDto>.
 */
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IDetailPropDao : IAccessible<DetailPropDto>
    {
        DetailPropDto Save(DetailPropDto dto);
    }
}
