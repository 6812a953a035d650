/*
 * Web API endpoints that turn a posted ReportObject into tax reports. Most print endpoints call
 * their matching /data method to load and build the report. They then derive a file name under the
 * configured reports folder and hand the report, with a pdfPrintInfo, to printer, returning a path
 * to the caller. The delinquent and delinquent summary endpoints also write the loaded items to a
 * CSV beside the PDF, and the tax sale endpoint exports RTF, text and DOCX as well. Each endpoint
 * gives the shared ReportObject fields its own meaning, and several shift posted dates from UTC to
 * the server's local time first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using MelriRia;
using braleLin.DXRTF;
using Collector.DataAccess.MySql;
using System.Data.SqlClient;
using System.Configuration;
using braleLin.DXRTF.Druid;
using System.IO;

using braleLin.generic;
using static braleLin.DXRTF.DebtTease.reportPath;
using braleLin.reportbuilders;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using braleLin.controllerModels;

namespace braleLin.controllers {
    /// <summary>
    /// This handles all requests for printing reports and receipts.  This Controller handles 
    /// taxbooks, abatements, payments, delinquent statements, and tax statements. 
    /// </summary>
    public class taxReportsController : ApiController
    {
        /// <summary>
        /// Folder prefix for generated files, taken from the reportsPath app setting; when the key
        /// is absent it is empty, so pdfFile is just the bare file name. It is joined by plain
        /// concatenation, so the setting must end with its own separator.
        /// </summary>
        private string path = ConfigurationManager.AppSettings.AllKeys.Contains("reportsPath") ? ConfigurationManager.AppSettings["reportsPath"] : "";

        /// <summary>
        /// Pairs the built delinquent report with the delinquent object it was built from, so the
        /// print endpoint can also write that object's item list to CSV.
        /// </summary>
        public struct delinquentRepData
        {
            public delinquentRep delRep;
            public delinquent del;
        }

        /// <summary>
        /// Same pairing for the summary report, so the summary endpoint can write the summary's
        /// item list to CSV.
        /// </summary>
        public struct delinquentSummaryRepData
        {
            public delqSummaryRep delRep;
            public delinquentSummary del;
        }

        /// <summary>
        /// Prints the tax book for the posted search type and returns the report path; the data
        /// comes from getTaxBookData, so both routes build the same report. additionalBooleans must
        /// hold at least one entry, since its first value is read here and again in getTaxBookData.
        /// </summary>
        [Route("api/taxReports/taxBook")]
        [HttpPost]
        public string xrTaxBook([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            MelriRia.SEARCH_TYPES type = report.type;
            bool orderBy = report.orderBy;
            string entityString = report.entityString;
            bool totalsOnly = report.totalsOnly;
            bool additionalSortOrder = report.additionalBooleans[0];

            // pdfFile is the file location on disk under path, while reportPath is the form
            // returned to the caller; both come from the same file name.
            string fileName = tracxUtil.reportFilename("Tax Book", type);
            string pdfFile = path + fileName;
            string reportPath = tracxUtil.reportPath(fileName);
            taxBookRep report2 = this.getTaxBookData(report);

            pdfPrintInfo pdfInfo = new pdfPrintInfo(pdfFile, reportPath, string.Format("{0} Taxbook", type.ToString()), null);
            // printer receives the report, target file and print info; the instance is not kept.
            new printer(report2, pdfFile, false, pdfInfo);

            return reportPath;
        }

        [Route("api/taxReports/taxBook/data")]
        [HttpPost]
        public taxBookRep getTaxBookData([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            MelriRia.SEARCH_TYPES type = report.type;
            bool orderBy = report.orderBy;
            string entityString = report.entityString;
            bool totalsOnly = report.totalsOnly;
            bool additionalSortOrder = report.additionalBooleans[0];
            
            taxBook tb = new taxBook();
            tb.getTaxBooks(primaryString, type, orderBy, entityString, totalsOnly, additionalSortOrder);

            return new taxBookRep(tb, totalsOnly, additionalSortOrder);
        }

        [Route("api/taxReports/drainageTaxBook")]
        [HttpPost]
        public string xrDrainageTaxBook([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            bool orderBy = report.orderBy;
            string drainageString = report.drainageString;
            bool totalsOnly = report.totalsOnly;

            string fileName = tracxUtil.reportFilename("Tax Book", MelriRia.SEARCH_TYPES.LEVEE);
            string pdfFile = path + fileName;
            string reportPath = tracxUtil.reportPath(fileName);
            taxBookRep report2 = this.getDrainageTaxBook(report);

            pdfPrintInfo pdfInfo = new pdfPrintInfo(pdfFile, reportPath, string.Format("{0} Drainage Taxbook", drainageString), null);
            new printer(report2, pdfFile, false, pdfInfo);

            return reportPath;
        }

        [Route("api/taxReports/drainageTaxBook/data")]
        [HttpPost]
        public taxBookRep getDrainageTaxBook([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            bool orderBy = report.orderBy;
            string drainageString = report.drainageString;
            bool totalsOnly = report.totalsOnly;

            taxBook tb = new taxBook();
            tb.getTaxBooks(primaryString, MelriRia.SEARCH_TYPES.LEVEE, orderBy, drainageString, false, false);

            return new taxBookRep(tb, totalsOnly, false);
        }

        [Route("api/taxReports/delinquentTaxBook")]
        [HttpPost]
        public string xrDelinquentRep([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            DateTime dt = report.dateOne;
            MelriRia.SEARCH_TYPES searchType = report.type;
            string entityString = report.entityString;
            string drainageString = report.drainageString;
            bool totalsOnly = report.totalsOnly;
            bool isTaxSaleReport = report.additionalBooleans[0];
            bool sortByDollarAmountDescending = report.orderBy;

            string _drainageString = "";

            // **************************************** Time-zone stuff *******************************************
            DateTime dtTemp = DateTime.SpecifyKind(dt, DateTimeKind.Utc);
            // SpecifyKind relabels the value as UTC without shifting it, so ToLocalTime then
            // applies the server's offset; e.g. 06:00 posted on a UTC-6 server gives 00:00, the
            // same day, while 03:00 gives 21:00 on the previous day in the title.
            dtTemp = System.TimeZone.CurrentTimeZone.ToLocalTime(dtTemp);

            delinquentRep rep;

            // A non-empty primaryString is cleaned by fileNamePart, e.g. "2023" gives "2023
            // Delinquent"; an empty one gives "Total Delinquent " with its trailing space. A null
            // primaryString throws here on Length.
            string fileName = tracxUtil.reportFilename((primaryString.Length > 0 ? fileNamePart(primaryString) + " Delinquent" : "Total Delinquent "), searchType);
            string pdfFile = path + fileName;
            string reportPath = tracxUtil.reportPath(fileName);

            delinquentRepData delinquentData = this.getDelinquentRepData(report);
            rep = delinquentData.delRep;
            delinquent d = delinquentData.del;

            if (_drainageString.Length > 0) {
                if (totalsOnly) {
                    new printer(rep, false, _drainageString);
                }
            }

            pdfPrintInfo pdfInfo = new pdfPrintInfo(pdfFile, reportPath, string.Format("{0} {2}, {1}", searchType.ToString(), dtTemp.ToString("MM/dd/yyyy"), "Delinquent Tax Book"), null);
            new printer(rep, pdfFile, false, pdfInfo);

            // The CSV path comes from swapping "pdf" for "csv" in the full path, e.g.
            // ...\Report.pdf becomes ...\Report.csv.
            string CSVFile = pdfFile.Replace("pdf", "csv");
            // d is the same delinquent object the report was built from, so the CSV rows follow
            // any dollar-amount ordering applied in getDelinquentRepData.
            OutputCSVData(d.tracxItList,CSVFile);

            return reportPath;
        }

        [Route("api/taxReports/delinquentTaxBook/data")]
        [HttpPost]
        public delinquentRepData getDelinquentRepData([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            DateTime dt = report.dateOne;
            MelriRia.SEARCH_TYPES searchType = report.type;
            string entityString = report.entityString;
            string drainageString = report.drainageString;
            bool totalsOnly = report.totalsOnly;
            bool isTaxSaleReport = report.additionalBooleans[0];
            bool sortByDollarAmountDescending = report.orderBy;

            // **************************************** Time-zone stuff *******************************************
            DateTime dtTemp = DateTime.SpecifyKind(dt, DateTimeKind.Utc);

            delinquentRep rep;
            delinquent d;

            // A non-empty entityString is a list position, not a database ID; it is mapped to the
            // ID and the ID string replaces it, so both the query and the report receive the ID.
            // Non-numeric text throws in Convert.ToInt32, and null passes this check and converts
            // to position 0.
            if (entityString != "") {
                EntityIndexToIDMapper eitm = new EntityIndexToIDMapper();
                int listindx = Convert.ToInt32(entityString);
                int actualID;
                actualID = eitm.translateThisListPositionToADatabaseID(listindx);
                entityString = actualID.ToString();
            }

            d = new delinquent();

            int iTaxyScratch;
            int iCurrYearScratch;
            if (Int32.TryParse(primaryString, out iTaxyScratch)) {
                iCurrYearScratch = MelriRia.sqlCollector.currentYear();
            }

            bool bDebugDelinquent = true;

            d.getDelqBook(primaryString, dtTemp, searchType, entityString, drainageString, isTaxSaleReport);

            // OrderByDescending is stable, so items with equal amtDue keep the order the query
            // returned; the sorted list replaces tracxItList, so the report and CSV both see it.
            if (sortByDollarAmountDescending) {
                d.tracxItList = d.tracxItList.OrderByDescending(x => x.amtDue).ToList();
            }

            // The report is built with the debug flag set, since bDebugDelinquent is fixed to true
            // above.
            rep = new delinquentRep(d, totalsOnly, entityString, bDebugDelinquent, "Delinquent Tax Book");
            return new delinquentRepData() { delRep = rep, del = d };
        }

        /// <summary>
        /// Replaces each character that is invalid in a file name with an underscore by splitting
        /// on them and rejoining, e.g. "2023/24" gives "2023_24" and "a&lt;&gt;b" gives "a__b";
        /// text with no invalid characters comes back unchanged.
        /// </summary>
        private static string fileNamePart(string value)
        {
            return string.Join("_", value.Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Writes a header row and one comma-separated row per item, each value in its default
        /// string form. File.AppendAllLines creates the file if it is missing and appends if it
        /// exists, so a second run to the same name adds another header and rows after the first;
        /// an empty list still writes the header.
        /// </summary>
        private void OutputCSVData(List<tracxItem> items,string PathAndFileNameToStore)
        {
            List<String> retVal = new List<string>();

            // Header columns match the order of the values written for each row below.
            string fields = "detailID, acctID, AcctType, TaxYear, Total Amount, Base Due, Fees Due, Pub Cost, Parcel Number,";
            fields += "UnformattedParcelNumber, Personal Valuation, Res Value, Ag Value, Comm Value";

            retVal.Add(fields);

            foreach (tracxItem item in items)
            {
                string CsvLinle = item.dID + ",";
                CsvLinle = CsvLinle + item.acctID + ",";
                CsvLinle = CsvLinle + item.acctType + ",";
                CsvLinle = CsvLinle + item.taxYear + ",";
                CsvLinle = CsvLinle + item.amt + ",";
                CsvLinle = CsvLinle + item.amtDue + ",";
                CsvLinle = CsvLinle + item.fees + ",";
                CsvLinle = CsvLinle + item.pubcost + ",";
                CsvLinle = CsvLinle + item.parcelNum + ",";
                CsvLinle = CsvLinle + item.unformattedParcel + ",";
                CsvLinle = CsvLinle + item.valuation + ",";
                CsvLinle = CsvLinle + item.resValue + ",";
                CsvLinle = CsvLinle + item.agrValue + ",";
                CsvLinle = CsvLinle + item.comValue;


                retVal.Add(CsvLinle);
            }


            File.AppendAllLines(PathAndFileNameToStore, retVal);
        }

        [Route("api/taxReports/abatement")]
        [HttpPost]
        public string xrAbatementRep([FromBody] ReportObject report) {
            string primaryString = report.primaryString;
            DateTime startDate = report.dateOne;
            DateTime endDate = report.dateTwo;
            MelriRia.SEARCH_TYPES searchType = report.type;
            bool totalsOnly = report.totalsOnly;
            bool includeApproved = report.orderBy;

            string drainageString = "";

            // **************************************** Time-zone stuff *******************************************
            DateTime dtStartTemp = DateTime.SpecifyKind(startDate, DateTimeKind.Utc);
            DateTime dtEndTemp = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            startDate = System.TimeZone.CurrentTimeZone.ToLocalTime(dtStartTemp);
            endDate = System.TimeZone.CurrentTimeZone.ToLocalTime(dtEndTemp);

            abatementRep rep = this.getAbatementRepData(report);

            string fileName = tracxUtil.reportFilename("Abatement", searchType);
            string pdfFile = path + fileName;
            string reportPath = tracxUtil.reportPath(pdfFile);

            if (rep != null) {
                if (drainageString.Length > 0) {
                    new printer(rep, false, drainageString);
                }

                pdfPrintInfo pdfInfo = new pdfPrintInfo(pdfFile, reportPath, string.Format("{0} Abatements, {1} - {2}", searchType.ToString(), startDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy")), null);
                new printer(rep, pdfFile, false, pdfInfo);
            }
            return pdfFile;
        }

        [Route("api/taxReports/abatement/data")]
        [HttpPost]
        public abatementRep getAbatementRepData([FromBody] ReportObject report) {
            string primaryString = report.primaryString;
            DateTime startDate = report.dateOne;
            DateTime endDate = report.dateTwo;
            MelriRia.SEARCH_TYPES searchType = report.type;
            bool totalsOnly = report.totalsOnly;
            bool includeApproved = report.orderBy;

            // **************************************** Time-zone stuff *******************************************
            DateTime dtStartTemp = DateTime.SpecifyKind(startDate, DateTimeKind.Utc);
            DateTime dtEndTemp = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            startDate = System.TimeZone.CurrentTimeZone.ToLocalTime(dtStartTemp);
            endDate = System.TimeZone.CurrentTimeZone.ToLocalTime(dtEndTemp);

            abatemnt abat = new abatemnt();
            abat.getAbatement(primaryString, startDate, endDate, searchType, includeApproved);
            return new abatementRep(abat, totalsOnly);
        }

        [Route("api/taxReports/addOn")]
        [HttpPost]
        public string xrAddonRep([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            DateTime startDate = report.dateOne;
            DateTime endDate = report.dateTwo;
            MelriRia.SEARCH_TYPES searchType = report.type;
            bool totalsOnly = report.totalsOnly;
            bool sortByAlpha = report.orderBy;

            string printer = "";

            // **************************************** Time-zone stuff *******************************************
            DateTime dtStartTemp = DateTime.SpecifyKind(startDate, DateTimeKind.Utc);
            DateTime dtEndTemp = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            startDate = System.TimeZone.CurrentTimeZone.ToLocalTime(dtStartTemp);
            endDate = System.TimeZone.CurrentTimeZone.ToLocalTime(dtEndTemp);

            return this.courtRep(primaryString, startDate, endDate, searchType, COURT_TYPES.ADDON, "Add-On", totalsOnly, sortByAlpha, printer);
        }

        /// <summary>
        /// Queries court items of reportType for the tax year, range and search type, builds
        /// courtRep and sends it to printer. A non-empty printerName first sends the report to that
        /// printer by name. Returns pdfFile, while fileName is reused to hold the report path given
        /// to pdfPrintInfo.
        /// </summary>
        public string courtRep(string taxYear, DateTime dateStart, DateTime dateEnd, MelriRia.SEARCH_TYPES searchType, COURT_TYPES reportType, string reportName, bool totalsOnly, bool sortByAlpha, string printerName){
            court c = new court();
            courtRep r;


            string fileName = tracxUtil.reportFilename(reportName, searchType);
            string pdfFile = path + fileName;
            fileName = tracxUtil.reportPath(pdfFile);
            c.getCourtItems(taxYear, dateStart, dateEnd, searchType, reportType, sortByAlpha);
            // The last argument is !totalsOnly, so those two flags are always opposite.
            r = new courtRep(c,reportName, totalsOnly, !totalsOnly);

            if (r != null) {
                if (printerName.Length > 0) {
                    new printer(r, false, printerName);
                }

                pdfPrintInfo pdfInfo = new pdfPrintInfo(pdfFile, fileName, string.Format("{0} Add-On, {1} - {2}", searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")), null);
                new printer(r, pdfFile, false, pdfInfo);
            }
            return pdfFile;
        }

        [Route("api/taxReports/piaStatements")]
        [HttpPost]
        public string xrPIAStatements([FromBody] ReportObject report){
            string primaryString = report.primaryString;
            DateTime thru = report.dateOne;

            // dummy argument for printer method
            string printerName = "";  
            bool makePayments = ConfigurationManager.AppSettings.AllKeys.Contains("fullPageReceipt") ? Boolean.Parse(ConfigurationManager.AppSettings["fullPageReceipt"]) : false;

            if (makePayments == false) {
                // Only primaryString is passed; the other three constructor arguments are empty.
                piaReceipt pia = new piaReceipt("", "", primaryString, "");
                if (pia.piaItems.Count > 0) {
                    return this.xrPrintPIAReceipt(ref pia, 1, "Statement", printerName);
                }
                return "";
            }

            string fileName = tracxUtil.reportFilename("PIA Statement", MelriRia.SEARCH_TYPES.PIASTATEMENT);
            string PDFFile = path + fileName;
            string reportPath = tracxUtil.reportPath(fileName);

            piaStatementRep sr = this.getPiaStatementsData(report);
            if (sr != null) {
                if (printerName.Length > 0) {
                   
                   new printer(sr, false, printerName);
                }

                pdfPrintInfo pdfInfo = new pdfPrintInfo(PDFFile, reportPath, string.Format("PIA Statement", new object[0]), null);
                new printer(sr, PDFFile, false, pdfInfo);
            }
            return reportPath;
        }

        [Route("api/taxReports/piaStatements/data")]
        [HttpPost]
        public piaStatementRep getPiaStatementsData([FromBody] ReportObject report) {
            string primaryString = report.primaryString;
            DateTime thru = report.dateOne;

            piaStatement pia = new piaStatement();
            pia.getPIAStatements(primaryString, thru);

            return new piaStatementRep(pia, thru, path);
        }

     
        /// <summary>
        /// Builds receipts for the given accounts through PIAstatementBuilder and returns its
        /// report path; the receipt is passed by ref, so the builder can replace the caller's
        /// reference.
        /// </summary>
        public string xrPrintPIAReceipt(ref piaReceipt PayInAdvanceAccounts, int MakeThisManyCopies, string reportTitle, string printer) {
            PIAstatementBuilder psb = new PIAstatementBuilder(ref PayInAdvanceAccounts, MakeThisManyCopies, reportTitle, printer, "");
            return psb.getReportPath();
        }

        [Route("api/taxReports/taxStatements")]
        [HttpPost]
        public string xrTaxStatementPartial([FromBody] ReportObject report)
        {

            var builder = this.getTaxStatementPartialData(report);
            return (builder.printReport());
        }

        [Route("api/taxReports/taxStatements/data")]
        [HttpPost]
        public taxStatementBuilder getTaxStatementPartialData(ReportObject report)
        {
            string primaryString = report.primaryString;
            MelriRia.SEARCH_TYPES type = report.type;
            bool orderBy = report.orderBy;
            int startingStatement = Convert.ToInt32(report.additionalStrings[0]);
            int endingStatement = Convert.ToInt32(report.additionalStrings[1]);
            string lenderCode = report.lenderString;

            taxStatementBuilder sb = new taxStatementBuilder(new taxStatementParameters()
            {
                taxyear = primaryString,
                searchtype = type,
                sortByParcel = orderBy,
                startingStatement = startingStatement,
                endingStatement = endingStatement,
                lenderCode = lenderCode

            });
            return (sb);

        }

        [Route("api/taxReports/delinquentRep")]
        [HttpPost]
        public string xrDelinquentSummaryRep([FromBody] ReportObject report){
            string drainageString = "";

            MelriRia.SEARCH_TYPES searchType = report.type;
            DateTime dt = report.dateOne;
            string name = tracxUtil.reportFilename("Delinquent Summary", searchType);
            string pdfFile = path + name;
            string reportPath = tracxUtil.reportPath(name);

            delinquentSummaryRepData delinquentSummaryRepData = this.getDelinquentSummaryRepData(report);
            delqSummaryRep repData = delinquentSummaryRepData.delRep;
            delinquentSummary d = delinquentSummaryRepData.del;

            if (repData != null) {
                if (drainageString.Length > 0)
                {
                    new printer(repData, false, drainageString);
                }

                pdfPrintInfo pdfInfo = new pdfPrintInfo(pdfFile, reportPath, string.Format("{0} Delinquent Summary, {1}", searchType.ToString(), dt.ToString("MM/dd/yyyy")), null);

                string CSVFile = pdfFile.Replace("pdf", "csv");
                OutputCSVData(d.tracxItList, CSVFile);


                new printer(repData, pdfFile, false, pdfInfo);
            }
            return reportPath;
        }

        [Route("api/taxReports/delinquentRep/data")]
        [HttpPost]
        public delinquentSummaryRepData getDelinquentSummaryRepData(ReportObject report) {
            DateTime dtTemp1 = report.dateOne;
            DateTime dt = report.dateTwo;
            MelriRia.SEARCH_TYPES searchType = report.type;

            // **************************************** Time-zone stuff *******************************************
            DateTime dtTemp = DateTime.SpecifyKind(dtTemp1, DateTimeKind.Utc);
            dtTemp = System.TimeZone.CurrentTimeZone.ToLocalTime(dtTemp);
            DateTime dtt = DateTime.SpecifyKind(dt, DateTimeKind.Utc);
            dtt = System.TimeZone.CurrentTimeZone.ToLocalTime(dtt);

            delinquentSummary d = new delinquentSummary();

            d.getDelqBook(dtTemp, dtt, searchType);

            delqSummaryRep delSumRep = new delqSummaryRep(d);

            return new delinquentSummaryRepData() { delRep = delSumRep, del = d };

        }

        [Route("api/taxReports/taxSalePubList")]
        [HttpPost]
        public string xrTaxSalePublication([FromBody] ReportObject report){
            DateTime startDate = report.dateOne;
            bool sortByParcel = report.orderBy;
            bool optionPDF = report.additionalBooleans[0];
            bool optionRTF = report.additionalBooleans[1];
            bool optionIncludeLaterPublications = report.additionalBooleans[2];
            decimal pubCost = report.pubCost;
            int publicationNumber = Convert.ToInt32(report.additionalStrings[0]);
            int LastPublicationNumber = Convert.ToInt32(report.additionalStrings[1]);
            // The width goes through Convert.ToInt32, so only whole numbers parse; e.g. "12"
            // becomes 12m, while "12.5" throws.
            decimal columnWidth = Convert.ToInt32(report.additionalStrings[2]);
            taxsalePublicationValuationSettings valuationInfo = report.valuationSettings;
            taxsalePublicationFormat format = report.format;

            taxsalePublicationSettings settings = new taxsalePublicationSettings
            {
                sortByParcel = sortByParcel,
                printToPDF = optionPDF,
                printToRTF = optionRTF,
                includeLaterPublications = optionIncludeLaterPublications,
                pub_cost = pubCost,
                publicationNumber = publicationNumber,
                lastPublicationNumber = LastPublicationNumber,
                columnwidth = columnWidth,
                value = valuationInfo,
                format = format
            };

            // Read from app settings with 2 as the default when the key is missing; a present but
            // non-numeric value throws in Int32.Parse.
            int taxSaleCutoff = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ? Int32.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : 2;
            settings.taxSaleCutoff = taxSaleCutoff;

            DateTime dtTemp = DateTime.SpecifyKind(startDate, DateTimeKind.Utc);
            // The converted date drives the notice query, the year for tract and advertisement
            // numbering, and every output title.
            startDate = System.TimeZone.CurrentTimeZone.ToLocalTime(dtTemp);
            taxsalePublication publication = null;

            delinquentNotice dn = new delinquentNotice();
            string fname;
            string fpath;
            string fnamePDF;
            string fpathPDF;
            string fnameHTML;
            string fpathHTML;
            string fnameDocx;
            string fpathDocx;
            string fnameTxt;
            string fpathTxt;
            
            GenerateOutputFileNameAndPathForAlternateFiles(out fname, out fpath, out fnamePDF, out fpathPDF, out fnameHTML, out fpathHTML, out fnameDocx, out fpathDocx, out fnameTxt, out fpathTxt); 

            // The notice query always uses the NORMAL search type, whatever type was posted.
            dn.getDelqNotice(startDate, MelriRia.SEARCH_TYPES.NORMAL, false, true);
            // These calls run on dn in this order before the publication and TaxSale are
            // constructed from it; the fee step takes the posted publication cost.
            dn.filterTaxSaleAndStripFees(settings.pub_cost);
           
            PersistenceFactory reportsPFactory = new PersistenceFactory("reports");
            // Tract numbers and advertisement counts are keyed by the converted start date's year,
            // using a persistence factory named "reports".
            dn.AssignTractNumbers(reportsPFactory, startDate.Year);
            dn.AssignTaxSaleAdvertisementCount(reportsPFactory, startDate.Year);
            
            publication = new taxsalePublication(dn, settings);
            TaxSale taxSaleList = new TaxSale(dn, settings);

            if (publication != null) {
                RtfExportOptions RTFOptions = new RtfExportOptions();
                RTFOptions.ExportMode = RtfExportMode.SingleFilePageByPage;
                publication.ExportToRtf(fname, RTFOptions);
                publication.ExportToText(fnameTxt);
                
                // The DOCX comes from TaxSale through RTFServer, not from exporting the
                // publication report.
                RTFServer lRTFServer = new RTFServer();
                lRTFServer.GeneratePublicationFile(taxSaleList, fnameDocx);

                pdfPrintInfo printRTFServerInfo = new pdfPrintInfo(fname, fpath, string.Format("Tax Sale Publication (RTF), {0}", startDate.ToString("MM/dd/yyyy")), null);
                // The RTF, DOCX and text outputs are only registered in pdfPrintSQLList; the PDF
                // info goes to printer together with the publication instead.
                MelriRia.pdfPrintSQLList.Instance.add(printRTFServerInfo);

                pdfPrintInfo printDOCXServerInfo = new pdfPrintInfo(fnameDocx, fpathDocx, string.Format("Tax Sale Publication (DOCX), {0}", startDate.ToString("MM/dd/yyyy")), null);
                MelriRia.pdfPrintSQLList.Instance.add(printDOCXServerInfo);

                pdfPrintInfo pdfInfo = new pdfPrintInfo(fnamePDF, fpathPDF, string.Format("Tax Sale Publication (PDF), {0}", startDate.ToString("MM/dd/yyyy")), null);
                pdfPrintInfo printTextInfo = new pdfPrintInfo(fnameTxt, fpathTxt, string.Format("Tax Sale Publication (plaintext), {0}", startDate.ToString("MM/dd/yyyy")), null);
                MelriRia.pdfPrintSQLList.Instance.add(printTextInfo);

                new printer(publication, fnamePDF, false, pdfInfo);
            }

            // Of the formats produced, only the DOCX report path is returned.
            return fpathDocx;
        }

        /// <summary>
        /// Derives every output name from one Tax Sale Publication file name: .pdf becomes .rtf,
        /// then the PDF, HTML, DOCX and text names replace .rtf in both the disk name and the
        /// report path, e.g. X.pdf gives X.rtf, X.pdf, X.html, X.docx and X.txt.
        /// </summary>
        private void GenerateOutputFileNameAndPathForAlternateFiles(out string fname, out string fpath, out string fnamePDF, out string fpathPDF, out string fnameHTML, out string fpathHTML, out string fnameDocx, out string fpathDocx, out string fnameTxt, out string fpathTxt)
        {
            string fileName = tracxUtil.reportFilename("Tax Sale Publication", MelriRia.SEARCH_TYPES.NORMAL);
            fileName = fileName.Replace(".pdf", ".rtf");
            fname = this.path + fileName;
            fpath = tracxUtil.reportPath(fileName);
            fnamePDF = fname.Replace(".rtf", ".pdf");
            fpathPDF = fpath.Replace(".rtf", ".pdf");

            fnameHTML = fname.Replace(".rtf", ".html");
            fpathHTML = fpath.Replace(".rtf", ".html");

            fnameDocx = fname.Replace(".rtf", ".docx");
            fpathDocx = fpath.Replace(".rtf", ".docx");

            fnameTxt = fname.Replace(".rtf", ".txt");
            fpathTxt = fpath.Replace(".rtf", ".txt");

        }
    }
}
