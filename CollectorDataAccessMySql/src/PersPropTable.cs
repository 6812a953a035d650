/*
 * Maps one row of PersProp and converts it to and from PersonalPropertyDto. Two members are result
 * columns, which PetaPoco fills only from query results and leaves out of INSERT and UPDATE.
 * Because of that, a value in either one reaches the DTO only when the row came from a query that
 * selects it.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("PersProp")]
    [PrimaryKey("id")]
    public class PersPropTable
    {
        public int id { get; set; }
        public int foreignID { get; set; }

        /// <summary>
        /// With ResultColumn, PetaPoco reads nullForeignId from a query's result set but never
        /// writes it, so assigning it before a save does not change the table.
        /// </summary>
        [ResultColumn]
        public bool nullForeignId { get; set; }
        public int typeId { get; set; }

        public int year { get; set; }

		/// <summary>
		/// These strings start empty, so a row built with the parameterless constructor holds no
		/// null in them until a DTO supplies one.
		/// </summary>
		public string make { get; set; } = "";
		public string model { get; set; } = "";
		public string descrip { get; set; } = "";

        public int value { get; set; }
		public string VIN { get; set; } = "";
		public string lookup { get; set; } = "";
		public string code { get; set; } = "";

        public int lfp { get; set; }

        /// <summary>
        /// hasCourtOrder is filled only when a query returns a column of that name; asDto passes it
        /// to the DTO.
        /// </summary>
        [ResultColumn]
        public bool hasCourtOrder { get; set; }

        public PersPropTable()
        {

        }
        public PersPropTable(PersonalPropertyDto dto)
        {
            this.id = dto.id;
            this.foreignID = dto.foreignID;
            this.nullForeignId = dto.nullForeignId;
            this.typeId = dto.typeId;
            this.year = dto.year;
            this.make = dto.make;
            this.model = dto.model;
            this.descrip = dto.descrip;
            this.value = dto.value;
            this.VIN = dto.VIN;
            this.lookup = dto.lookup;
            this.code = dto.code;
            this.lfp = dto.lfp;

        }
        /// <summary>
        /// Copies every stored value out, including both result columns.
        /// </summary>
        public PersonalPropertyDto asDto()
        {
            return new PersonalPropertyDto()
            {
                id = this.id,
                foreignID = this.foreignID,
                nullForeignId = this.nullForeignId,
                typeId = this.typeId,
                year = this.year,
                make = this.make,
                model = this.model,
                descrip = this.descrip,
                value = this.value,
                VIN = this.VIN,
                lookup = this.lookup,
                code = this.code,
                lfp = this.lfp,
                hasCourtOrder = this.hasCourtOrder
            };

        }

    }
}
