using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using MelriRia.businessobjects;

namespace MelriRia.controllers
{
    /// <summary>
    /// serves api endpoints held under api/transactions as defined in the api definition
    /// </summary>
    public class TransactionController : ApiController
    {
        private IPersistenceFactory factory;

        public TransactionController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }


        /// <summary>
        /// api/transactions/refundAbatements
        /// </summary>
        /// <returns>list of accounts with pending abatement refunds, regular and PIA</returns>
        [Route("api/transactions/refundAbatements")]
        [System.Web.Http.HttpGet]
        public searchResults search_refundAbatements()
        {
            searchParameters p = new searchParameters();
            p.refundAbatementOnly = true;
            p.pageLimit = 0;
            searchResults rv = sqlCollector.doSearch("", "", p, -1, 2);
            p.bPIAaccts = true;
            searchResults rv2 = sqlCollector.doSearch("", "", p, -1, 2);
            rv.results.AddRange(rv2.results);
            return rv;
        }


        /// <summary>
        /// resolve currently unresolved abatement refunds with the given 
        /// payload information
        /// </summary>
        /// <param name="acct">account receiving an abatement refund.</param>
        [Route("api/transactions/{refundabatement}")]
        [System.Web.Http.HttpPost]
        public resolvedAccount resolve_RefundAbatement([FromBody] unresolvedAccount acct)
        {
            return acct.resolveRefundAbatement();
        }

        /// <summary>
        /// returns the unresolved abatement refund for a detail record
        /// </summary>
        /// <param name="detailID">detail id of the account receiving an abatement refund.</param>
        [Route("api/transactions/getrefundabatement/{detailID}")]
        [System.Web.Http.HttpGet]
        public unresolvedAccount get_RefundAbatement(int detailID)
        {
            return new unresolvedAccount(detailID);
        }


        /// <summary>
        /// Create a refund
        /// </summary>
        /// <param name="refund">refunds to process</param>
        /// <returns></returns>
        [Route("api/transactions/refund")]
        [System.Web.Http.HttpPost]
        public long createRefund([FromBody] RefundDetails refund)
        {
            DateTime postdt = DateTime.SpecifyKind(refund.refDate, DateTimeKind.Utc);
            postdt = System.TimeZone.CurrentTimeZone.ToLocalTime(postdt);
            if (refund.drawer == null) refund.drawer = consts.REFUND_INVALID_DRAWER;
            return sqlCollector.createRefundRest(refund.tranId, refund.r, refund.refRecs, refund.drawer, postdt, refund.reversal, refund.removeoriginaltrans);
        }

        /// <summary>
        /// POST TO api/transactions to post a new payment
        /// </summary>
        /// <param name="posting">accounts, misc accounts and transaction payment details to post</param>
        /// <returns></returns>
        [Route("api/transactions")]
        [System.Web.Http.HttpPost]
        public postPaymentResult postPayment([FromBody] PostingDetails posting)
        {
            user u = new user(posting.tran.user);
            transaction t = mapLiteTransToTransaction(posting.tran, u);

            if (!sqlCollector.addMiscRecForPost(posting.miscAccts))
            {
                return new postPaymentResult(-1, "Unable to add misc posting");
            }
            return sqlCollector.postPayment(posting.accts, t, true);
        }

        [Route("api/transactions/onlinebatch")]
        [System.Web.Http.HttpPost]
        public string processNightlyOnlinePayments([FromBody] string paymentfile)
        {
            System.Collections.ArrayList paymentrecords = NightlyOnlinePaymentImportParser.ParseNightlyOnlinePayments(paymentfile);
            BulkPaymentProcessor processor = new BulkPaymentProcessor();

            return processor.Process(paymentrecords, "OLPP", "Automated import from OLPP system", "", "");
        }

        /// <summary>
        /// Searches for transaction number using the transaction number.
        /// </summary>
        /// <param name="transactionid">The transactionid.</param>
        /// <returns>empty list if no match is found, otherwise a list of transactions with matching trans number</returns>
        [Route("api/transactions/refundSearch/{transactionid}")]
        [System.Web.Http.HttpGet]
        public List<refundTransaction> refundSearch(string transactionid)
        {
            return sqlCollector.transactionRefundSearch(transactionid);
        }

