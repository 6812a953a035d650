using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using Mapster;
using System.Collections.Generic;
using System.Linq;

namespace Collector.Core.PersonalProperty
{
    /// <summary>
    /// One item of personal property (a vehicle, equipment) listed on a tax bill or a court order.
    /// </summary>
    public class PersonalProperty
    {
        private IPersistenceFactory _storageFactory;

        internal PersonalPropertyDto Record { get; private set; } = new PersonalPropertyDto();

        public int id
        {
            get { return Record.id; }
            set { Record.id = value; }
        }

        public int typeId
        {
            get { return Record.typeId; }
            set { Record.typeId = value; }
        }

        public PersonalProperty(IPersistenceFactory StorageFactory)
        {
            _storageFactory = StorageFactory;
        }

        internal PersonalProperty(PersonalPropertyDto dto, IPersistenceFactory StorageFactory)
        {
            _storageFactory = StorageFactory;
            Record = dto;
        }

        public List<PersonalProperty> GetForTaxBill(PersonalTaxBill TaxBill)
        {
            return _storageFactory.GetPersonalPropertyDao().GetForTaxBill(TaxBill.id)
                                  .Select(dto => new PersonalProperty(dto, _storageFactory)).ToList();
        }

        /// <summary>
        /// Inserts or updates the property and links it to the bill; a new property takes the id
        /// that storage gave it.
        /// </summary>
        public void SaveForTaxBill(PersonalTaxBill TaxBill, IPersistenceFactory StorageFactory)
        {
            Record = StorageFactory.GetPersonalPropertyDao().SaveForTaxBook(Record, TaxBill.id);
        }
    }
}
