/*
 * Exposes the program's report, print and email operations as ASMX SOAP web methods. Each method
 * creates its own braleLinService instance and forwards its arguments to one of that service's
 * report routines. Methods that return a report location pass it through encodeUrl, which
 * percent-encodes only the file name. Printer names are read from the system configuration values.
 * The two email methods build a PDF, mark its path as printed in the shared pdfPrintSQLList
 * singleton, and then send the file through tracxUtil.email.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;

using braleLinService;
using MelriRia;
using braleLin;
using braleLin.generic;
using System.Security.AccessControl;
using System.Data.Sql;
using System.Security.Authentication;
using System.Diagnostics.Eventing.Reader;
using System.ComponentModel.Design;

namespace braleLinAIR
{
    /// <summary>
    /// The namespace qualifies the SOAP messages and WSDL of every method below, and the binding
    /// declares WS-I Basic Profile 1.1 conformance.
    /// </summary>
    [WebService(Namespace = "http://selremex.com/bralelinair/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class braleLinAIR : System.Web.Services.WebService
    {
        public class repDrawer : drawer { }

        [WebMethod]
        public List<pdfPrintInfo> trxGetPDFReportList()
        {
            // The pending PDF print jobs come from the pdfPrintSQLList singleton and are returned
            // without filtering or sorting.
            List<pdfPrintInfo> reportPrintJobs = pdfPrintSQLList.Instance.retrieve();

            return reportPrintJobs;
        }

        [WebMethod]
        public List<string> trxGetCourtOrderPrinters()
        {
            // The dictionary is keyed by role, so the first non-empty value found for a role wins.
            // For example, if "collrPrinterName" is "A" and a later "collectorPrinterName" is "B",
            // Collector stays "A".
            Dictionary<string, string> printerNames = new Dictionary<string, string>();

            // get the system defaults if they have been set
            systemInfo sInfo = new systemInfo();

            // get the list of system values
            List<systemValue> systemInfo = sInfo.SystemConfigurationProperty;

            // cycle through the values looking for printer values
            foreach (systemValue value in systemInfo)
            {
                // Each role accepts both a short and a long setting name, and both map to the same
                // dictionary key. Names that match no case are ignored.
                switch (value.name)
                {
                    case "collrPrinterName":
                    case "collectorPrinterName":
                        if (value.value.Length > 0 && !printerNames.Keys.Contains("Collector"))
                            printerNames.Add("Collector", value.value);
                        break;
                    case "clrkPrinterName":
                    case "clerkPrinterName":
                        if (value.value.Length > 0 && !printerNames.Keys.Contains("Clerk"))
                            printerNames.Add("Clerk", value.value);
                        break;
                    case "assrPrinterName":
                    case "assessorPrinterName":
                        if (value.value.Length > 0 && !printerNames.Keys.Contains("Assessor"))
                            printerNames.Add("Assessor", value.value);
                        break;
                    default:
                        break;
                }
            }

            // The result always has exactly three entries, in the order Collector, Clerk,
            // Assessor. A role with no configured printer yields "", so callers can read the list
            // by position.
            List<string> results = new List<string>();

            results.Add(printerNames.Keys.Contains("Collector") ? printerNames["Collector"] : "");
            results.Add(printerNames.Keys.Contains("Clerk") ? printerNames["Clerk"] : "");
            results.Add(printerNames.Keys.Contains("Assessor") ? printerNames["Assessor"] : "");

            return results;
        }

        [WebMethod]
        public string trxCourtOrderReceipt(int courtID, string printer)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();

            // Log entries here use -1 as the id argument. If xrCourtReceipt throws, the exception
            // propagates and the completion entry below is never written.
            log.writeToLog(-1, LOGTYPES.DEBUG, String.Format("Began print of court order receipt {0} to printer ({1})", courtID, printer));

            tracxServ.xrCourtReceipt(courtID, printer);

            log.writeToLog(-1, LOGTYPES.DEBUG, String.Format("Completed print of court order receipt {0} to printer ({1})", courtID, printer));

            // The court ID is echoed back as text whatever printing produced.
            return courtID.ToString();
        }

        [WebMethod]
        public string trxReceiptEmail(int detailID, string email)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();

            // An empty path means no receipt PDF was produced for this detail. In that case the
            // method falls back to emailing the detail's tax statement.
            string receiptPath = tracxServ.printReceiptToPDF(detailID.ToString());

            if (receiptPath == "")
                return trxTaxStatementEmail(detailID, email);
            else
            {
                /** remove the PDF print job since we are not actually printing now **/
                pdfPrintSQLList.Instance.updateprinted(receiptPath);

                /** Call func to create or find the existing pdf document **/
                string fileName = tracxUtil.reportFileFromPath(receiptPath);

                /** Log to file **/
                log.writeToLog(-1,
                    string.Format("DID {0} RECEIPT printed to '{1}' (file path {3}), emailed to {2}", detailID, fileName, email, receiptPath));

                /** email the document **/
                return tracxUtil.email(email, fileName, Server.MapPath("").ToString(), "Duplicate Receipt", "emailStatement");
            }
        }

        /// <summary>
        /// Prints a receipt for a transaction and detail to the given printer, and returns the
        /// encoded report URL from the service.
        /// </summary>
        [WebMethod]
        public string trxReceipt(string transID, string detailID, int copies, string printer)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();

            /** Service needs at least one copy, so set a 1 if -1 given **/
            if (copies < 1)
                copies = 1;

            return encodeUrl(tracxServ.xrPrintReceipt(transID.ToString(), "", "", "", detailID, copies, printer));
        }

        [WebMethod]
        public string trxTaxStatementEmail(int detailID, string email)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();

            /** Get path of generated stmt **/
            /** pdf documents do NOT need URLEncodeUni2 applied because this is done at servie **/
            string stmtPath = tracxServ.xrTaxStatementSingle(detailID.ToString(), "");

            // The service returns the path URL-encoded. It is decoded here so the plain path is
            // used for the file lookup, the print-list update and the log entry.
            stmtPath = HttpUtility.UrlDecode(stmtPath);

            /** Call func to create or find the existing pdf document **/
            string fileName = tracxUtil.reportFileFromPath(stmtPath);

            pdfPrintSQLList.Instance.updateprinted(stmtPath);

            log.writeToLog(-1,
                            string.Format("DID {0} STATEMENT printed to '{1}' (file path {3}), emailed to {2}", detailID, fileName, email, stmtPath));

            /** email the document **/
            var result = tracxUtil.email(email, fileName, Server.MapPath("").ToString(), "Duplicate Tax Statement", "emailStatement");
            // The text returned by tracxUtil.email is both logged and returned to the caller.
            log.writeToLog(-1, result);
            return result;

        }

        [WebMethod]
        public bool trxUnpaidStatement(int detailID, string printer)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();

            // Prints the detail's statement to the named printer. The method reports true whenever
            // no exception escapes.
            string stmt = tracxServ.xrTaxStatementSingle(detailID.ToString(), printer);

            string stmtPath = tracxUtil.reportFileFromPath(stmt);

            return true;
        }

        [WebMethod]
        public bool trxUnpaidStatementByDate(int detailID, DateTime calcDate, string printer)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();

            // The statement is computed as of calcDate rather than the current date. True is
            // returned unless the service throws.
            tracxServ.xrPrintUnpaidStatement(detailID.ToString(), "", calcDate, printer); 

            return true;
        }

        [WebMethod]
        public string trxDelinquentOutlawed(string taxyear, DateTime cutoff)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();
            // The Outlawed Taxes report uses fixed options: a prior-years search with no fees,
            // interest or levee, the seal shown, and an empty override amount and district.
            bool hasFees = false, hasInterest = false, hasLevee = false;
            bool showACKRSeal = true;
            string overrideAmt = string.Empty;
            string district = string.Empty;
            return encodeUrl(tracxServ.xrDelinquentRep(taxyear, cutoff, SEARCH_TYPES.PriorYears, overrideAmt, district,
                                                       hasFees, showACKRSeal, hasInterest, hasLevee, "Outlawed Taxes", string.Empty));
        }

        [WebMethod]
        public string trxMerchantLicense(int detailID, string printer)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();

            // "system_default" is a placeholder that is replaced by the configured collector
            // printer. Unlike trxGetCourtOrderPrinters, the last non-empty matching value wins
            // here. If none is set, the literal "system_default" is passed on.
            if (printer == "system_default")
            {
                /** get the system defaults if they have been set **/
                systemInfo sInfo = new systemInfo();
                /** get the list of system values **/
                List<systemValue> systemInfo = sInfo.SystemConfigurationProperty;

                /** cycle through the values looking for printer values **/
                foreach (systemValue value in systemInfo)
                {
                    string name = value.name;
                    if (name == "collrPrinterName" || name == "collectorPrinterName")
                    {
                        if (value.value.Length > 0)
                            printer = value.value;
                    }
                }
            }

            return encodeUrl(tracxServ.xrMerchantLicenses("", detailID.ToString(), printer));
        }

        [WebMethod]
        public string trxOpenDrawerRep(drawer drawerInfo, string drawer, DateTime dateStart, string printer)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();
            // Only the drawer name, start date and printer reach the service.
            return encodeUrl(tracxServ.xrDrawerOpenRep(drawer, dateStart, printer));
        }

        [WebMethod]
        public string trxTaxSalePublication(DateTime calcDate, taxsalePublicationSettings settings)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();
            return encodeUrl(tracxServ.xrTaxSalePublication(calcDate, settings));
        }

        [WebMethod]
        public string trxTaxSaleBook(DateTime calcDate, decimal pubCost, string printer)
        {
            braleLinService.braleLinService tracxServ = new braleLinService.braleLinService();
            return encodeUrl(tracxServ.xrDelinquentTaxSaleRep(calcDate, pubCost, printer));
        }

        /// <summary>
        /// Percent-encodes only the file-name segment of a report URL. For a URL ending in "Tax
        /// Stmt.pdf", LocalPath yields that file name, UrlEncode gives "Tax+Stmt.pdf", and the "+"
        /// replacement makes "Tax%20Stmt.pdf", which is substituted back into the URL. An empty
        /// string is returned unchanged, and a string that is not an absolute URI makes new Uri
        /// throw.
        /// </summary>
        public string encodeUrl(string url)
        {
            if (url.Length == 0)
                return url;
            //encode the last part of the URL (not the domain) to handle spaces and other illegal char
            Uri unencoded = new Uri(url);

            string localPath = Path.GetFileName(unencoded.LocalPath);
            string encodedPath = HttpUtility.UrlEncode(localPath);

            // avoid Url.Encode not encoding %20
            encodedPath = encodedPath.Replace("+", "%20");
            
            return url.Replace(localPath, encodedPath);
        }
    }
} 
