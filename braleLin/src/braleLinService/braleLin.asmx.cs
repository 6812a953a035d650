/*
 * Exposes the tax office's report production as ASMX web methods. Each method gathers data through
 * a report-data class or sqlCollector, wraps it in a DevExpress XtraReport model, and hands it to
 * printer objects. A printer call with a path and pdfPrintInfo produces the file, and one with a
 * printer name sends the report to that device. Most methods build a name with
 * tracxUtil.reportFilename, map it with Server.MapPath, derive a client path with
 * tracxUtil.reportPath, and return it through encodeUrl. Client dates are treated as UTC and moved
 * to server local time first. Extra files such as CSV or DOCX are registered in the shared
 * pdfPrintSQLList singleton, and tax-sale steps record their output in TaxSaleState.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using Collector.DataAccess.MySql;
using Collector.DataContracts.Dtos;
using DevExpress.XtraPrinting;
using MelriRia;
using braleLin;
using braleLin.generic;
using braleLin.reportbuilders;
using braleLin.renderer;
using braleLin.DXRTF;
using braleLin.Models;
using MelriRia.businessobjects;
using MelriRia.utilities;
using Int32 = System.Int32;

namespace braleLinService {
    /// <summary>
    /// Web service that generates and prints the tax reports
    /// </summary>
    [WebService(Namespace="http://selremex.com/")]
    [WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class braleLinService : System.Web.Services.WebService {

        Dictionary<string, string> ppBoilerplatePayment;
        Dictionary<string,string> realBoilerplatePayment;
        Dictionary<string, string> leveeBoilerplatePayment;

        public string relativePath {
            get {
                // Server.MapPath("") resolves to the physical directory of the current request, so
                // report files built from it land beside the service.
                return Server.MapPath("");
            }
            set {
                relativePath = Server.MapPath("");
            }
        }

        //Get system informaton
        [System.Web.Services.WebMethod]
        public systemInfo sysInfo() {
            // A new systemInfo is built on every call; nothing is cached in the service instance.
            return new systemInfo();
        }

        // switch the reporting configuration for the given county
        [System.Web.Services.WebMethod]
        public List<string> SwitchReportingConfig(string countyName) {
            // The county switch is delegated entirely to tracx, and its returned list is passed
            // back to the client unchanged.
            braleLin.tracx tsql = new braleLin.tracx();
            return tsql.SwitchReportingConfig(countyName);
        }

        //Get a list of entity groups
        [System.Web.Services.WebMethod]
        public List<string> getEntityGroups() {
            // The list comes straight from sqlCollector; no filtering or ordering is added here.
            return sqlCollector.getEntityGroups();
        }

        //Get current year from the configuration
        [System.Web.Services.WebMethod]
        public Int32 getCurrentTaxyear() {
            // The same sqlCollector.currentYear() value is the default starting year in the
            // distribution loops and the year stamped into TaxSaleState entries elsewhere in this
            // service.
            return sqlCollector.currentYear();
        }

        //Get a list of entity codes users are authorized to see
        [System.Web.Services.WebMethod]
        public List<string> getEntityCodes() {
            // Regular entity codes come first and the extended codes are appended after them; the
            // two lists are joined without removing duplicates.
            List<string> both = sqlCollector.getEntityCodes();
            List<string> merchLic = sqlCollector.getExtEntityCodes();
            both.AddRange(merchLic);
            return both;
        }

        // return list of entity descriptions if group code is passed, all entity descriptions otherwise
        [System.Web.Services.WebMethod]
        public List<string> getEntityDescForGroup(string groupCode)
        {
            // Passing an empty or unknown group code is handled by sqlCollector.getEntityDescs, so
            // this method adds no checks of its own.
            return sqlCollector.getEntityDescs(groupCode);
        }

        //Get lender codes
        [System.Web.Services.WebMethod]
        public List<lender> getLender()
        {
            // The result is a choice list for statement runs: two fixed id 0 entries, then every
            // active lender from the database in its returned order, then a PIA entry with id -1.
            List<lender> L = lender.getLenderCodes();
            List<lender> retval = new List<lender>();
            lender temp;

            // Both leading pseudo-lenders share id 0, so a lookup by id, such as the
            // FirstOrDefault in xrLenderParcelList, finds "Print all statements" before "No lender
            // statements".
            temp = new lender();
            temp.name = "Print all statements";
            temp.id = 0;
            temp.active = true;
            retval.Add(temp);

            temp = new lender();
            temp.name = "No lender statements";
            temp.id = 0;
            temp.active = true;
            retval.Add(temp);

            // Inactive lenders are dropped here, so a client can only pick a lender that is
            // currently active.
            foreach (lender i in L)
            {
                if (i.active)
                    retval.Add(i);
            }
            // The id -1 entry is the value xrTaxStatementPartial recognises to switch a statement
            // run to PIA-only output.
            temp = new lender();
            temp.name = "PIA statements";
            temp.id = -1;
            temp.active = true;
            retval.Add(temp);
            return retval;
        }

        //Get available drawers
        [System.Web.Services.WebMethod]
        public List<string> getDrawerIDs()
        {
            // The list returned by sqlCollector is modified in place by the insert below.
            List<string> lds = sqlCollector.getDrawerIDs();
            // An empty string at index 0 gives callers a blank first choice; for example ["A","B"]
            // becomes ["","A","B"].
            lds.Insert(0, "");
            return lds;   
        }

        [System.Web.Services.WebMethod]
        public List<string> getDrainageDistricts()
        {
            // Returned as provided by sqlCollector; xrAbstractRepDrainage and xrDrainageTaxBook
            // take one of these names as their district argument.
            return sqlCollector.getDrainageDistricts();
        }

        [System.Web.Services.WebMethod]
        public List<drawer> drawerGetDrawerListByDate(DateTime dateStart,DateTime dateEnd,string drawerID) {
            //Offset the dates to local current time
            DateTime localStart, localEnd;
            // SpecifyKind relabels the incoming value as UTC without shifting it, so the following
            // ToLocalTime applies the server's offset exactly once whatever Kind the SOAP layer
            // produced.
            localStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            localStart = TimeZone.CurrentTimeZone.ToLocalTime(localStart);
            localEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
            localEnd = TimeZone.CurrentTimeZone.ToLocalTime(localEnd);

            //Call the database, get a list of drawers closed in the time period
            return sqlCollector.drawerClosingListByDate(localStart, localEnd, drawerID);
        }

        /// <summary>
        /// The detailed flag chooses between a printed monthly PDF and a daily export file, and
        /// either way the returned path is passed through encodeUrl.
        /// </summary>
        [System.Web.Services.WebMethod()]
        //Monthly report
        public string monthlyReport(string taxYear, DateTime _dateStart, DateTime _dateEnd, bool _detailedExport, SEARCH_TYPES searchType) {
            string f_fUrl;
            monthlyBuilder mb;
            string filename;
            string fpath, serverpath;
            monthlyParameters mp = new monthlyParameters();
            mp.taxyear = taxYear;
            mp.dateStart = _dateStart;
            mp.dateEnd = _dateEnd;
            mp.detailedExport = _detailedExport;
            // reportFilename combines the "Monthly" label with the search type; serverpath is the
            // physical file and fpath the client-facing path derived from it.
            filename = tracxUtil.reportFilename("Monthly",searchType);
            serverpath = Server.MapPath(filename);
            fpath = tracxUtil.reportPath(serverpath);
           
            mb = new monthlyBuilder(mp);
            if (!_detailedExport)
            {
                // In the summary case monthlyBuilder writes the PDF itself, using both the
                // physical path and the client path.
                mb.printReport(serverpath, fpath);
            }
            else
            {
                // In the detailed case serverpath is replaced by whatever path the builder
                // returns, so the earlier mapped name is not used for the result.
                serverpath = mb.getDetailedDailyExport(taxYear, searchType);
            }
            f_fUrl = encodeUrl(serverpath);
            return f_fUrl;
        }


        /// <summary>
        /// Shared helper for court-type reports; it has no WebMethod attribute, so clients reach it
        /// only through wrappers such as xrAddonRep, which also perform the UTC-to-local conversion
        /// this method does not do.
        /// </summary>
        public string courtRep(string taxYear, DateTime dateStart, DateTime dateEnd, SEARCH_TYPES searchType,COURT_TYPES reportType,string reportName, bool totalsOnly, bool sortByAlpha, string printer) {
            court reportData = new court();
            courtRep reportModel;
            string filename;
            string fpath, serverpath;

            filename = tracxUtil.reportFilename(reportName,searchType);
            serverpath = Server.MapPath(filename);
            fpath = tracxUtil.reportPath(serverpath);
            // The court data is loaded before the report model is built, because the courtRep
            // constructor reads from reportData.
            reportData.getCourtItems(taxYear,dateStart,dateEnd,searchType,reportType,sortByAlpha);
            
            // The last two flags are opposites: a totals-only request turns detail off, and a full
            // request turns detail on.
            reportModel = new courtRep(reportData,reportName,totalsOnly,!totalsOnly);

           
            if (reportModel != null) {
                // A non-empty printer name sends a copy to that printer; the PDF below is written
                // in either case.
                if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                // The description shown with the file reads, for example, "REAL Add-On, 01/01/yyyy
                // - 01/31/yyyy" built from the search type and the two dates.
                var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Add-On, {1} - {2}", searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")),null);
                new printer(reportModel, serverpath, false, info);
            }
            
            return encodeUrl(serverpath);
        }

        // for tirp shell, returns abatement report link
        [System.Web.Services.WebMethod]
        public string xrAbatementRep(string taxYear, DateTime dateStart, DateTime dateEnd, SEARCH_TYPES searchType,bool totalsOnly, bool sortByAlpha, string printer) {
            DateTime clientDateStart, clientDateEnd;
            // The incoming dates are relabelled as UTC and converted to server local time before
            // being used both for the query and for the title text.
            clientDateStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);
            abatemnt reportData = new abatemnt();
            abatementRep reportModel;
            string filename;
            string fpath, serverpath;

            filename = tracxUtil.reportFilename("Abatement",searchType);
            serverpath = Server.MapPath(filename);
            fpath = tracxUtil.reportPath(serverpath);
            // sortByAlpha only affects the order in which abatement rows are fetched; totalsOnly
            // is applied afterward by the report model.
            reportData.getAbatement(taxYear,dateStart,dateEnd,searchType,sortByAlpha);
            
            reportModel = new abatementRep(reportData,totalsOnly);

           
            if (reportModel != null) {
                if (printer.Length > 0)  {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Abatements, {1} - {2}", searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")),null);
                new printer(reportModel, serverpath, false, info);
            }
            
            return encodeUrl(serverpath);
        }

        [System.Web.Services.WebMethod]
        public bool xrTest() {
            // Always returns false; it only confirms that the service answers a call.
            return false;
        }

        /// <summary>
        /// Common engine behind the abstract, drainage, distribution and refund web methods; each
        /// wrapper fixes some of its many flags and the report title.
        /// </summary>
        public string AbstractRep(string taxYear, DateTime dateStart, DateTime dateEnd, SEARCH_TYPES searchType,bool totalsOnly, string onlyEntity, string onlyDrainageDist, bool printAsDistribution, bool refundOnly, PROTEST_REPORTING_TYPE protest, string repName, string printer) {
            DateTime clientDateStart, clientDateEnd;
            // Only the local copies are converted; the original dateStart and dateEnd are still
            // used for the title text below.
            clientDateStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
            clientDateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            clientDateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);
            abstr reportData = new abstr();
            abstractRep reportModel;
            string filename;
            string fpath, serverpath;

            // repName doubles as the file label, so a drainage abstract named after its district
            // gets a file named after that district.
            filename = tracxUtil.reportFilename(repName,searchType);
            serverpath = Server.MapPath(filename);
            fpath = tracxUtil.reportPath(serverpath);
            // Entity, drainage district, refund-only and protest options all filter the data here,
            // before the abstractRep model is constructed.
            reportData.getAbstract(taxYear,clientDateStart,clientDateEnd,searchType,onlyEntity,onlyDrainageDist, refundOnly, protest);
            reportModel = new abstractRep(reportData,totalsOnly,printAsDistribution,refundOnly,protest,repName);

           
            if (reportModel != null) {
                if (printer.Length > 0)  {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Abstract, {1} - {2}", searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")),null);
                new printer(reportModel, serverpath, false, info);
            }
            
            // This returns the client path, while several sibling report methods return the
            // encoded server path.
            return encodeUrl(fpath);
        }

        // returns abstract report link
        [System.Web.Services.WebMethod]
        public string xrAbstractRep(string taxYear, DateTime dateStart,  DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, PROTEST_REPORTING_TYPE protest,string printer) {
            // Full abstract: no entity or drainage filter, not printed as distribution, not
            // refund-only, titled "Abstract".
            return encodeUrl(AbstractRep(taxYear, dateStart, dateEnd, searchType, totalsOnly, "", "", false, false, protest, "Abstract", printer));
        }

        // returns abstract report link
        [System.Web.Services.WebMethod]
        public string xrAbstractRepSingle(string taxYear, DateTime dateStart,  DateTime dateEnd, SEARCH_TYPES searchType, string onlyEntity, bool totalsOnly, string printer) {
            // Same as xrAbstractRep but restricted to one entity and with protest handling fixed
            // to IGNORE_PROTEST.
            return encodeUrl(AbstractRep(taxYear, dateStart, dateEnd, searchType, totalsOnly, onlyEntity, "", false, false, PROTEST_REPORTING_TYPE.IGNORE_PROTEST, "Abstract", printer));
        }

        // returns abstract report link
        [System.Web.Services.WebMethod]
        public string xrAbstractRepDrainage(string taxYear, DateTime dateStart,  DateTime dateEnd, string drainageDistrict, bool totalsOnly, string printer) {
            // An empty district gives the title "Drainage Abstract"; a district such as "North"
            // gives "North Abstract", which also becomes the file label.
            string reportname = (drainageDistrict.Length>0?drainageDistrict:"Drainage") + " Abstract";
            // Drainage abstracts always query under the LEVEE search type with the district passed
            // as the drainage filter.
            return encodeUrl(AbstractRep(taxYear, dateStart, dateEnd, SEARCH_TYPES.LEVEE, totalsOnly, "", drainageDistrict, false, false, PROTEST_REPORTING_TYPE.IGNORE_PROTEST, reportname, printer));
        }

        // returns abstract report link
        [System.Web.Services.WebMethod]
        public string xrMiscDistributionRep(string taxYear, DateTime dateStart,  DateTime dateEnd, string printer) {
            // MISC type, totals only and printAsDistribution set, titled "Distribution".
            return encodeUrl(AbstractRep(taxYear, dateStart, dateEnd, SEARCH_TYPES.MISC, true, "", "", true, false, PROTEST_REPORTING_TYPE.IGNORE_PROTEST, "Distribution", printer));
        }

        // returns abstract report link
        [System.Web.Services.WebMethod]
        public string xrRefundRep(string taxYear, DateTime dateStart, DateTime dateEnd, SEARCH_TYPES type, string printer) {
            // The same abstract engine with refundOnly set, so only refund and reversal data is
            // reported under the title "Refund - Reversal".
            return encodeUrl(AbstractRep(taxYear, dateStart, dateEnd,type, false,  "", "", false, true, PROTEST_REPORTING_TYPE.IGNORE_PROTEST,"Refund - Reversal", printer));
        }

        // returns PIA collections report and two transaction lists link
        [System.Web.Services.WebMethod]
        public string xrPIAcollectionsRep(string taxyear, DateTime dateStart, DateTime dateEnd, SEARCH_TYPES type, bool totalsOnly, bool allActiveAccounts, string printer) {
            // Unlike most methods, the converted dates are also normalised with
            // tracxUtil.normalizeDateToStart and normalizeDateToEnd, so the range is widened to
            // the bounds those helpers define.
            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
            clientDateStart = tracxUtil.normalizeDateToStart(TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart));
            clientDateEnd = tracxUtil.normalizeDateToEnd(TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd));
            piaCollections reportData = new piaCollections();
            payinadvanceRep reportModel;
            string filename;
            string fpath, serverpath;
            
            // The main file is labelled "Pre-Pay"; the transfer list further down gets its own
            // "Pre-Pay Transfers" file.
            filename = tracxUtil.reportFilename("Pre-Pay", type);
            serverpath = Server.MapPath(filename);
            fpath = tracxUtil.reportPath(serverpath);
            
            // allActiveAccounts is passed both to the data query and to the report model, so data
            // and layout agree on the account scope.
            reportData.getPIACollections(taxyear,clientDateStart,clientDateEnd, allActiveAccounts,type);
            reportModel = new payinadvanceRep(reportData,clientDateStart,clientDateEnd,totalsOnly,allActiveAccounts);

            if (reportModel != null) {
                if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                // The last pdfPrintInfo argument here is "PIAPAID" rather than null.
                var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Pre-Pay, {1} - {2}", type.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), "PIAPAID");
                new printer(reportModel, serverpath, false, info);
            }
            // A second data set lists transactions on the PIA transfer drawer posted within the
            // same normalised range.
            drawerClosing transfer = new drawerClosing();
            transfer.getReportByPostdate(consts.PIA_TRANSFER_DRAWER, clientDateStart,clientDateEnd);
            // The transfer list is titled "PIA fully paid bills"; the three flags select its
            // transactionListRep layout.
            transactionListRep transferReport= new transactionListRep(transfer,false,true,true,"PIA fully paid bills");
            // The transfer file is written only when the main report model exists, and it is sent
            // to the printer under the same rule as the main report.
            if (reportModel != null) {
                string xferFilename = tracxUtil.reportFilename("Pre-Pay Transfers", type);
                string xferServerPath = Server.MapPath(xferFilename);
                string xferFilePath = tracxUtil.reportPath(xferServerPath);

                if (printer.Length > 0) {
                    new printer(transferReport, /*suppressPopup:*/ false, printer);
                }
                var info = new pdfPrintInfo(xferServerPath, xferFilePath, string.Format("{0} Pre-Pay Transfers", type.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), null);
                new printer(transferReport, xferServerPath, false, info);
                
            }
            // Only the main report's path is returned; the transfer file is reachable through the
            // info registered with its printer call.
            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        public string xrCourtReceipt(int courtID, string printer)
        {
            // The courtReceipt loads the court item whose fields (cItem) drive both the receipt
            // layout and the choice of printer destinations.
            courtReceipt reportModel = new courtReceipt(courtID);
            string filename = tracxUtil.reportFilename(string.Format(@"Court Order {0}", courtID), SEARCH_TYPES.COURT);
            string serverpath = Server.MapPath(filename);
            // folderPath is the service's physical directory, passed to each CourtOrderReceipt.
            string folderPath = Server.MapPath("");
            string fpath = tracxUtil.reportPath(serverpath);
            // Each destination is a two-element list: index 0 is the printer name and index 1 is
            // the label printed on that copy.
            var destinations = new List<List<string>>();

            //check if there are info about printers in webconfig
            systemInfo sysInfo = new systemInfo();
            // With an explicit printer only that printer gets a copy, labelled "Duplicate "; the
            // configured office printers are not used.
            if (printer.Length > 0)
            {
                var destination = new List<string>();
                destination.Add(printer);
                destination.Add("Duplicate ");
                destinations.Add(destination);

            }
            else
            {
                // Without an explicit printer, each configured system value can add one copy, so
                // an office configured under both its short and long key names gets two copies.
                foreach (systemValue sysVal in sysInfo.SystemConfigurationProperty)
                {
                    var thisDestination = new List<string>();
                    // Each office is matched under either an abbreviated or a full key name.
                    switch (sysVal.name)
                    {
                        case "collrPrinterName":
                        case "collectorPrinterName":
                            // Inside this foreach, continue skips to the next system value, so a
                            // blank printer setting adds no destination.
                            if (sysVal.value.Length == 0) continue;
                            thisDestination.Add(sysVal.value);
                            thisDestination.Add("Collector");
                            destinations.Add(thisDestination);
                            break;
                        case "clrkPrinterName":
                        case "clerkPrinterName":
                            if (sysVal.value.Length == 0) continue;
                            thisDestination.Add(sysVal.value);
                            thisDestination.Add("Commission");
                            destinations.Add(thisDestination);
                            break;
                        case "assrPrinterName":
                        case "assessorPrinterName":
                            // Assessor copies for this key go out only for personal-property
                            // accounts; real-estate orders use the assessorReal keys below.
                            if (reportModel.cItem.acctType != ACCT_TYPES.PP) continue;
                            if (sysVal.value.Length == 0) continue;
                            thisDestination.Add(sysVal.value);
                            thisDestination.Add("Assessor");
                            destinations.Add(thisDestination);
                            break;
                        case "assrRealPrinterName":
                        case "assessorRealPrinterName":
                            if (sysVal.value.Length == 0) continue;
                            // Real-estate assessor copies are only added for REAL accounts, so at
                            // most one of the two assessor printer kinds applies to a given order.
                            if (reportModel.cItem.acctType != ACCT_TYPES.REAL) continue;
                            thisDestination.Add(sysVal.value);
                            thisDestination.Add("Assessor");
                            destinations.Add(thisDestination);
                            break;
                    }
                }
            }

            // The file copy is always labelled "Collector", whatever destinations are chosen.
            CourtOrderReceipt dYear = new CourtOrderReceipt(reportModel.cItem, sysInfo,"Collector",folderPath);
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("Court Order {0}", courtID), null);
            new printer(dYear, serverpath, false, info);

            string logMessage = "Printed court order " + courtID.ToString() + ": ";
            foreach (List<string> O in destinations)
            {
                // Each printed copy is a fresh CourtOrderReceipt so that its label can differ from
                // the file copy.
                CourtOrderReceipt printerObject = new CourtOrderReceipt(reportModel.cItem, sysInfo,O[1],folderPath);
                new printer(printerObject, false, O[0]);
                // The log line lists every label and printer, for example "Printed court order 12:
                // |  Collector: P1  |  Commission: P2".
                logMessage += string.Format("  |  {0}: {1}", O[1], O[0]);
            }
            // The log entry is written even when no destination was added.
            log.writeToLog(-1, LOGTYPES.GENERAL, logMessage);

            return encodeUrl(serverpath);
        }



        [System.Web.Services.WebMethod]
        //Batch report of multiple court order receipts
        public string xrMassCourtReceipt(DateTime dateStart, DateTime dateEnd, SEARCH_TYPES searchType)
        {
            
            // The file label uses month and day of both dates, for example "Court Order Batch
            // Report 03-01 - 03-31".
            string filename = tracxUtil.reportFilename(string.Format(@"Court Order Batch Report {0} - {1}", dateStart.ToString(@"MM-dd"), dateEnd.ToString(@"MM-dd")), SEARCH_TYPES.PP);
            string serverpath = Server.MapPath(filename);
            string folderPath = Server.MapPath("");
            string fpath = tracxUtil.reportPath(serverpath);

            systemInfo sysInfo = new systemInfo();
            // An empty XtraReport serves as a container whose page list is filled with pages from
            // other reports.
            var countyCoReceipts = new XtraReport();

            //get court order ids for batch
            foreach(var id in courtReceipt.getCourtIDs(dateStart, dateEnd))
            {
                // Each court id gets its own receipt model, always labelled "Collector".
                var coReceipt = new courtReceipt(id);
                var dYear = new CourtOrderReceipt(coReceipt.cItem, sysInfo, "Collector", folderPath);
                // CreateDocument must run before Pages is read, since the page collection is only
                // filled by rendering.
                dYear.CreateDocument();
                // Only the first rendered page of each receipt is copied into the batch.
                countyCoReceipts.Pages.Add(dYear.Pages[0]);
            }

            
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("Court Order Batch Report {0} - {1}", dateStart.ToString(@"MM-dd"), dateEnd.ToString(@"MM-dd")), null);
            new printer(countyCoReceipts, serverpath, false, info);
            return encodeUrl(serverpath);
        }


        // return an addon report link
        [System.Web.Services.WebMethod]
        public string xrAddonRep(string taxYear, DateTime dateStart,  DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly, bool sortByAlpha, string printer) {
            // The dates are converted here because courtRep performs no time-zone conversion of
            // its own.
            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart, DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd, DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);

            // courtRep already returns an encoded path, and that result is encoded a second time
            // by this call.
            return encodeUrl(courtRep(taxYear,dateStart,dateEnd,searchType,COURT_TYPES.ADDON,"Add-On",totalsOnly,sortByAlpha,printer));
        }
        [System.Web.Services.WebMethod]
        public string xrPendingCourtRep(string printer) {
            court reportData = new court();
            courtRep reportModel;
            string filename;
            string fpath, serverpath;
            string reportName = "Pending Court Orders";

            // Pending items have no date range or year; the whole pending set is loaded.
            reportData.getPendingItems();
            // The last two arguments request the full list rather than totals only.
            reportModel = new courtRep(reportData, reportName, false, true);

            // The file name is built under the DELQ search type.
            filename = tracxUtil.reportFilename(reportName, SEARCH_TYPES.DELQ);
            serverpath = Server.MapPath(filename);
            fpath = tracxUtil.reportPath(serverpath);
            fpath = tracxUtil.reportPath(serverpath);
            

            if (reportModel != null) {
                if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                var info = new pdfPrintInfo(serverpath, fpath, reportName , null);
                new printer(reportModel, serverpath, false, info);
            }

            return encodeUrl(serverpath);
        }

        [System.Web.Services.WebMethod]
        public List<string> xrDelinquentYears(DateTime cutOff, string printer) {
            // This value is handed to the report call in the totalsOnly position.
            bool suppressPopup = true;
            string OnlyEntity = string.Empty;
            string DrainageDist = string.Empty;
            var retval = new List<string>();
            // The outer loop runs two passes: REAL on the first, PP on the second.
            for (int i = 0; i < 2; i++)
            {
                // REAL covers the current year and the nine before it; for PP the break at o > 5
                // stops after six years. With current year Y that is REAL Y..Y-9 and PP Y..Y-5,
                // sixteen reports in total.
                for (int o = 0; o < 10; o++)
                {
                    // currentYear is queried again on every iteration rather than once before the
                    // loops.
                    string tYear = (sqlCollector.currentYear() - o).ToString();
                    SEARCH_TYPES type = i == 0 ? SEARCH_TYPES.REAL : SEARCH_TYPES.PP;
                    if (type == SEARCH_TYPES.PP && o > 5)
                        break;
                    // This calls the 9-parameter overload, which fills in the defaults and the
                    // "Delinquent Tax Book" title.
                    var url = xrDelinquentRep(tYear,cutOff,type,OnlyEntity, DrainageDist,suppressPopup,printer);
                    retval.Add(url);
                }
            }
            return retval;
        }


        [System.Web.Services.WebMethod]
        //if just given a year and stuff, aka delinquency reports
        public string xrDelinquentRep(string taxYear, DateTime cutOff, SEARCH_TYPES searchType, string onlyEntity, string onlyDrainage, bool totalsOnly, string printer, bool orderbyDue=false, bool orderbyName=false) {
            bool onlyOutlaw = false;
            string taxReportName= "Delinquent Tax Book";
            // Outlaw filtering stays off in this overload; only the internal overload below
            // exposes it.
            return xrDelinquentRep(taxYear, cutOff,  searchType,  onlyEntity,  onlyDrainage,totalsOnly, onlyOutlaw,orderbyDue,orderbyName, taxReportName, printer);
        }
        
        public string xrDelinquentRep(string taxYear, DateTime cutOff, SEARCH_TYPES searchType, string onlyEntity, string onlyDrainage,bool totalsOnly,bool onlyOutlaw,  bool orderbyDue, bool orderbyName, string reportTitle, string printer) {
            DateTime clientStart;

            // The cutoff is relabelled as UTC and converted to local time before it reaches the
            // query and the title.
            clientStart = DateTime.SpecifyKind(cutOff,DateTimeKind.Utc);
            cutOff = TimeZone.CurrentTimeZone.ToLocalTime(clientStart);

            //Extract entity id and description if entered entity id is not actual entity id
            EntityIndexToIDMapper.extraEntityDetail extraEntity;
            extraEntity = new EntityIndexToIDMapper.extraEntityDetail();
            // onlyEntity arrives as a position in a client list, not a database id; the mapper
            // converts it.
            if (onlyEntity != "") {
                EntityIndexToIDMapper lookupEntityIndexToId = new EntityIndexToIDMapper();
                // A non-numeric onlyEntity makes Convert.ToInt32 throw, so the value must be empty
                // or a number.
                int incomingOnlyEntity = Convert.ToInt32(onlyEntity);
                int retrievedEntityId = lookupEntityIndexToId.translateThisListPositionToADatabaseID(incomingOnlyEntity);
                // A positive id means a real entity and is used as the filter; otherwise the
                // position refers to an extra entity, which is applied after the query instead of
                // in it.
                if (retrievedEntityId > 0) {
                    onlyEntity = retrievedEntityId.ToString();
                }
                else {
                    extraEntity = lookupEntityIndexToId.translateListPositionToExtraEntity(incomingOnlyEntity);
                    // Clearing onlyEntity makes the query return all entities so filterDelqResults
                    // can narrow them afterward.
                    onlyEntity = "";
                }
            }

            delinquent reportData = new delinquent();

            delinquentRep reportModel;
            
            // With a year the label is, for example, "2023 Delinquent"; an empty year gives "Total
            // Delinquent ".
            string filename = tracxUtil.reportFilename(taxYear.Length > 0 ? taxYear + " " + "Delinquent": "Total Delinquent ", searchType);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(filename);
            bool bToLedger = true;
            // The data query receives the translated entity id, or an empty string when an extra
            // entity is in use.
            reportData.getDelqBook(taxYear, cutOff, searchType, onlyEntity, onlyDrainage,onlyOutlaw);
            if (orderbyDue == true)
            {
                // Sorting by amount due puts the largest balances first.
                reportData.tracxItList = reportData.tracxItList.OrderByDescending(x => x.amtDue).ToList();
            }
            if (orderbyName == true)
            {
                // Descending by name then reversed gives ascending names; since it runs after the
                // due sort, name order wins when both flags are set.
                reportData.tracxItList = reportData.tracxItList.OrderByDescending(x => x.name).Reverse().ToList();

            }
            // The null-conditional makes a missing description count as absent, so filtering only
            // happens when the mapper supplied an extra entity.
            if (extraEntity.entity_desc?.Length > 0)
            {
                reportData.filterDelqResults(extraEntity);
            }
            reportModel = new delinquentRep(reportData,totalsOnly,onlyEntity,bToLedger, reportTitle);
            
            // A copy goes to the named printer only for totals-only runs; full delinquent books
            // are produced only as files.
            if (printer.Length > 0) {
                if (totalsOnly)
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
            }

            // Format arguments are reordered so the title reads "<type> <title>, <cutoff>".
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} {2}, {1}", searchType.ToString(), cutOff.ToString("MM/dd/yyyy"), reportTitle),null);
            new printer(reportModel, serverpath, false, info);
            // The CSV sits beside the PDF: every "pdf" substring in the path becomes "csv".
            var csvPath = serverpath.Replace("pdf", "csv");
            var cvsUrl = fpath.Replace("pdf", "csv");
            // The CSV is built from the same sorted and filtered item list that fed the report.
            OutputCSVData(reportData.tracxItList, csvPath);
            var CSVinfo = new pdfPrintInfo(csvPath, cvsUrl, string.Format("{0} {2} Spreadsheet, {1}", searchType.ToString(), cutOff.ToString("MM/dd/yyyy"), reportTitle), null);
            // The CSV is registered directly in pdfPrintSQLList because it never passes through a
            // printer call.
            pdfPrintSQLList.Instance.add(CSVinfo);
            return encodeUrl(fpath);
        }
        /// <summary>
        /// Writes one header line and one line per item, with fourteen comma-separated values; text
        /// fields such as the parcel number are written as they are, without quoting.
        /// </summary>
        private void OutputCSVData(List<tracxItem> items, string PathAndFileNameToStore)
        {
            List<string> list = new List<string>();
            // The header is split across two strings; the first ends with a comma so the joined
            // header keeps the column separators.
            string headers = "detailID, acctID, AcctType, TaxYear, Total Amount, Base Due, Fees Due, Pub Cost, Parcel Number,";
            headers = headers + "UnformattedParcelNumber, Personal Valuation, Res Value, Ag Value, Comm Value";
            list.Add(headers);

            foreach (var item in items)
            {
                string row = item.dID.ToString() + ",";
                row = row + item.acctID.ToString() + ",";
                row = row + item.acctType.ToString() + ",";
                row = row + item.taxYear.ToString() + ",";
                row = row + item.amt.ToString() + ",";
                row = row + item.amtDue.ToString() + ",";
                row = row + item.fees.ToString() + ",";
                row = row + item.pubcost.ToString() + ",";
                row = row + item.parcelNum + ",";
                row = row + item.unformattedParcel + ",";
                row = row + item.valuation.ToString() + ",";
                row = row + item.resValue.ToString() + ",";
                row = row + item.agrValue.ToString() + ",";
                row = row + item.comValue.ToString();
                list.Add(row);
            }
            // AppendAllLines creates the file if it does not exist and appends to it if it does,
            // so a second run against the same path adds a second header and data block.
            System.IO.File.AppendAllLines(PathAndFileNameToStore, list);
        }

        [System.Web.Services.WebMethod]
        public string xrDelinquentSummaryRep(DateTime start, DateTime cutOff, SEARCH_TYPES searchType, string printer)
        {

            // Both the start and the cutoff are converted, unlike xrDelinquentRep, which only
            // takes a cutoff.
            DateTime localStart, localCutOff;
            localStart = DateTime.SpecifyKind(start, DateTimeKind.Utc);
            localStart = TimeZone.CurrentTimeZone.ToLocalTime(localStart);
            localCutOff = DateTime.SpecifyKind(cutOff, DateTimeKind.Utc);
            localCutOff = TimeZone.CurrentTimeZone.ToLocalTime(localCutOff);

            delinquentSummary reportData = new delinquentSummary();
            delqSummaryRep reportModel; 
            
            string filename = tracxUtil.reportFilename("Delinquent Summary", searchType);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(filename);
            // The summary query takes a date range instead of a tax year and entity filters.
            reportData.getDelqBook(localStart,localCutOff, searchType);
            reportModel = new delqSummaryRep(reportData);

            if (reportModel != null)
            {
                if (printer.Length > 0)
                {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }
                var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Delinquent Summary, {1}", searchType.ToString(), localCutOff.ToString("MM/dd/yyyy")), null);
                // The CSV is written before the PDF, using the item list loaded by the summary
                // query.
                var csvPath = serverpath.Replace("pdf", "csv");
                OutputCSVData(reportData.tracxItList, csvPath);
                new printer(reportModel, serverpath, false, info);
            }

            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        public string xrDelinquentNoticeRep(DateTime calcDate, DateTime mailDate, SEARCH_TYPES type, bool taxSaleOnly,decimal pubcost, bool includepubcost, string printer) 
        {

            //Convert the mail date to local time
            mailDate = DateTime.SpecifyKind(mailDate,DateTimeKind.Utc);
            mailDate = TimeZone.CurrentTimeZone.ToLocalTime(mailDate);

            //Are we allowed to display the = signs next to payments made besides the last
            bool displayEqualsIfNotLastPayment = false;
            // The setting is optional; when present it must parse as a boolean or Boolean.Parse
            // throws.
            if (ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentNotice")) {
                displayEqualsIfNotLastPayment = Boolean.Parse( ConfigurationManager.AppSettings["thirdPageDelinquentNotice"]);
            }


            //Set virgin objects
            delinquentNotice reportData = new delinquentNotice();
            
            //Create filenames
            string filename = tracxUtil.reportFilename("Delinquent_Tax_Notice", type);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(filename);
            
            //Gather the data for the report
            try {
                // Each stage below has its own try/catch that logs and continues, so a failure
                // leaves later stages working on whatever data was loaded.
                reportData.getDelqNotice(calcDate, type, false, false);
            }
            catch (Exception e) {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + type.ToString() + " delinquent accounts. Error is: " + e.Message);
            }

            //Strip out zero pubcost and add up pubcost as well
            if (includepubcost) {
                try {
                    // The boolean controls whether the publication cost is included; either way
                    // the notices are filtered and pubcost totals computed.
                    reportData.filterNoticesAddPubcostAndSum(pubcost,true);
                } catch (Exception e) {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + type.ToString() + " delinquent accounts with pubcost included. Error is: " + e.Message);
                }
            }
            else {
                try {
                    reportData.filterNoticesAddPubcostAndSum(pubcost,false);
                } catch (Exception e) {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + type.ToString() + " delinquent accounts with 0 pubcost included. Error is: " + e.Message);
                }
            }


            //Strip out taxsale items if asked to
            if (taxSaleOnly) {
                try {
                    // Tax-sale filtering runs after the pubcost pass, so it works on notices
                    // already adjusted for publication cost.
                    reportData.filterTaxSaleNotices();
                }
                catch (Exception e) {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + type.ToString() + " delinquent accounts for tax sale only. Error is: " + e.Message);
                }
            }

            //Convert database items for report
            try {
                // The same pubcost is passed again when building the printable notice items.
                var delinquntNoticeItems = reportData.createListOfDelinquentNoticeItemForThirdPageRep(pubcost);
                
                //Create the report
                delinquentNoticeThirdPage report = new delinquentNoticeThirdPage(
                   ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentTopMargin") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentTopMargin"]) : 0, 
                   ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentLeftMargin") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentLeftMargin"]) : 0,
                   ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentTotalHeight") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentTotalHeight"]) : 366
                );
                //Load and print
                report.DataSource = delinquntNoticeItems;
                var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Delinquent Notice {1}", type.ToString(), calcDate.ToString("MM/dd/yyyy")), null);
                new printer(report, serverpath, false, info);
                // After the notice file is produced, the delinquent-notice phase is recorded for
                // the current year, stamped with the current time and an amount of zero.
                TaxSaleState TSS = new TaxSaleState(sqlCollector.currentYear());
                TSS.addPhase(new TaxSaleInfoLine(sqlCollector.currentYear(), consts.TAXSALE_DELINQUENT_NOTICE_PHASE, consts.TAXSALE_DELINQUENT_NOTICE_DESC, DateTime.Now, 0M));
                TSS.save();
            }
            catch (Exception e) {
                // The error message includes the number of notice details loaded, which can help
                // when the report fails to build.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to create delinquient notice report. Number of notices to be included is " + reportData.details.Count.ToString() + " Error is: " + e.Message);
            }

            
            // The client path is returned even when a stage failed, so the caller cannot tell from
            // the result alone.
            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        public string xrDelinquentTaxSaleRep(DateTime calcDate, decimal pubCost, string printer)
        {
            // server time assumed to be utc
            calcDate = System.DateTime.SpecifyKind(calcDate, System.DateTimeKind.Utc);
            
            // convert to view container timezone
            calcDate = TimeZone.CurrentTimeZone.ToLocalTime(calcDate);


            // One delinquent data set drives four outputs: the PDF booklet, a text booklet, a DOCX
            // booklet and a CSV.
            taxsaleBook report = null;
            var reportData = new delinquentNotice();
            var filename = tracxUtil.reportFilename("Tax Sale Book", SEARCH_TYPES.REAL);
            var serverpath = Server.MapPath(filename);
            var fpath = tracxUtil.reportPath(filename);
            // The sibling paths are derived by swapping the ".pdf" extension of the mapped and
            // client paths.
            var docxfilename = serverpath.Replace(".pdf", ".docx");
            var docxfilepath = fpath.Replace(".pdf", ".docx");
            var txtfilename = serverpath.Replace(".pdf", ".txt");
            var txtfilepath = fpath.Replace(".pdf", ".txt");
            var csvfilename = serverpath.Replace(".pdf", ".csv");
            // REAL accounts only; this getDelqNotice call passes five arguments, while the other
            // methods pass four.
            reportData.getDelqNotice(calcDate, SEARCH_TYPES.REAL, false, true, false);
            
            // Tax-sale items are kept and fees stripped, with pubCost applied, before tract
            // numbers are assigned.
            reportData.filterTaxSaleAndStripFees(pubCost);
            PersistenceFactory persFac = new PersistenceFactory("reports");
            // passing Year here, not the calcDate filter property
            reportData.AssignTractNumbers(persFac, calcDate.Year);
            // Advertisement counts use the same year-scoped persistence as the tract numbers, so
            // both refer to the same sale year.
            reportData.AssignTaxSaleAdvertisementCount(persFac, calcDate.Year);

            //set up the variables for the taxBookRep
            report = new taxsaleBook(reportData);
            if (report != null) {
                var info = new pdfPrintInfo(serverpath, fpath,string.Format("Tax Sale Booklet, {0}", calcDate.ToString("MM/dd/yyyy")),null);
                //Print the report
                new printer(report, serverpath, false, info);

                // The text and DOCX booklets and the CSV are generated from the same reportData
                // after the PDF is printed.
                reportData.createTextSaleBooklet(txtfilename);

                RTFServer rtfs = new RTFServer();
                rtfs.GenerateTaxBookletFromDelinquent(reportData, docxfilename);
                reportData.createTaxSaleCSV(csvfilename);


            }
           
            // The URL returned and recorded is the DOCX one, not the PDF.
            var outputUrl = encodeUrl(docxfilepath);

            TaxSaleState TSS = new TaxSaleState(sqlCollector.currentYear());
            // Deleting the phase first keeps a single booklet entry for the year even when the
            // booklet is generated several times.
            TSS.deletePhase(consts.TAXSALE_TAXSALE_BOOKLET_PHASE);   // remove previous item if already exists
            TSS.addPhase(new TaxSaleInfoLine(sqlCollector.currentYear(), consts.TAXSALE_TAXSALE_BOOKLET_PHASE, outputUrl, DateTime.Now, 0));
            TSS.save();

            return outputUrl;
        }

        [System.Web.Services.WebMethod]
        public string xrTaxSalePublication(DateTime calcDate, taxsalePublicationSettings settings)  {

           //Get the cutoff Number from App settings if it exists
           int CutOffNumber = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ? int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : 2;
           settings.taxSaleCutoff = CutOffNumber;

           // server time assumed to be utc
            calcDate = System.DateTime.SpecifyKind(calcDate, System.DateTimeKind.Utc);

            // convert to view container timezone
            calcDate = TimeZone.CurrentTimeZone.ToLocalTime(calcDate);

            taxsalePublication report = null;
            delinquentNotice reportData = new delinquentNotice();


            string serverpath; 
            string fpath;
            string serverpathPDF;
            string fpathPDF;
            string serverpathHTML;
            string fpathHTML;
            string serverpathDocx;
            string fpathDocx;
            string serverpathTxt;
            string fpathTxt;
            // All output paths share one base name and differ only in extension; see
            // GenerateOutputFileNameAndPathForAlternateFiles.
            GenerateOutputFileNameAndPathForAlternateFiles(out serverpath, out fpath, out serverpathPDF, out fpathPDF, out serverpathHTML, out fpathHTML, out serverpathDocx, out fpathDocx,out serverpathTxt, out fpathTxt);

            // REAL delinquent notices with the same four-argument call as the delinquent notice
            // report.
            reportData.getDelqNotice(calcDate, SEARCH_TYPES.REAL, false, true);
            
            // The publication cost comes from the client settings, not from a separate parameter.
            reportData.filterTaxSaleAndStripFees(settings.pub_cost);


            PersistenceFactory persFac = new PersistenceFactory("reports");
            // passing Year here, not the calcDate filter property
            reportData.AssignTractNumbers(persFac, calcDate.Year);
            reportData.AssignTaxSaleAdvertisementCount(persFac, calcDate.Year);


            //set up the variables for the taxBookRep
            report = new taxsalePublication(reportData,settings);

            //	Create the new TaxSale Datasource
            TaxSale TaxSaleDataSource = new TaxSale(reportData, settings);

            if (report != null)
            {
                var rft_export_settings = new RtfExportOptions();                 
                // Page-by-page mode makes the RTF export a single file.
                rft_export_settings.ExportMode = RtfExportMode.SingleFilePageByPage;

                report.ExportToRtf(serverpath, rft_export_settings);
                report.ExportToText(serverpathTxt);

                RTFServer rtfs = new RTFServer();
                rtfs.GeneratePublicationFile(TaxSaleDataSource, serverpathDocx);

                // The CSV path is derived from the PDF path, so it sits beside the other
                // publication files.
                var csvpath = serverpathPDF.Replace(".pdf", ".csv");
                reportData.createTaxSaleCSV(csvpath);

                var info = new pdfPrintInfo(serverpath, fpath, string.Format("Tax Sale Publication (RTF), {0}", calcDate.ToString("MM/dd/yyyy")), null);
                // The RTF, DOCX and text files are registered directly, while the PDF info is
                // handed to the printer call below.
                pdfPrintSQLList.Instance.add(info);

                var info_doc = new pdfPrintInfo(serverpathDocx, fpathDocx, string.Format("Tax Sale Publication (DOCX), {0}", calcDate.ToString("MM/dd/yyyy")), null);
                pdfPrintSQLList.Instance.add(info_doc);

                var info_pdf = new pdfPrintInfo(serverpathPDF, fpathPDF, string.Format("Tax Sale Publication (PDF), {0}", calcDate.ToString("MM/dd/yyyy")), null);
                var info_txt = new pdfPrintInfo(serverpathTxt, fpathTxt, string.Format("Tax Sale Publication (plaintext), {0}", calcDate.ToString("MM/dd/yyyy")), null);
                pdfPrintSQLList.Instance.add(info_txt);
                new printer(report, serverpathPDF, false, info_pdf);

            }

            // The DOCX URL is the one returned and recorded, because it is the file later steps
            // pick up.
            string topUrlForNotifications = encodeUrl(fpathDocx);

            TaxSaleState TSS = new TaxSaleState(sqlCollector.currentYear());
            // Removing the prior entry first keeps one publication-file phase per year when the
            // publication is regenerated.
            TSS.deletePhase(consts.TAXSALE_PUBLICATION_FILE_PHASE);   // remove previous item if already exists

            TSS.addPhase(new TaxSaleInfoLine(sqlCollector.currentYear(), consts.TAXSALE_PUBLICATION_FILE_PHASE, topUrlForNotifications, DateTime.Now, 0));
            TSS.save();

            return topUrlForNotifications;



        }

        /// <summary>
        /// Derives five sibling file names from one report name. For example, "Tax Sale Publication
        /// REAL.pdf" becomes the .rtf base, and then .pdf, .html, .docx and .txt variants of both
        /// the physical and the client path.
        /// </summary>
        private void GenerateOutputFileNameAndPathForAlternateFiles(out string fname, out string fpath, out string fnamePDF, out string fpathPDF, out string fnameHTML, out string fpathHTML, out string fnameDocx, out string fpathDocx,out string fnameTxt, out string fpathTxt)
        {
            var filename = tracxUtil.reportFilename("Tax Sale Publication", SEARCH_TYPES.REAL);
            // The base name is switched to .rtf first, so every later Replace keys off ".rtf".
            filename = filename.Replace(".pdf", ".rtf");
            fname = Server.MapPath(filename);
            fpath = tracxUtil.reportPath(filename);

            fnamePDF = fname.Replace(".rtf", ".pdf");
            fpathPDF = fpath.Replace(".rtf", ".pdf");
            
            fnameHTML = fname.Replace(".rtf", ".html");
            fpathHTML = fpath.Replace(".rtf", ".html");

            fnameDocx = fname.Replace(".rtf", ".docx");
            fpathDocx = fpath.Replace(".rtf", ".docx");

            fnameTxt = fname.Replace(".rtf", ".txt");
            fpathTxt = fpath.Replace(".rtf", ".txt");
        }

 
        [System.Web.Services.WebMethod]
        public string xrTaxSaleBidderList(List<TaxSaleBiddersDto> bidderList)
        {
            // The current tax year names both the file and the report title.
            var currentYear = sqlCollector.currentYear();
            var filename = tracxUtil.reportFilename($"Tax Sale Bidders {currentYear}", SEARCH_TYPES.REAL);
            var serverpath = Server.MapPath(filename);
            var fpath = tracxUtil.reportPath(filename);

            // The bidder list sent by the client is bound directly as the report's data source; no
            // database query is involved.
            var report = new TaxSaleBidderListRep { DataSource = bidderList };
            report.CreateDocument();

            var info = new pdfPrintInfo(serverpath, fpath, $"Tax Sale Bidders {currentYear}", null);
            new printer(report, serverpath, false,info);

            return encodeUrl(fpath);
        }

        [WebMethod]
        public string xrCertificateOfSale(TaxSaleCertificateInfo purchaseInfo, TaxSaleBiddersDto bidder, List<searchItem> parcelList, string printer)
        {
            // With no parcels there is nothing to certify, so an empty string is returned instead
            // of a URL.
            if (parcelList.Count == 0) return "";

            // The first parcel's number labels the file, while the tax history below comes from
            // the last parcel in the list.
            var parcelNum = parcelList[0].parcelNum;
            var filename = tracxUtil.reportFilename($"Certificate of Sale [{parcelNum}]", SEARCH_TYPES.REAL);
            var serverpath = Server.MapPath(filename);
            var fpath = tracxUtil.reportPath(filename);

            systemInfo sysinfo = new systemInfo();
            int currentTaxYear = sqlCollector.currentYear();
            var inquiryReport = parcelList.Last();
            // History is requested for the last parcel's account as a REAL account, with the final
            // flag false.
            var taxInfo = sqlCollector.inquiryHistory(inquiryReport.acctId.ToString(), ACCT_TYPES.REAL, inquiryReport.parcel,false);

            var data = new TaxSaleCertificateModel(purchaseInfo, bidder, parcelList, sysinfo, currentTaxYear, taxInfo);

            // The report expects a list data source, so the single model is wrapped in a
            // one-element list.
            var dataTable = new List<TaxSaleCertificateModel> {data};

            var report = new TaxSaleCertificate { DataSource = dataTable };
            report.CreateDocument();

            if (printer.Length > 0)
            {
                new printer(report, false, printer);
            }

            var info = new pdfPrintInfo(serverpath, fpath, $"Certificate of Sale [{parcelNum}]", null);
            new printer(report, serverpath, false, info);

            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        //Distrbution reports, will return multiple reports from the past.
        public List<string> xrDistributionRep(DateTime dateStart, DateTime dateEnd,string year,  SEARCH_TYPES searchType, bool resolvedProtest, bool partialProtest, string printer) {

            // Missing settings default to no TIF note and empty comparison groups.
            var showtifdifferenceonmonthlystatements = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_SHOW_TIF_DIFFERENCE_ON_MONTHLY_DISTRIBUTION) ? Boolean.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_SHOW_TIF_DIFFERENCE_ON_MONTHLY_DISTRIBUTION]) : false;
            var ComparativeDisHistoryLeftGroup = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionLeftGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionLeftGroup"] : "";
            var ComparativeDisHistoryRightGroup = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionRightGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionRightGroup"] : "";

            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);
            bool bCondensed = false;

            int intTaxYear;
            int currentTaxYear=sqlCollector.currentYear();
            // By default the loop runs from the current tax year down to 2005; a year that parses
            // as an integer narrows it to that single year.
            int earliestTaxyear = 2005;
            List<string> ret = new List<string>();
            if (int.TryParse(year, out intTaxYear)) {
                currentTaxYear = earliestTaxyear = intTaxYear;
            }

                // These are replaced on every loop iteration, so after the loop they hold the
                // names for the earliest year processed.
                string filename = tracxUtil.reportFilename("Distribution ", searchType);
                string serverpath = Server.MapPath(filename);
                string fpath = "";
                string csvPath = "";
                string csvUrl = "";
            // The container is rendered empty first so pages from each year's reports can be
            // appended to it.
            XtraReport pages = new XtraReport();
            pages.CreateDocument();
            
            // Years are processed newest first, which is also the page order in the combined
            // document.
            for (int taxyear = currentTaxYear; taxyear >= earliestTaxyear; taxyear--)
            {
                distribution reportData = new distribution();
                distributionRep reportModel = null;
                filename = tracxUtil.reportFilename(string.Format("Distribution {0}", taxyear), searchType);
                serverpath = Server.MapPath(filename);
                fpath = tracxUtil.reportPath(serverpath);
                // The two comparison groups from configuration are passed so the data object can
                // build the comparative output checked below.
                reportData.getDistribution(dateStart, dateEnd, taxyear.ToString(), searchType,resolvedProtest, partialProtest, bCondensed , "",ComparativeDisHistoryLeftGroup, ComparativeDisHistoryRightGroup);

               
                // A year is skipped when taxes, interest, collector commission, merchant and misc
                // merchant add up to zero; for example, a year with only refunds that cancel out
                // is left out.
                if (reportData.taxes + reportData.interest + reportData.coll_comm +
                    reportData.merch + reportData.miscMerch != 0)
                {
                    reportModel = new distributionRep(reportData, resolvedProtest, partialProtest);
                    reportModel.CreateDocument();
                    // CreateDocument must run first so that Pages holds the rendered pages to
                    // copy.
                    pages.Pages.AddRange(reportModel.Pages);
                    // The null-conditional chain makes a missing comparative object or list count
                    // as empty, so no comparison pages are added.
                    if (reportData.ComparativeDistributionObject?.ComparativeReportOutput?.Count > 0)
                    {
                        DistributionComparativeRep CompreportModel = new DistributionComparativeRep();
                        CompreportModel.DataSource = reportData.ComparativeDistributionObject.ComparativeReportOutput;
                        CompreportModel.CreateDocument();
                        pages.Pages.AddRange(CompreportModel.Pages);
                    }
               

                    //Add a link to the csv 
                    csvPath = @serverpath.Replace("pdf", "csv");
                    csvUrl = fpath.Replace("pdf", "csv");
                    reportData.ExportToCSV(csvPath);

                    string extra = "";
                    if (showtifdifferenceonmonthlystatements)
                    {
                        // The suffix only changes the CSV description text; it does not alter the
                        // export itself.
                        extra = " (with TIF)";
                    }
                    var CSVinfo = new pdfPrintInfo(csvPath, csvUrl, string.Format("{0} Distribution Export{3}, {1}-{2}", taxyear.ToString() + " " + searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy"), extra), null);
                    pdfPrintSQLList.Instance.add(CSVinfo);

                    // The physical CSV path is collected and encoded along with the others at the
                    // end.
                    ret.Add(csvPath);
                   
                }
            }
            // The combined file goes first in the result. Its name is whatever the last loop
            // iteration set; with no iterations it is the initial "Distribution " name, and fpath
            // stays empty.
            ret.Insert(0, serverpath);
            // Continuous numbering keeps page numbers running across the pages copied from
            // separate years.
            pages.PrintingSystem.ContinuousPageNumbering = true;
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Distribution Report, {1}-{2}",  searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")),null);
            new printer(pages, serverpath, false, info);

            // Each physical path is URL-encoded before return: the combined PDF first, then one
            // CSV per year that had amounts.
            List<string> retorno = new List<string>();
            foreach (string o in ret)
            {
                string l = encodeUrl(o);
                retorno.Add(l);
            }
            return retorno;
        }

        [System.Web.Services.WebMethod]
        //Incorporated Distribution reports
        public string xrConsolidatedDistributionRep(DateTime dateStart, DateTime dateEnd, string singleEntity, bool printItemized, bool resolvedProtest, string printer)
        {

            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart, DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd, DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);
            var ComparativeDisHistoryLeftGroup = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionLeftGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionLeftGroup"] : "";
            var ComparativeDisHistoryRightGroup = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionRightGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionRightGroup"] : "";
            // After these three lines printItemized holds the caller's resolvedProtest argument
            // and resolvedProtest holds the caller's printItemized argument.
            var temp = printItemized;   // temp patch
            printItemized = resolvedProtest;
            resolvedProtest = temp;

            XtraReport pages = new XtraReport();
            pages.CreateDocument();
            distributionConsolidatedRep reportModel;
            itemizedAccounts reportModelItemized;
            
            string filename = tracxUtil.reportFilename("Consolidated Distribution", SEARCH_TYPES.DELQ);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);

            // The constructor does the data gathering; singleEntityID is filled in during
            // construction and used below.
            ConsolidatedDistribution reportData = new ConsolidatedDistribution(dateStart,dateEnd,singleEntity,resolvedProtest, ComparativeDisHistoryLeftGroup,ComparativeDisHistoryRightGroup);

            // the simplest case nonsortname
            reportModel = new distributionConsolidatedRep(reportData, resolvedProtest,reportData.singleEntityID, false);
            reportModel.CreateDocument();
            pages.Pages.AddRange(reportModel.Pages);
            // Comparison pages are added only for all-entity runs, which are signalled by a
            // singleEntityID of -1.
            if (reportData != null && reportData.ConsolidatedComparativeReport?.Count > 0 && reportData.singleEntityID == -1)
            {
                DistributionComparativeRep CompreportModel = new DistributionComparativeRep();
                CompreportModel.DataSource = reportData.ConsolidatedComparativeReport;
                CompreportModel.CreateDocument();
                pages.Pages.AddRange(CompreportModel.Pages);
                
            }

            //Output the Distribution pages
            if (printer.Length > 0) {
                // Only the combined unpaginated document goes to the physical printer; the
                // paginated version is written to file only.
                new printer(pages, false, printer);
            }
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("Consolidated Distribution Report, {0}-{1}", dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), null);
            new printer(pages, serverpath, false, info);
           
            //Do the CSV export output
            var csvPath = @serverpath.Replace("pdf", "csv");
            var csvUrl = fpath.Replace("pdf", "csv");
            // The CSV comes from the consolidated data object and is registered directly because
            // no printer call handles it.
            reportData.ExportToCSV(csvPath);

            var CSVinfo = new pdfPrintInfo(csvPath, csvUrl, string.Format("Consolidated Distribution CSV, {0}-{1}", dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), null);
            pdfPrintSQLList.Instance.add(CSVinfo);
            
            // paginated
            reportModel = new distributionConsolidatedRep(reportData, resolvedProtest, reportData.singleEntityID, true);
            reportModel.CreateDocument();
            var paginatedFilename = tracxUtil.reportFilename("Paginated Distribution", SEARCH_TYPES.DELQ);
            var paginatedServerpath = Server.MapPath(paginatedFilename);
            var paginatedFpath = tracxUtil.reportPath(paginatedServerpath);

            var info_paginated = new pdfPrintInfo(paginatedServerpath, paginatedFpath, string.Format("Paginated Distribution Report, {0}-{1}", dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), null);
            new printer(reportModel, paginatedServerpath, false, info_paginated);

          // The itemized report requires both a single entity and the swapped printItemized flag.
          if (singleEntity.Length>0  && printItemized)
           {
               // serverpath is reassigned here, so when this branch runs the returned URL points
               // at the itemized file instead of the consolidated one.
               filename = tracxUtil.reportFilename(string.Format("Itemized Distribution {0}",singleEntity), SEARCH_TYPES.DELQ);
               serverpath = Server.MapPath(filename);
               fpath = tracxUtil.reportPath(serverpath);
               info = new pdfPrintInfo(serverpath, fpath, string.Format("Itemized Distribution Report {2}, {0}-{1}", dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy"), singleEntity), null);

               try
               {
                   // itemized, should be last
                   
                   reportModelItemized = new itemizedAccounts(reportData, resolvedProtest);

                   if (printer.Length > 0) {
                    new printer(reportModelItemized, /*suppressPopup:*/ false, printer);
                   }
                   new printer(reportModelItemized, serverpath, false, info);
                   
               }
               catch (Exception ex)
               {
                   log.writeToLog(-1, LOGTYPES.REPORT_ERROR, ex.Message);

               }

           }

            return encodeUrl(serverpath);
        }


        [System.Web.Services.WebMethod]
        //TIF Distribution reports
        public string xrTIFDistributionRep(DateTime dateStart, DateTime dateEnd, string taxyear, bool resolvedProtest, string printer)
        {

            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart, DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd, DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);

            distributionTIF reportData = new distributionTIF();

            // getTifDetails fills sqlCollector.tifs, which the loop below reads, so it must run
            // first.
            sqlCollector.getTifDetails();
            string serverpath = "";
            foreach (KeyValuePair<int, TifDto> kvp in sqlCollector.tifs)
            {
                 // Entries with id 0 are skipped; each other TIF gets its own distribution list
                 // file.
                 if (kvp.Value.id != 0)
                 {
                    // The same distributionTIF object is reloaded for each TIF before its report
                    // model is built.
                    reportData.getDistributionTIF(dateStart,dateEnd,taxyear,kvp.Value.id,resolvedProtest,false);
                    var filename = tracxUtil.reportFilename(string.Format("TIF {0} Distribution List", kvp.Value.id), SEARCH_TYPES.REAL);
                    serverpath = Server.MapPath(filename);
                    var fpath = tracxUtil.reportPath(serverpath);

                    // TIF lists reuse the itemizedAccounts layout from the consolidated
                    // distribution.
                    var reportmodel = new itemizedAccounts(reportData, resolvedProtest);
                
                    var info = new pdfPrintInfo(serverpath, fpath, string.Format("{2} TIF {3} Distribution Report, {0}-{1}", dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy"),taxyear, kvp.Value.id), null);
                    new printer(reportmodel, serverpath, false,info);
                    if (printer.Length > 0)
                        new printer(reportmodel, /*suppressPopup:*/ false, printer);
                }
            }

            // Only the last TIF's path is returned; earlier files are reachable through the infos
            // given to their printer calls.
            return encodeUrl( serverpath);
        }

        [System.Web.Services.WebMethod]
        //Distrbution reports, will return multiple reports from the past.
        public List<string> xrPIADistributionRep(DateTime dateStart, DateTime dateEnd, string year, SEARCH_TYPES searchType, string printer) {
            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);

            // Protest handling is fixed off and the forced flag on for PIA distributions.
            bool resolvedProtest = false;
            bool partialProtest = false;
            var bForce = true;

            int intTaxYear;
            int currentTaxYear=sqlCollector.currentYear();
            // Same year range rule as xrDistributionRep: current year down to 2005, or a single
            // parsed year.
            int earliestTaxyear = 2005;
            List<string> ret = new List<string>();
            if (int.TryParse(year, out intTaxYear)) {
                currentTaxYear = earliestTaxyear = intTaxYear;
            }

            for (int taxyear = currentTaxYear; taxyear >= earliestTaxyear; taxyear--) {
                distribution reportData = new distribution();
                distributionRep reportModel = null;
                string filename = tracxUtil.reportFilename(string.Format("Distribution {0}", taxyear), searchType);
                string serverpath = Server.MapPath(filename);
                string fpath = tracxUtil.reportPath(serverpath);
                // The boolean passed in the condensed position is true here, and the comparison
                // groups are empty.
                reportData.getDistribution(dateStart, dateEnd, taxyear.ToString(), searchType,resolvedProtest,partialProtest, bForce,"","","");
                // Only years with non-zero taxes produce a report; unlike xrDistributionRep, each
                // year is written to its own file.
                if (reportData.taxes != 0) {

                    reportModel = new distributionRep(reportData, resolvedProtest);

                    if (printer.Length > 0) {
                        new printer(reportModel, /*suppressPopup:*/ false, printer);
                    }

                    var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Distribution Report, {1}-{2}", searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")),null);
                    new printer(reportModel, serverpath, false,info);
                    // Each produced year's path is collected and encoded before return.
                    ret.Add(serverpath);
                }
            }
            List<string> retorno = new List<string>();
            foreach (string o in ret)
            {
                string l = encodeUrl(o);
                retorno.Add(l);
            }
            return retorno;
        }

        [System.Web.Services.WebMethod]
        //Distrbution reports, will return multiple reports from the past.
        public List<string> xrDistributionSurtaxRep(DateTime dateStart, DateTime dateEnd, string year, SEARCH_TYPES searchType, bool resolvedProtest, string printer)
        {
            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart, DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd, DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);

            int intTaxYear;
            int currentTaxYear = sqlCollector.currentYear();
            // Same year range rule as the other distribution reports.
            int earliestTaxyear = 2005;
            List<string> ret = new List<string>();
            if (int.TryParse(year, out intTaxYear))
            {
                currentTaxYear = earliestTaxyear = intTaxYear;
            }

            for (int taxyear = currentTaxYear; taxyear >= earliestTaxyear; taxyear--)
            {
                distributionSurtax reportData = new distributionSurtax();
                distributionSurtaxRep reportModel = null;
                string filename = tracxUtil.reportFilename(string.Format("Distribution Surtax {0}", taxyear), searchType);
                string serverpath = Server.MapPath(filename);
                string fpath = tracxUtil.reportPath(serverpath);

                reportData.getSurtaxDistribution(dateStart, dateEnd, taxyear.ToString(), searchType,resolvedProtest);
                // Only years with strictly positive surtax produce a file, so a year whose net is
                // negative is skipped as well as one at zero.
                if (reportData.taxes > 0)
                {

                    reportModel = new distributionSurtaxRep(reportData,taxyear.ToString(), resolvedProtest);

                  if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                  }

                  var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Distribution Report, {1}-{2}", searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), null);
                  new printer(reportModel, serverpath, false, info);
                  ret.Add(serverpath);

                }
            }

            List<string> retorno = new List<string>();
            foreach (string element in ret)
            {
                string l = encodeUrl(element);
                retorno.Add(l);
            }
            return retorno;
        }

        [System.Web.Services.WebMethod]
        public string xrDrawerClosingRep(string drawer, DateTime dateStart, DateTime dateEnd, string printer) {
            // This label is used both for the file name and for the transaction list title.
            string rep = "Drawer Closing";

            try {
                DateTime localStart, localEnd;
                localStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
                localEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
                localStart = TimeZone.CurrentTimeZone.ToLocalTime(localStart);
                localEnd = TimeZone.CurrentTimeZone.ToLocalTime(localEnd);
                // Each end of the range is widened by one minute, so transactions stamped right at
                // the boundaries are included.
                localStart = localStart.AddMinutes(-1);
                localEnd = localEnd.AddMinutes(1);
                // The log records the raw incoming dates, before conversion and widening.
                log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("Drawer Closing invoked with params {0} {1} {2} -> {3}", drawer, dateStart.ToString(), dateEnd.ToString(), printer));
                
                // reportFilename is called without a search type here.
                string filename = tracxUtil.reportFilename(rep);
                string serverpath = Server.MapPath(filename);
                string fpath = tracxUtil.reportPath(serverpath);
                
                drawerClosing reportData = new drawerClosing();
                
                reportData.getDrawerReport(drawer,localStart,localEnd);
                // The flag pattern true, false, false is the closing layout; the open-drawer and
                // transaction reports pass different flags.
                transactionListRep reportModel = new transactionListRep(reportData,true,false,false,rep);

               
                if (reportModel != null) {
                    if (printer.Length > 0) {
                        new printer(reportModel, /*suppressPopup:*/ false, printer);
                    }

                    
                    // The drawer id is passed as the last pdfPrintInfo argument, and the title
                    // shows the unconverted input dates.
                    var info = new pdfPrintInfo(serverpath, fpath, string.Format("Drawer {2} Closing Report, {0}-{1}", dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy"),drawer), drawer);
                    new printer(reportModel, serverpath, false, info);
                }
                else
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Drawer closing report was null?");
                return encodeUrl (serverpath);
            }
            catch (Exception e) {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Drawer closing threw exception {0}", e.Message));
            }
            return "";
        }

        [System.Web.Services.WebMethod]
        public string xrDrawerOpenRep(string drawer, DateTime dateStart, string printer) {
            string rep = "Open Drawer Report";
            DateTime localStart;
            localStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            localStart = TimeZone.CurrentTimeZone.ToLocalTime(localStart);

            string filename = tracxUtil.reportFilename(rep);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);
            
            drawerClosing reportData = new drawerClosing();
            // Only a start is given, so the drawer's transactions from that time onward are
            // listed.
            reportData.getDrawerReport(drawer,localStart);
            transactionListRep reportModel = new transactionListRep(reportData,false,false,false,rep);

            if (reportModel != null) {
                if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                
             // The title's end date is the current server date, because the report has no end
             // parameter.
             var info = new pdfPrintInfo(serverpath,fpath,string.Format("Open Drawer Report, {0}-{1}",dateStart.ToString("MM/dd/yyyy"), DateTime.Now.ToString("MM/dd/yyyy")),null);
             new printer(reportModel, serverpath, false,info);
            }
            return encodeUrl(serverpath);
        }

        [System.Web.Services.WebMethod]
        public string xrTransactionRep(string transStart, string transEnd, string drawer, string printer) {
            string rep = "Transaction Report";

            string filename = tracxUtil.reportFilename(rep);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);
            
            drawerClosing reportData = new drawerClosing();
            // The range here is given by transaction identifiers as strings; the date argument is
            // the current time and the two nulls leave the date bounds unset.
            reportData.getDrawerReport(drawer,DateTime.Now,null,null,transStart,transEnd,true);
            transactionListRep reportModel = new transactionListRep(reportData,false,true,true,rep);

            if (reportModel != null) {
                if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                var info = new pdfPrintInfo(serverpath, fpath, string.Format("Transaction Report, {0}-{1}", transStart,  transEnd),null);
                new printer(reportModel, serverpath, false, info);
            }
            return encodeUrl(fpath);
        }
        /// <summary>
        /// Convenience entry without the WebMethod attribute: only the detail id is supplied, one
        /// copy, no printer.
        /// </summary>
        public string printReceiptToPDF(string detailID) {
            return xrPrintReceipt("", "","", "",detailID, 1, "");
        }
        [System.Web.Services.WebMethod]
        public string xrPrintReceipt(string trans_id, string acct_id, string acct_type, string taxyear, string detailID,int copies, string printer) {
            // All receipt work is delegated to receiptBuilder; this method only packs the
            // arguments into receiptParameters.
            var b = new receiptBuilder(new receiptParameters(){acctID = acct_id,acctType = acct_type, detailID = detailID, copies = copies, printer = printer, taxyear = taxyear, transID = trans_id});

            // A null result from the builder becomes an empty string for the client.
            var rad = b.printReport("");
            if (rad != null)
                return rad;
            return "";
        }

        [System.Web.Services.WebMethod]
        public string xrPrintReceiptRot(string trans_id, string acct_id, string acct_type,string taxyear,string detailID, string printer) {
            receipt reportData = new receipt();
            reportData.getReceipt(trans_id, acct_id, acct_type,taxyear,detailID);

            rotatedReceipt reportModel = new rotatedReceipt(reportData);

            string filename = tracxUtil.reportFilename("RotatedReceipt");
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);

            if (reportModel != null) {
                // This report is either saved to a file or sent to a printer, not both: an empty
                // printer name selects the file.
                if (printer.Length == 0) {
                    var info = new pdfPrintInfo(serverpath, fpath, "Receipt");
                    new printer(reportModel, serverpath, false, info);
                }
                else
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
            }
            // The encoded server path is returned even when the report only went to a printer.
            return encodeUrl(serverpath);
        }

        [System.Web.Services.WebMethod]
        public string xrPrintTrusteeReceipts(string tax_year, DateTime calcDate, string printer)
        {
            // These placeholders are replaced inside the loops below; the initial unpaidStatement
            // is never used.
            unpaidStatement reportData = new unpaidStatement();
            List<unpaidStatement> L = new List<unpaidStatement>();
            unpaidStatementListFunction unp = new unpaidStatementListFunction();
            triFoldPaperRep reportModel = null;
            triFoldPaperRep reportModelR = null;
            List<List<XtraReport>> reportModelList = new List<List<XtraReport>>();
            string filename = tracxUtil.reportFilename("Unpaid Statement");
            string folderPath = Server.MapPath(@"");
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);
            // One unpaid statement is built per trustee id, with "0" in the year position and the
            // service directory for resources.
            foreach(var i in sqlCollector.getunpaidTrusteeIds()){
                reportData = new unpaidStatement();
                // tax_year is not passed; every trustee statement uses "0" as its year argument.
                reportData.getUnpaidStatement(Convert.ToString(i), "0", calcDate, folderPath);
                L.Add(reportData);
            }
            // getList groups the statements with the argument 3, and each group becomes one
            // tri-fold report.
            reportModelList = unp.getList(L,3);
            for (int i = 0; i < reportModelList.Count; i++) {
                if (i == 0) {
                    // The first group's report becomes the container; the later groups each
                    // contribute their first page to it.
                    reportModelR = new triFoldPaperRep(reportModelList[0]);
                    reportModelR.CreateDocument();
                }
                else {
                    reportModel = new triFoldPaperRep(reportModelList[i]);
                    reportModel.CreateDocument();
                    // Inserting at index i places the page for group i at position i, so groups
                    // stay in order as long as each earlier group produced one page.
                    reportModelR.Pages.Insert(i, reportModel.Pages[0]);
                }
            }
            // With no trustee ids the container stays null, so no file is written, but a URL is
            // still returned.
            if (reportModelR != null) {
                if (printer.Length > 0) {
                    new printer(reportModelR, /*suppressPopup:*/ false, printer);
                }
                var info = new pdfPrintInfo(serverpath, fpath, string.Format("Trustee Receipts, {0}", calcDate.ToString("MM/dd/yyyy")), null);
                new printer(reportModelR, serverpath, false, info);
            }
            return encodeUrl(serverpath);
        }

        [System.Web.Services.WebMethod]
        public string xrPrintUnpaidStatement(string detail_id, string tax_year, DateTime calcDate, string printer) {
            // PIA bills go to the PIA receipt path and ignore calcDate.
            if (sqlCollector.isPIABill(detail_id)) {
                piaReceipt reportData = new piaReceipt("","",tax_year, detail_id);
                return xrPrintPIAReceipt(ref reportData,1,"Statement",printer);
            }
            // The landscapeReceipt setting must exist and be an integer, or Int32.Parse throws;
            // only the value 1 selects the landscape layout.
            if (Int32.Parse(ConfigurationManager.AppSettings["landscapeReceipt"]) == 1) {
                return xrPrintLandscapeUnpaidStatement(detail_id, tax_year, calcDate, printer);
            }

            // Otherwise the standard single statement is built for the given calculation date.
            return xrTaxStatementSingleByDate(detail_id,calcDate,printer);
        }
        public string xrPrintLandscapeUnpaidStatement(string detail_id, string tax_year, DateTime calcDate, string printer) {
            unpaidStatement reportData = new unpaidStatement();
            unpaidStatementListFunction unp = new unpaidStatementListFunction();
            thirdPaperRep reportModel;
            thirdPaperRep reportModelR = null;
            List<List<XtraReport>> reportModelList = new List<List<XtraReport>>();
            string filename = tracxUtil.reportFilename("Unpaid Statement");
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);
            var folderPath = Server.MapPath(@"");
            // A single detail id is loaded, unlike the trustee run which loads many.
            reportData.getUnpaidStatement(detail_id,tax_year,calcDate,folderPath);
            // getList with 1 groups the pages for the third-of-page layout.
            reportModelList = unp.getList(reportData,1);
            for (int i = 0; i < reportModelList.Count; i++) {
                if (i == 0) {
                    reportModelR = new thirdPaperRep(reportModelList[0]);
                    reportModelR.CreateDocument();
                }
                else {
                    reportModel = new thirdPaperRep(reportModelList[i]);
                    reportModel.CreateDocument();
                    // Here later pages are appended to the end, while the tri-fold methods insert
                    // them by index.
                    reportModelR.Pages.Add(reportModel.Pages[0]);
                }
            }
            if (reportModelR != null) {
                // As with the rotated receipt, either a file or a printer is produced, never both.
                if (printer.Length == 0) {
                    var info = new pdfPrintInfo(serverpath, fpath, string.Format("Unpaid Statement"), null);
                    new printer(reportModelR, serverpath, false, info);
                }
                else
                    new printer(reportModelR, /*suppressPopup:*/ false, printer);
            }
            return encodeUrl(serverpath);
        }
        /// <summary>
        /// Thin wrapper over PIAstatementBuilder; the builder returns the report path, which is
        /// returned here without encoding.
        /// </summary>
        public string xrPrintPIAReceipt(ref piaReceipt PayInAdvanceAccounts, int MakeThisManyCopies, string reportTitle, string printer)  {
            var b = new PIAstatementBuilder(ref PayInAdvanceAccounts, MakeThisManyCopies, reportTitle, printer, "");
            return b.getReportPath();

        }
        [System.Web.Services.WebMethod]
        public string xrPrintAddonStatements(DateTime dateStart, DateTime dateEnd, string printer) {
            bool displayEqualsIfNotLastPayment = false;
            List<int> addonIDs = new List<int>();
            DateTime clientDateStart, clientDateEnd;
            clientDateStart = DateTime.SpecifyKind(dateStart,DateTimeKind.Utc);
            clientDateEnd = DateTime.SpecifyKind(dateEnd,DateTimeKind.Utc);
            clientDateStart = TimeZone.CurrentTimeZone.ToLocalTime(clientDateStart);
            clientDateEnd = TimeZone.CurrentTimeZone.ToLocalTime(clientDateEnd);
            // The optional thirdPageStatement setting switches to the tri-fold layout; when
            // present it must parse as a boolean.
            if (ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageStatement")) {
                displayEqualsIfNotLastPayment = Boolean.Parse(ConfigurationManager.AppSettings["thirdPageStatement"]);
            }

            string filename = tracxUtil.reportFilename("Unpaid Statement");
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);
            braleLin.taxStatement reportData;
            taxStatementRep reportModel;

            // Ids of add-ons still unpaid within the converted date range.
            addonIDs = braleLin.court.getUnpaidAddons(clientDateStart,clientDateEnd);
            var td = new braleLin.taxStatement();
            // The merged statement is stamped with the current tax year rather than each add-on's
            // year.
            td.taxYear = sqlCollector.currentYear().ToString();
            td.details = new List<tracxItem>();
            foreach (int id in addonIDs) {
                reportData = new braleLin.taxStatement();

                // Each add-on is loaded as a court-order statement over the full statement range 0
                // to 999999, keyed by its id.
                reportData.getTaxStatementCourtOrder("", SEARCH_TYPES.COURT, 0, 999999, false, "", true, id.ToString(),"");
                //merge them together, skipping accounts already added
                foreach(var ti in reportData.details) {
                    // Items with nothing due and no merchant amount are dropped.
                    if (ti.amtDue > 0 || ti.merch > 0) {
                        // An account appears once per account id, type and tax year; if two
                        // add-ons cover the same account-year, the first one loaded wins.
                        if (!td.details.Exists(x => x.acctID == ti.acctID && x.acctType == ti.acctType && x.taxYear == ti.taxYear))
                            td.details.Add(ti);
                    }
                }
            }
            
            if (displayEqualsIfNotLastPayment)
                return xrTaxStatementThird(td, serverpath, fpath, printer, Server.MapPath(""));

            reportModel = new taxStatementRep(td,false,Server.MapPath(""));
            if (reportModel != null) {
                if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }

                var info = new pdfPrintInfo(serverpath, fpath, string.Format("Add-On Statements, {0}-{1}", dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), null);
                new printer(reportModel, serverpath, false, info);
            }
            return encodeUrl(serverpath);
        }

        [System.Web.Services.WebMethod]
        public string xrMerchantLicenses(string taxyear, string detailID, string printer) 
        {
            
            // With a tax year the label is "Merchant License <year>"; with an empty year the
            // detail id is used instead.
            string filename = tracxUtil.reportFilename(string.Format("Merchant License {0}", taxyear.Length > 0 ? taxyear : detailID));
            // The optional setting chooses between a full-page license and a tear-off layout; it
            // defaults to tear-off.
            var fullLicenseOnASinglePage = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF) ? Boolean.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF]) : false;
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);
       
            XtraReport pages = new XtraReport();
            pages.CreateDocument();

            merchantLicenseList merchants = new merchantLicenseList();
            // Either a whole year or one detail id is loaded, depending on which argument the
            // client filled.
            merchants.getMerchants(taxyear,detailID);
            systemInfo sysInfo = new systemInfo();

            foreach (var m in merchants.licenses) {
                if (fullLicenseOnASinglePage)
                {
                    var merchantLicense = new ZalnenexMerchantLicense(m, sysInfo);
                    merchantLicense.CreateDocument();
                    // Only the first rendered page of each license is added to the combined
                    // document.
                    pages.Pages.Add(merchantLicense.Pages[0]);
                }
                else
                {
                    var weldaniaMerchantLicense = new WeldaniaMerchantLicense(m, sysInfo);
                    weldaniaMerchantLicense.CreateDocument();
                    pages.Pages.Add(weldaniaMerchantLicense.Pages[0]);
                }

            }

            //Output the pages
            if (printer.Length > 0) {
                new printer(pages, false, printer);
            }
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("Merchant License {0}", taxyear.Length > 0 ? taxyear : detailID),null);
            new printer(pages, serverpath, false, info);

            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        public string xrMerchantLicenseBooks(string taxyear, string reporttype, string printer)    {
            
            string filename = tracxUtil.reportFilename(string.Format("Merchant {0} Report", taxyear));
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(serverpath);
           
            XtraReport pages = new XtraReport();
            pages.CreateDocument();
            
            // The model is built directly from the year and the report type; no separate data
            // object is loaded here.
            merchantLicenseRep reportModel = new merchantLicenseRep(taxyear,reporttype);

            //Output the pages
            if (printer.Length > 0) {
                new printer(reportModel, /*suppressPopup:*/ false, printer);
            }
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("Merchant {0} Report", taxyear), null);
            new printer(reportModel, serverpath, false,info);

            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        public string xrTaxBook(string tax_year,SEARCH_TYPES searchType, bool sortByParcel, string onlyEntity, bool totalsOnly, bool listPP, string printer) {            
            taxBook reportData = new taxBook();
            string filename = tracxUtil.reportFilename("Tax Book", searchType);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(filename);
            // The filter flags are applied when loading the data; totalsOnly and listPP are then
            // passed to the report model as well.
            reportData.getTaxBooks(tax_year,searchType, sortByParcel, onlyEntity,totalsOnly,listPP);
            taxBookRep reportModel = new taxBookRep(reportData, totalsOnly,listPP);
            var info = new pdfPrintInfo(serverpath,fpath,string.Format("{0} Taxbook",searchType.ToString()),null);
            // Tax books are only saved to file; the printer argument is not used.
            new printer(reportModel, serverpath, false, info);

            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        public string xrDrainageTaxBook(string tax_year, bool sortByParcel, string leveeDistrict,  bool totalsOnly, string printer) {
            taxBook reportData = new taxBook();
            string filename = tracxUtil.reportFilename("Tax Book", SEARCH_TYPES.LEVEE);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath( filename);
            // The district name fills the entity slot of getTaxBooks under the LEVEE type, with
            // totals and PP listing off in the data load.
            reportData.getTaxBooks(tax_year,SEARCH_TYPES.LEVEE, sortByParcel, leveeDistrict,false,false);
            // totalsOnly is applied only at the report level for drainage books.
            taxBookRep reportModel = new taxBookRep(reportData, totalsOnly,false);
            var info = new pdfPrintInfo(serverpath, fpath, string.Format("{0} Drainage Taxbook",leveeDistrict), null);
            new printer(reportModel, serverpath, false, info);
            return encodeUrl(fpath);
        }

        [System.Web.Services.WebMethod]
        public string xrTaxStatement(string tax_year,SEARCH_TYPES search_type, bool _sortByParcel, string _lenderCode, string printer) {

            // The whole statement run from 0 to 999999 goes through taxStatementBuilder in one
            // pass.
            var b = new taxStatementBuilder(new taxStatementParameters() {taxyear = tax_year, searchtype =search_type, sortByParcel=_sortByParcel, startingStatement=0, endingStatement=999999,lenderCode=_lenderCode});

            return encodeUrl(b.printReport());

        }

        [System.Web.Services.WebMethod]
        public List<string> xrTaxStatementSegmented(string tax_year,SEARCH_TYPES search_type, bool _sortByParcel, string _lenderCode, string printer)
        {
            var taxStatementUrls = new List<string>();

            var taxStatementParams = new taxStatementParameters()
            {
                taxyear = tax_year,
                searchtype = search_type,
                sortByParcel = _sortByParcel,
                startingStatement = 0,
                endingStatement = 999999,
                lenderCode = _lenderCode
            };

            // Statements are produced in blocks of 1000: 0-999, then 1000-1999, and so on.
            var start = 0;
            var increment = 1000;
            var iteration = 0;
            var results = "";

            do
            {
                //forces the garbage collector to run
                iteration += 1;
                // A full collection is forced before each block to release memory from the
                // previous block's report.
                GC.Collect();

                taxStatementParams.startingStatement = start;
                // endingStatement is inclusive, so start plus increment minus one closes the
                // block; for example, start 2000 gives 2000 to 2999.
                taxStatementParams.endingStatement = start + increment - 1;
                start += increment;

                var urlLink = new taxStatementBuilder(taxStatementParams);
                results = urlLink.printReport();

                // An empty result both ends the loop and is kept out of the list.
                if (results != "")
                    taxStatementUrls.Add(results);

            } while (results != "") ; //empty results is the flag that no more results are returned


            var FinalListForExport = new List<string>();
            foreach (var o in taxStatementUrls)
            {
                string l = encodeUrl(o);
                FinalListForExport.Add(l);
            }
            return FinalListForExport;
        }

        [System.Web.Services.WebMethod]
        // run tax statements for a range of statement numbers
        public string xrTaxStatementPartial(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, int start,int end, string lenderCode, string printer) {
            string paidLendersSL = "";
            Int32 iLenderCode= 0;
            // A non-numeric lender code leaves iLenderCode at 0.
            Int32.TryParse(lenderCode, out iLenderCode);
            // Only a positive lender id produces the lender parcel list; 0 and -1 skip it.
            if (lenderCode.Length > 0 && iLenderCode>0) {
                paidLendersSL = xrLenderParcelList(lenderCode,tax_year,printer);
            }

            var taxStatementParams = new taxStatementParameters();
            
            taxStatementParams.taxyear= tax_year;
                taxStatementParams.searchtype =search_type;
                taxStatementParams.sortByParcel=sortByParcel;
                taxStatementParams.startingStatement=start;
                taxStatementParams.endingStatement=end;
                taxStatementParams.lenderCode=lenderCode;
                // -1 is the "PIA statements" choice from getLender: the run becomes PIA-only and
                // the lender filter is cleared.
                if (iLenderCode == -1)
                {
                   taxStatementParams.includePIA = "piaonly";
                    taxStatementParams.lenderCode = "";
                }
            var urlLink = new taxStatementBuilder((taxStatementParams));
            // The statement run happens in every case, even when the lender list's link is
            // returned instead.
            string taxStatement_link = urlLink.printReport();
            
            // When a lender list was made, its URL takes priority over the statement link in the
            // result.
            if (paidLendersSL.Length > 0)
            {
                return encodeUrl(paidLendersSL);
            }
            if (taxStatement_link.Length > 0)
            {
               return encodeUrl(taxStatement_link);
            }
             // An empty string means neither output produced a path.
             return "";
        }

        [System.Web.Services.WebMethod]
        public string xrTaxStatementByEntityCode(string tax_year,SEARCH_TYPES search_type, bool sortByParcel,  string entityCodeList,  bool onlyCitySticker, string printer) {
            // The entity code list and the city-sticker flag filter the statements; no statement
            // range is set here.
            var builder = new taxStatementBuilder(new taxStatementParameters() {taxyear= tax_year,searchtype=search_type, sortByParcel=sortByParcel,  entityList=entityCodeList,owesOnlyCitySticker=onlyCitySticker});
            return encodeUrl(builder.printReport());
        }

        [System.Web.Services.WebMethod]
        public string xrTaxStatementCourtOrder(string tax_year,SEARCH_TYPES search_type, bool sortByParcel, string lenderCode, string printer) {
            // courtOrderStatements switches the builder to court-order statements for the given
            // year and type.
            var b = new taxStatementBuilder(new taxStatementParameters(){taxyear = tax_year,searchtype = search_type, sortByParcel = sortByParcel,lenderCode = lenderCode,courtOrderStatements = true});
            return encodeUrl(b.printReport());
        }
        [System.Web.Services.WebMethod]
        // will run a specific tax statement
        public string xrTaxStatementSingle(string detailID, string printer) {

            // PIA bills go through the PIA receipt builder titled "Statement"; other bills go
            // through the standard builder.
            if (sqlCollector.isPIABill(detailID)) {
                piaReceipt reportData = new piaReceipt("", "", "", detailID);
                return xrPrintPIAReceipt(ref reportData,1,"Statement",printer);
            }
            // The printer name is passed inside the parameters, so the builder handles printing
            // itself.
            var bu = new taxStatementBuilder(new taxStatementParameters(){singleDetailID = detailID,printerName = printer});
            return encodeUrl (bu.printReport());
        }
        [System.Web.Services.WebMethod]
        // will run a specific tax statement by bill number, but use the given calcDate
        public string xrTaxStatementSingleByDate(string detailID,DateTime calcDate, string printer) 
        {
            // Unlike xrTaxStatementSingle this path has no PIA check; it passes calcDate so
            // balances are figured as of that date.
            var bu = new taxStatementBuilder(new taxStatementParameters(){ singleDetailID = detailID, printerName = printer, calcDate = calcDate});
            return encodeUrl(bu.printReport());
        }

        /// <summary>
        /// Builds a tri-fold statement document from a taxStatement, then either saves it to fname
        /// or sends it to the printer; the serverpath argument is not read.
        /// </summary>
        public string xrTaxStatementThird(taxStatement tax, string fname, string fpath, string printer, string serverpath) {
            triFoldPaperRep reportModel = null;
            // A placeholder container is created so reportModelR is never null, even when getList
            // returns no groups.
            triFoldPaperRep reportModelR = new triFoldPaperRep(new List<XtraReport>());
            List<List<XtraReport>> reportModelList = new List<List<XtraReport>>();
            reportListFunction rep = new reportListFunction();
            // reportListFunction splits the statement into groups, one per tri-fold document.
            reportModelList = rep.getList(tax);
            for (int i = 0; i < reportModelList.Count; i++) {
                if (i == 0) {
                    reportModelR = new triFoldPaperRep(reportModelList[0]);
                    reportModelR.CreateDocument();
                }
                else {
                    reportModel = new triFoldPaperRep(reportModelList[i]);
                    reportModel.CreateDocument();
                    // Page 0 of each later group is inserted at index i of the first group's
                    // document.
                    reportModelR.Pages.Insert(i, reportModel.Pages[0]);
                }
            }
            
            //Save or print the report
            var info = new pdfPrintInfo(fname, fpath, "Tax Statement");
            // An empty printer name saves to file; otherwise only the printer receives the
            // document.
            if (printer.Length == 0)
                new printer(reportModelR, fname, false, info);
            else
                new printer(reportModelR, false, printer);

            return encodeUrl( fpath);
        }
        /// <summary>
        /// File-only overload: it supplies an empty printer name and the service's mapped
        /// directory.
        /// </summary>
        public string xrTaxStatementThird(taxStatement tax, string fname, string fpath) {
            string serverpath = Server.MapPath("");
            return xrTaxStatementThird(tax,fname,fpath,"",serverpath);
        }


        [System.Web.Services.WebMethod]
        public string xrPIAStatements(string taxyear, DateTime due_by, string printer) {
            piaStatementRep reportModel;
            // Unless fullPageReceipt is present and true, the PIA receipt layout is used instead
            // of the full-page statement.
            if (!(ConfigurationManager.AppSettings.AllKeys.Contains("fullPageReceipt") && Boolean.Parse(ConfigurationManager.AppSettings["fullPageReceipt"]) == true)) {
                piaReceipt receiptData = new piaReceipt("", "", taxyear, "");
                // With no PIA items for the year an empty string is returned and nothing is
                // produced.
                if (receiptData.piaItems.Count > 0) {
                    return xrPrintPIAReceipt(ref receiptData,1,"Statement",printer);
                }
                return "";
            }

            piaStatement reportData = new piaStatement();
            string filename = tracxUtil.reportFilename("PIA Statement",SEARCH_TYPES.COURT);
            string serverpath = Server.MapPath( filename);
            string fpath = tracxUtil.reportPath( filename);
            // due_by is passed both to the data query and to the report model.
            reportData.getPIAStatements(taxyear,due_by);
            reportModel = new piaStatementRep(reportData, due_by, Server.MapPath(""));

            if (reportModel != null) {
                if (printer.Length > 0) {
                    new printer(reportModel, /*suppressPopup:*/ false, printer); 
                }
                
                var info = new pdfPrintInfo(serverpath, fpath, string.Format("PIA Statement"),null);
                new printer(reportModel, serverpath, false, info);
            }
           
            return encodeUrl( fpath);
        }

        [WebMethod]
        //webreceipt
        public List<string> WebReceipt(string detailID, string connectionName) {
            List<string> l = new List<string>();
            var archivePath = tracxUtil.archivePath();
            // The name is the connection name, "Receipt", the detail id, a dash and the absolute
            // tick count, so repeated requests for the same receipt get distinct files.
            string filename = string.Format(@"{2}{0}{1}-{3}.pdf","Receipt",detailID,connectionName,Math.Abs(DateTime.Now.Ticks));
            // Any invalid file-name character in detailID or connectionName, including a path
            // separator, stops the request before a path is built.
            if (filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) {
                throw new ArgumentException("Invalid characters in receipt file name.");
            }
            // The file is placed in the archive directory with a backslash separator before
            // mapping.
            string fullpath = string.Format(@"{0}\{1}", archivePath,filename);
            string serverpath = Server.MapPath(fullpath);

            string fpath = tracxUtil.reportPath(fullpath);
            webreceipt tw = new webreceipt(connectionName);
            // webreceipt writes the receipt straight to the mapped physical path.
            tw.getReceipt(detailID,serverpath);
            // The result is a two-element list: the client path first, then the physical path,
            // neither URL-encoded.
            l.Add(fpath);
            l.Add(serverpath);
            return l;
        }

        [WebMethod]
        //skeleton wall of text exporter
        public string TaxStatement_RiceExport(string tax_year, SEARCH_TYPES search_type, bool sortByParcel, string lenderCode) {
            taxStatement tax = new taxStatement();
            // The full statement range 0 to 999999 is loaded as court-order statements before
            // exporting.
            tax.getTaxStatementCourtOrder(tax_year, search_type, 0, 999999, sortByParcel, lenderCode);
            // Only the first path returned by the export is passed back.
            return tax.exportRiceCSV(search_type, tax_year)[0];
        }
        //prints a list of mortgage paid accounts. Emailed out with import paid csv
        [WebMethod]
        public string xrLenderParcelList(string lenderCode, string tax_year, string printer) {
            int taxyear;
            string filename = tracxUtil.reportFilename(string.Format("Lender Parcel List {0}", lenderCode), SEARCH_TYPES.COURT);
            string serverpath = Server.MapPath(filename);
            string fpath = tracxUtil.reportPath(filename);
            // The lender name comes from the same list getLender gives clients, so an inactive or
            // unknown code yields no name.
            var LenderName = getLender().FirstOrDefault(x => x.id.ToString() == lenderCode)?.name;
            // No matching name means no report: an empty string is returned.
            if (LenderName == null || LenderName.Length == 0) return "";
            lenderParcelListRep lenderReport = new lenderParcelListRep(LenderName);
            searchParameters sP = new searchParameters(SEARCH_TYPES.REAL,DateTime.Now);
            sP.lender = lenderCode;
            sP.bOnlyDue = true;
            // Only due, unique results for the lender are searched; page limit 0 is passed along
            // with page index 0.
            sP.bUnique = true;
            sP.pageIndex = 0;
            sP.pageLimit = 0;
            searchResults sR = sqlCollector.doSearch("", "", sP, 0, 2);
            // A year that does not parse leaves results from every year in the report.
            if (int.TryParse(tax_year, out taxyear)) {
                sR.results = sR.results.Where(x => x.year == taxyear).ToList();
            }
            foreach (var i in sR.results) {
                // The city field is rewritten in place to "city state, zip", for example "Town ST,
                // 12345", for display on the list.
                i.city = string.Format("{0} {1}, {2}", i.city, i.state, i.zip);
            }
            lenderReport.DataSource = sR.results;
            lenderReport.CreateDocument();
            //Output the pages
            if (lenderReport != null)  {
                if (printer.Length > 0) {
                    new printer(lenderReport, /*suppressPopup:*/ false, printer);
                }

                 var info = new pdfPrintInfo(serverpath, fpath, string.Format("Lender {0} List", LenderName), null);
                new printer(lenderReport, serverpath, false, info);
                // The lender CSV is exported from the same search results and registered under the
                // lender's name.
                var exportPath = taxStatement.exportLenderParcelCSV(sR, lenderCode);
                var CSVinfo = new pdfPrintInfo(exportPath, tracxUtil.reportPath(exportPath), string.Format("{0} Lender CSV", LenderName), null);
                pdfPrintSQLList.Instance.add(CSVinfo);
            }
            return encodeUrl(fpath);
        }

        [WebMethod]
        public string NightlyOnlinePaymentExport()
        {
            //Vars for xrTaxStatement
            string tax_year = "";
            // Empty year, DELQ type and lender "all" make the first export cover every court-order
            // statement.
            SEARCH_TYPES search_type = SEARCH_TYPES.DELQ;
            bool sortByParcel = false;
            string lenderCode = "all";

            taxStatement ts = new taxStatement();
            var ret = new List<string>();
            log.writeToLog(-1, LOGTYPES.GENERAL, "Starting OLPP export");
            try
            {
                //Export the accounts under court jurisdiction
                ts.getTaxStatementCourtOrder(tax_year, search_type, 0, 1000000, sortByParcel, lenderCode);
                // Paths of the CSVs from both exports are gathered so a single FTP call can send
                // them.
                ret.AddRange(ts.exportOnlinePaymentCSV());

                //Export the paid accounts
                ts.getAllPaidAccounts();
                // The true argument marks this second export as the paid-accounts file.
                ret.AddRange(ts.exportOnlinePaymentCSV(true));

                //Send the files over FTP
                ftpManager ftp = new ftpManager("FTP_OLPP_UPLOAD");
                ftp.sendbinary(ret);

                return "Transfer Was Successful";
            }
            catch (System.NullReferenceException)
            {
                return "A Null Reference was returned while attempting the Export. Common causes are related to Web.Config keys PAYMENT_SYSTEM_UPLOAD_LOCATION, and the three FTP_OLPP_UPLOAD keys";
            }
            catch (Exception e)
            {
                return e.Message + " " + (null != e.InnerException ?e.InnerException.Message:"[No inner exception]");
            }
        }
        
        [WebMethod]
        public string processNightlyOnlinePayments()
        {

            ftpManager ftp = new ftpManager("FTP_OLPP_UPLOAD");
            var masterFileName = "paid{0}.csv";
            var filename = "";
            var stri = "";

            DateTime value = DateTime.Now;
            // The file fetched is yesterday's: for example, run on day D it requests "paid" + D-1
            // as yyyy-MM-dd + ".csv".
            value = value.AddDays(-1);
            filename = string.Format(masterFileName, value.ToString("yyyy-MM-dd"));
            stri = ftp.acquire(filename, false);


            // An empty acquisition is treated as failure; it is logged and returned as text rather
            // than thrown.
            if (stri == "")
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, "processNightlyOnlinePayments could not get file " + filename);
                return "failed to get file" + filename;
            }

            System.Collections.ArrayList nopf = MelriRia.NightlyOnlinePaymentImportParser.ParseNightlyOnlinePayments(stri);

            var pr = new BulkPaymentProcessor();

            // Empty drawer and post dates are passed here, unlike
            // processNightlyOnlinePaymentsFile, which derives them from the file.
            return pr.Process(nopf,"OLPP", "Automated import from OLPP system","","");
            
        }


        [WebMethod]
        public string processNightlyOnlinePaymentsWithPassedCredentials(List<string> credentials)
        {

            // Same flow as processNightlyOnlinePayments, but FTP credentials come from the caller
            // instead of configuration.
            ftpManager ftp = new ftpManager(credentials);
            var masterFileName = "paid{0}.csv";
            var filename = "";
            var stri = "";

            DateTime value = DateTime.Now;
            value = value.AddDays(-1);
            filename = string.Format(masterFileName, value.ToString("yyyy-MM-dd"));
            stri = ftp.acquire(filename, false);


            if (stri == "")
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, "processNightlyOnlinePayments could not get file " + filename);
                return "failed to get file" + filename;
            }

            // The text returned by acquire is passed on as the filename argument, and the
            // file-processing method parses that string directly.
            return processNightlyOnlinePaymentsFile(stri);
        }

        [WebMethod]
        // imports the contents of a nightly online payment file
        public string processNightlyOnlinePaymentsFile(string filename)
        {
            // An optional setting, defaulting to false, that moves the posting date back to match
            // the drawer date.
            var OLPPUsesCalcDateAsPostDate = ConfigurationManager.AppSettings.AllKeys.Contains("OLPPUsesCalcDateAsPostDate") ? Boolean.Parse(ConfigurationManager.AppSettings["OLPPUsesCalcDateAsPostDate"]) : false;

            // The argument is handed straight to the parser as the payment data.
            System.Collections.ArrayList nopf = MelriRia.NightlyOnlinePaymentImportParser.ParseNightlyOnlinePayments(filename);

            var pr = new BulkPaymentProcessor();

            // we know the pr.transIDs contain the ids of transactions to be printed

            var drawer_date = System.DateTime.Now;
            var trans_post_date = System.DateTime.Now;
            if (nopf.Count > 0) {
                // The posting date comes from the fifth field of the first parsed row; it must
                // parse as a date or Convert.ToDateTime throws.
                trans_post_date = Convert.ToDateTime((nopf[0] as System.Collections.ArrayList)[4] as string);
            }
            // The drawer date is one day before the posting date; for example, a row dated day D
            // posts to day D-1's drawer.
            drawer_date = trans_post_date.AddDays(-1);
            if (OLPPUsesCalcDateAsPostDate)
            {
                // historically used the date in the import file to reconcile with other systems. But that will not work where systems
                // are in different timezones. Added this option
                trans_post_date = drawer_date;
            }

            var result = pr.Process(nopf,"OLPP", "Automated import from OLPP system",
                                    drawer_date.ToString("yyyy-MM-dd"),
                                    trans_post_date.ToString("yyyy-MM-dd")
                                    );

            //Output the drawer reports
            string rep = "OLPP Closing";
            string filename1 = tracxUtil.reportFilename(rep);
            string serverpath = Server.MapPath(filename1);
            string fpath = tracxUtil.reportPath(serverpath);

            drawerClosing reportData = new drawerClosing();

            // An optional receipt printer from configuration; empty means receipts and the report
            // are not sent to a printer.
            var printer = ConfigurationManager.AppSettings.AllKeys.Contains("OLPPReceiptPrinter") ? ConfigurationManager.AppSettings["OLPPReceiptPrinter"] : "";

            // The OLPP drawer report covers thirty minutes either side of now, which takes in the
            // transactions just posted by the processor.
            reportData.getDrawerReport("OLPP", System.DateTime.Now.AddMinutes(-30), System.DateTime.Now.AddMinutes(30));
            transactionListRep reportModel = new transactionListRep(reportData, true, false, false, rep);

            // One receipt is produced for each transaction id the processor recorded during
            // Process.
            foreach (Int32 id in pr.transIDs)
            {
                xrPrintReceipt(id.ToString(), "", "", "", "", 1, printer);
            }

            if (reportModel != null)
            {
                // The title uses yesterday's date, while the drawer window above is centred on
                // now.
                var info = new pdfPrintInfo(serverpath, fpath, string.Format("Online Payment Daily Report {0}",System.DateTime.Now.AddDays(-1).ToString("MM/dd/yyyy") ), "OLPP");
                new printer(reportModel, serverpath, false, info);

                if (printer.Length > 0)
                {
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
                }
            }

            // The processor's result string is returned, not the report path.
            return result;
        }


        /// <summary>
        /// Returns a URL-encoded string
        /// </summary>
        public string encodeUrl(string url) {
            // The string must be an absolute path or URI, or the Uri constructor throws; a
            // physical path such as "C:\\r\\a b.pdf" is read as a file URI.
            Uri uri = new Uri(url);

            // Extract the last component of the path
            string lastPathComponentEncoded = Path.GetFileName(uri.LocalPath);

            // URL-encode the last path component
            string lastPathComponentUnencoded = HttpUtility.UrlEncode(lastPathComponentEncoded);
            // Spaces encoded as plus sign cause problems, so encode spaces as %20 instead
            lastPathComponentUnencoded = lastPathComponentUnencoded.Replace("+", "%20");    
            // Replace the path component with the encoded one
            string pathEncoded = url.Replace(lastPathComponentEncoded, lastPathComponentUnencoded);

            return pathEncoded;
        }

        [WebMethod]
        public void courtAddOnReceiptRep(string acctNum, string addOnDate, string taxYear, string name, string addr1,
        string addr2, string cityStateZip, string totalValuation, decimal taxAmount, 
        string lateAssmFee, decimal totalAmount,int courtId,List<persRec> listOfPersRecItems,
            string otherVal, string addOnReason,decimal merchLic,decimal cityStkr,string printer)
        {

            // The constructor takes the reason last, after the merchant license and city sticker
            // amounts, which differs from this method's parameter order.
            courtAddOnReceiptRep reportModel = new courtAddOnReceiptRep(acctNum,addOnDate, taxYear,name,addr1,
                addr2, cityStateZip, totalValuation, taxAmount, lateAssmFee, totalAmount, courtId, listOfPersRecItems,
                otherVal, merchLic, cityStkr,addOnReason);

            //Output the Correction Details pages
            if (reportModel != null) {
                // With no printer the report is saved under the service directory; otherwise it
                // only goes to the printer and no file is written.
                if (printer.Length == 0) {
                    string extension = ".pdf";
                    // The name uses the pattern ddMMyyyy-hhmmss; "hh" is a 12-hour clock, so
                    // morning and evening runs in the same hour share a name.
                    string fileName = "Court Order Add-On " + System.DateTime.Now.ToString("ddMMyyyy-hhmmss") + extension;
                    // The bare file name, without directory, serves as both the client path and
                    // the description.
                    var info = new pdfPrintInfo(Server.MapPath(fileName),fileName, fileName);
                    new printer(reportModel, Server.MapPath(fileName), false, info);
                }
                else
                    new printer(reportModel, /*suppressPopup:*/ false, printer);
            }
        }
    }
}
