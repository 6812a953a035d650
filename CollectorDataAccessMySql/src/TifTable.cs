/*
 * Maps one row of the tifs table and converts it to and from TifDto. A row holds a name, a start
 * and end date, a percentage, an appliesAll flag and an optional entityLevy. The class is
 * internal, so only code inside this assembly creates or reads it directly.
 */
using System;
using Collector.DataContracts.Dtos;
using PetaPoco;
using Collector.DataContracts.Daos;

namespace Collector.DataAccess.MySql
{
    [TableName("tifs")]
    internal class TifTable
    {
        public int id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// These are non-nullable DateTime values, so a date left unset reaches the database as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public bool appliesAll { get; set; }

        /// <summary>
        /// Kept as decimal so that a percentage such as 12.5 round-trips exactly.
        /// </summary>
        public decimal percentage { get; set; }

        /// <summary>
        /// Nullable, so a row with no entityLevy stores NULL instead of 0.
        /// </summary>
        public int? entityLevy { get; set; }

        public TifTable() { }
        public TifTable(TifDto dto) 
        {
            this.id = dto.id;
            this.name = dto.name;
            this.startDate = dto.startDate;
            this.endDate = dto.endDate;
            this.appliesAll = dto.appliesAll;
            this.percentage = dto.percentage;
            this.entityLevy = dto.entityLevy;
        }
        public TifDto asDto() 
        { 
            return new TifDto()
            {
                id = this.id,
                name = this.name,
                startDate = this.startDate,
                endDate = this.endDate,
                appliesAll = this.appliesAll,
                percentage = this.percentage,
                entityLevy = this.entityLevy
            }; 
        
        }


    }
}
