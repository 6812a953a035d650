/*
 * Web API endpoints that return account bills with paid, due and balance figures for each charge,
 * and that read or change an account's details and owner email. The list endpoints get DTOs from
 * the DAO supplied by the injected factory. CalculateTotalPaid(List) then fills each DTO's
 * computed fields from its Detail and Transactions. Due amounts use an override when one is set
 * and the stored amount otherwise; paid amounts are sums over transaction columns; balances are
 * due minus paid. The acct endpoints build acctDetails from id, tax year and type, and treat an id
 * of 0 as not found.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Linq;

using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using System;

namespace MelriRia.controllers
{
    public class AccountController : ApiController
    {
        /// <summary>
        /// Supplies the account-detail DAO; each list endpoint asks it for a DAO on every call.
        /// </summary>
        IPersistenceFactory factory;

        public AccountController(IPersistenceFactory _factory)
        {
            this.factory = _factory;
        }

        [HttpGet]
        [Route("api/accounts/list/{taxyear}/{includepia}/{includeregular}")]
        public List<AccountDetailDto> Get(int TaxYear, bool IncludePia, bool IncludeRegular)
        {
            List<AccountDetailDto> results = factory.GetAccountDetailDao().Get(TaxYear, IncludePia, IncludeRegular);
            return CalculateTotalPaid(results);
        }


        /// <summary>
        /// Each Calculate...Paid method sums one transaction column over every transaction, so a
        /// bill with no transactions gives 0.
        /// </summary>
        public decimal CalculateBasePaid(AccountDetailDto dto)
        {
            return dto.Transactions.Sum(t => t.@base);
        }

        public decimal CalculateSurtaxPaid(AccountDetailDto dto)
        {
            return dto.Transactions.Sum(t => t.surtax);
        }

        public decimal CalculateLateFeesPaid(AccountDetailDto dto)
        {
            return dto.Transactions.Sum(t => t.lf);
        }

        /// <summary>
        /// A non-null override always wins, even when it is 0: AmountDue 500 with override 300
        /// gives 300, and override 0 gives 0.
        /// </summary>
        public decimal GetAmountDue(AccountDetailDto dto)
        {
            if (dto.Detail.AmountDueOverride == null)
                return dto.Detail.AmountDue;
            else
                return (decimal)dto.Detail.AmountDueOverride;
        }


        /// <summary>
        /// Reads the stored BasePaid instead of summing the transactions, so BasePaid must be set
        /// first, as the list loop does before it sets BaseBalanceDue. Example: due 500 and
        /// BasePaid 200 give 300; an overpayment gives a negative balance.
        /// </summary>
        public decimal CalculateBaseBalanceDue(AccountDetailDto dto)
        {
            return GetAmountDue(dto) - dto.BasePaid;
        }

        /// <summary>
        /// Same override rule as the base amount: any non-null SurtaxDueOverride replaces
        /// SurtaxDue.
        /// </summary>
        public decimal GetSurtaxDue(AccountDetailDto dto)
        {
            if (dto.Detail.SurtaxDueOverride == null)
                return dto.Detail.SurtaxDue;
            else
                return (decimal)dto.Detail.SurtaxDueOverride;
        }


        /// <summary>
        /// Unlike the base balance, this sums the surtax transactions again, so it does not depend
        /// on SurtaxPaid having been set.
        /// </summary>
        public decimal CalculateSurtaxBalanceDue(AccountDetailDto dto)
        {
            return GetSurtaxDue(dto) - CalculateSurtaxPaid(dto);
        }

        /// <summary>
        /// The late fee has no override; the amount due is always the fee plus its penalty, for
        /// example 25 + 10 = 35.
        /// </summary>
        public decimal GetLateFeeDue(AccountDetailDto dto)
        {
            return dto.Detail.LateFee + dto.Detail.LateFeePenalty;
        }

        public decimal CalculateLateFeeBalanceDue(AccountDetailDto dto)
        {
            return GetLateFeeDue(dto) - CalculateLateFeesPaid(dto);
        }

        public decimal CalculateCityVehicleFeePaid(AccountDetailDto dto)
        {
            return dto.Transactions.Sum(t => t.citystkr);
        }

        /// <summary>
        /// Nullable because both the stored fee and its override may be null; the result is null
        /// only when both are.
        /// </summary>
        public decimal? GetCityVehicleFeesDue(AccountDetailDto dto)
        {
            if (dto.Detail.CityStickerFeeOverride == null)
                return dto.Detail.CityStickerFee;
            else
                return dto.Detail.CityStickerFeeOverride;
        }

        /// <summary>
        /// A bill with no city sticker amount has a balance of 0, whatever sticker payments exist.
        /// </summary>
        public decimal CalculateCityVehicleFeeBalanceDue(AccountDetailDto dto)
        {
            if (GetCityVehicleFeesDue(dto) != null)
                return (decimal)GetCityVehicleFeesDue(dto) - CalculateCityVehicleFeePaid(dto);
            else
                return 0.00M;
        }

        public decimal CalculateMerchantLicensePaid(AccountDetailDto dto)
        {
            return dto.Transactions.Sum(t => t.merch);
        }

        /// <summary>
        /// The merchant license has no override, so the stored amount is always the amount due.
        /// </summary>
        public decimal CalculateMerchantLicenseDue(AccountDetailDto dto)
        {
            return dto.Detail.MerchantLicense;
        }

        public decimal CalculateMerchantLicenseBalanceDue(AccountDetailDto dto)
        {
            return CalculateMerchantLicenseDue(dto) - CalculateMerchantLicensePaid(dto);
        }



        /// <summary>
        /// Adds the five component balances. A negative balance from overpaying one charge offsets
        /// the others: base 300, surtax -50 and the rest 0 give 250.
        /// </summary>
        public decimal CalculateTotalBalanceDue(AccountDetailDto dto)
        {
            return CalculateBaseBalanceDue(dto)
                + CalculateCityVehicleFeeBalanceDue(dto)
                + CalculateLateFeeBalanceDue(dto)
                + CalculateMerchantLicenseBalanceDue(dto)
                + CalculateSurtaxBalanceDue(dto);
        }

        /// <summary>
        /// The five due amounts before any payment. When the city fee due is set and BasePaid
        /// equals the summed base payments, TotalDue minus TotalPaid equals TotalBalanceDue.
        /// </summary>
        public decimal CalculateTotalDue(AccountDetailDto dto)
        {
            return (decimal)(GetAmountDue(dto)
                + GetSurtaxDue(dto)
                + GetLateFeeDue(dto)
                + GetCityVehicleFeesDue(dto)
                + CalculateMerchantLicenseDue(dto));
        }

        /// <summary>
        /// Sums the same five transaction columns as the individual Paid fields, so it equals their
        /// total.
        /// </summary>
        public decimal CalculateTotalPaid(AccountDetailDto dto)
        {
            return CalculateBasePaid(dto)
                + CalculateSurtaxPaid(dto)
                + CalculateLateFeesPaid(dto)
                + CalculateCityVehicleFeePaid(dto)
                + CalculateMerchantLicensePaid(dto);
        }

        /// <summary>
        /// Changes the DTOs in place and returns the same list; an empty list comes back empty.
        /// </summary>
        public List<AccountDetailDto> CalculateTotalPaid(List<AccountDetailDto> dtos)
        {

            dtos.ForEach(dto =>
            {
                // Must be set before BaseBalanceDue, which reads this field. The other fields are
                // computed from Detail and Transactions, so their order does not matter.
                dto.BasePaid = CalculateBasePaid(dto);
                dto.SurtaxPaid = CalculateSurtaxPaid(dto);
                dto.LfPaid = CalculateLateFeesPaid(dto);
                dto.BaseBalanceDue = CalculateBaseBalanceDue(dto);
                dto.SurtaxBalanceDue = CalculateSurtaxBalanceDue(dto);
                dto.LateFeeBalanceDue = CalculateLateFeeBalanceDue(dto);
                dto.TotalBalanceDue = CalculateTotalBalanceDue(dto);
                dto.CityVehicleStickerPaid = CalculateCityVehicleFeePaid(dto);
                dto.CityVehicleStickerBalanceDue = CalculateCityVehicleFeeBalanceDue(dto);
                dto.MerchantLicenseBalanceDue = CalculateMerchantLicenseBalanceDue(dto); 
                dto.MerchantLicensePaid = CalculateMerchantLicensePaid(dto);
                dto.TotalDue = CalculateTotalDue(dto);
                dto.TotalPaid = CalculateTotalPaid(dto);
                dto.BaseDue = GetAmountDue(dto);
                dto.SurtaxDue = GetSurtaxDue(dto);
                dto.LateFeeDue = GetLateFeeDue(dto);
                dto.CityVehicleDue = (decimal)GetCityVehicleFeesDue(dto);
                dto.MerchantLicenseDue = CalculateMerchantLicenseDue(dto);
            });

            return dtos;

        }

        [HttpGet]
        [Route("api/accounts/{acctid}/{accttype}/{taxyear}/{includepia}/{includeregular}")]
        public List<AccountDetailDto> Get(int acctid, int accttype, int TaxYear, bool IncludePia, bool IncludeRegular)
        {
            List<AccountDetailDto> results = factory.GetAccountDetailDao().Get(acctid, accttype, IncludePia, IncludeRegular);
            results = CalculateTotalPaid(results);

            return results;
        }

        /// <summary>
        /// Retrieve account information from a given id number
        /// </summary>
        /// <param name="acctid">Id of account to be retrieved</param>
        /// <param name="type">Type of account to be rettrieved</param>
        [HttpGet]
        [Route("api/accounts/{acctid}/{type}")]
        public acctDetails acctGet(int acctid, ACCT_TYPES type)
        {
            // The constructor loads the account itself; an id of 0 afterwards is the not-found
            // signal, and the endpoint then returns null.
            acctDetails acct = new acctDetails(acctid, type);
            if (acct.id == 0)
                return null;
            else
                return acct;
        }

        [HttpGet]
        [Route("api/accounts/{acctid}/{taxyear}/{type}")]
        public acctDetails acctGetDetails(int acctid, int taxyear, ACCT_TYPES type)
        {
            // Same lookup as acctGet, with the tax year also passed to the constructor.
            acctDetails acct = new acctDetails(acctid, taxyear, type);
            if (acct.id == 0)
                return null;
            else
                return acct;
        }

        /// <summary>
        /// Retrieve the owner email address for a given account
        /// </summary>
        /// <param name="uid">Unique ID of the account</param>
        /// <param name="taxyear">Taxyear of the account</param>
        /// <param name="type">Type of account to be located</param>
        [Route("api/accounts/{uid}/{taxyear}/{type}/email")]
        public string acctGetEmail(int uid, int taxyear, ACCT_TYPES type)
        {
            // An account that is not found gives an empty string, not null.
            acctDetails acct = new acctDetails(uid, taxyear, type);
            if (acct.id == 0)
                return "";
            else
                return acct.email;
        }

        /// <summary>
        /// Set the owner email address of the given account
        /// </summary>
        /// <param name="uid">Unique ID of the account</param>
        /// <param name="taxyear">Taxyear of the account</param>
        /// <param name="type">Type of account to be located</param>
        /// <param name="email">New email address</param>
        [HttpPut]
        [Route("api/accounts/{uid}/{taxyear}/{type}/email")]
        public bool acctSetEmail(int uid, int taxyear, ACCT_TYPES type, [FromBody]string email)
        {
            // Returns false without calling updateEmail when the account is not found; otherwise
            // returns updateEmail's own result.
            acctDetails acct = new acctDetails(uid, taxyear, type);
            if (acct.id == 0)
                return false;
            else
                return acct.updateEmail(email);
        }

        /// <summary>
        /// Update the acccount details from the web page
        /// </summary>
        /// <param name="updatedId">Updated Id</param>
        /// <param name="taxyear">Original Taxyear</param>
        /// <param name="type">Original Type</param>
        /// <param name="userID">User Folder</param>
        /// <param name="updatedName">Updated Name</param>
        /// <param name="updatedIco">Updated In Care Of</param>
        /// <param name="updatedAddr1">Updated Addr1</param>
        /// <param name="updatedAddr2">Updated Addr2</param>
        /// <param name="updatedCity">Updated City</param>
        /// <param name="updatedState">Updated State</param>
        /// <param name="updatedZip">Updated Zip</param>
        /// <param name="updatedNote">Updated Note</param>
        /// <param name="updatedPIA">Updated PIA</param>
        /// <param name="updatedEmail">Updated Email</param>
        /// <param name="updatePrior">Update prior owner names</param>
        [HttpPut]
        [Route("api/accounts/{updatedId}/{taxyear}/{type}/{userId}")]
        public bool acctUpdateDetails(string updatedId, int taxyear, int type, string userID
            , [FromBody]string updatedName, [FromBody]string updatedIco, [FromBody]string updatedAddr1, [FromBody]string updatedAddr2, [FromBody]string updatedCity, [FromBody]string updatedState, [FromBody]string updatedZip, [FromBody]string updatedNote, [FromBody]bool updatedPIA, [FromBody]string updatedEmail, [FromBody]bool updatePrior, [FromBody]bool updateAll)
        {
            // The id arrives from the route as text and Convert.ToInt32 turns it into a number;
            // the int type is cast to ACCT_TYPES before the lookup. The update is attempted only
            // when the account loads with a non-zero id.
            acctDetails acct = new acctDetails(Convert.ToInt32(updatedId), taxyear,(ACCT_TYPES)type);
            if (acct.id == 0)
                return false;
            else
                return acct.updateAcct(1, updatedName, updatedIco, updatedAddr1, updatedAddr2, updatedCity, updatedState, updatedZip, updatedNote,updatedPIA, updatePrior,updateAll, updatedEmail);
        }
    }
}
