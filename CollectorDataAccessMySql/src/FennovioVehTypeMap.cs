/*
 * Holds one row of fennovio_veh_type_map, which pairs a Fennovio_code1_and_2 string with a
 * veh_type_id string, and copies it to and from fennovioVehTypeMapDto for PetaPoco reads and
 * writes.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("fennovio_veh_type_map")]
    [PrimaryKey("id")]
    public class FennovioVehTypeMap
    {
        public int id { get; set; }
        public string Fennovio_code1_and_2 { get; set; }
        public string veh_type_id { get; set; }
        public FennovioVehTypeMap() { }

        /// <summary>
        /// Copies id along with both values, so a DTO that carries an existing id maps to that same
        /// row.
        /// </summary>
        public FennovioVehTypeMap(fennovioVehTypeMapDto dto)
        {
            this.id = dto.id;
            this.Fennovio_code1_and_2 = dto.Fennovio_code1_and_2;
            this.veh_type_id = dto.veh_type_id;


        }

        public fennovioVehTypeMapDto asDto()
        {
            return new fennovioVehTypeMapDto()
            {
                id = this.id,
                Fennovio_code1_and_2 = this.Fennovio_code1_and_2,
                veh_type_id = this.veh_type_id

            };
        }



    }
}
