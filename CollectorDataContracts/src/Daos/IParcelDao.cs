/*
 * Declares parcel lookups by id, year, tif id and parcel string. The formatted and unformatted
 * string lookups return lists, while the lookup by formatted string and year returns a single
 * ParcelDto.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IParcelDao : IAccessible<ParcelDto>
    {
        ParcelDto Get(int _parcelId);
        List<ParcelDto> GetByYear(int Year);
        List<ParcelDto> Get(string formattedParcel);
        ParcelDto GetByFormattedAndYear(string formattedParcel, int Year);
        List<ParcelDto> GetUnformatted(string unformattedparcel);
        List<ParcelDto> GetbyTif(int tifId);
    }
}
