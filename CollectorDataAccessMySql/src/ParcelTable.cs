/*
 * Maps one row of the parcel table and converts it to and from ParcelDto. The database uses short
 * lower-case column names while the DTO uses longer ones, so the DTO constructor and asDto are
 * where each pair is recorded. Both copy the same nineteen values with no conversion.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("parcel")]
    [PrimaryKey("id")]
    public  class ParcelTable
    {
        public int id { get; set; }
        public string parcel { get; set; }
        public int taxyear { get; set; }
        /// <summary>
        /// These two are nullable, so a parcel with no linked tifs row or lender stores NULL
        /// instead of 0.
        /// </summary>
        public int? tifsId { get; set; }
        public int? lenderId { get; set; }

        /// <summary>
        /// Acre figures are decimal, so values such as 12.375 survive the round trip without binary
        /// rounding.
        /// </summary>
        public decimal deedacre { get; set; }
        public decimal calcacre { get; set; }

        public string propadd { get; set; }

        public string legdesc1 { get; set; }
        public string legdesc2 { get; set; }
        public string sec { get; set; }
        public string twn { get; set; }
        public string rng { get; set; }

        public string formattedParcel { get; set; }

        public string situsAddr { get; set; }
        public string situsDir { get; set; }
        public string situsStreet { get; set; }
        public string situsSuffix { get; set; }

        /// <summary>
        /// Stored as dummy_parcel but exposed on the DTO as dummyParcel.
        /// </summary>
        public bool dummy_parcel { get; set; }

        public ParcelTable()
        {

        }
        /// <summary>
        /// Pairs each column with its DTO name, for example legdesc1 with LegalDescription1, sec
        /// with section, twn with township and taxyear with taxYear.
        /// </summary>
        public ParcelTable(ParcelDto dto)
        {
            id = dto.id;
            parcel = dto.parcel;
            taxyear = dto.taxYear;
            tifsId = dto.tifsId;
            lenderId = dto.lenderId;
            deedacre = dto.deedAcre;
            calcacre = dto.calcAcre;
            propadd = dto.PropertyAddress;
            legdesc1 = dto.LegalDescription1;
            legdesc2 = dto.LegalDescription2;
            sec = dto.section;
            twn = dto.township;
            rng = dto.rng;
            formattedParcel = dto.formattedParcel;
            situsAddr = dto.situsAddress;
            situsDir = dto.situsDirection;
            situsStreet = dto.situsStreet;
            situsSuffix = dto.situsSuffix;
            dummy_parcel = dto.dummyParcel;
        }


        public ParcelDto asDto()
        {
            return new ParcelDto()
            {
                id = id,
                parcel = parcel,
                taxYear = taxyear,
                tifsId = tifsId,
                lenderId = lenderId,
                deedAcre = deedacre,
                calcAcre = calcacre,
                PropertyAddress = propadd,
                LegalDescription1 = legdesc1,
                LegalDescription2 = legdesc2,
                section = sec,
                township = twn,
                rng = rng,
                formattedParcel = formattedParcel,
                situsAddress = situsAddr,
                situsDirection = situsDir,
                situsStreet = situsStreet,
                situsSuffix = situsSuffix,
                dummyParcel = dummy_parcel
            };
        }
    }
}
