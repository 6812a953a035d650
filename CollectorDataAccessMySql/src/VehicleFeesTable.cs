/*
 * Maps one row of vehiclefees, a fee for one typeId and entitycode pair, and copies it to and from
 * VehicleFeesDto.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("vehiclefees")]
    public class VehicleFeesTable
    {
        /// <summary>
        /// No PrimaryKey attribute is set, so PetaPoco has no typeId and entitycode pair declared
        /// as this table's key.
        /// </summary>
        public int typeId { get; set; }
        public int entitycode { get;set; }
        public decimal fee { get; set; }

        public VehicleFeesTable()
        { }
        public VehicleFeesTable(VehicleFeesDto dto)
        {
            this.typeId = dto.typeId;
            this.entitycode = dto.entitycode;
            this.fee = dto.fee;

        }
        public VehicleFeesDto asDto()
        {
            return new VehicleFeesDto()
            {
                typeId = this.typeId,
                entitycode = this.entitycode,
                fee = this.fee
            };
        }
    }
}
