/*
 * Maps the columns of an address-change CSV onto AccountDetailDto for CsvHelper. Each property is
 * bound to one header by name, so reading and writing depend on those exact header spellings and
 * not on column order.
 */
using System.Linq;
using Collector.DataContracts.Dtos;
using CsvHelper.Configuration;

namespace MelriRia.cops.ClassMaps
{
    public class CappsAddressChangeClassMap : ClassMap<AccountDetailDto>
    {
        public CappsAddressChangeClassMap() : base()
        {
            Map(item => item.TaxYear, true).Name("TaxYear");
            Map(item => item.AccountId, true).Name("OwnerID"); // OwnerID is really the account ID now
            Map(item => item.TaxPayerName, true).Name("Name");
            Map(item => item.InCareOfMailingName, true).Name("Name2");
            Map(item => item.Address1, true).Name("Address1");
            Map(item => item.Address2, true).Name("Address2");
            Map(item => item.City, true).Name("City");
            Map(item => item.State, true).Name("State");
            Map(item => item.Zip, true).Name("Zip");
        }
    }
}
