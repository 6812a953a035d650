/*
 * Declares a single read returning a list of fennovioVehTypeMapDto, with no filter arguments.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IFennovioVehTypeMapDao
    {
        List<fennovioVehTypeMapDto> get();
    }
}
