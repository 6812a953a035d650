/*
 * Entity record with group and entity codes as strings, fee and TIF flags, a rate and per-year
 * decimal columns.
 */
namespace Collector.DataContracts.Dtos
{
    public class EntityDetailsDto
    {
        public int id { get; set; }

        public string groupCode { get; set; }

        public string groupDesc { get; set; }

        /// <summary>
        /// A string here, while EntityCodesDto.id and DetailDto.entityCode are ints, so matching
        /// them needs a conversion.
        /// </summary>
        public string entityCode { get; set; }

        public string entityDesc { get; set; }

        public bool fee { get; set; }

        public int rate { get; set; }

        /// <summary>
        /// curYear sits beside fixed columns y2005 to y2017, and another year needs another
        /// property.
        /// </summary>
        public decimal curYear { get; set; }

        public bool tifApplies { get; set; }

        public bool hide { get; set; }

        public bool showOnlyReal { get; set; }

        public decimal y2005 { get; set; }

        public decimal y2006 { get; set; }

        public decimal y2007 { get; set; }

        public decimal y2008 { get; set; }

        public decimal y2009 { get; set; }

        public decimal y2010 { get; set; }

        public decimal y2011 { get; set; }

        public decimal y2012 { get; set; }

        public decimal y2013 { get; set; }

        public decimal y2014 { get; set; }

        public decimal y2015 { get; set; }

        public decimal y2016 { get; set; }

        public decimal y2017 { get; set; }
    }
}
