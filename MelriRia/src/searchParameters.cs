/*
 * Holds the criteria for one search: text filters, flags, paging, a timeout and the date that
 * amounts are calculated for. Three static settings are read once from app settings when the type
 * is first used. Each new instance copies the sort setting into searchByAlpha, so one search can
 * change it without touching the others.
 */
using Collector.Core;
using System;
using System.Configuration;
using System.Linq;

namespace MelriRia {
    public class searchParameters {
        public searchParameters() {
            // Text filters start as empty strings, not null; detailID alone stays null when it is
            // unset.
            acct = name = addon = parcel = prop = lender = year = "";
            detailID = null;
            type = SEARCH_TYPES.ALL;
            pageLimit = 50;
            timeout = 45;
            calcDate = DateTime.Now;
            searchByAlpha = searchAlphaSort;
        }
        /// <summary>
        /// Runs the parameterless constructor first, so every default is set before type and
        /// calcDate are replaced; pageLimit is set again to the same 50.
        /// </summary>
        public searchParameters(SEARCH_TYPES _type, DateTime _calcDate) : this() {
            type = _type;
            calcDate = _calcDate;
            pageLimit = 50;
        }
        /// <summary>
        /// Each setting falls back to its default (2, 0, 0) when its key is absent. A key that is
        /// present but not an integer makes int.Parse throw during type initialization, and the
        /// type then cannot be used.
        /// </summary>
        public static int searchAlphaSort = ConfigurationManager.AppSettings.AllKeys.Contains("sortSearchResults") ? int.Parse(ConfigurationManager.AppSettings["sortSearchResults"]) : 2;
        public static int piaFullPaymentCutoffMonth = ConfigurationManager.AppSettings.AllKeys.Contains("piaFullPaymentCutoffMonth") ? int.Parse(ConfigurationManager.AppSettings["piaFullPaymentCutoffMonth"]) : 0;
        public static int piaFullPaymentCutoffDate = ConfigurationManager.AppSettings.AllKeys.Contains("piaFullPaymentCutoffDate") ? int.Parse(ConfigurationManager.AppSettings["piaFullPaymentCutoffDate"]) : 0;
        public int? detailID { get; set; }
        public string acct { get; set; }
        public string addon { get; set; }
        public string name { get; set; }
        public string parcel { get; set; }
        public string prop { get; set; }
        public string lender { get; set; }
        public string year { get; set; }
        public bool bOnlyDue { get; set; }
        public SEARCH_TYPES type { get; set; }
        public bool bUnique { get; set; }
        public DateTime calcDate { get; set; }
        public int pageIndex { get; set; }
        public int pageLimit { get; set; }
        public int timeout { get; set; }
        public bool bExact { get; set; }
        public bool bPIAaccts { get; set; }
        public bool refundAbatementOnly { get; set; }
        public bool unresolvedProtestOnly { get; set; }
        public bool dummyParcelsOnly { get; set; }
        public int searchByAlpha { get; set; }
    }

}
