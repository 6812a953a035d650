/*
 * Maps a Fennovio_code1_and_2 string to a vehicle type id string.
 */
namespace Collector.DataContracts.Dtos
{
    public class fennovioVehTypeMapDto
    {
        public int id { get; set; }
        public string Fennovio_code1_and_2 { get; set; }
        public string veh_type_id { get; set; }
    }
}
