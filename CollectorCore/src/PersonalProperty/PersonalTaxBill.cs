/*
 * Models one personal-property tax bill (a detail row) together with its account, property items,
 * court orders, vehicle fees and payments, and derives its totals from them. The full constructor
 * loads from storage in a fixed order: the detail row is bound first because its id and entityCode
 * drive the court-order and vehicle-fee lookups, and the derived totals come last. Court orders
 * are split into add-ons and abatements by their flags and summed. Save writes the detail row
 * first so the account, property items and court orders can take its new id. Mapster copies fields
 * by name between the bill and DetailDto in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Collector.Core;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using Mapster;

namespace Collector.Core.PersonalProperty
{
    public class PersonalTaxBill
    {
        /// <summary>
        /// Storage factory behind every DAO lookup in this class; it is also handed to the account
        /// and property saves.
        /// </summary>
        private IPersistenceFactory _DatabaseAccessObject;

        private IPersistenceFactory _StorageFactory;

        private decimal _personalPropertyFees;

        public AccountInfo TaxAccount { get; set; }

        public List<Collector.Core.PersonalProperty.PersonalProperty> PersonalPropertyList { get; set; }

        private List<VehicleFeesDto> VehicleFeesForTaxBill { get; set; }

        public List<Collector.Core.PersonalProperty.PersonalCourtOrder> CourtOrders { get; set; }

        public PersonalCourtOrder CourtOrderAddedLastSave { get; set; }

        public List<Collector.Core.PersonalProperty.PersonalProperty> PropertyAddedLastSave { get; set; } = new List<Collector.Core.PersonalProperty.PersonalProperty>();

        public string Description1 { get; set; } = "";

        public string Description2 { get; set; } = "";

        public string Description3 { get; set; } = "";

        public string Description4 { get; set; } = "";

        public string note { get; set; } = "";

        /// <summary>
        /// Loads a complete bill for one account and tax year. GetTaxBillDetail must run before the
        /// lookups that read id and entityCode, since those properties are only filled when the
        /// detail row is bound. AddOns, Abatements and Payments must be set before
        /// _setCalculatedFields sums them.
        /// </summary>
        public PersonalTaxBill(int AccountIDToFind, int TaxYearToFind, IPersistenceFactory DataBaseAccessObject)
        {
            this._DatabaseAccessObject = DataBaseAccessObject;
            TaxAccount = GetAccountForTaxYear(AccountIDToFind, TaxYearToFind);
            GetTaxBillDetail(AccountIDToFind, TaxYearToFind);
            PersonalProperty personalProperty = new PersonalProperty(_DatabaseAccessObject);
            PersonalPropertyList = personalProperty.GetForTaxBill(this);
            GetCourtOrdersForTaxBill(id);
            GetVehicleFeesForTaxBillEntity();
            AddOns = PushAddOns(CourtOrders);
            Abatements = PushAbatements(CourtOrders);
            setCourtOrderTotalValue(CourtOrders);
            Payments = Transaction.GetForTaxBill(id, _DatabaseAccessObject);
            _setCalculatedFields();
        }

        /// <summary>
        /// Builds an unsaved bill from DTOs, as when a court order needs a bill for a year that has
        /// none yet. The property and court-order lists start empty so that AddNewCourtOrder and
        /// Save can work with them. Vehicle fees are loaded after binding because the lookup uses
        /// the bound entityCode.
        /// </summary>
        public PersonalTaxBill(DetailDto dDto, AccountDetailDto aDto, IPersistenceFactory DataBaseAccessObject)
        {
            _DatabaseAccessObject = DataBaseAccessObject;
            TaxAccount = new AccountInfo(aDto, DataBaseAccessObject);
            PersonalPropertyList = new List<PersonalProperty>();
            CourtOrders = new List<PersonalCourtOrder>();
            BindDetailDto(dDto);
            GetVehicleFeesForTaxBillEntity();
        }

        private void GetVehicleFeesForTaxBillEntity()
        {
            IVehicleFeesDao vehicleFeeDao = _DatabaseAccessObject.getVehicleFeesDao();
            // Fees are looked up by the bill's entityCode, so a bill with entityCode 0 queries
            // with 0.
            VehicleFeesForTaxBill = vehicleFeeDao.GetForEntityCode(entityCode);
        }

        private AccountInfo GetAccountForTaxYear(int AccountIDToFind, int TaxYearToFind)
        {
            return new AccountInfo(AccountIDToFind, TaxYearToFind, _DatabaseAccessObject);
        }

        private void GetTaxBillDetail(int AccountIDToFind, int TaxYearToFind)
        {
            // The third argument is passed to the DAO as 1; binding overwrites this bill's
            // properties with same-named values from the row.
            DetailDto dDto = _DatabaseAccessObject.GetDetailDao().Get(AccountIDToFind, TaxYearToFind, 1);
            BindDetailDto(dDto);
        }

        private void GetCourtOrdersForTaxBill(int DetailIDToLookup)
        {
            PersonalCourtOrder personalCourtOrders = new PersonalCourtOrder(_DatabaseAccessObject);
            CourtOrders = new List<PersonalCourtOrder>();
            CourtOrders = personalCourtOrders.GetCourtOrderForTaxBill(DetailIDToLookup);
        }

        /// <summary>
        /// Sums the vehicle fee for each item's type. For example, two items whose types carry fees
        /// of 10 and 25 give 35; an item whose type has no fee entry adds 0. An empty list gives 0.
        /// </summary>
        private decimal CalculateVehicleFees(List<PersonalProperty> PropertyListToCalculateFor)
        {
            decimal totalFees = 0.0m;
            foreach(PersonalProperty property in PropertyListToCalculateFor)
            {
                totalFees += GetVehicleFeeForPropertyType(property.typeId);
            }
            return totalFees;
        }

        /// <summary>
        /// Prepares a court order and appends it to this bill in memory only; nothing is stored
        /// until Save. The bill's TaxAccount is replaced by the order's account, the order records
        /// the bill's current valuation as its previous total, and its cityStkr becomes the vehicle
        /// fees of its own property list.
        /// </summary>
        public PersonalCourtOrder AddNewCourtOrder(PersonalCourtOrder NewCourtOrder, int EntityCodePassedWithCourtOrder)
        {
            TaxAccount = NewCourtOrder.TaxAccount;
            var totalFees = CalculateVehicleFees(NewCourtOrder.PersonalPropertyList);
            NewCourtOrder.clerkCode = 1;
            NewCourtOrder.prevTotalValuation = valuation;
            // Entity codes are only recorded when the order moves the bill to a different entity;
            // with equal codes both fields keep whatever the order already held.
            if(EntityCodePassedWithCourtOrder != entityCode)
            {
                NewCourtOrder.newEntityCode = EntityCodePassedWithCourtOrder;
                NewCourtOrder.priorEntityCode = entityCode;
            }
            NewCourtOrder.cityStkr = totalFees;
            CourtOrders.Add(NewCourtOrder);
            return NewCourtOrder;
        }

        public decimal GetVehicleFeeForPropertyType(int propertyTypeId)
        {
            // Fees are loaded lazily when the list has not been loaded yet.
            if (VehicleFeesForTaxBill == null)
            {
                GetVehicleFeesForTaxBillEntity();
            }
            VehicleFeesDto vehicleFeeForPropertyTypeFees = new VehicleFeesDto();
            // List.Find returns the first fee whose typeId matches, or null when none does, which
            // leads to the zero result below.
            vehicleFeeForPropertyTypeFees = VehicleFeesForTaxBill.Find(vf => vf.typeId == propertyTypeId); 
            if(vehicleFeeForPropertyTypeFees != null)
            {
                return vehicleFeeForPropertyTypeFees.fee;
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Persists the bill and all its children. The detail row is saved and rebound first so
        /// that its id is current before the account, property items and court orders are saved
        /// with it.
        /// </summary>
        public void Save()
        {
            var repository = _DatabaseAccessObject.GetDetailDao();
            DetailDto detailDto = BindToDto();
            DetailDto newDetailDto = repository.Save(detailDto);
            BindDetailDto(newDetailDto);

            if (TaxAccount != null)
            {
                // The account is linked to the saved detail id before its own save.
                TaxAccount.DetailId = newDetailDto.id;
                TaxAccount.Save(this, _DatabaseAccessObject);
            }

            foreach (PersonalProperty personalProperty in PersonalPropertyList)
            {
                // The id is captured before saving, since an id of 0 marks an item that is new and
                // the save is expected to assign a real one.
                int id = personalProperty.id;
                personalProperty.SaveForTaxBill(this, _DatabaseAccessObject);

                if (id == 0)
                {
                    // New items are appended to PropertyAddedLastSave; the list is not cleared
                    // here, so it keeps entries from earlier saves as well.
                    PropertyAddedLastSave.Add(personalProperty);
                }
            }

            foreach(PersonalCourtOrder cOrder in CourtOrders)
            {
                int courtOrderId = cOrder.id;
                // id here is the bill's own id, rebound from the saved detail row above.
                cOrder.DetailId = id;
                cOrder.Save();

                if(courtOrderId == 0)
                {
                    // When several orders are new, the last one in list order is kept.
                    CourtOrderAddedLastSave = cOrder;
                }
            }
        }

        /// <summary>
        /// Mapster copies every property of this bill onto a new DetailDto by matching member
        /// names.
        /// </summary>
        public DetailDto BindToDto()
        {
            DetailDto destination = new DetailDto();

            this.Adapt(destination);

            return destination;
        }

        public int id { get; set; }

        public int entityCode { get; set; }

        public int entityCodeAtRoll { get; set; }

        public bool BeingProtested { get; set; }

        public DateTime? DateProtested { get; set; }

        public DateTime? DateProtestResolved { get; set; }

        public int PersonalValueAmountProtested { get; set; }

        public int valuation { get; set; }

        public decimal publicationCost { get; set; }

        public decimal ClerkFee { get; set; }

        public decimal CollectorFee { get; set; }

        public decimal CollectorCommission { get; set; }

        public decimal Interest { get; set; }

        public decimal LateFee { get; set; }

        public decimal LateFeePenalty { get; set; }

        public decimal CityStickerFee { get; set; }

        public decimal? CityStickerFeeOverride { get; set; }

        public decimal MerchantLicense { get; set; }

        public bool CommercialTaxBill { get; set; }

        public int MerchantLicenseNumber { get; set; }

        public decimal cidTotal { get; set; }

        public decimal cidFee1 { get; set; }

        public decimal cidFee2 { get; set; }

        public DateTime? DateFiled { get; set; }

        public bool PenaltyFlag { get; set; }

        public bool PayInAdvanceAccount { get; set; }

        public bool FeeOverride { get; set; }

        public int OverrideBy { get; set; }

        public int PaidInFull { get; set; }

        public decimal AmountPaidOnBill { get; set; }

        public int taxYear { get; set; }

        public List<PersonalCourtOrder> Abatements { get; set; }

        public List<PersonalCourtOrder> AddOns { get; set; }

        public List<Transaction> Payments { get; set; }

        public List<TransactionLineItem> TransactionDetails { get; set; }

        public decimal CourtOrdersTotalValue { get; set; }

        public decimal TotalAbatements { get; set; }

        public decimal TotalAddOns { get; set; }

        public decimal TotalPayments { get; set; }

        public decimal TotalFees { get; set; }

        public decimal TaxFeesAndInterestTotal { get; private set; }

        public decimal BaseTaxesTotal { get; set; }

        public decimal SurtaxesTotal { get; set; }

        public decimal LateFeesTotal { get; set; }

        public decimal CityStickerFeesTotal { get; set; }

        public decimal MerchantLicenseFeesTotal { get; set; }

        public decimal BasePayments { get; set; }

        public decimal SurtaxPayments { get; set; }

        public decimal LateFeePayments { get; set; }

        public decimal DelinquentBase { get; set; }

        public decimal DelinquentSurtax { get; set; }

        public decimal DelinquentLateFees { get; set; }

        public decimal DelinquentCityStickerFees { get; set; }

        public decimal DelinquentMerchantLicenseFees { get; set; }

        /// <summary>
        /// The setter ignores the value it is given and stores the sum of the eight fee fields.
        /// Reading the property runs the setter first, so it returns the current total.
        /// </summary>
        public decimal PersonalPropertyFees
        {
            get
            {
                // Assigning to the property runs the private setter, which recomputes the total
                // from the current fee fields before it is returned.
                PersonalPropertyFees = _personalPropertyFees;
                return _personalPropertyFees;
            }
            private set
            {
                decimal fees = LateFee + LateFeePenalty + CityStickerFee + MerchantLicense + Interest + CollectorCommission + ClerkFee + CollectorFee;
                _personalPropertyFees = fees;
            }
        }

        public decimal AmountDue { get; set; }

        public decimal? AmountDueOverride { get; set; }

        /// <summary>
        /// Creates an empty bill with all five lists initialized and no storage reads.
        /// </summary>
        public PersonalTaxBill(IPersistenceFactory DatabaseAccessObject)
        {
            _DatabaseAccessObject = DatabaseAccessObject;
            _initializeLists();
        }
        
        public PersonalTaxBill(DetailDto dDto, IPersistenceFactory DatabaseAccessObject)
        {
            _DatabaseAccessObject = DatabaseAccessObject;
            _initializeLists();
            BindDetailDto(dDto);
        }

        /// <summary>
        /// Uses only the factory passed in; the state of the instance it is called on plays no
        /// part.
        /// </summary>
        public PersonalTaxBill GetBillById(int DetailId, IPersistenceFactory StorageFactory)
        {
            return new PersonalTaxBill(StorageFactory.GetDetailDao().Get(DetailId), StorageFactory);
        }

        private void _initializeLists()
        {
            AddOns = new List<PersonalCourtOrder>();
            Abatements = new List<PersonalCourtOrder>();
            Payments = new List<Transaction>();
            PersonalPropertyList = new List<PersonalProperty>();
            CourtOrders = new List<PersonalCourtOrder>();
        }

        /// <summary>
        /// TotalAddOns is computed before _CalculateTotalsDue because BaseTaxesTotal reads it.
        /// TotalPayments sums transaction amounts, while TotalFees sums the fees collected on the
        /// same transactions.
        /// </summary>
        private void _setCalculatedFields()
        {
            TotalAbatements = Abatements.Sum(x => x.amtDelta);
            TotalAddOns = AddOns.Sum(x => x.amtDelta);
            TotalPayments = Payments.Sum(x => x.amt);
            TotalFees = Payments.Sum(x => x.FeesCollected);
            _CalculateTotalsDue();
            _CalculatePaymentsMade();
        }

        private void _CalculatePaymentsMade()
        {
            BasePayments = Payments.Sum((_transaction) => _transaction.TransactionItems.Sum((_detailTransaction) => _detailTransaction.BaseCollected));
            SurtaxPayments = Payments.Sum((_transaction) => _transaction.TransactionItems.Sum((_detailTransaction) => _detailTransaction.SurtaxCollected));
            // Late fee payments count both the late fees collected and the late fee penalties on
            // every line item. For example, a line with 4 collected and 1 in penalties adds 5.
            LateFeePayments = Payments.Sum((_transaction) => _transaction.TransactionItems.Sum((_detailTransaction) => _detailTransaction.LateFeeCollected)) + Payments.Sum((_transaction) => _transaction.TransactionItems.Sum((_detailTransaction) => _detailTransaction.LateFeePenalties));
        }

        private void _CalculateTotalsDue()
        {
            // Traced example: AmountDue 100, one add-on with amtDelta 20 and cid 5, one abatement
            // with cid -3 gives 100 + 20 + (-3) + 5 = 122.
            BaseTaxesTotal = AmountDue + TotalAddOns + Abatements.Sum(_courtOrder => _courtOrder.cid) + AddOns.Sum(_courtOrder => _courtOrder.cid);
            // Only abatements add their laf and lfp amounts to the late fee total; add-ons are not
            // included.
            LateFeesTotal = LateFee + LateFeePenalty + Abatements.Sum(_courtOrder => _courtOrder.laf) + Abatements.Sum(_courtOrder => _courtOrder.lfp);
            CityStickerFeesTotal = CityStickerFee + Abatements.Sum(_courtOrder => _courtOrder.cityStkr) + AddOns.Sum(_courtOrder => _courtOrder.cityStkr);
            MerchantLicenseFeesTotal = MerchantLicense + Abatements.Sum(_courtOrder => _courtOrder.merch);
        }

        private void setCourtOrderTotalValue(List<PersonalCourtOrder> CourtOrderList)
        {
            // Covers every court order, whether it is an add-on, an abatement or neither.
            CourtOrdersTotalValue = CourtOrderList.Sum( x => x.TaxesAndFeesTotal);
        }

        private List<PersonalCourtOrder> PushAddOns(List<PersonalCourtOrder> CourtOrderList)
        {
            // An order flagged as both an add-on and an abatement appears in both lists.
            return CourtOrderList.Where( x => x.AddOn == true ).ToList();
        }

        private List<PersonalCourtOrder> PushAbatements(List<PersonalCourtOrder> CourtOrderList)
        {
            return CourtOrderList.Where( x => x.Abatement == true ).ToList();
        }

        private void BindDetailDto(DetailDto dto)
        { 
            // Mapster overwrites this bill's properties with same-named members of the DTO.
            dto.Adapt(this);
        }
    }
}
