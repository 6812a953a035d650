/*
 * Declares system settings access: lookup by name, a full list, saving, and a Delete that returns
 * a bool.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ISystemSettingsDao : IAccessible<SystemSettingsDto>
    {
        SystemSettingsDto get(string name);
        List<SystemSettingsDto> get();
        SystemSettingsDto Save(SystemSettingsDto dto);
        bool Delete(SystemSettingsDto dto);
    }
}
