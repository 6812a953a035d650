/*
 * Web API calls Create once per request to turn the requested controller type into an instance.
 * The type is compared against a fixed chain of branches. The first match gets a fresh persistence
 * factory, registered with that request, passed to its constructor. No factory or controller is
 * kept between calls, so concurrent requests never share a persistence factory.
 */
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http.Controllers;
using Collector.DataAccess.MySql;
using Collector.DataContracts;
using MelriRia.controllers;

namespace MelriRia.App_Start
{
    /// <summary>
    /// Web API activator that builds each controller with its own "tracx" persistence factory,
    /// which is released when the request is disposed.
    /// </summary>
    public class CompositionRoot : System.Web.Http.Dispatcher.IHttpControllerActivator
    {
        /// <summary>
        /// The factory is built before any type check, so a request for any type costs one
        /// PersistenceFactory construction. The descriptor argument is not read; the choice rests
        /// only on controllerType.
        /// </summary>
        public System.Web.Http.Controllers.IHttpController Create(System.Net.Http.HttpRequestMessage request, System.Web.Http.Controllers.HttpControllerDescriptor controllerDescriptor, System.Type controllerType)
        {
            // A factory is made even for types not listed; those return null without registering
            // it, so it is never disposed.
            IPersistenceFactory factory = new PersistenceFactory("tracx");

            // Matching uses exact Type equality, so a subclass of a listed controller falls
            // through to null rather than matching its base. Since every branch tests a distinct
            // type, at most one of the 22 branches can run and their order does not change the
            // result.
            if (controllerType == typeof(MelriRia.controllers.AccountController))
            {
                // Registering with the request ties the factory's lifetime to this request only.
                request.RegisterForDispose(factory);
                // The controller receives the same factory instance that was just registered, so
                // it must not outlive the request that created it.
                return new MelriRia.controllers.AccountController(factory);
            }

            if (controllerType == typeof(MelriRia.controllers.BillController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.BillController(factory);
            }

            if (controllerType == typeof(MelriRia.controllers.CalculationsController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.CalculationsController(factory);
            }

            if (controllerType == typeof(MelriRia.controllers.CourtOrderController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.CourtOrderController(factory);
            }

            // From here on the typeof checks use short names that resolve through the
            // MelriRia.controllers using directive, while the constructors stay fully qualified;
            // both refer to the same types.
            if (controllerType == typeof(DistributionController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.DistributionController(factory);
            }

            if (controllerType == typeof(DrainageController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.DrainageController(factory);
            }

            if (controllerType == typeof(DrawerController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.DrawerController(factory);
            }

            if (controllerType == typeof(EntitiesController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.EntitiesController(factory);
            }

            if (controllerType == typeof(InquiryController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.InquiryController(factory);
            }

            if (controllerType == typeof(LenderController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.LenderController(factory);
            }

            if (controllerType == typeof(LoggingController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.LoggingController(factory);
            }

            if (controllerType == typeof(ParcelController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.ParcelController(factory);
            }

            if (controllerType == typeof(PersonalPropertyController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.PersonalPropertyController(factory);
            }

            // PIAController follows the same pattern: one registration, then construction with the
            // shared per-request factory.
            if (controllerType == typeof(PIAController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.PIAController(factory);
            }

            if (controllerType == typeof(TransactionController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.TransactionController(factory);
            }

            if (controllerType == typeof(ProtestsController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.ProtestsController(factory);
            }

            if (controllerType == typeof(SearchesController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.SearchesController(factory);
            }

            // SystemController resolves through the using directive to
            // MelriRia.controllers.SystemController, not to the System namespace, because the
            // typeof argument is a type name in this context.
            if (controllerType == typeof(SystemController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.SystemController(factory);
            }

            if (controllerType == typeof(TaxbookController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.TaxbookController(factory);
            }

            if (controllerType == typeof(TifController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.TifController(factory);
            }

            if (controllerType == typeof(UsersController))
            {
                request.RegisterForDispose(factory);
                return new MelriRia.controllers.UsersController(factory);
            }
            // ImporterController is the only branch whose constructor takes no factory. The
            // factory is still registered, so it is disposed with the request even though this
            // controller never holds it.
            if (controllerType == typeof(ImporterController))
            {
                request.RegisterForDispose(factory);
                // Any persistence this controller needs must come from somewhere other than this
                // activator, because the factory built above is not given to it.
                return new MelriRia.controllers.ImporterController();
            }
            // null makes Web API report that the controller could not be created; each new
            // controller needs its own branch above.
            return null;
        }
    }
}
