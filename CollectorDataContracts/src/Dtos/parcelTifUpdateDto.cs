/*
 * TIF assignment for an unformatted parcel and tax year, with agricultural, commercial and
 * residential base values.
 */
namespace Collector.DataContracts.Dtos
{
    public class parcelTifUpdateDto
    {
        public string unformattedParcel { set; get; }
        public int tifId { set; get; }
        public int taxYear { set; get; }
        public int agBase { set; get; }
        public int commBase { set; get; }
        public int resBase { set; get; }
    }
}
