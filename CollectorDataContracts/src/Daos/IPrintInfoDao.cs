using System.Collections.Generic;
using Collector.DataContracts.Dtos;
using System;

namespace Collector.DataContracts.Daos
{
    /// <summary>
    /// Records of printed reports, found by date.
    /// </summary>
    public interface IPrintInfoDao : IAccessible<PrintInfoDto>
    {
        /// <summary>
        /// Returns all reports for a period
        /// </summary>
        List<PrintInfoDto> Get(DateTime start, DateTime end);

        /// <summary>
        /// Returns all reports for a single day (specified in date)
        /// </summary>
        List<PrintInfoDto> Get(DateTime date);

        /// <summary>
        /// returns reports for a period with specified Type
        /// </summary>
        List<PrintInfoDto> Get(DateTime start, DateTime end, string reportType);

        /// <summary>
        /// returns the N most recent reports where N is count
        /// </summary>
        List<PrintInfoDto> GetRecent(int count);
    }
}
