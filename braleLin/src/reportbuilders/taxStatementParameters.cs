using System;
using System.Web;
using MelriRia;

namespace braleLin.reportbuilders
{
    /// <summary>
    /// Settings for a tax statement run. Empty strings and -1 mean "not given".
    /// </summary>
    public class taxStatementParameters
    {
        public string taxyear;
        public SEARCH_TYPES searchtype;
        public bool sortByParcel;
        public int startingStatement;
        public int endingStatement;
        /// <summary>
        /// Lets lenders see accounts that have no current taxes after a court-order payment.
        /// </summary>
        public bool courtOrderStatements; // will add for lenders ability to display court order accounts (no current taxes after paying with court order)
        public string lenderCode;
        public string singleDetailID; // A tax statement for only a single account (id - long, taxyear, use SEARCH_TYPES.DETAILID for search type) - for sending a DETAILID only, for real estate dist_id + parcel
        public string printerName;
        public string entityList; // comma separated entity list
        public DateTime calcDate;
        public string includePIA = ""; // values are either include/prebill and the amount desired
        public bool owesOnlyCitySticker;

        public taxStatementParameters()
        {
            // -1 on both ends means no statement range is set.
            startingStatement = endingStatement = -1;
            taxyear = "";
            singleDetailID = "";
            sortByParcel = true;
            lenderCode = "";
            printerName = "";
            entityList = "";
            // Taken when the object is created, so a long-lived instance keeps an older
            // calculation date.
            calcDate = DateTime.Now;
            owesOnlyCitySticker = false;
            includePIA = "";
        }
    }
}
