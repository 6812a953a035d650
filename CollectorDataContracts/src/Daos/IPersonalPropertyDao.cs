/*
 * Declares personal property access tied to a tax bill detail or to a court order. Reads take a
 * detail id, an owner and tax year, or a court id. Saves and deletes have separate detail and
 * court variants that take the owning id beside the dto, while UpdatePersProp takes only the dto.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface IPersonalPropertyDao
    {
        List<PersonalPropertyDto> GetForTaxBill(int DetailID);
        List<PersonalPropertyDto> GetForTaxBill(int ownerID, int taxYear);
        List<PersonalPropertyDto> GetForCourtOrder(int CourtId);
        /// <summary>
        /// Takes both a court id and a detail id, unlike SaveForTaxBook, which takes only the
        /// detail id.
        /// </summary>
        PersonalPropertyDto SaveForCourtOrder(PersonalPropertyDto dto, int CourtID, int DetailId);
        PersonalPropertyDto SaveForTaxBook(PersonalPropertyDto dto, int DetailID);
        PersonalPropertyDto UpdatePersProp(PersonalPropertyDto dto);
        void DeleteDetailPersProp(PersonalPropertyDto dto, int Detail_id);
        void DeleteCourtPersProp(PersonalPropertyDto dto, int Court_id);
    }
}
