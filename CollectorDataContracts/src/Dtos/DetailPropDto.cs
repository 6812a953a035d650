/*
 * Links a personal property id to a detail and, optionally, a transaction.
 */
namespace Collector.DataContracts.Dtos
{
    public class DetailPropDto
    {
        public int persProp_id { get; set;  }
        public int detail_id { get; set; }
        public int? trans_id { get; set; }
    }
}