        /// <summary>
        /// Searches for transaction number using the transaction number.
        /// </summary>
        /// <param name="transactionid">The transactionid.</param>
        /// <returns>empty list if no match is found, otherwise a list of transactions with matching trans number</returns>
        [Route("api/transactions/{transactionid}")]
        [System.Web.Http.HttpGet]
        public List<transaction> transSearch(string transactionid)
        {
            return sqlCollector.transactionSearch(transactionid);
        }

        /// <summary>
        /// Edits a transaction on the system, allowing a clerk to update the date paid of a transaction and associated receipt, as well a sthe notes.
        /// Can also allow any property occuring after that transaction to find the original transaction and replicate the dateplicate the date and note
        /// </summary>
        /// <param name="tranId">transaction id to edit</param>
        /// <param name="transNote">new note to attach to the transaction. Will be ignored and will not update if this field is sent as empty</param>
        /// <param name="updateDate">set to true to update the date of the transaction, in which case the postDate is sent and will be the new updated date for the transaction</param>
        /// <param name="postDate">the new date of the transaction, to be applied if updateDate is true, in which case all transacitons after the tranID sent will be modified to replication this date and note if the updateDate flag is set</param>
        /// <returns></returns>
        [Route("api/transactions/{transactionid}")]
        [System.Web.Http.HttpPut]
        public bool transEdit([FromBody] string tranId, [FromBody] string transNote, [FromBody] bool updateDate, [FromBody] DateTime postDate, [FromBody] string drawerID)
        {
            return sqlCollector.transactionEdit(tranId, transNote, updateDate, postDate, drawerID);
        }

        /// <summary>
        /// Returns a list of detail IDs which have been impacted with a given transaction ID the last time they were posted
        /// </summary>
        /// <param name="transactionid"></param>
        /// <returns></returns>
        [Route("api/transactions/{transactionid}/accts")]
        public List<refundRecs> acctsFromTrans(int transactionid)
        {
            return sqlCollector.acctsFromTrans(transactionid);
        }

        /// <summary>
        /// Lists all transactions for a detail ID
        /// </summary>
        /// <param name="detailId">Detail ID</param>
        /// <returns>List of transactions for this detail account in date paid order</returns>
        [Route("api/transactions/list/{detailid}")]
        public List<TransactionDto> get(int detailId)
        {
            var transactions = factory.GetTransactionDao().getByDetailId(detailId);
            if (transactions == null)
            {
                return new List<TransactionDto>();
            }
            return transactions;
        }

        [Route("api/transactions/list/{taxyear}/{IncludePia}/{IncludeRegular}")]
        public List<TransactionDto> get(int TaxYear, bool IncludePia, bool IncludeRegular)
        {
            var transactions = factory.GetTransactionDao().getByTransactionsByYear(TaxYear, IncludePia, IncludeRegular);
            if (transactions == null)
            {
                return new List<TransactionDto>();
            }
            return transactions;
        }

        [Route("api/transactions/list/detail/{taxyear}/{IncludePia}/{IncludeRegular}")]
        public List<TransactionDetailDto> GetDetail(int TaxYear, bool IncludePia, bool IncludeRegular)
        {
            var transactions = factory.GetTransactionDetailDao().getForYear(TaxYear, IncludePia, IncludeRegular);
            if (transactions == null)
            {
                return new List<TransactionDetailDto>();
            }
            return transactions;
        }

        [Route("api/transactions/list/detail/{DetailId}")]
        public List<TransactionDetailDto> GetDetailForDetailId(int DetailId)
        {
            var transactions = factory.GetTransactionDetailDao().getByDetail(DetailId);
            if (transactions == null)
            {
                return new List<TransactionDetailDto>();
            }
            return transactions;
        }

        [Route("api/transactions/list/detail/{DetailId}/{CutOffDate}")]
        public List<TransactionDetailDto> GetDetailForDetailId(int DetailId, DateTime CutOffDate)
        {
            var transactions = factory.GetTransactionDetailDao().getByDetail(DetailId, CutOffDate);
            if (transactions == null)
            {
                return new List<TransactionDetailDto>();
            }
            return transactions;
        }


