/*
 * Entity code with a name, city sticker settings, fifteen nullable int slots and a validity flag.
 */
namespace Collector.DataContracts.Dtos
{
    public class EntityCodesDto
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool chargeCityStkr { get; set; }

        public int cityStkrStartYear { get; set; }
        /// <summary>
        /// The fifteen slots are nullable, so an unset slot is null, not zero.
        /// </summary>
        public int? one { get; set; }   
        public int? two { get; set; }   
        public int? three { get; set; }   
        public int? four { get; set; }   
        public int? five { get; set; }   
        public int? six { get; set; }   
        public int? seven { get; set; }   
        public int? eight { get; set; }   
        public int? nine { get; set; }   
        public int? ten { get; set; }   
        public int? eleven { get; set; }   
        public int? twelve { get; set; }   
        public int? thirteen { get; set; }   
        public int? fourteen { get; set; }   
        public int? fifteen { get; set; }   
        /// <summary>
        /// New instances start valid, and a caller must set false explicitly.
        /// </summary>
        public bool isvalid { get; set; } = true;
    }
}
