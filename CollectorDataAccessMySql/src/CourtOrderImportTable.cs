/*
 * Maps rows of the courtorderimports table, keyed by id, to and from CourtOrderImportDto, copying
 * all five columns by the same names in both directions.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// courtorderimport
    /// </summary>
    [TableName("courtorderimports")]
    [PrimaryKey("id")]
    public class CourtOrderImportTable
    {
        public int id { get; set; }
        public string courtordertext { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without a recorded time.
        /// </summary>
        public DateTime? courtordertime { get; set; }
        /// <summary>
        /// processed and success are separate flags, so a row can be marked processed while success
        /// stays false.
        /// </summary>
        public bool processed { get; set; }
        public bool success { get; set; }

        public CourtOrderImportTable()
        {
            
        }

        public CourtOrderImportTable(CourtOrderImportDto dto)
        {
            id = dto.id;
            courtordertext = dto.courtordertext;
            courtordertime = dto.courtordertime;
            processed = dto.processed;
            success = dto.success;
        }

        public CourtOrderImportDto asDto()
        {
            return new CourtOrderImportDto
            {
                id = id,
                courtordertext = courtordertext,
                courtordertime = courtordertime,
                processed = processed,
                success = success
            };
        }
    }
}