        /// <summary>
        /// Accounts to refund and transactions
        /// </summary>
        /// <param name="tranId"></param>
        /// <param name="r"></param>
        /// <param name="refRecs"></param>
        /// <param name="drawer"></param>
        /// <param name="refDate"> </param>
        /// <returns></returns>
        [Route("api/transactions/{tranId}/refund")]
        [System.Web.Http.HttpPost]
        public long createRefund(int tranId, [FromBody] refund r, [FromBody] List<refundRecs> refRecs, [FromBody] string drawer, [FromBody] DateTime refDate, [FromBody] bool reversal, [FromBody] bool removeoriginaltrans)
        {
            DateTime postdt = DateTime.SpecifyKind(refDate, DateTimeKind.Utc);
            postdt = System.TimeZone.CurrentTimeZone.ToLocalTime(postdt);
            if (drawer == null) drawer = consts.REFUND_INVALID_DRAWER;
            return sqlCollector.createRefund(tranId, r, refRecs, drawer, postdt, reversal, removeoriginaltrans);
        }

        [Route("api/transactions/refund/")]
        public long refundAccount(int detailID, refund r)
        {
            return sqlCollector.refundAccount(detailID, r);
        }

        [Route("api/transactions/pendingrefundabatement")]
        [System.Web.Http.HttpGet]
        public int pendingRefundAbatementCount()
        {
            return sqlCollector.pendingRefundAbatementCount();
        }

        /// <summary>
        /// marks all vehicles for given detailID (use with extreme cuation) as paid if the transaction
        /// </summary>
        /// <param name="transactionid">finds accounts for this transaction number</param>
        /// <returns></returns>
        [Route("api/transactions/{transactionid}/vehicles/markpaid")]
        [System.Web.Http.HttpPut]
        public bool debug_markVehiclesOnLastTrans([FromBody] int detailID, int transactionid)
        {
            return sqlCollector.debug_markVehiclesOnLastTrans(detailID, transactionid);
        }

        /// <summary>
        /// Maps a lite transaction which is commonly sent by the remote desktop sites
        /// with a transaction as required by the system's posting methods
        /// </summary>
        /// <param name="t"></param>
        /// <param name="u"></param>
        /// <returns></returns>
        private transaction mapLiteTransToTransaction(liteTransaction t, user u)
        {
            return new transaction()
            {
                amt = t.amt,
                calcDate = t.calcDate,
                cash = t.cash,
                change = t.change,
                check1Amt = t.check1Amt,
                check1Num = t.check1Num,
                check2Amt = t.check2Amt,
                check2Num = t.check2Num,
                credit = t.credit,
                drawer = t.drawer,
                note = t.note,
                postDate = t.postDate,
                transId = t.transId,
                type = t.type,
                user = u
            };
        }

    }

    /// <summary>
    /// Object which clients send to the post method of the /api/transactions endpoint
    /// </summary>
    public class PostingDetails
    {
        public List<MelriRia.postAcctDetails> accts { get; set; }
        public List<miscRec> miscAccts { get; set; }
        public liteTransaction tran { get; set; }
    }

    public class RefundDetails
    {
        public string token;
        public string auth;
        public int tranId;
        public refund r;//name on personal property refund
        public List<refundRecs> refRecs; //accounts to refund
        public string drawer;
        public DateTime refDate;
        public bool reversal;
        public bool removeoriginaltrans;
    }

    /// <summary>
    /// lite transactions are white-listed for becoming a new payment transaction
    /// without could contain race conditions with transaction number from the database.
    /// 
    /// They are just a quick way to map postPayment requests to DB transactions
    /// </summary>
    public class liteTransaction
    {
        public TRANS_TYPES type { get; set; }
        public DateTime postDate { get; set; }
        public DateTime? calcDate { get; set; }
        public int transId { get; set;  }
        public string drawer { get; set; }
        public decimal check1Amt { get; set; }
        public string check1Num { get; set; }
        public decimal check2Amt { get; set; }
        public string check2Num { get; set; }
        public decimal cash { get; set; }
        public decimal credit { get; set; }
        public decimal amt { get; set; }
        public decimal change { get; set; }
        public int user { get; set; }
        public string note { get; set; }
    }
}
