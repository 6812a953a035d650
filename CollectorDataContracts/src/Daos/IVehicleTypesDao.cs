/*
 * Declares vehicle type access: lookup by id, deletion, and a list through getListofVehicleTypes.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IVehicleTypesDao : IAccessible<VehicleTypesDto>
    {
        VehicleTypesDto get(int id);
        void delete(VehicleTypesDto dto);
        List<VehicleTypesDto> getListofVehicleTypes();        
    }
}
