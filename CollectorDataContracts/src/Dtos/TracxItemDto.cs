/*
 * Flat row joining parcel, lender, payment, tax detail, account, levee and vehicle values into one
 * object. Several members share a meaning with other DTOs but differ in type, so copying between
 * them needs conversion.
 */
using System;

namespace Collector.DataContracts.Dtos
{

    public class TracxItemDto    {
        public string parcelNum { get; set; }
        public decimal deedAcres { get; set; }
        public decimal calcAcres { get; set; }
        public string legalDesc1 { get; set; }
        public string legalDesc2 { get; set; }
        public string sec { get; set; }
        public string twn { get; set; }
        public string rng { get; set; }
        /// <summary>
        /// Non-nullable, unlike ParcelDto.lenderId, so a parcel without a lender has no null to
        /// carry here.
        /// </summary>
        public int lenderId { get; set; }
        public string lenderCode { get; set; }
        public string situsAddr { get; set; }
        /// <summary>
        /// These dates are nullable, unlike TransactionDto's, so an unset date reads as null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? addonDate { get; set; }
        public int transID { get; set; }
        public DateTime? datePd { get; set; }
        public DateTime? postDate { get; set; }
        public DateTime? calcDate { get; set; }
        public decimal amt { get; set; }
        /// <summary>
        /// totalCollected and change are public fields, not properties, so property-only binding
        /// skips them.
        /// </summary>
        public decimal totalCollected;
        public decimal change;
        public string note { get; set; }
        public string collectedby { get; set; }
        /// <summary>
        /// Separate payment method flags, and more than one can be true at once, as nothing here
        /// excludes it.
        /// </summary>
        public bool pdCheck { get; set; }
        public bool pdCash { get; set; }
        public bool pdCredit { get; set; }
        public string pdCheckNum { get; set; }
        public string pdString { get; set; }
        public int dID { get; set; }
        public int taxYear { get; set; }
        public int valuation { get; set; }
        /// <summary>
        /// Class values are decimals while their bases are ints, unlike DetailDto, where both are
        /// ints.
        /// </summary>
        public decimal resValue { get; set; }
        public decimal agrValue { get; set; }
        public decimal comValue { get; set; }
        public int resBase { get; set; }
        public int agBase { get; set; }
        public int comBase { get; set; }
        public int crtValuation { get; set; }
        public decimal amtDue { get; set; }
        public decimal lf { get; set; }
        public decimal merch { get; set; }
        public int merchLicenseNo { get; set; }
        public decimal cityStkr { get; set; }
        public int cityStkrVehCount { get; set; }
        public decimal fees { get; set; }
        public decimal drainageBase { get; set; }
        public decimal pubcost { get; set; }
        /// <summary>
        /// An int, like DetailDto.PaidInFull.
        /// </summary>
        public int pdFull { get; set; }
        public int entitycode { get; set; }
        public int entitycodeID { get; set; }
        /// <summary>
        /// A string here but an int in TaxSaleDto.
        /// </summary>
        public string tractNumber { get; set; }
        public int advertisementCount { get; set; }
        public decimal surdue { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public int acctID { get; set; }
        public int acctType { get; set; }
        public string name { get; set; }
        public string ico { get; set; }
        public string addr1 { get; set; }
        public string addr2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string pin { get; set; }
        public bool commercialAddr { get; set; }
        public decimal CityStkrBalanceDue { get; set; }
        public string leveeName { get; set; }  
        /// <summary>
        /// A string, while DetailDto.leveeCode is a nullable int.
        /// </summary>
        public string leveeCode { get; set; }    
        public int year { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string descrip { get; set; }
        public int value { get; set; }
    }
}
