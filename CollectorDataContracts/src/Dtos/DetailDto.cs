/*
 * One tax year's bill detail: entity and levee codes, assessed values by class, protest state,
 * amounts due with optional overrides, fees, sticker and license charges, descriptions and flags.
 * All strings except cid1name and cid2name start empty.
 */
using System;

namespace Collector.DataContracts.Dtos
{
    public class DetailDto
    {
        public int id { get; set; }

        public int taxYear { set; get; }

        /// <summary>
        /// Nullable, so a detail can exist with no parcel.
        /// </summary>
        public int? parcel_id { get; set; }

        public int entityCode { get; set; }

        public int entityCodeAtRoll { get; set; }

        public int? leveeCode { get; set; }

        public decimal AmountDue { get; set; }

        /// <summary>
        /// Null means no override is stored. AmountDue keeps its own value either way, and this
        /// class does not choose between them.
        /// </summary>
        public decimal? AmountDueOverride { get; set; }

        public bool BeingProtested { get; set; }

        public DateTime? DateProtested { get; set; }

        public DateTime? DateProtestResolved { get; set; }

        /// <summary>
        /// Current, base and protested amounts come as three parallel int sets for residential,
        /// agricultural and commercial, and only the protested set adds a personal field.
        /// </summary>
        public int ResidentialValue { get; set; }

        public int AgriculturalValue { get; set; }

        public int CommercialValue { get; set; }

        public int ResidentialBaseValue { get; set; }

        public int AgriculturalBaseValue { get; set; }

        public int CommercialBaseValue { get; set; }

        public int ResidentialValueAmountProtested { get; set; }

        public int AgriculturalValueAmountProtested { get; set; }

        public int CommercialValueAmountProtested { get; set; }

        public int PersonalValueAmountProtested { get; set; }

        /// <summary>
        /// A separate int; nothing here keeps it equal to the sum of the class values.
        /// </summary>
        public int valuation { get; set; }

        public decimal SurtaxDue { get; set; }

        public decimal? SurtaxDueOverride { get; set; }

        public decimal SurtaxPaid { get; set; }

        public DateTime? SurtaxPaidDate { get; set; }

        public decimal SurtaxInterest { get; set; }

        public decimal publicationCost { get; set; }

        public decimal ClerkFee { get; set; }

        public decimal CollectorFee { get; set; }

        public decimal CollectorCommission { get; set; }

        public decimal Interest { get; set; }

        public decimal LateFee { get; set; }

        public decimal LateFeePenalty { get; set; }

        public string taxSale { get; set; } = "";

        public decimal CityStickerFee { get; set; }

        public decimal? CityStickerFeeOverride { get; set; }

        public decimal MerchantLicense { get; set; }

        public bool CommercialTaxBill { get; set; }

        public string Description1 { get; set; } = "";

        public string Description2 { get; set; } = "";

        public string Description3 { get; set; } = "";

        public string Description4 { get; set; } = "";

        public int MerchantLicenseNumber { get; set; }

        public string township { get; set; } = "";

        public string note { get; set; } = "";

        public decimal cidTotal { get; set; }

        public decimal cidFee1 { get; set; }

        public string cid1name { get; set; }

        public decimal cidFee2 { get; set; }

        public string cid2name { get; set; }

        /// <summary>
        /// Nullable like the protest dates, so an unset date stays distinct from DateTime.MinValue.
        /// </summary>
        public DateTime? DateFiled { get; set; }

        public bool PenaltyFlag { get; set; }

        public bool PayInAdvanceAccount { get; set; }

        public bool FeeOverride { get; set; }

        public int OverrideBy { get; set; }

        /// <summary>
        /// An int, not a bool, so it can hold more than two states.
        /// </summary>
        public int PaidInFull { get; set; }
        
        public int PropertyType { get; set; }
    }
}
