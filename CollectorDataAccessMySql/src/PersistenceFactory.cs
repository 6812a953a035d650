/*
 * Creates data-access objects that all share one PetaPoco Database, so their work goes through a
 * single connection and transaction scope. A caller builds the factory from a connection string
 * name, a raw connection string with a provider, or an open IDbConnection. It then asks for the
 * DAOs it needs, optionally wraps their calls between StartTransaction and CommitTransaction, and
 * finally disposes the factory to release the database.
 */
using Collector.DataAccess.MySql.Dao;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using PetaPoco;
using System;
using System.Data;

namespace Collector.DataAccess.MySql
{
    public class PersistenceFactory : IPersistenceFactory, IDisposable
    {

        
        /// <summary>
        /// This one instance is passed to every DAO the factory hands out; Dispose sets it to null.
        /// </summary>
        private IDatabase _database;

        /// <summary>
        /// Because every DAO shares _database, a transaction begun here covers the writes of all of
        /// them until CommitTransaction runs.
        /// </summary>
        public void StartTransaction()
        {
            _database.BeginTransaction();
        }
        public void CommitTransaction()
        {
            _database.CompleteTransaction();
        }



        /// <summary>
        /// PetaPoco looks this name up among the configured connection strings. A call with just
        /// one string binds to this overload, because C# prefers a candidate that needs no omitted
        /// optional arguments.
        /// </summary>
        public PersistenceFactory(string connectionStringName)
        {
            _database = new Database(connectionStringName);
        }

        /// <summary>
        /// Reached only when a provider is passed explicitly; the enum becomes PetaPoco's provider
        /// name through AsStandardProviderName, which throws for an unlisted value.
        /// </summary>
        public PersistenceFactory(string connectionString, PetaPocoProviders provider = PetaPocoProviders.MySql)
        {
            _database = new Database(connectionString, provider.AsStandardProviderName());
        }
        /// <summary>
        /// Wraps a connection the caller already holds.
        /// </summary>
        public PersistenceFactory(IDbConnection connection)
        {
            _database = new Database(connection);
        }


        /// <summary>
        /// Each Get or get method returns a new DAO on every call, all bound to the same _database;
        /// a DAO made after Dispose receives null.
        /// </summary>
        public IApplicationUserDao GetApplicationUserDao()
        {
            return new ApplicationUserDao(_database);
        }

        public IParcelDao GetParcelDao()
        {
            return new ParcelDao(_database);
        }
        public IAccountDao GetAccountDao()
        {
            return new AccountDao(_database);
        }
        public IAccountDetailDao GetAccountDetailDao()
        {
            return new AccountDetailDao(_database);
        }
        public IDetailDao GetDetailDao()
        {
            return new DetailDao(_database);
        }
        public ITransactionDao GetTransactionDao()
        {
            return new TransactionDao(_database);
        }
        public ITransactionDetailDao GetTransactionDetailDao()
        {
            return new TransactionDetailDao(_database);
        }


        public ICourtDao GetCourtDao()
        {
            return new CourtDao(_database);
        }
        public ICourtOrderImportDao GetCourtOrderImportDao()
        {
            return new CourtOrderImportDao(_database);
        }


        public ITaxSaleDao GetTaxSaleDao()
        {
            return new TaxSaleDao(_database);
        }

        public ITaxSaleBiddersDao GetTaxSaleBiddersDao()
        {
            return new TaxSaleBiddersDao(_database);
        }


        public ITifDao GetTifDao()
        {
            return new TifDao(_database);
        }


        public IPrintInfoDao GetPrintInfoDao()
        {
            return new PrintInfoDao(_database);
        }

        public ISystemSettingsDao GetSystemSettingsDao()
        {
            return new SystemSettingsDao(_database);
        }

        public IPersonalPropertyDao GetPersonalPropertyDao()
        {
            return new PersonalPropertyDao(_database);
        }

        public IDetailPropDao GetDetailPropDao()
        {
            return new DetailPropDao(_database);
        }

        public IEntityCodesDao GetEntityCodesDao()
        {
            return new EntityCodesDao(_database);
        }

        public IEntityDetailsDao GetEntityDetailsDao()
        {
            return new EntityDetailsDao(_database);
        }
        public IVehicleTypesDao getVehicleTypeDao()
        {
            return new VehicleTypesDao(_database);
        }

        public IVehicleFeesDao getVehicleFeesDao()
        {
            return new VehicleFeesDao(_database);
        }
        public ILoginDao getLoginDao()
        {
            return new LoginDao(_database);
        }

        public IFennovioVehTypeMapDao getFennovioVehTypeDao()
        {
            return new FennovioVehTypeMapDao(_database);
        }
        public ITaxBookDao getTaxbookDao() 
        {
            return new TaxbookDao(_database);
        }

        public ILenderDao getLenderDao()
        {
            return new LenderDao(_database);
        }

        /// <summary>
        /// Setting the field to null in finally makes repeat calls harmless, because the ?. then
        /// skips the dispose. This matters because the finalizer calls Dispose again later.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _database?.Dispose();
            }
            finally
            {
                _database = null;
            }
        }

        /// <summary>
        /// Runs at collection time and routes through Dispose, which does nothing if the field is
        /// already null.
        /// </summary>
        ~PersistenceFactory()
        {
            Dispose();
        }
    }
}
