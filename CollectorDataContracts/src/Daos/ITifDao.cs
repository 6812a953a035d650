/*
 * Declares listing tifs and fetching one tif by an int index.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ITifDao
    {
        List<TifDto> GetTifs();
        TifDto GetTif(int index);
    }
}
