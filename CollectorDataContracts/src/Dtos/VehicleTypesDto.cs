/*
 * Vehicle type id, description and sticker fee, as used by VehicleType.
 */
namespace Collector.DataContracts.Dtos
{
    public class VehicleTypesDto
    {
        public int typeId { get; set; }
        public string desc { get; set; }
        public decimal stickerFee { get; set; }
    }
}
