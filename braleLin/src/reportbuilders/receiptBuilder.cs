/*
 * Loads a receipt for a transaction, account or detail and lays it out with a page renderer chosen
 * from app settings. It then sends the result to a named printer or writes it as a PDF, and
 * returns the path of what was produced. The receiptBuilder constructor fetches the data once and
 * splits its details by account type. printReport then prints the whole receipt, or, when both
 * tray settings exist, prints real, personal and other details as three separate outputs. Each
 * print pass may also build merchant license pages, and when PIA items exist it hands them to
 * PIAstatementBuilder, whose path then replaces the receipt's.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Web;
using System.Linq;
using System.Configuration;
using MelriRia;
using System.Data;
using braleLin.generic;
using DevExpress.XtraPrinting;
using braleLin.renderer;
using braleLinService;
using Collector.DataContracts;
namespace braleLin.reportbuilders
{
    /// <summary>
    /// Carries the lookup keys and output options for one receipt; the constructor starts every
    /// string empty, with one copy and a TRANSID search, and receiptBuilder's constructor turns any
    /// nulls assigned later back into empty strings.
    /// </summary>
    public class receiptParameters
    {
        public string transID;
        public string acctID; // Real estate account number or levee district id
        public string acctType;
        public string taxyear;
        public string detailID;
        public MelriRia.SEARCH_TYPES searchtype;
        /// <summary>
        /// Empty means the receipt goes to a PDF file; a name containing cloudprintername is turned
        /// into a drawer name when virtualcloudprinters is on.
        /// </summary>
        public string printer;
        /// <summary>
        /// generateMerchantLicenses overwrites this from the collrPrinterName system setting
        /// whenever any detail qualifies for a merchant license, so a value set by the caller does
        /// not survive that case.
        /// </summary>
        public string merchantLicensePrinter;
        public int copies;
        /// <summary>
        /// Passed as the title to PIAstatementBuilder when PIA items are printed.
        /// </summary>
        public string piaReportTitle;

        public receiptParameters()
        {
            transID = acctID = acctType = taxyear = detailID = "";
            piaReportTitle = "Receipt";
            searchtype = SEARCH_TYPES.TRANSID;

            this.printer = "";
            merchantLicensePrinter = "";
            copies = 1; // copies matter only if there is a printer to print to.
        }
    }

    public class receiptBuilder
    {
        /// <summary>
        /// Full receipt as loaded; the next three fields hold subsets of its details split by
        /// account type, and printReport picks between the whole and the subsets.
        /// </summary>
        private receipt receiptData;
        private receipt realReceiptData;
        private receipt persReceiptData;
        private receipt otherReceiptData;
        private piaReceipt piaReceiptData;
        private receiptParameters rparams;

        /// <summary>
        /// Both file fields are overwritten on every private printReport call, so getFilePath
        /// reports the last output, which in the split-tray case is the Misc one.
        /// </summary>
        private string _filename;
        private string _filenameandpath;
        /// <summary>
        /// Reset to null at the start of each print pass and left null when the data passed in has
        /// no details.
        /// </summary>
        private IreceiptReport report = null;

        public string getFilePath => _filenameandpath;

        /// <summary>
        /// Read once when the type is first used; a CloudPrinting value that is not "true" or
        /// "false" makes bool.Parse throw during type initialization.
        /// </summary>
        public static bool virtualcloudprinters = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("CloudPrinting") ? bool.Parse(System.Configuration.ConfigurationManager.AppSettings["CloudPrinting"]) : false;
        /// <summary>
        /// Prefix stripped from rparams.printer to get the drawer name, e.g. "Cloud Printing Drawer
        /// 3" becomes "3".
        /// </summary>
        public static string cloudprintername = "Cloud Printing Drawer ";

        /// <summary>
        /// Leaves rparams and all receipt data null.
        /// </summary>
        public receiptBuilder()
        {
            rparams = null;
        }

        public receiptBuilder(receiptParameters receiptparams)
        {
            rparams = receiptparams;

            // Nulls become "" because getReportFilename and the file naming compare these fields
            // against "" and read their lengths.
            if (rparams.detailID == null)
            {
                rparams.detailID = "";
            }

            if (rparams.acctID == null)
            {
                rparams.acctID = "";
            }

            if (rparams.taxyear == null)
            {
                rparams.taxyear = "";
            }

            if (rparams.acctType == null)
            {
                rparams.acctType = "";
            }

            // A copy count of 0 or -3 becomes 1, so every renderer's copy loop runs at least once.
            rparams.copies = System.Math.Max(1, rparams.copies);

            _filename = "";

            receiptData = new receipt();


            int iTransId = -1;
            // A numeric transID is looked up through sqlCollector.GetRegularBillTransId; a
            // non-numeric or null transID skips the lookup and yields -1.
            var regularTransId = Int32.TryParse(rparams.transID, out iTransId) ? GetRegularBillTransIDForPIABill(iTransId) : -1;

            // Only a positive id from the lookup replaces transID for loading; otherwise the
            // caller's transID is used unchanged.
            if (regularTransId > 0)
            {
                receiptData.getReceipt(regularTransId.ToString(), rparams.acctID, rparams.acctType, rparams.taxyear, rparams.detailID);
            }
            else
            {
				receiptData.getReceipt(rparams.transID, rparams.acctID, rparams.acctType, rparams.taxyear, rparams.detailID);
            }

            realReceiptData = new receipt();
            // REAL details go to one subset and PP details to the next; the third subset takes
            // everything else, such as MISC and LEVEE.
            realReceiptData.details = receiptData.details.Where(x => x.acctType == ACCT_TYPES.REAL).ToList();

            persReceiptData = new receipt();
            persReceiptData.details = receiptData.details.Where(x => x.acctType == ACCT_TYPES.PP).ToList();

            otherReceiptData = new receipt();
            otherReceiptData.details = receiptData.details.Where(x => x.acctType != ACCT_TYPES.PP && (x.acctType != ACCT_TYPES.REAL)).ToList();

            // Built from the caller's transID, not the id returned by the lookup.
            piaReceiptData = new piaReceipt(rparams.transID, rparams.acctID, rparams.taxyear, rparams.detailID);

        }

        private int GetRegularBillTransIDForPIABill(int piaTransID)
        {
            return MelriRia.sqlCollector.GetRegularBillTransId(piaTransID);
        }

        /// <summary>
        /// Picks the identifier by precedence detailID, then acctID plus taxyear, then transID;
        /// e.g. prefix "real", no detailID and acctID "123" gives "realReceipt 123 " followed by
        /// the tax year, before tracxUtil.reportFilename processes it.
        /// </summary>
        private string getReportFilename(string prefix)
        {
            string id = "";
            if (rparams.detailID != "")
            {
                id = rparams.detailID;
            }
            else if (rparams.acctID != "")
            {
                id = rparams.acctID + " " + rparams.taxyear;
            }
            else if (rparams.transID != "")
            {
                id = rparams.transID;
            }
            return tracxUtil.reportFilename(string.Format("{0}Receipt {1}", prefix, id));

        }


        /// <summary>
        /// Returns the path of the produced output, several paths joined together in the split-tray
        /// case, or "" when there is nothing to print.
        /// </summary>
        public string printReport(string path = "")
        {
            // Returns early when the receipt is null, the PIA items list is null, or both the
            // receipt details and the PIA items are empty.
            if (receiptData == null || piaReceiptData.piaItems == null || (receiptData?.details?.Count == 0 && piaReceiptData?.piaItems.Count == 0 ))
            {
                return "";
            }

            // Both tray settings must be present to split the receipt; if either is missing, the
            // whole receipt prints as one output.
            if (ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PRINT_TRAY_FOR_PERSONAL) &&
                ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PRINT_TRAY_FOR_REAL))
            {
                int personalPaperSource = 0;
                int realPaperSource = 0;
                // If parsing fails the error is logged and printing continues; a tray already
                // parsed keeps its value and the other stays 0.
                try
                {
                    personalPaperSource = int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PRINT_TRAY_FOR_PERSONAL]);
                    realPaperSource = int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PRINT_TRAY_FOR_REAL]);
                }
                catch (Exception)
                {
                    MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Could not parse printPersonalStatementsTray or printRealStatementsTray from appsettings as an integer when printing receipt!");
                }
                
                // The three passes run in this order and their returned paths are concatenated
                // with no separator; the Misc pass always uses tray 0.
                return printReport(realReceiptData, path, "real", realPaperSource) +
                    printReport(persReceiptData, path, "pers", personalPaperSource) +
                    printReport(otherReceiptData, path, "Misc", 0);
            }

            return printReport(receiptData, path);
        }

        /// <summary>
        /// Builds one report from data, sends it to a printer or a PDF, adds merchant licenses if
        /// configured, and returns either the report path or the PIA statement path.
        /// </summary>
        private string printReport(receipt data, string path = "", string prefix = "", int paperSourceTray = 0)
        {

            _filename = getReportFilename(prefix);

            report = null;
            // With no path, the file is placed under the web application root through the current
            // HttpContext; otherwise path is joined to the file name directly, so it needs its own
            // trailing separator.
            if (path == "")
            {
                _filenameandpath = HttpContext.Current.Server.MapPath("~/" + _filename);  // added  to put reports at specified directory
            }
            else
            {
                _filenameandpath = path + _filename;
            }
            var reportpath = tracxUtil.reportPath(_filename);


            // Missing settings mean false; a present but non-boolean value makes bool.Parse throw.
            var settingExists = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_REPRINT_MERCHANT_WITH_RECEIPT);
            var printMerchantWithReceipt = settingExists ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_REPRINT_MERCHANT_WITH_RECEIPT]) : false;

            var settingUseMerchantWithTearoff = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF);
            var printMerchantWithTearoff = settingUseMerchantWithTearoff ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF]) : false;

            var reportType = "Receipt";
            var cloudprinter = data.drawer;

            if (data?.details?.Count > 0)
            {
                // Only the first detail's payment date is checked: if it is more than 5 minutes
                // old, the title says Reprint and the drawer is cleared, so it is not sent to the
                // cloud drawer again.
                if (data?.details[0]?.datePd < DateTime.Now.AddMinutes(-5))
                {
                    reportType = "Reprint";
                    cloudprinter = "";
                }
            }

            // A cloud drawer printer name overrides the drawer and empties rparams.printer, which
            // sends this pass down the PDF branch below; because rparams is shared, later passes
            // see the emptied printer too.
            if (virtualcloudprinters)
            {
                if (rparams.printer.Contains(cloudprintername))
                {
                    cloudprinter = rparams.printer.Replace(cloudprintername, "");
                    rparams.printer = "";
                }
            }


            // ReceiptType values Quadavex and Sylatra come only from the explicit ReceiptType
            // setting; Quadavex uses the tearoff layout.
            var receiptType = getReceiptType();

            if (data?.details.Count > 0)
            {
                switch (receiptType)
                {
                    case "thirdpagelandscape":
                        report = new receiptLandscape(data, rparams);
                        break;
                    case "thirdpage":
                        report = new receiptThirdPage(data, rparams);
                        break;
                    case "fullpage":
                        report = new receiptFullpage(data, rparams);
                        break;
                    case "fullpagetearoff":
                        report = new receiptFullpageTearoff(data, rparams);
                        break;
					case "Quadavex":
						report = new receiptFullpageTearoff(data, rparams);
						break;
					case "Sylatra":
                        report = new receiptFullpageSylatra(data, rparams);
                        break;
                    default:
                        throw new Exception($"Trying to print a receipt that is not 1/3 page, full page, landscape or full page with tearoff? ({receiptType})");
                }
            } 

            // Built after the receipt report and before the printer check at the merchant output
            // step, because generateMerchantLicenses sets rparams.merchantLicensePrinter, which
            // decides where the licenses go.
            XtraReport merchantLicensesReport = null;
            if (printMerchantWithReceipt)
            {
                merchantLicensesReport = generateMerchantLicenses(printMerchantWithTearoff);
            }


            // A named printer is used only when a report was built; otherwise a PDF is written,
            // with the drawer passed in pdfPrintInfo.
            if (report != null && rparams.printer.Length > 0)
            {
                printer pprinter;
                pprinter = new printer(report?.getReport(), "", false, rparams.printer, paperSourceTray);
            }
            else
            {
                // The title uses the same precedence as the file name, e.g. "Reprint Trans #55"
                // for an old payment looked up only by transaction.
                var docTitle = rparams?.detailID?.Length > 0 ? "#" + rparams.detailID
                        : rparams.acctID?.Length > 0 ? "Acct " + rparams.acctID + " " + (rparams.taxyear != null ? rparams.taxyear : "")
                        : "Trans #" + rparams.transID;

                var pdfp = new pdfPrintInfo(_filenameandpath, reportpath, String.Format("{0} {1}", reportType,  docTitle), cloudprinter);

                printer pprinter;
                pprinter = new printer(report?.getReport(), _filenameandpath, false, pdfp);
            }



            if (merchantLicensesReport != null)
            {
                // With no license printer configured, the licenses are written to a Merchant
                // Licenses PDF under the application root.
                if (rparams.merchantLicensePrinter.Length == 0)
                {
                    var printer1 = new printer(merchantLicensesReport, HttpContext.Current.Server.MapPath(tracxUtil.reportFilename("Merchant Licenses")));
                }
                else
                {
                    var printer1 = new printer(merchantLicensesReport, false, rparams.merchantLicensePrinter);
                }
            }


            // Check for PIA ...
            if (piaReceiptData?.piaItems != null)
            {
                // Any PIA items make this pass return the PIA statement's path instead of the
                // receipt's reportpath.
                if (piaReceiptData?.piaItems.Count > 0)
                {
                    PIAstatementBuilder pb;
                    if (rparams.transID.Length > 0)
                    {
                        pb = new PIAstatementBuilder(ref piaReceiptData, rparams.copies, rparams.piaReportTitle, rparams.printer, rparams.transID);
                    }
                    else
                    {
                        // no trans id
                        pb = new PIAstatementBuilder(ref piaReceiptData, rparams.copies, rparams.piaReportTitle, rparams.printer, "");
                    }
                    return pb.getReportPath();
                }
            }

            return reportpath;
        }

        /// <summary>
        /// Scans the full receiptData, not the subset passed to printReport, and returns null when
        /// no detail carries a merchant license or a merchant misc item.
        /// </summary>
        private XtraReport generateMerchantLicenses(bool useMerchantLicenseWithTearoff)
        {
            XtraReport merchantLicensesReport = null;
            var miscTypes = sqlCollector.getMiscTypes();
            int merchanctLicenceMiscTypeID = -1;
            try
            {
                // The merchant misc type is the first whose description, upper-cased, starts with
                // "MERCH"; if none matches or the lookup throws, -1 is used, which matches no misc
                // item.
                merchanctLicenceMiscTypeID = miscTypes.FirstOrDefault(x => x.desc.ToUpper().StartsWith("MERCH"))?.id ?? -1;
            }
            catch (Exception exc)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, exc.ToString());
            }
            // A detail qualifies if merch is above 0 or any of its misc items has the merchant
            // type id.
            if (receiptData.details.Exists(x => x.merch > 0) || receiptData.details.Exists(x => x.mItem?.Exists(w => w.miscID == merchanctLicenceMiscTypeID) ?? false))
            {
                merchantLicensesReport = new XtraReport();
                merchantLicensesReport.CreateDocument();
                systemInfo system = new systemInfo();

                rparams.merchantLicensePrinter = system.SystemConfigurationProperty.FirstOrDefault(x => x.name == "collrPrinterName")?.value ?? "";
                
                foreach (var rec in receiptData.details)
                {
                    if (rec.merch == 0 && rec.mItem?.Exists(x => x.miscID == merchanctLicenceMiscTypeID) != true)
                    {
                        // if it doesn't have a merchant license or a merchant misc item, don't print it. 
                        continue;
                    }

                    // Only the first page of each detail's license document is added to the
                    // combined report.
                    if (useMerchantLicenseWithTearoff)
                    {
                        var merchantrenderer = new ZalnenexMerchantLicense(rec, system);
                        merchantrenderer.CreateDocument();
                        merchantLicensesReport.Pages.Add(merchantrenderer.Pages[0]);
                    }
                    else
                    {
                        var merchantrenderer = new WeldaniaMerchantLicense(rec, system);
                        merchantrenderer.CreateDocument();
                        merchantLicensesReport.Pages.Add(merchantrenderer.Pages[0]);
                    }
                }
            }

            return merchantLicensesReport;
        }

        /// <summary>
        /// Maps app settings to a layout key; an explicit ReceiptType setting is returned as is,
        /// even if printReport's switch rejects it.
        /// </summary>
        private string getReceiptType()
        {
            if (ConfigurationManager.AppSettings.AllKeys.Contains("ReceiptType"))
            {
                return ConfigurationManager.AppSettings["ReceiptType"];
            }

            var settingFullPage = ConfigurationManager.AppSettings.AllKeys.Contains("fullPageReceipt");
            var fullPageReceipt = settingFullPage ? bool.Parse(ConfigurationManager.AppSettings["fullPageReceipt"]) : false;

            var settingFullPageStatement = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_FULL_PAGE_STATEMENT_WITH_TEAROFF);
            var fullPageStatement = settingFullPageStatement ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_FULL_PAGE_STATEMENT_WITH_TEAROFF]) : false;

            var settingLandscape = ConfigurationManager.AppSettings.AllKeys.Contains("landscapeReceipt");
            // landscapeReceipt counts as set only when its value parses to 1; any other number
            // counts as off, and a non-number throws.
            var landscapeReceipt = settingLandscape ? (int.Parse(ConfigurationManager.AppSettings["landscapeReceipt"]) == 1) : false;

            var thirdpageReceipt = (!fullPageReceipt && !fullPageStatement && !landscapeReceipt);

            // Precedence when several flags are set: fullPageReceipt, then the tearoff statement,
            // then landscape; with none set the result is thirdpage.
            if (fullPageReceipt)
            {
                return "fullpage";
            }
            else if (fullPageStatement)
            {
                return "fullpagetearoff";
            }            
            else if (landscapeReceipt)
            {
                return "thirdpagelandscape";
            }
            else if (thirdpageReceipt)
            {
                return "thirdpage";
            }
            return "unknown"; 
        }

    }
}
