/*
 * Pairs a court id and a persprop id with a court value.
 */
namespace Collector.DataContracts.Dtos
{
    public class CourtPropertyDto
    {
        public int court_id { get; set; }
        public int persprop_id { get; set; }
        public int courtValue { get; set; } 

    }
}
