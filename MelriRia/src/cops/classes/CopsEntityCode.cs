/*
 * Data holder for an entity code, its name and its city-sticker settings. The parameterless
 * constructor lets it be created empty and filled through its setters.
 */
namespace MelriRia.cops.classes
{
    public class CopsEntityCode
    {
        public CopsEntityCode(int id, string name, bool chargeCityStkr, int cityStkrStartYear)
        {
            this.id = id;
            this.name = name;
            this.chargeCityStkr = chargeCityStkr;
            this.cityStkrStartYear = cityStkrStartYear;
        }

        public CopsEntityCode() { }

        public int id { get; set; }
        public string name { get; set; }
        public bool chargeCityStkr { get; set; }
        public int cityStkrStartYear { get; set; }
    }
}
