/*
 * Abstract base that leaves IAccessible's Save to each DTO type.
 */
namespace Collector.DataContracts
{
    public abstract class Accessible<TDto> : IAccessible<TDto>
    {
        public abstract TDto Save(TDto item);
    }
}
