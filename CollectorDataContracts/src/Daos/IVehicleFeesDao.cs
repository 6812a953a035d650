/*
 * Declares vehicle fee access: a full list, fees for an entity code, one fee by entity code and
 * type id, and a Delete returning bool.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IVehicleFeesDao : IAccessible<VehicleFeesDto>
    {
        List<VehicleFeesDto> get();
        List<VehicleFeesDto> GetForEntityCode(int EntityCode);
        bool Delete(VehicleFeesDto dto);
        VehicleFeesDto GetSpecificVehicleFee(int entitycode, int typeid);
    }
}
