/*
 * Exposes an HTTP API for personal-property court orders, backed by database-bound domain objects
 * and static helper classes. AddCourtOrder drives one import through a fixed chain: build the
 * court order from the transfer object, load the taxpayer by owner id, attach the order with a
 * mapped class code, fetch that year's tax bill, save the taxpayer, and optionally approve the
 * pending order. A step that throws is logged, and the request ends with an error response from
 * responseReturn. Two auto-approve settings, read when the controller is constructed, decide
 * whether the final approval step runs. The routed methods below it hand their arguments straight
 * to static helpers that list, update or clear pending and failed court orders.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Xml.Serialization;
using Newtonsoft.Json;
using MelriRia.AnnualTaxbookRoll;
using System.Configuration;
using Collector.DataContracts;
using Collector.DataAccess.MySql;
using Collector.Core;
using Collector.Integration.DataContracts;
using Collector.Integration.DataContracts.CourtOrder.Personal;
using Collector.Core.PersonalProperty;
using MelriRia.cops;
using MelriRia.cops.methods;
using MelriRia.cops2.utils;

namespace MelriRia.controllers
{
    public class CourtOrderController : ApiController
    {
        private IPersistenceFactory factory;
        /// <summary>
        /// Every domain object built in AddCourtOrder uses this factory, which is created with the
        /// same name as the connection string read on the next line.
        /// </summary>
        private IPersistenceFactory StorageFactory = new PersistenceFactory("tracx");//breaking the storground coupling here
        private string connection = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// A missing key gives false, but a present value other than "true" or "false"
        /// (case-insensitive) makes Boolean.Parse throw a FormatException while the controller is
        /// being constructed.
        /// </summary>
        private bool autoApprovePPAbate = ConfigurationManager.AppSettings.AllKeys.Contains("AutoApproveUnpaidPPAbate")
            ? Boolean.Parse(ConfigurationManager.AppSettings["AutoApproveUnpaidPPAbate"])
            : false;

        /// <summary>
        /// The approval step in AddCourtOrder runs when either this flag or autoApprovePPAbate is
        /// true, because the two are OR-ed there.
        /// </summary>
        private bool autoApproveCourtOrders = ConfigurationManager.AppSettings.AllKeys.Contains("AutoApproveAllCourtOrders")
            ? Boolean.Parse(ConfigurationManager.AppSettings["AutoApproveAllCourtOrders"])
            : false;

        public CourtOrderController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }

        public string Get()
        {
            return "value3456";
        }


        /// <summary>
        /// Only a 500 gets a body. It holds the message followed by the exception's inner exception
        /// and stack trace, and the null-conditionals turn these into empty text when e is omitted.
        /// Any other code carries the message only as the reason phrase. For example, (OK, "42")
        /// yields status 200 with reason phrase "42" and no content. Request must be set, so this
        /// only works inside a request.
        /// </summary>
        private HttpResponseMessage responseReturn(string message, HttpStatusCode code, Exception e = null)
        {
            HttpResponseMessage response = new HttpResponseMessage();


            if (code == HttpStatusCode.InternalServerError)
            {

                response = Request.CreateErrorResponse(code, (message + "\n" + e?.InnerException?.ToString() + e?.StackTrace));
            }
            else
            {
                response = new HttpResponseMessage();
                response.StatusCode = code;
                response.ReasonPhrase = message;
            }

            return response;
        }


        public HttpResponseMessage AddCourtOrder(CourtOrderIntegrationDTO IntegrationCourtDto)
        {
            // Owner is dereferenced before any try block, so a transfer object without an Owner
            // throws here, outside all of the logged handlers below.
            string postDetails = " for acct: " + IntegrationCourtDto.Owner.ownerId.ToString() + " and docid: " + IntegrationCourtDto.docId;
            bool hasErrors = false;
            log.writeToLog(999, "Collector.AddCourtOrder " + postDetails, "beginning addCourtOrder");

            // The mapped code is computed once, up front, and used only when the order is attached
            // to the account.
            var convertedClassCode = VanguardIntegration.VanguardMapForeignKey(IntegrationCourtDto.ForeignEntityCode);

            PersonalCourtOrder personalCourtOrderToImport;

            try
            {
                 personalCourtOrderToImport = new PersonalCourtOrder(IntegrationCourtDto, StorageFactory);//breaking the storageground coupling here
            }
            catch (Exception e)
            {

                log.writeToLog(999, "Collector.AddCourtOrder [personalCourtOrderToImport]" + postDetails,
                    "AddCourtOrder failed to create the new CourtOrder record successfully. Inner Exception: " +
                     e.InnerException?.ToString() +
                    "StackTrace: " + e.StackTrace);

                hasErrors = true;
                personalCourtOrderToImport = new PersonalCourtOrder(new CourtOrderIntegrationDTO(), StorageFactory);//breaking the storground coupling here

                // No exception is passed, so the 500 body contains only this message.
                return responseReturn("Failed to create new court order object from transfer object (66)", HttpStatusCode.InternalServerError);
            }

            // Create our TaxPayer Object and attempt to attach the new court order to the account.

            TaxPayer associatedTaxPayer;

            try
            {
                associatedTaxPayer = new TaxPayer(IntegrationCourtDto.Owner.ownerId, StorageFactory);
            }
            catch (Exception e)
            {
                log.writeToLog(999, "Collector.AddCourtOrder [TaxPayerForCourtOrder]" + postDetails,
                    "AddCourtOrder failed to get the TaxPayer record for the new CourtOrder record successfully. Inner Exception: " + e.InnerException?.ToString() +
                    "StackTrace: " + e.StackTrace);

                hasErrors = true;
                associatedTaxPayer = new TaxPayer();
                
                // The response returns before any account change is attempted.
                return responseReturn("Failed to create the TaxPayer object for court order (81)", HttpStatusCode.InternalServerError);
            }

            PersonalCourtOrder createdCourtOrder;

            try
            {
                // The created order's id is checked next, and its taxYear selects the tax bill
                // fetched afterwards.
                createdCourtOrder = associatedTaxPayer.CreateCourtOrderForAccount(personalCourtOrderToImport, convertedClassCode);
            }
            catch (Exception e)
            {

                log.writeToLog(999, "Collector.AddCourtOrder [TaxPayerForCourtOrder]" + postDetails,
                    "AddCourtOrder failed to get the TaxPayer record for the new CourtOrder record successfully. Inner Exception: " + e.InnerException?.ToString() +
                    "StackTrace: " + e.StackTrace);

                hasErrors = true;
                // This is the only failure that passes e and serializes the whole transfer object
                // into the message. Its 500 body therefore carries the request data, the inner
                // exception and the stack trace.
                return responseReturn("Failed to create new court order attached to Taxpayer Account (95)" + JsonConvert.SerializeObject(IntegrationCourtDto), HttpStatusCode.InternalServerError, e);
            }

            //does createdCourtOrder = 0, if we enter this trap, that indicates a problem.
            if (createdCourtOrder.id == 0)
            {
                hasErrors = true;
                log.writeToLog(999, "Collector.AddCourtOrder [newCourtorderCreated]" + postDetails,
                    "AddCourtOrder failed to create a new court order for the TaxPayer Account. ");

                // An id of 0 is reported as 404 rather than 500. Save has not yet run at this
                // point.
                return responseReturn("Could not determine the ID for the new court order (104), suspect this to be a duplicate", HttpStatusCode.NotFound);
            }

            //court order created, retrieve the tax bill
            PersonalTaxBill result = new PersonalTaxBill(StorageFactory);//breaking th estorage coupling

            try
            {
                // The year comes from the order returned by CreateCourtOrderForAccount, not from
                // the transfer object.
                result = associatedTaxPayer.GetTaxBillForYear(createdCourtOrder.taxYear, 1);
            }
            catch (Exception e)
            {

                log.writeToLog(999, "Collector.AddCourtOrder" + postDetails, "AddCourtOrder failed to retrieve the working taxbill. Inner Exception: " + e.InnerException?.ToString() +
                    "StackTrace: " + e.StackTrace);
                hasErrors = true;
                return responseReturn("Could not retrieve the TaxBill associated with the court order (119)", HttpStatusCode.InternalServerError);
            }

            try
            {
                if (!hasErrors)
                {
                    // Save only runs once the bill lookup has succeeded, so any earlier failure
                    // returns before this controller saves the account.
                    associatedTaxPayer.Save();
                }
            }
            catch (Exception e)
            {
                log.writeToLog(999, "Collector.AddCourtOrder" + postDetails, "AddCourtOrder failed to save TaxPayer following court order import. Inner Exception: " + e.InnerException?.ToString() +
                    "StackTrace: " + e.StackTrace);
                hasErrors = true;
                return responseReturn("Could not save the updated account details (128)", HttpStatusCode.InternalServerError);

            }

            // We don't always process approved court orders
            // If approving, it's only:
            // - if autoApprovePPAbate or autoApproveCourtOrders is true
            // - IF THE TAXBILL IS UNPAID

            // If no errors so far this far along, check if we need to proceed further processing them
            try
            {
                // The unpaid check uses the id of the bill fetched above, so approval is tied to
                // the bill for the court order's tax year.
                if (
                    !hasErrors &&
                    CopsUtils.isBillUnpaid(result.id)
                    )
                {

                    if (autoApprovePPAbate ||
                        autoApproveCourtOrders)
                    {
                        MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand();
                        command.Connection = new MySql.Data.MySqlClient.MySqlConnection(connection);

                        using (command)
                        {
                            decimal ppDueTotalDue = result.CityStickerFee;
                            decimal ppDueRemaining = personalCourtOrderToImport.cityStkr - ppDueTotalDue;

                            // The bill id fills the detail-id argument and the imported order's id
                            // fills the court-id argument, following the same argument order as
                            // the PUT route below.
                            CopsUpdatePendingCourtOrder.updatePendingCourtOrder(result.id, personalCourtOrderToImport.id, Convert.ToInt32(CLERK_CODE.APPROVED), null);

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A failure here is logged without the account and document details. Because the
                // taxpayer was already saved, the import is not undone and the request ends with
                // 400.
                log.writeToLog(999, "Collector.AddCourtOrder", "AddCourtOrder failed to Process Approved CourtOrder following court order import. Inner Exception: " + e.InnerException?.ToString() +
                    "StackTrace: " + e.StackTrace);
                hasErrors = true;

            }


            if (hasErrors)
            {
                // The only path that reaches here with hasErrors set is a failed approval step,
                // which is reported as 400 rather than 500.
                return responseReturn("Unknown failure. (154)", HttpStatusCode.BadRequest);
            }
            else
            {
                // The new court order's id is returned as the reason phrase, because
                // responseReturn gives non-500 responses no body.
                return responseReturn(personalCourtOrderToImport.id.ToString(), HttpStatusCode.OK);
            }
        }


        /*
         * international Pending Court Order routes.
         */


        [Route("api/courtorders/pending")]
        public ArrayList getPendingCourtOrders()
        {
            // The helper's result is returned unchanged.
            return CopsGetPendingCourtOrders.getPendingCourtOrders();
        }

        /// <summary>
        /// Web API binds route values to parameters by name, ignoring case, so the {courtid} token
        /// fills courtId even though the parameters are listed in a different order.
        /// </summary>
        [Route("api/courtorders/{courtid}/{detailId}")]
        [HttpPut]
        public String updatePendingCourtOrder(int detailId, int courtId, [FromBody] int clerkCode)
        {
            //processID is null for approving, so we don't create a new process ID and map it to a receipt
            return CopsUpdatePendingCourtOrder.updatePendingCourtOrder(detailId, courtId, clerkCode, null);
        }


        [Route("api/courtorders/pending/failed")]
        [HttpGet]
        public ArrayList getPendingAutoCourtFailures()
        {
            // Failed automatic court orders are listed by a separate helper from the pending list.
            return GetPendingAutoCourtFailures.getFailedCourtOrders();
        }
        

        /// <summary>
        /// This shares its path with the GET above, and the HTTP verb decides which of the two
        /// handles a request.
        /// </summary>
        [Route("api/courtorders/pending/failed")]
        [HttpPut]
        public String clearFailedCourtOrder([FromBody]int failedId, [FromBody]int procCode)
        {
            return CopsClearFailedCourtOrder.clearFailedCourtOrder(failedId, procCode);
        }
        


    }
}
