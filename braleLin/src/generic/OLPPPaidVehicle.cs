/*
 * Maps a row of the "paidvehicle" table as strings and converts it into an indivPersPropItem. Year
 * is parsed as an int and value as a decimal, so a null, empty or non-numeric year or value makes
 * toPersPropItem throw.
 */
namespace braleLin.generic
{
    [PetaPoco.TableName("paidvehicle")]
    public class OLPPPaidVehicle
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
            return new generic.indivPersPropItem()
            {
                year = int.Parse(this.year),
                desc = this.desc,
                vin = this.VIN,
                value = decimal.Parse(this.value),
                ppdesc = this.desc
            };
        }
    }
}
