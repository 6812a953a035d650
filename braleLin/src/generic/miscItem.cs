/*
 * Plain value holder for one miscellaneous charge, with its id and note.
 */
namespace braleLin.generic
{
    public struct miscItem
    {
        public decimal amtDue { get; set; }
        public int miscID { get; set; }
        public string note { get; set; }
    }

}
