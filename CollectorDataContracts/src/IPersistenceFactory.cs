/*
 * Declares a factory that hands out the data access interfaces and brackets work with
 * StartTransaction and CommitTransaction; no rollback member is declared. Because it extends
 * IDisposable, callers can scope it with a using block. Each getter returns an interface, so
 * callers depend only on these contracts and never on concrete classes.
 */
using System;
using Collector.DataContracts.Daos;

namespace Collector.DataContracts
{
    public interface IPersistenceFactory : IDisposable
    {
        void StartTransaction();
        void CommitTransaction();
        IApplicationUserDao GetApplicationUserDao();
        IParcelDao GetParcelDao();
        IAccountDao GetAccountDao();
        IDetailDao GetDetailDao();
        IAccountDetailDao GetAccountDetailDao();
        ITransactionDao GetTransactionDao();
        ITransactionDetailDao GetTransactionDetailDao();
        ICourtDao GetCourtDao();
        ITaxSaleDao GetTaxSaleDao();
        ISystemSettingsDao GetSystemSettingsDao();
        IPersonalPropertyDao GetPersonalPropertyDao();
        IDetailPropDao GetDetailPropDao();
        IEntityCodesDao GetEntityCodesDao();
        IEntityDetailsDao GetEntityDetailsDao();
        IVehicleTypesDao getVehicleTypeDao();
        IVehicleFeesDao getVehicleFeesDao();
        ILoginDao getLoginDao();
        IFennovioVehTypeMapDao getFennovioVehTypeDao();
        ITaxBookDao getTaxbookDao();
        ILenderDao getLenderDao();
    }
}
