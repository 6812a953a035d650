/*
 * Carries one account's mailing details together with one detail record, its transactions, its
 * court orders and its due, paid and balance amounts. Most strings start empty, so they are
 * non-null on a new instance, while TaxPayerName, email and the lists start null.
 */
using System;
using System.Collections.Generic;

namespace Collector.DataContracts.Dtos
{
    public class AccountDetailDto
    {
        public int AccountId { get; set; }

        public int AccountType { get; set; }
        
        public int DetailId { get; set; }

        public string TaxPayerName { get; set; }

        public string InCareOfMailingName { get; set; } = "";

        public string Address1 { get; set; } = "";

        public string Address2 { get; set; } = "";

        public string City { get; set; } = "";

        public string State { get; set; } = "";

        public string Zip { get; set; } = "";

        public string Country { get; set; } = "";

        public string Phone { get; set; } = "";

        /// <summary>
        /// Nullable, and AccountDto's constructor copies it only when it has a value.
        /// </summary>
        public DateTime? AddOnDate { get; set; }

        public string note { get; set; } = "";

        /// <summary>
        /// AccountDto's constructor copies none of commercialAddr, TaxYear or DetailId.
        /// </summary>
        public bool commercialAddr { get; set; }

        public int TaxYear { get; set; }

        public bool PayInAdvance { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string email { get; set; }

        public DetailDto Detail { get; set; }

        public List<TransactionDetailDto> Transactions { get; set; }

        public List<CourtDto> CourtOrders { get; set; }
        /// <summary>
        /// Amounts come in groups per charge: what is due, what is paid and the balance left. This
        /// class only stores them and derives none from another.
        /// </summary>
        public decimal BaseDue { get; set; }
        public decimal SurtaxDue { get; set; }
        public decimal LateFeeDue { get; set; }
        public decimal CityVehicleDue { get; set; }
        public decimal MerchantLicenseDue { get; set; }
        public decimal TotalDue { get; set; }
        public decimal TotalPaid { get; set; }
        public decimal BasePaid { get; set; }
        public decimal SurtaxPaid { get; set; }
        public decimal LfPaid { get; set; }
        public decimal TotalBalanceDue { get; set; }
        public decimal BaseBalanceDue { get; set; }
        public decimal SurtaxBalanceDue { get; set; }
        public decimal LateFeeBalanceDue { get; set; }
        public decimal CityVehicleStickerPaid { get; set; }
        public decimal CityVehicleStickerBalanceDue { get; set; }
        public decimal MerchantLicensePaid { get; set; }
        public decimal MerchantLicenseBalanceDue { get; set; }
    }
}
