/*
 * TIF record with a name, date range, percentage, applies-all flag and optional entity levy.
 */
using System;

namespace Collector.DataContracts.Dtos
{
    public class TifDto
    {
        public int id { get; set; }
        public string name { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public bool appliesAll { get; set; }
        public decimal percentage { get; set; }
        /// <summary>
        /// Null when no levy is set.
        /// </summary>
        public int? entityLevy { get; set; }
    }
}
