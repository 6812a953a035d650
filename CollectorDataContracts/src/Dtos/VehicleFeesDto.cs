/*
 * Fee for one vehicle type under one entity code.
 */
namespace Collector.DataContracts.Dtos
{
    public class VehicleFeesDto
    {
        public int typeId { get; set; }
        public int entitycode { get; set; }
        public decimal fee { get; set; }
    }
}
