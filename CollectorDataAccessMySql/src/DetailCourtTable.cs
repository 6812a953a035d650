/*
 * Maps detail_court rows, each pairing one detail_id with one court_id, with no primary key
 * declared.
 */
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// detail_court
    /// </summary>
    [TableName("detail_court")]
    public class DetailCourtTable
    {
        public int detail_id { get; set; }
        public int court_id { get; set; }
    }
}
