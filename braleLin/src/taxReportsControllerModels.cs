/*
 * Request and option types for the tax report endpoints: ReportObject carries every posted
 * parameter, and the publication enums and settings struct shape the tax sale publication output.
 */
using System;
using System.Collections.Generic;
using System.Web;
using MelriRia;
using braleLin.DXRTF;
using braleLin.generic;

namespace braleLin
{
    public enum taxsalePublicationValuationSettings
    {
        VALUATION_ANY = 0,
        VALUATION_OVER1000 = 1,
        VALUATION_UNDER1000 = 2
    }

    public enum taxsalePublicationFormat
    {
        FORMAT_WASH = 0,
        FORMAT_BUTLER = 1
    }

    public struct taxsalePublicationSettings
    {
        public bool printToPDF;
        public bool printToRTF;
        public int publicationNumber;
        public int lastPublicationNumber;
        public decimal pub_cost;
        public bool includeLaterPublications;
        public bool sortByParcel;
        public taxsalePublicationValuationSettings value;
        public taxsalePublicationFormat format;
        public decimal columnwidth;
        /// <summary>
        /// Not posted by the client; the controller sets it from app settings, defaulting to 2.
        /// </summary>
        public int taxSaleCutoff;
    }
}

namespace braleLin.controllerModels
{
    /// <summary>
    /// Shared request body for all tax report routes; each endpoint reads only the fields it needs
    /// and gives them its own meaning.
    /// </summary>
    public class ReportObject
    {
        // item container and multiple customer options
        public string primaryString;
        /// <summary>
        /// Read by position; the tax statement route uses entries 0 and 1, and the publication
        /// route uses 0 to 2.
        /// </summary>
        public List<string> additionalStrings;
        /// <summary>
        /// Read by position; several routes read entry 0, so a null or empty list makes them throw.
        /// </summary>
        public List<bool> additionalBooleans;
        /// <summary>
        /// Meaning varies by route: sort order, descending by amount due, include approved
        /// abatements, alphabetical, or sort by parcel.
        /// </summary>
        public bool orderBy; //sortBy
        // dates container
        public DateTime dateOne;
        public DateTime dateTwo;
        // search type and others
        public MelriRia.SEARCH_TYPES type;       //searchType
        public string entityString;
        public string lenderString;
        public string drainageString;
        public bool totalsOnly;
        public decimal pubCost;
        public PROTEST_REPORTING_TYPE protestReporting;

        public taxsalePublicationValuationSettings valuationSettings;
        public taxsalePublicationFormat format;

        public ReportObject() { }
    }
}
