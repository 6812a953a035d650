/*
 * Turns search requests into a searchParameters object and passes it to sqlCollector.doSearch with
 * a search number and the SEARCH function code. The name, account and scan searches, when limited
 * to due items, run a second doSearch for each PARCEL-type hit, append those rows, drop duplicates
 * with searchItemComparer and sort by name. updateCart repeats that expansion per cart entry and
 * keeps only rows for the entry's account. The refund-abatement search merges a regular and a PIA
 * result list. One parameters object is mutated between the first and follow-up calls, so the
 * fields cleared before each follow-up decide what it matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using MelriRia.businessobjects;

namespace MelriRia.controllers
{
    public class SearchesController : ApiController
    {
        private Collector.DataContracts.IPersistenceFactory factory;
        public SearchesController(Collector.DataContracts.IPersistenceFactory _factory)
        { factory = _factory;}      

		[System.Web.Http.Route("api/searches/name")]
        [System.Web.Http.HttpGet]

        public searchResults name(string name, bool bOnlyDue, SEARCH_TYPES type, bool bUnique, int searchNum, System.DateTime calcDate, bool piaAccts, bool dummyParcels, int pageIndx, string taxyear)
        {            

            // Search type and calculation date go through the constructor; every other filter is
            // set on the object afterward.
            var parameters  = new searchParameters(type,calcDate);
            parameters.name = name;
            parameters.bOnlyDue = bOnlyDue;
            parameters.bUnique = bUnique;
            parameters.bPIAaccts = piaAccts;
            parameters.pageIndex = pageIndx;
            parameters.dummyParcelsOnly = dummyParcels;
            parameters.year = taxyear.ToString();

			// The empty sort field and direction fill doSearch's first two arguments; the lender
			// and scan actions pass token and auth in those positions.
			string		sortField = "";
			string		sortDirection = "";
			
            var results = sqlCollector.doSearch(sortField, sortDirection, parameters, searchNum, (int)(TRACXWEB_FUNCTIONS.SEARCH));

            // Follow-up rows are gathered here and added after the loop, because adding to
            // results.results while enumerating it would throw InvalidOperationException.
            List<searchItem> moreSearchItems = new List<searchItem>();

            if (bOnlyDue)
            {
                // Account, name and page are cleared so each follow-up is not narrowed by the
                // original name or account and starts at the first page.
                parameters.acct = "";
                parameters.name = "";
                parameters.pageIndex = 0;
                foreach (searchItem item in results.results)
                {

                    if (item.type == (int)(SEARCH_TYPES.PARCEL))
                    {
                        parameters.parcel = item.parcel;
                        // Follow-ups use TEST as the search number instead of the caller's
                        // searchNum.
                        var secondrun = sqlCollector.doSearch(sortField, sortDirection, parameters, (int)(TRACXWEB_FUNCTIONS.TEST), (int)(TRACXWEB_FUNCTIONS.SEARCH));
                        moreSearchItems.AddRange(secondrun?.results);
                    }

                }
                results.results.AddRange(moreSearchItems);
                // Distinct keeps the first of each set of equal items, so a first-pass row wins
                // over a matching follow-up row. The name sort then replaces doSearch's order for
                // the whole list. Example: the first pass gives [B, A], where A is PARCEL type
                // with parcel P. The follow-up for P gives [A, C]. Combined this is [B, A, A, C];
                // Distinct gives [B, A, C] and the sort gives [A, B, C].
                results.results = results.results.Distinct(new searchItemComparer()).OrderBy(x => x.name).ToList();
            }

            return results;            
        }

        [System.Web.Http.Route("api/searches/account")]
        [System.Web.Http.HttpGet]
        public searchResults account(string acct, bool bOnlyDue, SEARCH_TYPES type, bool bUnique, int searchNum, System.DateTime calcDate, bool piaAccts, bool dummyParcels, int pageIndx, string taxyear = "any")
        {
            searchParameters parameters;
            
            parameters = new searchParameters(type,calcDate);
            parameters.acct = acct;
            parameters.bOnlyDue = bOnlyDue;
            parameters.bUnique = bUnique;
            parameters.bPIAaccts = piaAccts;
            parameters.pageIndex = pageIndx;
            parameters.dummyParcelsOnly = dummyParcels;
            parameters.year = taxyear.ToString();

			string		sortField = "";
			string		sortDirection = "";
			
			searchResults results = sqlCollector.doSearch(sortField, sortDirection, parameters, searchNum, (int)(TRACXWEB_FUNCTIONS.SEARCH));

            List<searchItem> moreSearchItems = new List<searchItem>();

            if (bOnlyDue)
            {
                foreach (searchItem item in results.results)
                {

                    if (item.type == (int)(SEARCH_TYPES.PARCEL))
                    {
                        // Unlike in name, the resets happen inside the loop and name is not
                        // cleared; acct is cleared so the follow-up is not held to the searched
                        // account.
                        parameters.acct = "";
                        parameters.parcel = item.parcel;
                        parameters.pageIndex = 0;
                        var secondrun = sqlCollector.doSearch(sortField, sortDirection, parameters, (int)(TRACXWEB_FUNCTIONS.TEST), (int)(TRACXWEB_FUNCTIONS.SEARCH));
                        moreSearchItems.AddRange(secondrun?.results);
                    }

                }
                results.results.AddRange(moreSearchItems);
                // Same dedupe-and-sort step as in name, applied only when bOnlyDue is true;
                // otherwise doSearch's rows come back untouched.
                results.results = results.results.Distinct(new searchItemComparer()).OrderBy(x => x.name).ToList();
            }

            return results;

            
        }
		
		[System.Web.Http.Route("api/searches/updateCart")]
        [System.Web.Http.HttpPost]
        public List<searchItem> updateCart([FromBody] cartList cartList)
        {           
            // Rows for all cart entries accumulate here in cart order, with no dedupe across
            // entries, so two entries for the same account add that account's rows twice.
            var results = new List<searchItem>();
            var taxyear = "any";
			
            foreach(cartListItem listItem in cartList.cart){

                // Each entry is searched by its stored name across all types and any tax year,
                // with due-only set, and the account filter is applied afterwards.
                var parameters = new searchParameters(SEARCH_TYPES.ALL,cartList.calcDate);
                parameters.name =  listItem.name;         
                parameters.bOnlyDue = true;
                parameters.bUnique = false;
                parameters.bPIAaccts = listItem.piaAccts;                
                parameters.pageIndex = 0;
                parameters.dummyParcelsOnly = listItem.dummyParcels;
                parameters.year = taxyear;

                string        sortField = "";
                string        sortDirection = "";

                // The first pass also uses TEST as the search number; the request carries no
                // searchNum.
                var result = sqlCollector.doSearch(sortField, sortDirection, parameters, (int)(TRACXWEB_FUNCTIONS.TEST), (int)(TRACXWEB_FUNCTIONS.SEARCH));

                List<searchItem> moreSearchItems = new List<searchItem>();

                    // No bOnlyDue check guards this expansion, because bOnlyDue is always true for
                    // cart searches.
                    foreach (searchItem item in result.results)
                    {

                        if (item.type == (int)(SEARCH_TYPES.PARCEL))
                        {
                            parameters.acct = "";
                            parameters.parcel = item.parcel;
                            parameters.pageIndex = 0;
                            var secondrun = sqlCollector.doSearch(sortField, sortDirection, parameters, (int)(TRACXWEB_FUNCTIONS.TEST), (int)(TRACXWEB_FUNCTIONS.SEARCH));
                            moreSearchItems.AddRange(secondrun?.results);
                        }

                    }
                    result.results.AddRange(moreSearchItems);
                    result.results = result.results.Distinct(new searchItemComparer()).OrderBy(x => x.name).ToList();

                // Only rows whose acctId equals the entry's acctId, converted with
                // Convert.ToInt32, are kept. For example, a name search returning accounts 12 and
                // 40 for an entry with acctId 40 keeps only the rows for 40.
                results.AddRange(result.results.FindAll(e => e.acctId == System.Convert.ToInt32(listItem.acctId) ));

            }
            
            

            return results;
        }

        /// <summary>
        /// Has no Route attribute, unlike the other actions here, and leaves the year, PIA and
        /// dummy-parcel filters as the constructor sets them.
        /// </summary>
        [System.Web.Http.HttpGet]
        public searchResults addon(string addon, bool bOnlyDue, [FromUri] SEARCH_TYPES type, bool bUniq, int searchNum, System.DateTime calcDate, int pageIndx)
        {

            var parameters  = new searchParameters(type,calcDate);
            parameters.addon =  addon;      
            parameters.bOnlyDue = bOnlyDue;
            parameters.bUnique = bUniq;
            parameters.pageIndex = pageIndx;

			string		sortField = "";
			string		sortDirection = "";
			
            return sqlCollector.doSearch(sortField, sortDirection, parameters, searchNum, (int)(TRACXWEB_FUNCTIONS.SEARCH));
        }

        [System.Web.Http.Route("api/searches/parcel")]
        [System.Web.Http.HttpGet]
        public searchResults parcel(string parcel, bool bOnlyDue, [FromUri] SEARCH_TYPES type, bool bUnique, int searchNum, System.DateTime calcDate, bool piaAccts, bool dummyParcels, int pageIndx, string taxyear = "any")
        {
            var parameters  = new searchParameters(type,calcDate);
            parameters.parcel =  parcel;
            parameters.bOnlyDue = bOnlyDue;
            parameters.bUnique = bUnique;
            parameters.bPIAaccts = piaAccts;
            parameters.dummyParcelsOnly = dummyParcels;
            parameters.pageIndex = pageIndx;
            parameters.year = taxyear.ToString();

			string		sortField = "";
			string		sortDirection = "";
			
            // parcel and address run one doSearch only; bOnlyDue is passed as a filter but
            // triggers no follow-up expansion.
            return sqlCollector.doSearch(sortField, sortDirection, parameters, searchNum, (int)(TRACXWEB_FUNCTIONS.SEARCH));
        }

        [System.Web.Http.Route("api/searches/address")]
        [System.Web.Http.HttpGet]
        public searchResults address(string prop, bool bOnlyDue, SEARCH_TYPES type, bool bUnique, int searchNum, System.DateTime calcDate, bool piaAccts, bool dummyParcels, int pageIndx, string taxyear = "any")
        {
            var parameters  = new searchParameters(type,calcDate);
            parameters.prop =  prop;
            parameters.bOnlyDue = bOnlyDue;
            parameters.bUnique = bUnique;
            parameters.bPIAaccts = piaAccts;
            parameters.dummyParcelsOnly = dummyParcels;
            parameters.pageIndex = pageIndx;
            parameters.year = taxyear.ToString();

			string		sortField = "";
			string		sortDirection = "";
			
            // Same single-pass shape as parcel, matching on the property field prop instead.
            return sqlCollector.doSearch(sortField, sortDirection, parameters, searchNum, (int)(TRACXWEB_FUNCTIONS.SEARCH));
        } 
    
        [System.Web.Http.Route("api/searches/lender/{lender}")]
        [System.Web.Http.HttpPost]

        public searchResults doSearchLender(
            [FromBody]string token,
            [FromBody]string auth,
            string lender, 
            [FromBody]bool bOnlyDue, 
            [FromBody]SEARCH_TYPES type, 
            [FromBody]bool bUniq, 
            [FromBody]int searchNum, 
            [FromBody]System.DateTime calcDate, 
            [FromBody]int pageIndx)
        {
            // Lender is taken from the route, and pageLimit is set to 0 as in the protest
            // searches.
            var parameters  = new searchParameters(type,calcDate);
            parameters.lender = lender;
            parameters.pageLimit = 0;
            parameters.bOnlyDue = bOnlyDue;
            parameters.bUnique = bUniq;
            parameters.pageIndex = pageIndx;

            return sqlCollector.doSearch(token, auth, parameters, searchNum, (int)(TRACXWEB_FUNCTIONS.SEARCH));

        }

        [System.Web.Http.Route("api/searches/unresolvedprotests")]
        public searchResults search_unresolvedProtests() 
        {
            var parameters  = new searchParameters();
            parameters.unresolvedProtestOnly = true;
            parameters.pageLimit = 0;

            // Identical to the getprotests action of the protests controller.
            return (sqlCollector.doSearch("", "", parameters, -1, (int)(TRACXWEB_FUNCTIONS.SEARCH)));
        }        

        [System.Web.Http.Route("api/searches/refundabatements")]
        public searchResults search_refundAbatements() 
        {
            var parameters  = new searchParameters();
            parameters.refundAbatementOnly = true;
            parameters.pageLimit = 0;
            // Both passes share one parameters object, and the second differs only by bPIAaccts
            // being true. The reply is the regular list followed by the PIA list, with no dedupe
            // or sort; for example, 3 regular and 2 PIA rows give 5.
            searchResults results = sqlCollector.doSearch("", "", parameters, -1, (int)(TRACXWEB_FUNCTIONS.SEARCH));
            // combine pia with regular accts into one list.
            parameters.bPIAaccts = true;
            searchResults results2 = sqlCollector.doSearch("", "", parameters, -1, (int)(TRACXWEB_FUNCTIONS.SEARCH));
            results.results.AddRange(results2.results);
            return (results);
        }

        [System.Web.Http.Route("api/searches/scan")]
        [System.Web.Http.HttpPost]

        public searchResults doScanSearch(
            [FromBody]string token,
            [FromBody]string auth,
            [FromBody]string acctId,
            [FromBody]string taxyear,
            [FromBody]bool searchPIA,
            [FromBody]SEARCH_TYPES type, 
             
            [FromBody]int pageIndx
            )
        {

            // Scan starts from the parameterless constructor and forces due-only and exact
            // matching on the account, so the expansion block below always runs.
            var parameters  = new searchParameters();
            parameters.bPIAaccts = searchPIA;
            parameters.acct = acctId;
            parameters.type = type;
            parameters.pageIndex = pageIndx;
            parameters.bOnlyDue = true;
            parameters.bExact = true;

			string		sortField = "";
			string		sortDirection = "";
			
			// Search number 0 is used for the first pass. Follow-ups use TEST and pass token and
			// auth where the first pass passes empty sort strings.
			searchResults results = sqlCollector.doSearch(sortField, sortDirection, parameters, 0, (int)(TRACXWEB_FUNCTIONS.SEARCH));

            List<searchItem> moreSearchItems = new List<searchItem>();

            if (parameters.bOnlyDue)
            {
                // Clearing acct frees follow-ups from the scanned account, but bExact stays true,
                // so they keep exact matching, now on the parcel.
                parameters.acct = "";
                parameters.name = "";
                parameters.pageIndex = 0;
                foreach (searchItem item in results.results)
                {

                    if (item.type == (int)(SEARCH_TYPES.PARCEL))
                    {
                        parameters.parcel = item.parcel;
                        var secondrun = sqlCollector.doSearch(token, auth, parameters, (int)(TRACXWEB_FUNCTIONS.TEST), (int)(TRACXWEB_FUNCTIONS.SEARCH));
                        moreSearchItems.AddRange(secondrun?.results);
                    }

                }
                results.results.AddRange(moreSearchItems);
                results.results = results.results.Distinct(new searchItemComparer()).OrderBy(x => x.name).ToList();
            }

            return results;
        } 

    }
}
