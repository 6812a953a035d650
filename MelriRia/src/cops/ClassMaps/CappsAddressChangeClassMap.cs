/*
 * Binds the named header columns of an address change CSV to AccountDetailDto fields: parcel, tax
 * year, ownership share, two exemption codes, four CID amounts and names, and the situs address.
 * Every mapping sets Default(null), so a field with no value gives null.
 */
using Collector.DataContracts.Dtos;
using CsvHelper.Configuration;
using System.Web.UI.WebControls;

namespace MelriRia.cops.ClassMaps
{
    public class CappsAddressChangeClassMap : ClassMap<AccountDetailDto>
    {
        public CappsAddressChangeClassMap()
        {
            Map(r => r.parcelNumber).Name("PARCEL_NUM").Default(null);
            Map(r => r.taxyear).Name("TAXYEAR").Default(null);
            Map(r => r.ownershipPercent).Name("OWNERSHIP_PCT").Default(null);
            //map location data

            Map(r => r.exemptCode1).Name("EXEMPTCODE1").Default(null);
            Map(r => r.exemptCode2).Name("EXEMPTCODE2").Default(null);




            // The amount columns LCID1_AMT to LCID4_AMT pair by number with the name columns
            // LCID1_NAME to LCID4_NAME below, so cid1 and cidName1 describe the same slot.
            Map(r => r.cid1).Name("LCID1_AMT").Default(null);
            Map(r => r.cid2).Name("LCID2_AMT").Default(null);
            Map(r => r.cid3).Name("LCID3_AMT").Default(null);
            Map(r => r.cid4).Name("LCID4_AMT").Default(null);

            Map(r => r.cidName1).Name("LCID1_NAME").Default(null);
            Map(r => r.cidName2).Name("LCID2_NAME").Default(null);
            Map(r => r.cidName3).Name("LCID3_NAME").Default(null);
            Map(r => r.cidName4).Name("LCID4_NAME").Default(null);

            Map(r => r.houseNo).Name("SITUS_HOUSE_NUM").Default(null);
            Map(r => r.streetName).Name("SITUS_STREET_NAME").Default(null);
            Map(r => r.situsCity).Name("SITUS_CITY").Default(null);
            Map(r => r.zip).Name("SITUS_ZIP").Default(null);
        }
    }
}
