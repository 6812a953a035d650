/*
 * Serves the collection report endpoints. Each PDF route reads a ReportObject and gathers data,
 * mostly through a matching "/data" method. It then builds a DevExpress report and hands it to
 * braleLin.printer with a pdfPrintInfo that writes the file, while the "/data" routes return the
 * gathered objects themselves. ReportObject fields are positional: primaryString, type, and the
 * additionalStrings and additionalBooleans slots mean different things per route, so a PDF route
 * and its data route must read the same slots. Most date pairs arrive as UTC values and are
 * shifted to the server's local zone before any query, and file paths mostly come from the
 * reportsPath setting joined to a generated name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using MelriRia;
using Collector.DataAccess.MySql;
using braleLin.controllerModels;
using PetaPoco;
using braleLin.reportbuilders;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using System.Configuration;
using System.Management;
using braleLin.generic;
using RTFLib;
using System.Web.Hosting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export;
using Amazon.SimpleEmailV2;
using Amazon.SimpleEmailV2.Model;
using Amazon.Runtime;
using Amazon;
using MimeKit;
using MailKit.Net.Smtp;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit;
using MailKit.Security;
using braleLin.reportbuilders.notices;


namespace braleLin.controllers
{
    /// <summary>
    /// Every route expects a ReportObject whose arrays are long enough for the slots it reads; an
    /// index past the end throws before any report is built.
    /// </summary>
    public class collectionReportsController : ApiController
    {
        /// <summary>
        /// Creates an Abstract report and opens the PDF.
        /// </summary>
        /// <param name="taxYear"></param>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <param name="searchType"></param>
        /// <param name="totalsOnly"></param>
        /// <param name="onlyEntity"></param>
        /// <param name="onlyDrainageDist"></param>
        /// <param name="printAsDistribution"></param>
        /// <param name="refundOnly"></param>
        /// <param name="protest"></param>
        /// <param name="repName"></param>
        /// <param name="printer"></param>
        /// <returns></returns>
        public string AbstractRep(string taxYear, DateTime dateStart, DateTime dateEnd, SEARCH_TYPES searchType, bool totalsOnly,
            string onlyEntity, string onlyDrainageDist, bool printAsDistribution, bool refundOnly, generic.PROTEST_REPORTING_TYPE protest, string repName, string printer)
        {
            // convert to local time
            DateTime localStart = DateTime.SpecifyKind(dateStart, DateTimeKind.Utc);
            DateTime localEnd = DateTime.SpecifyKind(dateEnd, DateTimeKind.Utc);
            localStart = TimeZone.CurrentTimeZone.ToLocalTime(localStart);
            localEnd = TimeZone.CurrentTimeZone.ToLocalTime(localEnd);


            // The abstr object is filled by getAbstract and then handed to abstractRep, so the
            // query must finish before the report object is built.
            abstr repDat = new abstr();
            abstractRep objReport;
            // The generated name depends on both the report name and the search type; the server
            // path prefixes it with the reportsPath setting, and the returned web path is derived
            // from that full path.
            string pdfReportFilename = tracxUtil.reportFilename(repName, searchType);
            string filename = path + pdfReportFilename;
            string webFilename = tracxUtil.reportPath(filename);


            // The converted local dates go to the query, while the PDF title below still shows the
            // request's dates as they arrived.
            repDat.getAbstract(taxYear, localStart, localEnd, searchType, onlyEntity, onlyDrainageDist, refundOnly, protest);
            objReport = new abstractRep(repDat, totalsOnly, printAsDistribution, refundOnly, protest, repName);

            if (objReport != null)
            {
                // A non-empty printer name first sends the report to that printer; the PDF is
                // written afterwards either way.
                if (printer.Length > 0)
                    new braleLin.printer(objReport, false, printer);

                pdfPrintInfo pInfo = new pdfPrintInfo(filename, webFilename, string.Format("{0} Abstract, {1} - {2}", searchType.ToString(), dateStart.ToString("MM/dd/yyyy"), dateEnd.ToString("MM/dd/yyyy")));
                new braleLin.printer(objReport, filename, false, pInfo);
            }
            // The web path, not the server path, is what the caller receives.
            return webFilename;
        }

        /// <summary>
        /// Creates an Abstract report and opens the PDF.
        /// </summary>
        /// <param name="report"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("api/collectionReports/abstractRep")]
        public string AbstractRep([FromBody] ReportObject report)
        {
            // The data step is shared with the "/data" route, so both read additionalBooleans[1]
            // as the refund-only flag and primaryString as the tax year.
            abstr repDat = GetAbstractData(report);

            string filename, webFilename;
            // additionalStrings[0] carries the report name and also feeds the generated file name.
            string repName = report.additionalStrings[0].ToString();

            string pdfReportFilename = tracxUtil.reportFilename(repName, report.type);
            // Unlike the other PDF routes, this one places the file under the site root through
            // HostingEnvironment.MapPath instead of the reportsPath setting.
            filename = HostingEnvironment.MapPath("~/" + pdfReportFilename);

            webFilename = tracxUtil.reportPath(filename);



            // additionalBooleans[0] is the print-as-distribution flag and additionalBooleans[1]
            // the refund-only flag, matching the argument order of the parameter-rich overload.
            abstractRep objReport = new abstractRep(repDat, report.totalsOnly, report.additionalBooleans[0], report.additionalBooleans[1],
                report.protestReporting, repName);

            if (objReport != null)
            {

                pdfPrintInfo pInfo = new pdfPrintInfo(filename, webFilename, string.Format("{0} Abstract, {1} - {2}", report.type.ToString(), report.dateOne.ToString("MM/dd/yyyy"), report.dateTwo.ToString("MM/dd/yyyy")));
                new braleLin.printer(objReport, filename, false, pInfo);
            }
            return webFilename;
        }
        [HttpPost]
        [Route("api/collectionReports/abstractRep/data")]
        public abstr GetAbstractData([FromBody]ReportObject report)
        {
            // Reading additionalStrings[0] here means the array needs at least one element even
            // for callers that only want data.
            string repName = report.additionalStrings[0].ToString();
            // convert to local time
            System.DateTime dateStart = DateTime.SpecifyKind(report.dateOne, DateTimeKind.Utc);
            System.DateTime dateEnd = DateTime.SpecifyKind(report.dateTwo, DateTimeKind.Utc);
            dateStart = TimeZone.CurrentTimeZone.ToLocalTime(dateStart);
            dateEnd = TimeZone.CurrentTimeZone.ToLocalTime(dateEnd);
            abstr repDat = new abstr();



            // The argument order mirrors the parameter-rich overload: tax year, local start and
            // end, search type, entity filter, drainage filter, refund-only flag and protest mode.
            repDat.getAbstract(report.primaryString, dateStart, dateEnd, report.type, report.entityString, report.drainageString, report.additionalBooleans[1],
                report.protestReporting);
            return repDat;
        }

        [HttpPost]
        [Route("api/collectionReports/miscAbstractRep")]
        public string MiscDistributionRep([FromBody] ReportObject report)
        {

            // Fixed arguments: MISC search, totals only, no entity or drainage filter, printed as
            // a distribution, not refund-only, protests ignored, named "Distribution", and no
            // printer. The request's primaryString serves as the tax year.
            return AbstractRep(report.primaryString, report.dateOne, report.dateTwo, SEARCH_TYPES.MISC,
                    true, "", "", true, false, generic.PROTEST_REPORTING_TYPE.IGNORE_PROTEST, "Distribution", "");
        }

        [HttpPost]
        [Route("api/collectionReports/miscAbstractRep/data")]
        public abstr MiscDistributionData([FromBody] ReportObject report)
        {
            // These assignments put the same fixed values that MiscDistributionRep passes into the
            // incoming object, so GetAbstractData reads them from the usual slots. The caller's
            // object is changed in place, and additionalBooleans needs at least two elements.
            report.type = SEARCH_TYPES.MISC;

            report.totalsOnly = true;
            report.drainageString = "";
            report.entityString = "";

            report.additionalBooleans[0] = true;
            report.additionalBooleans[1] = false;
            report.protestReporting = PROTEST_REPORTING_TYPE.IGNORE_PROTEST;
            report.additionalStrings[0] = "Distribution";

            return GetAbstractData(report);
        }

        [HttpPost]
        [Route("api/collectionReports/drainAbstractRep")]
        public string AbstractRepDrainage([FromBody] ReportObject report)
        {
            // The report name follows the drainage filter: "D7" gives "D7 Abstract", and an empty
            // filter gives "Drainage Abstract".
            string repName = (report.drainageString.Length > 0 ? report.drainageString : "Drainage") + " Abstract";


            // LEVEE search, with totalsOnly taken from the request and the drainage string as the
            // only filter; printAsDistribution, refundOnly and the printer are fixed off.
            return AbstractRep(report.primaryString, report.dateOne, report.dateTwo, SEARCH_TYPES.LEVEE,
                report.totalsOnly, "", report.drainageString, false, false, generic.PROTEST_REPORTING_TYPE.IGNORE_PROTEST, repName, "");
        }

        [HttpPost]
        [Route("api/collectionReports/drainAbstractRep/data")]
        public abstr AbstractRepDrainageData([FromBody] ReportObject report)
        {
            // Forces the LEVEE search type, so any type sent by the client is overwritten before
            // the query.
            report.type = SEARCH_TYPES.LEVEE;

            // The drainage filter is kept, so the name and data follow the requested district
            // as the PDF endpoint does.
            report.drainageString = report.drainageString ?? "";
            report.additionalBooleans[0] = true;
            report.additionalBooleans[1] = false;
            report.protestReporting = PROTEST_REPORTING_TYPE.IGNORE_PROTEST;
            // The name is built the same way as in AbstractRepDrainage, so a null drainage string
            // has already become empty and yields "Drainage Abstract".
            report.additionalStrings[0] = (report.drainageString.Length > 0 ? report.drainageString : "Drainage") + " Abstract";

            return GetAbstractData(report);
        }

        [HttpPost]
        [Route("api/collectionReports/consolidedDistRep")]
        public string xrConsolidatedDistributionRep([FromBody] ReportObject report)
        {
            // additionalBooleans[0] is read as totalsOnly and additionalBooleans[1] as showLiens;
            // these govern the itemized branch and the paginated report built here.
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            string acctType = report.primaryString;
            bool totalsOnly = report.additionalBooleans[0], showLiens = report.additionalBooleans[1];

            string printerName = "";
            // The shared data step builds both the merged report and the ConsolidatedDistribution;
            // the merged report becomes the first PDF, and the data object is used again for the
            // CSV and the later reports.
            consolidatedDistRepData theseRoles = getConsolidatedDistData(report);


            ConsolidatedDistribution consolidatedDis = theseRoles.dis;
            DevExpress.XtraReports.UI.XtraReport totalRep = theseRoles.totalRep;

            // The consolidated files are always named with the LIEN search type, whatever type the
            // request carries.
            string pdfReportFilename = tracxUtil.reportFilename("Consolidated Distribution", SEARCH_TYPES.LIEN);
            string filename = path + pdfReportFilename;
            string webFilename = tracxUtil.reportPath(filename);
            if (printerName.Length > 0)
                new braleLin.printer(totalRep, false, printerName);

            pdfPrintInfo pInfo = new pdfPrintInfo(filename, webFilename, string.Format("Consolidated Distribution Report, {0}-{1}", begDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy")));

            new braleLin.printer(totalRep, filename, false, pInfo);

            // Export the consolidated table to a CSV
            string csvFilename = filename.Replace("pdf", "csv");
            string csvWebFilename = webFilename.Replace("pdf", "csv");

            // The CSV is written straight from the ConsolidatedDistribution data, not from the
            // rendered report.
            consolidatedDis.ExportToCSV(csvFilename);

            // Add the CSV to the global pdfPrintSQLList so it will be cleaned up later on
            pdfPrintInfo pInfo_csv = new pdfPrintInfo(csvFilename, csvWebFilename, string.Format("Consolidated Distribution CSV, {0}-{1}", begDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy")));
            pdfPrintSQLList.Instance.add(pInfo_csv);

            // A second distributionConsolidatedRep is built here with an extra true argument,
            // separate from the one inside getConsolidatedDistData. This one takes showLiens from
            // additionalBooleans[1], while the data method passes additionalBooleans[0] after its
            // swap.
            distributionConsolidatedRep dconsRep = new distributionConsolidatedRep(consolidatedDis, showLiens, consolidatedDis.singleEntityID, true);
            dconsRep.CreateDocument();


            // The paginated version gets its own generated name and PDF, so this route produces
            // two PDFs and one CSV before any itemized output.
            string pdfReportFilenameSIMP = tracxUtil.reportFilename("Paginated Distribution", SEARCH_TYPES.LIEN);
            string filenameSIMP = path + pdfReportFilenameSIMP;
            string webFilenameSIMP = tracxUtil.reportPath(filenameSIMP);
            pdfPrintInfo pInfoSP = new pdfPrintInfo(filenameSIMP, webFilenameSIMP, string.Format("Paginated Distribution Report, {0}-{1}", begDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy")));
            new braleLin.printer(dconsRep, filenameSIMP, false, pInfoSP);


            // The itemized report is only produced when an account type was given and
            // additionalBooleans[0] is true.
            if (acctType.Length > 0 & totalsOnly)
            {

                itemizedAccounts itemizedRep;
                // Reassigning filename makes the method return the itemized PDF's path when this
                // branch runs; otherwise it returns the consolidated PDF's path.
                pdfReportFilename = tracxUtil.reportFilename(string.Format("Itemized Distribution {0}", acctType), SEARCH_TYPES.LIEN);
                filename = path + pdfReportFilename;
                // Any failure while building or printing the itemized report is logged as a report
                // error and swallowed, so the earlier PDFs and the CSV remain and the method still
                // returns.
                try
                {
                    itemizedRep = new itemizedAccounts(consolidatedDis, showLiens);

                    if (printerName.Length > 0)
                        new braleLin.printer(itemizedRep, false, printerName);
                    new braleLin.printer(itemizedRep, filename, false, pInfo);
                }
                catch (Exception e)
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, e.Message);
                }
            }

            return filename;
        }
        [Route("api/collectionReports/consolidedDistRep/data")]
        public consolidatedDistRepData getConsolidatedDistData([FromBody] ReportObject report)
        {
            // additionalBooleans[0] is read as totalsOnly and additionalBooleans[1] as showLiens
            // here, before the swap below.
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            var acctType = report.primaryString;
            var totalsOnly = report.additionalBooleans[0];
            var showLiens = report.additionalBooleans[1];
            // convert to local time
            begDate = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
            endDate = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            begDate = TimeZone.CurrentTimeZone.ToLocalTime(begDate);
            endDate = TimeZone.CurrentTimeZone.ToLocalTime(endDate);

            // Both comparative group settings fall back to empty strings when the keys are missing
            // from the app settings.
            string configGroupLeftComparative = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionLeftGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionLeftGroup"] : "";
            string configGroupRightComparative = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionRightGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionRightGroup"] : "";

            // The two flags are exchanged, so the showLiens passed to ConsolidatedDistribution and
            // distributionConsolidatedRep holds additionalBooleans[0].
            bool taxIFT = totalsOnly;
            totalsOnly = showLiens;
            showLiens = taxIFT;

            consolidatedDistRepData rep = new consolidatedDistRepData();

            DevExpress.XtraReports.UI.XtraReport totalRep;
            totalRep = new DevExpress.XtraReports.UI.XtraReport();
            // Rendering the empty report gives it a document whose Pages collection can take pages
            // rendered by other reports.
            totalRep.CreateDocument();

            ConsolidatedDistribution consolidatedDis = new ConsolidatedDistribution(begDate, endDate, acctType, showLiens, configGroupLeftComparative, configGroupRightComparative);
            distributionConsolidatedRep dconsRep = new distributionConsolidatedRep(consolidatedDis, showLiens, consolidatedDis.singleEntityID);

            // Both the report object and the data object are stored in the result, so callers can
            // reuse the data without querying again.
            rep.disRep = dconsRep;
            rep.dis = consolidatedDis;
            // The consolidated report must be rendered before its Pages can be copied into the
            // merged report.
            dconsRep.CreateDocument();

            totalRep.Pages.AddRange(dconsRep.Pages);
            if (consolidatedDis != null)
            {
                // Comparative pages are appended only when the comparative list has items and
                // singleEntityID is -1. A null list makes the null-conditional Count null, and
                // null > 0 is false, so nothing is added.
                if (consolidatedDis.ConsolidatedComparativeReport?.Count > 0 && consolidatedDis.singleEntityID == -1)
                {
                    DistributionComparativeRep compRep = new DistributionComparativeRep();
                    compRep.DataSource = consolidatedDis.ConsolidatedComparativeReport;
                    compRep.CreateDocument();
                    totalRep.Pages.AddRange(compRep.Pages);
                }
            }
            rep.totalRep = totalRep;
            return rep;
        }
        /// <summary>
        /// Bundles the merged report, the consolidated report built for it and the data behind
        /// them. xrConsolidatedDistributionRep reads totalRep and dis.
        /// </summary>
        public struct consolidatedDistRepData
        {
            public DevExpress.XtraReports.UI.XtraReport totalRep;
            public distributionConsolidatedRep disRep;
            public ConsolidatedDistribution dis;

        }

        /// <summary>
        /// Read once per controller instance. It is joined to generated file names by plain
        /// concatenation, so any trailing separator must be part of the setting, and a missing key
        /// leaves names relative to the process's working directory.
        /// </summary>
        string path = ConfigurationManager.AppSettings.AllKeys.Contains("reportsPath") ? ConfigurationManager.AppSettings["reportsPath"] : "";


        [HttpPost]
        [Route("api/collectionReports/distRep")]
        public List<string> xrDistributionRep([FromBody] ReportObject report)
        {
            // Distribution output is a single merged PDF covering every year that had activity.
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            var acctType = report.primaryString;
            var reportType = report.type;
            var totalsOnly = report.additionalBooleans[0];
            var showLiens = report.additionalBooleans[0];
            DistRepData theseRoles;

            // The list in the result comes back empty from the data step; only the PDF path below
            // is added to it.
            theseRoles = getDistRepData(report);

            DevExpress.XtraReports.UI.XtraReport totalRep = theseRoles.totalRep;
            List<string> filenames = theseRoles.fnames;

            string pdfReportFilename = tracxUtil.reportFilename("Distribution ", reportType);
            string filename = path + pdfReportFilename;
            // The web name in this pdfPrintInfo is the generated file name itself rather than a
            // path from tracxUtil.reportPath.
            pdfPrintInfo pInfo = new pdfPrintInfo(filename, pdfReportFilename, string.Format("{0} Distribution Report, {1}-{2}", reportType.ToString(), begDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy")));
            new braleLin.printer(totalRep, filename, false, pInfo);
            filenames.Add(filename);

            return filenames;

        }
        [HttpPost]
        [Route("api/collectionReports/distRep/data")]
        public DistRepData getDistRepData([FromBody] ReportObject report)
        {
            // Both totalsOnly and showLiens are read from additionalBooleans[0].
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            var acctType = report.primaryString;
            var reportType = report.type;
            var totalsOnly = report.additionalBooleans[0];
            var showLiens = report.additionalBooleans[0];

            //config
            string configGroupLeftComparative = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionLeftGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionLeftGroup"] : "";
            string configGroupRightComparative = ConfigurationManager.AppSettings.AllKeys.Contains("ComparativeDistributionRightGroup") ? ConfigurationManager.AppSettings["ComparativeDistributionRightGroup"] : "";
            // convert to local time
            begDate = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
            endDate = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            begDate = TimeZone.CurrentTimeZone.ToLocalTime(begDate);
            endDate = TimeZone.CurrentTimeZone.ToLocalTime(endDate);

            // The scheduler flag passed to getDistribution is always false from this route.
            bool calledFromScheduler = false;
            int yearCounter = 0;
            // Without a year in acctType, the loop below runs from the current collection year
            // down to 2005 inclusive, newest first.
            int curYear = sqlCollector.currentYear();
            int minYear = 2005;
            List<string> filenames = new List<string>();


            // For example, acctType "2019" gives a single pass for 2019, while a non-numeric
            // acctType leaves the full range from the current year down to 2005.
            if (int.TryParse(acctType, out yearCounter))    // If acctType is a valid year, only produce a report for that single year
                curYear = minYear = yearCounter;

            string pdfReportFilename = tracxUtil.reportFilename("Distribution ", reportType);

            DevExpress.XtraReports.UI.XtraReport totalRep;
            totalRep = new DevExpress.XtraReports.UI.XtraReport();
            // The empty merged report is rendered first so that each year's pages can be appended
            // to it.
            totalRep.CreateDocument();
            for (int year = curYear; year >= minYear; year--)
            {
                distribution dis = new distribution();
                distributionRep rep = null;

                // A fresh distribution object is queried per year, sharing the local date range,
                // report type, flags and comparative groups.
                dis.getDistribution(begDate, endDate, year.ToString(), reportType, totalsOnly, showLiens, calledFromScheduler, "", configGroupLeftComparative, configGroupRightComparative);
                // A year is skipped when its taxes, interest, coll_comm, merch and miscMerch add
                // up to zero. Offsetting amounts count too: 100 taxes with -100 interest and zeros
                // elsewhere sum to zero and leave that year out.
                if (dis.taxes + dis.interest + dis.coll_comm + dis.merch + dis.miscMerch != 0)
                {
                    rep = new distributionRep(dis, totalsOnly, showLiens);
                    rep.CreateDocument();
                    totalRep.Pages.AddRange(rep.Pages);
                    // Each year's comparative pages follow directly after that year's distribution
                    // pages.
                    if (dis.ComparativeDistributionObject?.ComparativeReportOutput?.Count > 0)
                    {
                        DistributionComparativeRep compRep = new DistributionComparativeRep();
                        compRep.DataSource = dis.ComparativeDistributionObject.ComparativeReportOutput;
                        compRep.CreateDocument();
                        totalRep.Pages.AddRange(compRep.Pages);
                    }
                }


            }

            // Continuous numbering makes pages run on across the appended per-year reports instead
            // of restarting with each one.
            totalRep.PrintingSystem.ContinuousPageNumbering = true;

            return new DistRepData
            {
                totalRep = totalRep,
                fnames = filenames
            };
        }
        /// <summary>
        /// Carries the merged multi-year report and a file-name list that xrDistributionRep extends
        /// with the PDF it writes.
        /// </summary>
        public struct DistRepData
        {
            public DevExpress.XtraReports.UI.XtraReport totalRep;
            public List<string> fnames;
        }
        /// <summary>
        /// Creates a Distribution report for TIF and opens the PDF.
        /// Only lists account numbers.
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/tifDistRep")]
        public string xrTIFDistributionRep([FromBody] ReportObject report)
        {
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            var acctType = report.primaryString;
            var totalsOnly = report.additionalBooleans[0];

            var printerName = "";
            // The TIF data comes from getDisTifData, which applies the local-time conversion
            // itself.
            var theseRoles = getDisTifData(report);


            // The file is always named with the PP search type.
            string pdfReportFilename = tracxUtil.reportFilename("TIF Distribution List", SEARCH_TYPES.PP);
            string filename = path + pdfReportFilename;
            // pdfReportFilename is reused to hold the web path derived from the full server path.
            pdfReportFilename = tracxUtil.reportPath(filename);
            // additionalBooleans[0] reaches itemizedAccounts as its second argument.
            itemizedAccounts itemizedRep = new itemizedAccounts(theseRoles, totalsOnly);
            // The format places argument {2}, the acctType, first in the title, ahead of the two
            // dates.
            pdfPrintInfo pInfo = new pdfPrintInfo(filename, pdfReportFilename, string.Format("{2} TIF Distribution Report, {0}-{1}", begDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy"), acctType));
            new braleLin.printer(itemizedRep, filename, false, pInfo);
            if (printerName.Length > 0)
                new braleLin.printer(itemizedRep, false, printerName);
            // Returns the server path, not the web path computed above.
            return filename;
        }
        [HttpPost]
        [Route("api/collectionReports/tifDistRep/data")]
        public distributionTIF getDisTifData([FromBody] ReportObject report)
        {
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            var acctType = report.primaryString;
            var totalsOnly = report.additionalBooleans[0];
            // convert to local time
            begDate = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
            endDate = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            // The converted start is kept in a separate variable and the end is converted in
            // place; both local values go to the query.
            DateTime begDateLocal = TimeZone.CurrentTimeZone.ToLocalTime(begDate);
            endDate = TimeZone.CurrentTimeZone.ToLocalTime(endDate);


            distributionTIF dis = new distributionTIF();
            // The query takes the acctType from primaryString, a fixed 1, the totals flag and a
            // fixed false.
            dis.getDistributionTIF(begDateLocal, endDate, acctType, 1, totalsOnly, false);
            return dis;
        }

        /// <summary>
        /// Creates a Refunds listing and opens the PDF.
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/refundReport")]
        public string xrRefundRep([FromBody] ReportObject report)
        {
            // The search type comes from the request, so refunds can be listed for any type.
            var taxYear = report.primaryString;
            DateTime dateStart = report.dateOne, dateEnd = report.dateTwo;
            var seType = report.type;

            string printerName = "";

            // A refund listing is an abstract with refundOnly set, no filters, no totals-only
            // mode, protests ignored and the name "Refund - Reversal".
            return AbstractRep(taxYear, dateStart, dateEnd, seType, false, "", "", false, true, generic.PROTEST_REPORTING_TYPE.IGNORE_PROTEST, "Refund - Reversal", printerName);


        }
        [HttpPost]
        [Route("api/collectionReports/refundReport/data")]
        public abstr xrRefundRepData([FromBody] ReportObject report)
        {
            // These assignments mirror the PDF route's fixed arguments on the incoming object.
            // additionalBooleans[1] is the slot GetAbstractData reads as refund-only, so setting
            // it true restricts the data to refunds.
            report.totalsOnly = false;
            report.drainageString = "";
            report.entityString = "";

            report.additionalBooleans[0] = false;
            report.additionalBooleans[1] = true;
            report.protestReporting = PROTEST_REPORTING_TYPE.IGNORE_PROTEST;
            report.additionalStrings[0] = "Refund - Reversal";

            return GetAbstractData(report);


        }

        [HttpPost]
        [Route("api/collectionReports/distSurtaxRep")]
        public List<string> xrDistributionSurtaxRep([FromBody] ReportObject report)
        {
            // Unlike the plain distribution route, surtax output is one PDF per qualifying year,
            // and the method returns the list of their server paths.
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            var acctType = report.primaryString;
            var reportType = report.type;
            var totalsOnly = report.additionalBooleans[0];
            string printerName = "";

            // convert to local time
            begDate = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
            endDate = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            begDate = TimeZone.CurrentTimeZone.ToLocalTime(begDate);
            endDate = TimeZone.CurrentTimeZone.ToLocalTime(endDate);

            int yearCounter = 0;
            int curYear = sqlCollector.currentYear();
            int minYear = 2005;
            List<string> filenames = new List<string>();


            // The year range works as in getDistRepData: a numeric acctType gives one year,
            // otherwise every year from the current one down to 2005.
            if (int.TryParse(acctType, out yearCounter))    // If acctType is a valid year, only produce a report for that single year
                curYear = minYear = yearCounter;



            for (int year = curYear; year >= minYear; year--)
            {
                distributionSurtax dis = new distributionSurtax();
                distributionSurtaxRep rep = null;


                // Each year gets its own name with the year in it, so the per-year PDFs do not
                // share a file.
                string pdfReportFilename = tracxUtil.reportFilename(string.Format("Distribution Surtax {0}", year), reportType);
                string filename = path + pdfReportFilename;
                pdfReportFilename = tracxUtil.reportPath(filename);
                dis.getSurtaxDistribution(begDate, endDate, year.ToString(), reportType, totalsOnly);

                // Only a strictly positive tax total produces a PDF, so a year with zero or
                // negative taxes adds nothing to the returned list, which can end up empty.
                if (dis.taxes > decimal.Zero)
                {
                    rep = new distributionSurtaxRep(dis, year.ToString(), totalsOnly);
                    if (printerName.Length > 0)
                        new braleLin.printer(rep, false, printerName);
                    // The PDF title shows the converted local dates, not the request's original
                    // values.
                    pdfPrintInfo pInfo = new pdfPrintInfo(filename, pdfReportFilename, string.Format("{0} Distribution Report, {1}-{2}", reportType.ToString(), begDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy")));
                    new braleLin.printer(rep, filename, false, pInfo);
                    filenames.Add(filename);
                }

            }
            return filenames;
        }


        [HttpPost]
        [Route("api/collectionReports/distSurtaxRep/data")]
        public List<distributionSurtax> getDistributionSurtaxRepData([FromBody] ReportObject report)
        {
            // Returns the surtax data for each year in the range without rendering anything.
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            var acctType = report.primaryString;
            var reportType = report.type;
            var totalsOnly = report.additionalBooleans[0];

            // convert to local time
            begDate = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
            endDate = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            begDate = TimeZone.CurrentTimeZone.ToLocalTime(begDate);
            endDate = TimeZone.CurrentTimeZone.ToLocalTime(endDate);

            int yearCounter = 0;
            int curYear = sqlCollector.currentYear();
            int minYear = 2005;
            List<distributionSurtax> reps = new List<distributionSurtax>();


            if (int.TryParse(acctType, out yearCounter))    // If acctType is a valid year, only produce a report for that single year
                curYear = minYear = yearCounter;



            // Every year in the range is added, including years whose taxes are zero, so the list
            // length equals the number of years walked.
            for (int year = curYear; year >= minYear; year--)
            {
                distributionSurtax dis = new distributionSurtax();


                string pdfReportFilename = tracxUtil.reportFilename(string.Format("Distribution Surtax {0}", year), reportType);
                string filename = path + pdfReportFilename;
                pdfReportFilename = tracxUtil.reportPath(filename);
                dis.getSurtaxDistribution(begDate, endDate, year.ToString(), reportType, totalsOnly);
                reps.Add(dis);
            }

            return reps;
        }

        /// <summary>
        /// Creates a Drawer Closing report and opens the PDF.
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/drawerClosing")]
        public string xrDrawerClosingRep([FromBody] ReportObject report)
        {
            // primaryString carries the drawer's full name, which is passed on to the drawer
            // query.
            var repFullName = report.primaryString;
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            string printerName = "";
            string repName = "Drawer Closing";

            // Any exception in this block is logged as a report error, and the method then returns
            // an empty string instead of a path.
            try
            {

                // convert to local time
                DateTime begDateLocal = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
                DateTime endDateLocal = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
                begDateLocal = TimeZone.CurrentTimeZone.ToLocalTime(begDateLocal);
                endDateLocal = TimeZone.CurrentTimeZone.ToLocalTime(endDateLocal);
                begDateLocal = begDateLocal.AddMinutes(-1); //this is here to offset the SQL query
                endDateLocal = endDateLocal.AddMinutes(1); //so the button press matches the printed report


                // The log entry records the request's unconverted dates along with the name and
                // printer.
                log.writeToLog(-1, LOGTYPES.GENERAL, $"Drawer Closing invoked with params {repFullName} {begDate.ToString()} {endDate.ToString()} -> {printerName}");

                // Drawer Closing files are named without a search type.
                string pdfReportFilename = tracxUtil.reportFilename(repName);
                string filename = path + pdfReportFilename;
                pdfReportFilename = tracxUtil.reportPath(filename);


                // The data is rebuilt from the raw request by getDrawerClosingRepData, which does
                // its own time conversion and one-minute widening. The flags true, false, false
                // differ from the transaction report's false, true, true.
                transactionListRep rep = new transactionListRep(getDrawerClosingRepData(report), true, false, false, repName);

                if (rep != null)
                {
                    if (printerName.Length > 0)
                        new braleLin.printer(rep, false, printerName);
                    // The title shows the request's original dates, with {2} placing the report
                    // name first.
                    pdfPrintInfo pInfo = new pdfPrintInfo(filename, pdfReportFilename, string.Format("{2} Report, {0}-{1}", begDate.ToString("MM/dd/yyyy"), endDate.ToString("MM/dd/yyyy"), repName));
                    new braleLin.printer(rep, filename, false, pInfo);
                }
                else
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Drawer closing report was null?");
                }

                // Returns the server path of the PDF.
                return filename;
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, $"Drawer closing threw exception {ex.Message}");
            }


            return "";
        }

        [HttpPost]
        [Route("api/collectionReports/drawerClosing/data")]
        public drawerClosing getDrawerClosingRepData([FromBody] ReportObject report)
        {
            var repFullName = report.primaryString;
            DateTime begDate = report.dateOne, endDate = report.dateTwo;
            // convert to local time
            drawerClosing rep = new drawerClosing();
            begDate = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
            // The end is held as a nullable DateTime so that an unset end can reach
            // getDrawerReport as null.
            DateTime? endDateLocal = DateTime.SpecifyKind(endDate, DateTimeKind.Utc);
            begDate = TimeZone.CurrentTimeZone.ToLocalTime(begDate);
            endDateLocal = TimeZone.CurrentTimeZone.ToLocalTime(Convert.ToDateTime(endDateLocal));
            // Moving the start one minute earlier widens the window; for example, a 09:00 start
            // queries from 08:59.
            begDate = begDate.AddMinutes(-1); //this is here to offset the SQL query, so the button press matches the printed report
            // Convert.ToDateTime(null) yields DateTime.MinValue. When the converted end equals
            // that value, the end is sent as null; any other end is moved one minute later.
            if (Convert.ToDateTime(endDateLocal) == Convert.ToDateTime(null))
                endDateLocal = default;
            else
                endDateLocal = Convert.ToDateTime(endDateLocal).AddMinutes(1);     //So the button press matches the printed report

            rep.getDrawerReport(repFullName, begDate, endDateLocal);
            return rep;
        }

        /// <summary>
        /// Gets the data of the currently open drawer.
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/OpenDrawer/data")]
        public drawerClosing getOpenDrawerRepData([FromBody] ReportObject report)
        {
            var repFullName = report.primaryString;
            DateTime begDate = report.dateOne;
            drawerClosing rep = new drawerClosing();
            // convert to local time

            begDate = DateTime.SpecifyKind(begDate, DateTimeKind.Utc);
            // The start is converted and widened here, but only the drawer name reaches
            // getDrawerReport below.
            begDate = TimeZone.CurrentTimeZone.ToLocalTime(begDate);
            begDate = begDate.AddMinutes(-1); //this is here to offset the SQL query, so the button press matches the printed report


            rep.getDrawerReport(repFullName);
            return rep;
        }

        /// <summary>
        /// Creates a Transaction report and opens the PDF.
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/transList")]
        public string xrTransactionRep([FromBody] ReportObject report)
        {
            // additionalStrings[0] is the tax year and additionalStrings[1] the end date, both
            // kept as strings; primaryString is the account.
            var taxyear = report.additionalStrings[0];
            var endDate = report.additionalStrings[1];
            var account = report.primaryString;

            string printerName = "";
            string pdfReportFilename = tracxUtil.reportFilename("Transaction Report");
            string filename = path + pdfReportFilename;
            pdfReportFilename = tracxUtil.reportPath(filename);

            // The report object is built entirely by the data route, so both routes render the
            // same output.
            transactionListRep rep = getTransactionListData(report);


            if (rep != null)
            {
                if (printerName.Length > 0)
                    new braleLin.printer(rep, false, printerName);
                // The title repeats the raw tax year and end date strings from the request.
                pdfPrintInfo pInfo = new pdfPrintInfo(filename, pdfReportFilename, string.Format("Transaction Report, {0}-{1}", taxyear, endDate));
                new braleLin.printer(rep, filename, false, pInfo);
            }

            // Unlike most routes here, this one returns the web path rather than the server path.
            return pdfReportFilename;
        }


        [HttpPost]
        [Route("api/collectionReports/transList/data")]
        public transactionListRep getTransactionListData([FromBody] ReportObject report)
        {
            var taxyear = report.additionalStrings[0];
            var endDate = report.additionalStrings[1];
            var account = report.primaryString;




            drawerClosing rep = new drawerClosing();
            string repName = "Transaction Report";
            // The drawer query runs with the current time, two null arguments, the tax year and
            // end-date strings, and a final true. No time-zone conversion is applied to these
            // values.
            rep.getDrawerReport(account, DateTime.Now, null, null, taxyear, endDate, true);
            // The flags false, true, true and the name "Transaction Report" set the layout of the
            // transaction list.
            return new transactionListRep(rep, false, true, true, repName);
        }

        /// <summary>
        /// Executes a Receipt report (all on 1 PDF).
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/reciept")]
        public string xrPrintReceipt([FromBody] ReportObject report)
        {
            // The receipt builder does its own printing and returns the result of printReport,
            // here called with an empty printer name.
            return this.getReceiptData(report).printReport("");
        }


        [HttpPost]
        [Route("api/collectionReports/reciept/data")]
        public receiptBuilder getReceiptData([FromBody] ReportObject report)
        {


            // Slot layout: additionalStrings[0] transaction, [1] account, [2] account type, [3]
            // detail, [4] copy count; primaryString holds the tax year.
            var transID = report.additionalStrings[0];
            var acctID = report.additionalStrings[1];
            var acctType = report.additionalStrings[2];
            var taxyear = report.primaryString;
            var detailID = report.additionalStrings[3];
            // Convert.ToInt32 turns a null string into 0 and throws on text that is not a number,
            // so slot 4 must hold digits or be null.
            var copies = Convert.ToInt32(report.additionalStrings[4]);
            string printer = "";
            return new receiptBuilder(new receiptParameters
            {
                acctID = acctID,
                acctType = acctType,
                detailID = detailID,
                copies = copies,
                printer = printer,
                taxyear = taxyear,
                transID = transID
            });
        }

        /// <summary>
        /// Executes a Rotated Receipt report (one per PDF).
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/recieptrot")]
        public string xrPrintReceiptRot([FromBody] ReportObject report)
        {
            int copies = Convert.ToInt32(report.additionalStrings[4]);
            string printerName = "";


            // The rotated receipt is built from the service receipt filled by the data route.
            rotatedReceipt rep = new rotatedReceipt(getReceiptRotData(report));

            string pdfReportFilename = tracxUtil.reportFilename("RotatedReceipt");
            string filename = path + pdfReportFilename;
            pdfReportFilename = tracxUtil.reportPath(filename);

            if (rep != null)
            {
                // With an empty printer name the receipt is written to a PDF; with a name it goes
                // only to that printer, and no file is created even though the path is still
                // returned.
                if (printerName.Length == 0)
                {
                    pdfPrintInfo pInfo = new pdfPrintInfo(filename, pdfReportFilename, "Receipt");
                    new braleLin.printer(rep, filename, false, pInfo);
                }
                else
                {
                    new braleLin.printer(rep, false, printerName);
                }
            }

            return filename;
        }

        [HttpPost]
        [Route("api/collectionReports/recieptrot/data")]
        public braleLinService.receipt getReceiptRotData([FromBody] ReportObject report)
        {
            braleLinService.receipt rec = new braleLinService.receipt();
            var transID = report.additionalStrings[0];
            var acctID = report.additionalStrings[1];
            var acctType = report.additionalStrings[2];
            var taxYear = report.primaryString;
            var detailID = report.additionalStrings[3];
            // The slots are the same as in getReceiptData, minus the copy count.
            rec.getReceipt(transID, acctID, acctType, taxYear, detailID);
            return rec;


        }

        /// <summary>
        /// Prints the unpaid statements of all trustees.
        /// </summary>
        /// <param name="report"></param>
        [HttpPost]
        [Route("api/collectionReports/unpaidReciept")]
        public string xrPrintTrusteeReceipts([FromBody] ReportObject report)
        {
            List<List<DevExpress.XtraReports.UI.XtraReport>> unpaidStatementPages = new List<List<DevExpress.XtraReports.UI.XtraReport>>();
            unpaidStatementListFunction listFunction = new unpaidStatementListFunction();
            triFoldPaperRep newStatement = null;

            // One unpaidStatement is collected per trustee with unpaid items, regardless of the
            // trustee given in the request.
            var unpaidStatementList = this.getTrusteeReceiptsData(report);

            // The statements are split into groups, with 3 passed as the group size; each inner
            // list becomes one triFoldPaperRep below.
            unpaidStatementPages = listFunction.getList(unpaidStatementList, 3);




            triFoldPaperRep test;

            // The first group creates the base report; every later group is rendered separately,
            // and only its first page is inserted at position i, so the page order follows the
            // group order. With three groups, the pages are group 0, 1 and 2.
            for (int i = 0; i < unpaidStatementPages.Count; i++)
            {
                if (i == 0)
                {
                    newStatement = new triFoldPaperRep(unpaidStatementPages[0]);
                    newStatement.CreateDocument();
                }
                else
                {
                    test = new braleLin.triFoldPaperRep(unpaidStatementPages[i]);
                    test.CreateDocument();
                    newStatement.Pages.Insert(i, test.Pages[0]);
                }
            }
            string printerName = ""; // this should never be needed because print settings can be configured via client side
            DateTime begDate = report.dateOne;

            string pdfReportFilename = tracxUtil.reportFilename("Unpaid Statement");
            string filename = path + pdfReportFilename;
            pdfReportFilename = tracxUtil.reportPath(filename);

            // With no unpaid statements, the loop never runs, newStatement stays null and no PDF
            // is written, yet the path is still returned.
            if (newStatement != null)
            {
                if (printerName.Length > 0)
                    new braleLin.printer(newStatement, false, printerName);
                // The PDF title uses dateOne, which the data route also reads as the statement end
                // date.
                pdfPrintInfo pInfo = new pdfPrintInfo(filename, pdfReportFilename, string.Format("Trustee Receipts, {0}", begDate.ToString("MM/dd/yyyy")));
                new braleLin.printer(newStatement, filename, false, pInfo);
            }

            return filename;
        }
        [HttpPost]
        [Route("api/collectionReports/unpaidReciept/data")]
        public List<unpaidStatement> getTrusteeReceiptsData([FromBody] ReportObject report)
        {
            // The reportsPath value is passed to each statement build.
            string mPath = path;
            var trusteeID = report.primaryString;
            DateTime endDate = report.dateOne;

            unpaidStatement statement = new unpaidStatement();
            List<unpaidStatement> report_list_items = new List<unpaidStatement>();
            // Each trustee id is queried separately, with a fixed "0" and the request's dateOne as
            // the end date, and the results keep the order of getunpaidTrusteeIds.
            foreach (int trusteeid in sqlCollector.getunpaidTrusteeIds())
            {
                statement = new unpaidStatement();
                statement.getUnpaidStatement(trusteeid.ToString(), "0", endDate, mPath);
                report_list_items.Add(statement);
            }
            return report_list_items;
        }
    }
}
