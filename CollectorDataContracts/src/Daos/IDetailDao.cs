/*
 * Declares detail record access: lookups by detail id, by a DateTime year with an optional type,
 * by account, year and type, or by parcel and year. It also declares deletion and a vehicle fee
 * total that can be limited to unpaid fees.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IDetailDao : IAccessible<DetailDto>
    {
        DetailDto Get(int DetailId);

        List<DetailDto> Get(System.DateTime Year);

        List<DetailDto> Get(System.DateTime Year, int Type);
        DetailDto Get(int AcctIDToGet, int Year, int Type);
        DetailDto GetByParcelId(int parcelId, int Year);
        void Delete(DetailDto detailid);
        decimal GetVehicleFeesForDetail(int DetailId, bool onlyUnPaid);
     }
}
