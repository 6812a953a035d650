/*
 * Maps rows of Court_Prop, each pairing a Court_id with a PersProp_id and an integer courtValue,
 * to and from CourtPropertyDto. No PrimaryKey attribute is declared, so PetaPoco is given no key
 * for this table.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// Court_Prop
    /// </summary>
    [TableName("Court_Prop")]
    public class courtPropTable
    {
        public int Court_id { get; set; }
        public int PersProp_id { get; set; }
        public int courtValue { get; set; }

        public courtPropTable()
        {
            
        }

        public courtPropTable(CourtPropertyDto dto)
        {
            Court_id = dto.court_id;
            PersProp_id = dto.persprop_id;
            courtValue = dto.courtValue;
        }

        public CourtPropertyDto asDTO()
        {
            return new CourtPropertyDto
            {
                court_id = Court_id,
                persprop_id = PersProp_id,
                courtValue = courtValue
            };
        }
    }
}
