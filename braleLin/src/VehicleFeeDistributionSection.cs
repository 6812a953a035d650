namespace braleLin
{
    /// <summary>A city's share of the vehicle (city sticker) fees collected in a distribution.</summary>
    public class VehicleFeeDistributionSection
    {
        public string cityName { get; set; }
        public string entityCode { get; set; }
        public decimal collectedVehicleFees { get; set; }
    }
}
