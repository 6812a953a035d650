/*
 * Drives the protest workflow. A search lists unresolved protests, and fordetail loads one
 * unresolvedAccount by detail id. Four PUT actions rebuild an unresolvedAccount from a posted
 * protestDto and call recalculate, resolveProtest, saveUnprotested or resolveRefundAbatement on
 * it. The controller keeps no account state between requests, so the client must send back every
 * field it received, and each of those actions works only from that body.
 */
using System.Web.Http;

namespace MelriRia.controllers
{
    public class ProtestsController : ApiController
    {
        private Collector.DataContracts.IPersistenceFactory factory;
        public ProtestsController(Collector.DataContracts.IPersistenceFactory _factory)
        { factory = _factory; }     

        // input paymentInfos and searchItem from get_RefundAbatement((int) detailId) or search_unresolvedProtests()
        public struct protestDto {
            /// <summary>
            /// The ten properties match the unresolvedAccount members that all four PUT actions
            /// copy by hand. A new field must be added here and to each of those initializers, or
            /// it is silently dropped.
            /// </summary>
            public searchItem    accountInfo {get;set;}
            public paymentInfo priorPayment{get;set;} 
            public paymentInfo unprotestedTotals{get;set;}
            public paymentInfo resolvedTotals{get;set;}
            public paymentInfo paymentDelta{get;set;}
            public paymentInfo unprotestedPayment{get;set;}
            public        int userID {get;set;}
            public     string drawer {get;set;}
            public   System.DateTime calcDate {get;set;}
            public   System.DateTime resolutionDate {get;set;}
        } 

        [System.Web.Http.Route("api/protests/recalc")]
        [System.Web.Http.HttpPut] 
        public unresolvedAccount recalc_UnresolvedProtest([System.Web.Http.FromBody] protestDto protest)
        {
            // The account is built from the posted values, not looked up by id. Because protestDto
            // is a struct, an empty body binds to its default value: null payment infos, zero
            // userID, a null drawer and DateTime.MinValue dates.
            return (new unresolvedAccount {accountInfo = protest.accountInfo, priorPayment = protest.priorPayment,
                                          unprotestedTotals = protest.unprotestedTotals, resolvedTotals = protest.resolvedTotals,
                                          paymentDelta = protest.paymentDelta, unprotestedPayment = protest.unprotestedPayment,
 										  userID = protest.userID, drawer = protest.drawer, calcDate = protest.calcDate, 
                                          resolutionDate = protest.resolutionDate}.recalculate());
        }

        [System.Web.Http.Route("api/protests/getprotests")]
        [System.Web.Http.HttpGet]    
        public searchResults search_unresolvedProtests() 
        {
            var parameters  = new searchParameters();
            parameters.unresolvedProtestOnly = true;
            parameters.pageLimit = 0;

            // Runs the same query as the searches controller's unresolvedprotests route:
            // unresolved protests only, with pageLimit 0 and search number -1.
            return (sqlCollector.doSearch("", "", parameters, -1, (int)(TRACXWEB_FUNCTIONS.SEARCH)));
        }

        [System.Web.Http.Route("api/protests/fordetail/{detailID}")]
        [System.Web.Http.HttpGet]    
        public unresolvedAccount get_RefundAbatement(int detailID)
        {
            // The account comes from the constructor that takes a detail id, the only action here
            // that builds it from an id rather than from a posted body.
            return (new unresolvedAccount(detailID));
        }

        [System.Web.Http.Route("api/protests/resolveprotested")]
        [System.Web.Http.HttpPut] 
        public resolvedAccount resolve_Protest([FromBody] protestDto protest)
        {
            // Returns the resolvedAccount produced by resolveProtest, whereas recalc returns the
            // unresolvedAccount type.
            return (new unresolvedAccount { accountInfo = protest.accountInfo, priorPayment = protest.priorPayment,
                                            unprotestedTotals = protest.unprotestedTotals, resolvedTotals = protest.resolvedTotals,
                                            paymentDelta = protest.paymentDelta, unprotestedPayment = protest.unprotestedPayment,
											userID = protest.userID, drawer = protest.drawer, calcDate = protest.calcDate,                                          
                                            resolutionDate = protest.resolutionDate }.resolveProtest());
        }

        [System.Web.Http.Route("api/protests/resolveunprotested")]
        [System.Web.Http.HttpPut] 
        public resolvedAccount resolve_Unprotested([FromBody] protestDto protest)
        {
            unresolvedAccount account = new unresolvedAccount {  accountInfo = protest.accountInfo, priorPayment = protest.priorPayment,
                                                      unprotestedTotals = protest.unprotestedTotals, resolvedTotals = protest.resolvedTotals,
                                                      paymentDelta = protest.paymentDelta, unprotestedPayment = protest.unprotestedPayment,
													  userID = protest.userID, drawer = protest.drawer, calcDate = protest.calcDate,                                       
                                                      resolutionDate = protest.resolutionDate }; 
            // The account is passed to its own saveUnprotested as the argument, so the same
            // instance is both receiver and input.
            return( account.saveUnprotested(account));
        }

        [System.Web.Http.Route("api/protests/resolverefundabatement")]
        [System.Web.Http.HttpPut] 
        public resolvedAccount resolve_RefundAbatement([FromBody] protestDto protest)
        {
            // Same copy as the other PUT actions; only the final call differs, here
            // resolveRefundAbatement.
            return (new unresolvedAccount { accountInfo = protest.accountInfo, priorPayment = protest.priorPayment,
                                            unprotestedTotals = protest.unprotestedTotals, resolvedTotals = protest.resolvedTotals,
                                            paymentDelta = protest.paymentDelta, unprotestedPayment = protest.unprotestedPayment,
											userID = protest.userID, drawer = protest.drawer, calcDate = protest.calcDate,                                        
                                            resolutionDate = protest.resolutionDate }.resolveRefundAbatement());
        } 
    }
}
