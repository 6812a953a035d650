/*
 * Named setting with a string value and a note.
 */
namespace Collector.DataContracts.Dtos
{
    public class SystemSettingsDto
    {
        public int id { get; set; }
        public string name { get; set; }
        public string val { get; set; }
        public string note { get; set; }
    }
}
