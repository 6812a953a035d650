/*
 * Same row shape and conversion as OLPPPaidVehicle, but for the "tracxvehicle" table. Parsing uses
 * the current culture, so a value of "1500.00" yields 1500.00m, and desc fills both desc and
 * ppdesc.
 */
namespace braleLin.generic
{
    [PetaPoco.TableName("tracxvehicle")]
    public class OLPPVehicle
    {
        public string AcctNo { get; set; }
        public string quantity { get; set; }
        public string year { get; set; }
        public string desc { get; set; }
        public string VIN { get; set; }
        public string value { get; set; }
        public string taxamt { get; set; }
        public generic.indivPersPropItem toPersPropItem()
        {
            return new indivPersPropItem()
            {
                year = int.Parse(year),
                desc = desc,
                vin = VIN,
                value = decimal.Parse(value),
                ppdesc = desc
            };
        }
    }
}
