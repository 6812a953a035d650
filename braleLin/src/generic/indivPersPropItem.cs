/*
 * Holds one personal property or vehicle entry, with its year, make, model, VIN, value and
 * transaction link, and builds a one-line description from the make, model and property
 * description.
 */
namespace braleLin.generic
{
    public class indivPersPropItem
    {
        public int year { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string ppdesc { get; set; }
        public string desc { get; set; }
        /// <summary>
        /// Reading this property writes "" into any null make, model or ppdesc on the object
        /// itself. For example, make "Ford " with a null model and ppdesc joins to "Ford  " and
        /// trims to "Ford".
        /// </summary>
        public string fullVehicleDescription
        {
            get
            {
                if (make == null) make = "";
                if (model == null) model = "";
                if (ppdesc == null) ppdesc = "";

                return (make.Trim() + " " + model.Trim() + " " + ppdesc?.Trim()).Trim();
            }
        }
        public string vin { get; set; }
        public decimal value { get; set; }
        public int ppID { get; set; }
        public decimal laf { get; set; }
        public int transId { get; set; }
    }
}
