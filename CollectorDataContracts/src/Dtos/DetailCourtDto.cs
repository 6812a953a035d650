/*
 * Pairs a detail id with a court id, both non-nullable ints.
 */
namespace Collector.DataContracts.Dtos
{
    public class DetailCourtDto
    {
        public int detail_id { get; set; }
        public int court_id { get; set; }
    }
}
