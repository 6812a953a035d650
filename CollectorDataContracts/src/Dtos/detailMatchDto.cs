/*
 * Match result linking a detail to an account, name, fPNum and parcel.
 */
namespace Collector.DataContracts.Dtos
{
    public class detailMatchDto
    {
        public int detailID { set; get; }
        public int acctID { set; get; }
        public string name { set; get; }
        public string fPNum { set; get; }
        public string parcelNum { set; get; }
    }
}
