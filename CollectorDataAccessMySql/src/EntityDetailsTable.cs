/*
 * Maps one row of the EntityDetails table to a PetaPoco record and converts it to and from
 * EntityDetailsDto. The constructor that takes a DTO builds a row object for PetaPoco to insert or
 * update, and asDTO copies every property back out one by one. The two copies match only while
 * both member lists are edited together. The yearly amounts live in columns whose names are bare
 * years, reached through Column attributes.
 */
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// PetaPoco builds its INSERT, UPDATE and DELETE statements from this table name and the id
    /// key, and a PrimaryKey attribute marks the key as auto-incrementing by default.
    /// </summary>
    [TableName("EntityDetails")]
    [PrimaryKey("id")]
    public class EntityDetailsTable
    {
        public int id { get; set; }

        public string groupCode { get; set; }
        public string groupDesc { get; set; }

        public string entityCode { get; set; }
        public string entityDesc { get; set; }

        public bool fee { get; set; }
        public int rate { get; set; }

        public decimal curYear { get; set; }
        public bool tifApplies { get; set; }

        public bool hide { get; set; }
        public bool showOnlyReal { get; set; }


        /// <summary>
        /// A C# identifier cannot start with a digit, so each year column is reached through a
        /// yNNNN property whose Column attribute names the real column. Adding a year needs a new
        /// property here, a matching line in asDTO and one in the DTO constructor.
        /// </summary>
        [Column("2005")]
        public decimal y2005 { get; set; }

        [Column("2006")]
        public decimal y2006 { get; set; }

        [Column("2007")]
        public decimal y2007 { get; set; }

        [Column("2008")]
        public decimal y2008 { get; set; }

        [Column("2009")]
        public decimal y2009 { get; set; }

        [Column("2010")]
        public decimal y2010 { get; set; }

        [Column("2011")]
        public decimal y2011 { get; set; }

        [Column("2012")]
        public decimal y2012 { get; set; }

        [Column("2013")]
        public decimal y2013 { get; set; }

        [Column("2014")]
        public decimal y2014 { get; set; }

        [Column("2015")]
        public decimal y2015 { get; set; }

        [Column("2016")]
        public decimal y2016 { get; set; }


        [Column("2017")]
        public decimal y2017 { get; set; }

        public EntityDetailsTable()
        { }
        /// <summary>
        /// Copies each mapped property into a new DTO without changing any value, so null strings
        /// pass straight through.
        /// </summary>
        public EntityDetailsDto asDTO()
        {
            return new EntityDetailsDto()
            {
                id = id,
                groupCode = groupCode,
                groupDesc = groupDesc,
                entityCode = entityCode,
                entityDesc = entityDesc,
                fee = fee,
                rate = rate,
                curYear = curYear,
                tifApplies = tifApplies,
                hide = hide,
                showOnlyReal = showOnlyReal,
                y2005=y2005,
                y2006=y2006,
                y2007=y2007,
                y2008=y2008,
                y2009=y2009,
                y2010=y2010,
                y2011=y2011,
                y2012=y2012,
                y2013=y2013,
                y2014=y2014,
                y2015=y2015,
                y2016=y2016,
                y2017=y2017,
            };
        }
        /// <summary>
        /// Builds a row object from a DTO so it can be saved; a null dto throws
        /// NullReferenceException on the first read.
        /// </summary>
        public EntityDetailsTable(EntityDetailsDto dto)
        {
            this.id = dto.id;
            this.groupCode = dto.groupCode;
            this.groupDesc = dto.groupDesc;
            this.entityCode = dto.entityCode;
            this.entityDesc = dto.entityDesc;
            this.fee = dto.fee;
            this.rate = dto.rate;
            this.curYear = dto.curYear;
            this.tifApplies = dto.tifApplies;
            this.hide = dto.hide;
            this.curYear = dto.curYear;
            this.hide = dto.hide;
            this.showOnlyReal = dto.showOnlyReal;
            this.y2005=dto.y2005;
            this.y2006=dto.y2006;
            this.y2007 =dto.y2007;
            this.y2008 =dto.y2008;
            this.y2009 =dto.y2009;
            this.y2010 =dto.y2010;
            this.y2011 =dto.y2011;
            this.y2012 =dto.y2012;
            this.y2013 =dto.y2013;
            this.y2014 =dto.y2014;
            this.y2015 =dto.y2015;
            this.y2016 =dto.y2016;
            this.y2017 =dto.y2017;
        }

    }
}
