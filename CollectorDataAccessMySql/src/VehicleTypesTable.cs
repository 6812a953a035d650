/*
 * Maps one row of vehtype, a typeId with its desc and stickerFee, and copies it to and from
 * VehicleTypesDto.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("vehtype")]
    [PrimaryKey("typeID")]
    public class VehicleTypesTable
    {
        public int typeId { get; set; }
        public string desc { get;set; }
        public decimal stickerFee { get; set; }

        public VehicleTypesTable()
        { }
        public VehicleTypesTable(VehicleTypesDto dto)
        {
            this.typeId = dto.typeId;
            this.desc = dto.desc;
            this.stickerFee = dto.stickerFee;

        }
        /// <summary>
        /// Named toDto here, not asDto as in the other table classes, so callers must use this
        /// name.
        /// </summary>
        public VehicleTypesDto toDto()
        {
            return new VehicleTypesDto()
            {
                typeId = this.typeId,
                desc = this.desc,
                stickerFee = this.stickerFee
            };
        }
    }
}
