/*
 * Contract for saving a DTO and returning the saved DTO.
 */
namespace Collector.DataContracts
{
    public interface IAccessible<TDto> 
    {
        TDto Save(TDto item);
    }
}
