/*
 * Exposes routes that produce a receipt for a transaction, a bill detail or a fully specified
 * account. Each route maps its values into receiptParameters and has receiptBuilder print to the
 * configured reports path. The string that printReport returns goes straight back to the client.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.UI.WebControls;
using braleLin.generic;
using braleLin.reportbuilders;
using braleLin.InventoryQueries;
using MelriRia;
using MelriRia.DataAccess;
using MelriRia.DataAccess.dto;
using MelriRia.generic;
using MelriRia.wsSupport;

namespace braleLin.controllers
{
    public class receiptController : ApiController
    {
        /// <summary>
        /// Read anew for each controller instance; when the reportsPath app setting is absent,
        /// printReport receives an empty string.
        /// </summary>
        string path = ConfigurationManager.AppSettings.AllKeys.Contains("reportsPath") ? ConfigurationManager.AppSettings["reportsPath"] : "";

        [Route("api/receipt/transaction/{transID}/{printer?}")]
        public string getReceiptForTransaction(string transID, string printer = "")
        {
            // A missing optional printer segment can bind as null, so it is turned into an empty
            // string; copies is fixed at 1.
            receiptBuilder rb = new receiptBuilder(createReceiptParams("", "", "", 1, printer == null ? "" : printer, "", transID));

            return rb.printReport(path);
        }

        [Route("api/receipt/bill/{detailID}")]
        public string getReceiptForBill(string detailID)
        {
            receiptBuilder rb = new receiptBuilder(createReceiptParams("","",detailID, 1, "", "", ""));

            return rb.printReport(path);
        }

        /// <summary>
        /// Shares the bill prefix with the single-segment route; the extra segment carries the
        /// transaction id alongside the detail id.
        /// </summary>
        [Route("api/receipt/bill/{detailID}/{transID}")]
        public string getPdfReceiptForTrans(string detailID, string transId)
        {
            receiptBuilder rb = new receiptBuilder(createReceiptParams("", "", detailID, 1, "", "", transId));

            return rb.printReport(path);
        }


        [Route("api/receipt/bill/{acctId}/{acctType}/{detailID}/{copies}/{printer}/{taxyear}/{transId}")]
        public string getReceipt(string acctId, string acctType, string detailID, int copies, string printer, string taxyear, string transId)
        {
            receiptBuilder rb = new receiptBuilder(createReceiptParams(acctId, acctType, detailID, copies, printer == null ? "" : printer, taxyear, transId));

            return rb.printReport(path);
        }

        /// <summary>
        /// Arguments are positional and six of them are strings, so a swapped pair still compiles
        /// and silently fills the wrong receipt field. Callers pass empty strings for values their
        /// route lacks.
        /// </summary>
        private static receiptParameters createReceiptParams(string acctId, string acctType,
                                                              string detailID, int copies, string printer,
                                                              string taxyear, string transId)
        {
            return new receiptParameters()
            {
                acctID = acctId,
                acctType = acctType,
                detailID = detailID,
                copies = copies,
                printer = printer,
                taxyear = taxyear,
                transID = transId,
            };
        }
    }
}
