/*
 * Wraps one court order row (CourtDto) for a personal property bill, together with the owner's
 * account record and the property the order lists. An order is built empty, read from storage per
 * bill, or built from an integration message, and only the last two fill PersonalPropertyList.
 * Save writes the order first and then each property, because the property rows are linked by the
 * id that storage gives the order.
 */
using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using Collector.Integration.DataContracts.CourtOrder.Personal;
using Mapster;
using System.Collections.Generic;
using System.Linq;

namespace Collector.Core.PersonalProperty
{
    /// <summary>
    /// A court order on a personal property bill: the tax and fee changes it makes and the property
    /// it lists. A negative amtDelta abates the bill, zero or more adds on to it.
    /// </summary>
    public class PersonalCourtOrder
    {
        /// <summary>
        /// Kept from construction and used by GetCourtOrderForTaxBill and Save, so an order built
        /// with only a factory can load the bill's orders.
        /// </summary>
        private readonly IPersistenceFactory _storageFactory;

        /// <summary>
        /// Backing row for all of the order's properties. The private constructor puts the stored
        /// DTO in its place, so edits through the properties go straight into the row that Save
        /// writes.
        /// </summary>
        private readonly CourtDto _court = new CourtDto();

        public AccountInfo TaxAccount { get; set; }

        public List<PersonalProperty> PersonalPropertyList { get; set; } = new List<PersonalProperty>();

        public int id { get { return _court.id; } set { _court.id = value; } }
        public int DetailId { get { return _court.detail_Id; } set { _court.detail_Id = value; } }
        public int taxYear { get { return _court.taxYear; } set { _court.taxYear = value; } }
        public int clerkCode { get { return _court.clerkCode; } set { _court.clerkCode = value; } }
        public int? prevTotalValuation { get { return _court.prevTotalValuation; } set { _court.prevTotalValuation = value; } }
        public int? newEntityCode { get { return _court.newEntityCode; } set { _court.newEntityCode = value; } }
        public int? priorEntityCode { get { return _court.priorEntityCode; } set { _court.priorEntityCode = value; } }
        public string docId { get { return _court.docId; } set { _court.docId = value; } }
        public decimal amtDelta { get { return _court.amtDelta; } set { _court.amtDelta = value; } }
        public decimal cityStkr { get { return _court.cityStkr; } set { _court.cityStkr = value; } }
        public decimal cid { get { return _court.cid; } set { _court.cid = value; } }
        public decimal laf { get { return _court.laf; } set { _court.laf = value; } }
        public decimal lfp { get { return _court.lfp; } set { _court.lfp = value; } }
        public decimal merch { get { return _court.merch; } set { _court.merch = value; } }

        /// <summary>
        /// Zero counts as an add-on, so exactly one of AddOn and Abatement is true.
        /// </summary>
        public bool AddOn { get { return amtDelta >= 0; } }
        public bool Abatement { get { return amtDelta < 0; } }

        /// <summary>
        /// Same sum as CourtOrder's: tax and surtax deltas, cid, late fees, city sticker and merchant
        /// license.
        /// </summary>
        public decimal TaxesAndFeesTotal
        {
            // surtaxDelta has no property of its own but still counts here. For example, amtDelta
            // -100, surtaxDelta -10, laf 5 and the rest 0 give -105.
            get { return _court.amtDelta + _court.surtaxDelta + _court.cid + _court.laf + _court.lfp + _court.cityStkr + _court.merch; }
        }

        public PersonalCourtOrder(IPersistenceFactory StorageFactory)
        {
            _storageFactory = StorageFactory;
        }

        /// <summary>
        /// Wraps a stored row without copying it, and loads the property linked to that order id.
        /// </summary>
        private PersonalCourtOrder(CourtDto dto, IPersistenceFactory StorageFactory)
        {
            _storageFactory = StorageFactory;
            _court = dto;
            PersonalPropertyList = StorageFactory.GetPersonalPropertyDao().GetForCourtOrder(dto.id)
                                                 .Select(p => new PersonalProperty(p, StorageFactory)).ToList();
        }

        /// <summary>
        /// Builds an unsaved order from the integration message: the order's fields, the owner's
        /// personal property account (type 1) and the listed property.
        /// </summary>
        public PersonalCourtOrder(CourtOrderIntegrationDTO dto, IPersistenceFactory StorageFactory)
        {
            _storageFactory = StorageFactory;
            _court.reason = dto.reason;
            _court.note = dto.note;
            _court.type = dto.type;
            _court.date = dto.date;
            _court.value = dto.value;
            _court.enteredBy = dto.enteredBy;
            _court.docId = dto.docId;
            _court.laf = dto.laf;
            _court.lfp = dto.lfp;
            _court.splitRef = dto.splitRef;
            _court.prevTotalValuation = dto.prevTotalValuation;
            _court.approvedTotalValuation = dto.approvedTotalValuation;
            _court.taxYear = dto.taxYear;

            // A missing Owner is replaced by an empty one, so the account is still built, with the
            // owner's fields left at that DTO's defaults.
            var owner = dto.Owner ?? new Collector.Integration.DataContracts.OwnerIntegrationDTO();
            // The account type is fixed at 1, personal property, whatever the message holds.
            TaxAccount = new AccountInfo(new AccountDetailDto
            {
                AccountId = owner.ownerId,
                AccountType = 1,
                TaxYear = dto.taxYear,
                TaxPayerName = owner.name,
                Address1 = owner.addr1,
                Address2 = owner.addr2,
                City = owner.city,
                State = owner.state,
                Zip = owner.zip
            }, StorageFactory);

            // With no property list in the message, the order keeps its empty list. Each listed
            // item is mapped into a new PersonalPropertyDto.
            if (dto.PersonalPropertyList != null)
                PersonalPropertyList = dto.PersonalPropertyList
                    .Select(p => new PersonalProperty(p.Adapt(new PersonalPropertyDto()), StorageFactory)).ToList();
        }

        /// <summary>
        /// The bill's approved orders, one per order, each with the property it lists.
        /// </summary>
        public List<PersonalCourtOrder> GetCourtOrderForTaxBill(int DetailId)
        {
            // The query can return several rows for one order. Grouping on id keeps the first row
            // of each order, and the private constructor then reloads that order's property list
            // by itself.
            return _storageFactory.GetCourtDao().GetForTaxBillWithPropertyDetail(DetailId)
                                  .GroupBy(c => c.id)
                                  .Select(g => new PersonalCourtOrder(g.First(), _storageFactory)).ToList();
        }

        /// <summary>
        /// Saves the order against its bill (DetailId), then each listed property against the order.
        /// </summary>
        public void Save()
        {
            // The order is saved before its property so that id holds the stored order id each
            // property row is linked with. DetailId must already name the bill.
            var saved = _storageFactory.GetCourtDao().Save(_court);
            _court.id = saved.id;
            foreach (var property in PersonalPropertyList)
            {
                // The id that storage returns for each property is written back onto that object.
                var record = _storageFactory.GetPersonalPropertyDao().SaveForCourtOrder(property.Record, id, DetailId);
                property.id = record.id;
            }
        }
    }
}
