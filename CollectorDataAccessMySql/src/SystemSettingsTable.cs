/*
 * Maps one row of the system table, a name and val pair with a note, and copies it to and from
 * SystemSettingsDto.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("system")]
    [PrimaryKey("id")]
    public class SystemSettingsTable
    {
        public int id { get; set; }
        public string name { get; set; }
        public string val { get; set; }
        public string note { get; set; }
        public SystemSettingsTable() { }
        /// <summary>
        /// Copies id as well, so saving the result updates the existing row when id refers to one.
        /// </summary>
        public SystemSettingsTable(SystemSettingsDto dto)
        {
            this.id = dto.id;
            this.name = dto.name;
            this.val = dto.val;
            this.note = dto.note;
        }
        public SystemSettingsDto asDto()
        {
            return new SystemSettingsDto()
            {
                id = this.id,
                name = this.name,
                val = this.val,
                note = this.note
            };
        }

    }
}
