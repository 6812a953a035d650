/*
 * Builds tax-bill, court-order and owner-inquiry objects from rows fetched through an
 * IPersistenceFactory. DBConnectionFactory creates that factory from a connection string and a
 * database type name. The other classes take the factory as a constructor or method argument, ask
 * it for a specific DAO, fetch DTOs and wrap each one in a richer object. CourtOrder copies a
 * CourtDto onto itself and then derives flags and totals. OwnerInquiry builds one OwnerYear per
 * account-detail row, and each OwnerYear loads its detail record and builds an InquiryDetail from
 * it.
 */
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Collector.Core
{
    #region Collections
    /// <summary>
    /// Keeps the constructor's factory for GetBillsByYear, while GetDelinquentBillsByYear uses the
    /// factory passed to it as an argument.
    /// </summary>
    public class Collections
    {
        private IPersistenceFactory _storageFactory;
        /// <summary>
        /// Stays null until GetBillsByYear runs, and each call replaces it with a new list.
        /// </summary>
        public List<TaxBill> TaxBills { get; set; }

        public Collections(IPersistenceFactory StorageFactory)
        {
            _storageFactory = StorageFactory;
        }

        /// <summary>
        /// Gets all the delinquent bills for the selected year.
        /// should be a list of first half delinquent bills
        /// plus all second half bills that have not been paid
        /// </summary>
        /// <param name="CutOffDate"></param>
        /// <param name="year"></param>
        public void GetDelinquentBillsByYear(DateTime CutOffDate, int year, IPersistenceFactory StorageFactory)
        {
            TaxBill tb = new TaxBill();
            var delinquentBills = tb.GetRealDelinquentByYear(year, StorageFactory);
            // The sum over an empty bill list is 0.
            var totalDelinquent = delinquentBills.Sum(x => x.TaxFeesAndInterestTotal);

            CourtOrder court = new CourtOrder();
            // Negative abatement deltas offset positive add-ons in this sum, so +100 and -40 give
            // 60.
            var totalCourt = court.GetAllCourtOrdersForTaxYear(new DateTime(), year, StorageFactory).Sum(x => x.amtDelta);
        }

        public void GetBillsByYear(DateTime year)
        {
        // Relies on the factory from the constructor; if that was null, this line throws
        // NullReferenceException.
        IDetailDao dao = _storageFactory.GetDetailDao();

            List<DetailDto> list = dao.Get(year);

            List<TaxBill> bills = new List<TaxBill>();

            foreach(var d in list)
            {
                // Each DetailDto gets its own TaxBill built with the same factory, and the list
                // keeps the DAO's row order.
                TaxBill bill = new TaxBill(d, _storageFactory);
                bills.Add(bill);
            }

            // The property is assigned only after the loop finishes, so an exception thrown inside
            // the loop leaves the previous TaxBills unchanged.
            TaxBills = bills;

        }

    }
    #endregion Collections

    #region Court
    /// <summary>
    /// Serves both as a court-order record and as a loader: its query methods reset the calling
    /// instance's flags and return new CourtOrder objects built from DTOs.
    /// </summary>
    public class CourtOrder
    {
        public int id { get; set; }
        public int type { get; set; }
        public DateTime date { get; set; }
        public int value { get; set; }
        public int resValue { get; set; }
        public int agValue { get; set; }
        public int comValue { get; set; }
        /// <summary>
        /// The sign of this value decides between Abatement and AddOn in SetCalculatedProperties.
        /// </summary>
        public decimal amtDelta { get; set; }
        public decimal surtaxDelta { get; set; }
        public decimal resAmt { get; set; }
        public decimal agAmt { get; set; }
        public decimal comAmt { get; set; }
        public decimal amt { get; set; }
        public int enteredBy { get; set; }
        public string docId { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }
        public decimal cid { get; set; }
        /// <summary>
        /// Starts as an empty string, but binding a DTO can overwrite it with whatever the DTO
        /// holds.
        /// </summary>
        public string reason { get; set; } = "";
        public string note { get; set; } = "";
        public int splitRef { get; set; }
        public int newEntityCode { get; set; }
        public int priorEntityCode { get; set; }
        public int clerkCode { get; set; }
        public DateTime approvedDate { get; set; }
        public int prevTotalValuation { get; set; }
        public int approvedTotalValuation { get; set; }
        public decimal overrideTotal { get; set; }
        public int DetailId { get; set; }
        public int taxYear { get; set; }
        public bool AddOn { get; set; }
        public bool Abatement { get; set; }
        public bool Approved { get; set; }
        /// <summary>
        /// This total and the three below it are derived values, set only when an order is built
        /// from a CourtDto.
        /// </summary>
        public decimal TaxesAndFeesTotal { get; set; }
        public decimal BaseTaxTotal { get; set; }
        public decimal SurtaxTotal { get; set; }
        public decimal FeesTotal { get; set; }


        /// <summary>
        /// Leaves all three flags false and all totals at zero, because no calculation runs without
        /// a DTO.
        /// </summary>
        public CourtOrder()
        {
            AddOn = false;
            Abatement = false;
            Approved = false;
        }

        public CourtOrder(CourtDto dto)
        {
            AddOn = false;
            Abatement = false;
            Approved = false;
            // Binding must come before the calculation, since the flags and totals read the bound
            // fields.
            BindDto(dto);


            this.SetCalculatedProperties();
        }

        /// <summary>
        /// Gets the court orders for the bill
        /// </summary>
        /// <param name="DetailId"></param>
        /// <returns></returns>
        public List<CourtOrder> GetCourtOrderForTaxBill(int DetailId, IPersistenceFactory StorageFactory)
        {
            var orders = StorageFactory.GetCourtDao().GetForTaxBillWithPropertyDetail(DetailId);
            var courts = new List<CourtOrder>();
            CourtOrder co = new CourtOrder();
            foreach (var order in orders)
            {
                // Uses the DTO constructor so that each returned order has its own flags and
                // totals.
                co = new CourtOrder(order);
                courts.Add(co);
                co = new CourtOrder();
            }
            return courts;
        }

        /// <summary>
        /// Gets all court orders for the year using the court order type (Add On/Abatement)
        /// Uses today's date as the cutoff date
        /// </summary>
        /// <param name="TaxYear"></param>
        /// <param name="type"></param>
        /// <param name="StorageFactory"></param>
        /// <returns></returns>
        public List<CourtOrder> GetCourtOrderByTypeForTaxYear(int TaxYear, int type, IPersistenceFactory StorageFactory)
        {
            // Uses local time as the cutoff.
            var dt = DateTime.Now;
            return this.GetCourtOrderByTypeForTaxYear(dt, TaxYear, type, StorageFactory);
        }

        /// <summary>
        /// Gets all court orders for the given year using type
        /// (AddOn, Abatement) including the cutoff date
        /// </summary>
        /// <param name="CutOffDate"></param>
        /// <param name="TaxYear"></param>
        /// <param name="type"></param>
        /// <param name="StorageFactory"></param>
        /// <returns></returns>
        public List<CourtOrder> GetCourtOrderByTypeForTaxYear(DateTime CutOffDate, int TaxYear, int type, IPersistenceFactory StorageFactory)
        {
            //NOTE: DATE CHECK
            //must pass todays date for current values needed
            this.AddOn = false;
            // Resets the flags on the calling instance, not on the returned orders; each returned
            // order sets its flags from its own DTO.
            this.Abatement = false;
            this.Approved = false;
            // The DAO receives the type filter here, whereas GetAllCourtOrdersForTaxYear calls the
            // overload without a type.
            var dtos = StorageFactory.GetCourtDao().get(CutOffDate, TaxYear, type);
            List<CourtOrder> orders = new List<CourtOrder>();
            foreach (var d in dtos)
            {
                CourtOrder order = new CourtOrder(d);
                orders.Add(order);
            }
            return orders;
        }

        public List<CourtOrder> GetCourtOrderForTaxYear(int TaxYear, IPersistenceFactory StorageFactory)
        {
            // Delegates to GetAllCourtOrdersForTaxYear with the current local time as the cutoff.
            var dt = DateTime.Now;
            return this.GetAllCourtOrdersForTaxYear(dt, TaxYear, StorageFactory);
        }

        /// <summary>
        /// Gets the court orders for the tax year
        /// including cut off date
        /// </summary>
        /// <param name="CutOffDate"></param>
        /// <param name="TaxYear"></param>
        /// <param name="StorageFactory"></param>
        /// <returns></returns>
        public List<CourtOrder> GetAllCourtOrdersForTaxYear(DateTime CutOffDate, int TaxYear, IPersistenceFactory StorageFactory)
        {
            //NOTE: DATE CHECK
            //must pass todays date for current values needed
            this.AddOn = false;
            this.Abatement = false;
            this.Approved = false;
            var dtos = StorageFactory.GetCourtDao().get(CutOffDate, TaxYear);
            List<CourtOrder> orders = new List<CourtOrder>();
            foreach(var d in dtos)
            {
                CourtOrder order = new CourtOrder(d);
                orders.Add(order);
            }            
            return orders;
        }

        private void SetCalculatedProperties()
        {
            // A zero delta counts as an add-on. The inner test holds whenever the outer one fails,
            // so exactly one of Abatement or AddOn is set: -25 gives Abatement, 0 gives AddOn.
            if (amtDelta < 0)
                this.Abatement = true;
            else
            {
                if (amtDelta >= 0)
                    this.AddOn = true;
            }

            // An approvedDate left at its default value (DateTime.MinValue) means the order counts
            // as not approved.
            if (approvedDate != default(DateTime))
                this.Approved = true;

            // Example: amtDelta 100, surtaxDelta 10, cid 5, laf 2, lfp 3, cityStkr 1 and merch 4
            // give TaxesAndFeesTotal 125, BaseTaxTotal 105, SurtaxTotal 10 and FeesTotal 5.
            // cityStkr and merch appear only in the grand total.
            this.TaxesAndFeesTotal = this.amtDelta + this.surtaxDelta + this.cid + this.laf + this.lfp + this.cityStkr + this.merch;
            this.BaseTaxTotal = this.amtDelta + this.cid;
            this.SurtaxTotal = this.surtaxDelta;
            this.FeesTotal = this.laf + this.lfp;
        }

        private void BindDto(CourtDto dto)
        {
            // Mapster copies members with matching names from the DTO onto this existing instance.
            Mapster.TypeAdapter.Adapt(dto, this);
        }
    }

    #endregion Court

    #region Connect
    public class DBConnectionFactory
    {
        public DBConnectionFactory() { }

        public IPersistenceFactory GetDatabaseConnection(string ConnectionString, string DatabaseType)
        {
            // The comparison is exact and case-sensitive, so "mysql" goes to the exception branch.
            if (DatabaseType == "MySql")
            {
                return new Collector.DataAccess.MySql.PersistenceFactory(ConnectionString);
            }
            else
            {
                // Any other value, including null, throws.
                throw new DatabaseNotSupportedException();
            }
        }
    }
    #endregion Connect

    #region Exception
    public class DatabaseNotSupportedException : Exception
    {
        public DatabaseNotSupportedException() { }
        public DatabaseNotSupportedException(string message) : base(message) { }
    }
    #endregion Exception

    #region Inquiry
    /// <summary>
    /// Gathers one tax bill's detail together with its court orders and either its personal
    /// property or its parcel. The transaction and entity lists are not filled here and stay null
    /// unless set later.
    /// </summary>
    public class InquiryDetail
    {
        public DetailDto detail { get; set; }
        public List<CourtDto> courtOrders { get; set; }
        public List<PersonalPropertyDto> personalProperty { get; set; }
        public ParcelDto parcel { get; set; }
        public List<TransactionDetailDto> transactionDetail { get; set; }
        public List<TransactionDto> transaction { get; set; }
        public List<EntityDetailsDto> entityDetails { get; set; }
        public List<EntityCodesDto> entityCodes { get; set; }

        public InquiryDetail(DetailDto dto, int type, IPersistenceFactory factory)
        {
            this.detail = dto;
            ICourtDao cdao = factory.GetCourtDao();
            this.courtOrders = cdao.GetForTaxBillWithPropertyDetail(this.detail.id);
            // Type 1 loads personal property and leaves parcel null; any other type loads the
            // parcel and leaves personalProperty null.
            if(type == 1)
            {
            IPersonalPropertyDao dao = factory.GetPersonalPropertyDao();
            this.personalProperty = dao.GetForTaxBill(this.detail.id);
            }
            else
            {
                // The parcel id is converted to int before the DAO lookup.
                int id = Convert.ToInt32(this.detail.parcel_id);
                IParcelDao pdao = factory.GetParcelDao();
                this.parcel = pdao.Get(id);
            }
        }
    }

    public class OwnerInquiry
    {
        public AccountDto account { get; set; }
        public List<OwnerYear> years { get; set; }

        /// <summary>
        /// Uses the same id and type to fetch both the account and its detail rows, then builds one
        /// OwnerYear per row, in the order the DAO returns them.
        /// </summary>
        public OwnerInquiry(int id, int type, IPersistenceFactory factory)
        {
            var adao = factory.GetAccountDao();
            this.account = adao.Get(id, type);
            List<AccountDetailDto> details = factory.GetAccountDetailDao().Get(id, type);
            this.years = new List<OwnerYear>();
            foreach (AccountDetailDto d in details)
            {
                OwnerYear oy = new OwnerYear(d, factory);
                this.years.Add(oy);
            }
        }
    }

    public class OwnerYear
    {
        public AccountDetailDto acctDetail { get; set; }
        public InquiryDetail detail { get; set; }

        public OwnerYear(AccountDetailDto dto, IPersistenceFactory factory)
        {
            this.acctDetail = dto;
            IDetailDao dao = factory.GetDetailDao();
            var inc = dao.Get(this.acctDetail.DetailId);
            // Passes the account type through, so an account type of 1 makes InquiryDetail load
            // personal property instead of the parcel.
            this.detail = new InquiryDetail(inc, this.acctDetail.AccountType, factory);
        }
    }
    #endregion Inquiry
}
