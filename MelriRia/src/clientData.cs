/*
 * Plain holder for four client settings; it has no logic of its own.
 */
namespace MelriRia
{
    public class clientData
    {
        public string parcelFormat { get; set; }
        public bool commaSeparator { get; set; }
        public int lockTimeout { get; set; }
        public bool lockPostingDate { get; set; }
    }
}
