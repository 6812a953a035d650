/*
 * Loads tax statement data for the given parameters, renders it to PDF and returns the path of the
 * result. The constructor fetches all details once into tax. When both paper tray settings exist,
 * it also splits the details into real, personal and other subsets. printReport() either prints
 * each non-empty subset as its own file on its own tray, or prints the whole set as one file. The
 * private overload names the file, uses getStatementType to pick a layout class, can send a single
 * statement to a named printer, and then renders the PDF; the last layout it builds stays in
 * report.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Web;
using System.Linq;
using braleLin.generic;
using braleLin.reportbuilders;
using System.Configuration;
using MelriRia;


namespace braleLin.reportbuilders
{
    public class taxStatementBuilder
    {
        /// <summary>
        /// Holds every detail that getTaxStatementCourtOrder returns for the parameters, and is the
        /// source for the three subsets.
        /// </summary>
        private taxStatement tax = null;
        private taxStatementParameters taxparams = null;
        /// <summary>
        /// realStatements, persStatements and otherStatements are set only when both tray settings
        /// exist, which is the same test printReport() makes before it reads them.
        /// </summary>
        private taxStatement realStatements = null;
        private taxStatement persStatements = null;
        private taxStatement otherStatements = null;
        /// <summary>
        /// Each call of the private printReport overwrites this, so after a split print it holds
        /// the name of the last subset printed.
        /// </summary>
        private String filename=null;
        private ItaxStatementReport report = null;
        
        /// <summary>
        /// This constructor leaves taxparams null and loads no data, while the other members read
        /// both, so they need the parameterised constructor.
        /// </summary>
        public taxStatementBuilder() 
        {
            taxparams = null;
        }

        public taxStatementBuilder(taxStatementParameters taxstatementparams)
        {
            taxparams = taxstatementparams;
            filename = "";

            //get all the data ...needed to print
            tax = new taxStatement();
            tax.getTaxStatementCourtOrder(taxparams.taxyear, taxparams.searchtype, taxparams.startingStatement, taxparams.endingStatement, taxparams.sortByParcel, taxparams.lenderCode, 
                taxparams.courtOrderStatements, taxparams.singleDetailID, taxparams.entityList, taxparams.owesOnlyCitySticker, taxparams.calcDate,taxparams.includePIA);

            if (ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PRINT_TRAY_FOR_PERSONAL)
                && ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PRINT_TRAY_FOR_REAL))
            {
                // The three filters do not overlap and together cover every detail: REAL, PP, and
                // anything else such as levee items. Each statement therefore goes into exactly
                // one file.
                realStatements = new taxStatement() { details = tax.details.Where(x => x.acctType == ACCT_TYPES.REAL).ToList() };
                persStatements = new taxStatement() { details = tax.details.Where(x => x.acctType == ACCT_TYPES.PP).ToList() };
                otherStatements = new taxStatement() { details = tax.details.Where(x => x.acctType != ACCT_TYPES.PP && x.acctType != ACCT_TYPES.REAL).ToList() };

            }
        }

        private String getReportFilename(out String suffix)
        {
            suffix = "";
            // The suffix is chosen in this order: a single detail ID, then a lender code, then the
            // whole run when both bounds are -1, then the statement range. The range bounds are
            // shown one-based, so start 0 and end 9 give "1-10".
            if (taxparams.singleDetailID != "")
            {
                suffix = taxparams.singleDetailID;
            }
            else if (taxparams.lenderCode.Length > 0)      // single lender
            {
                // For a tax-code search the lender code is used alone, without the word "Lender ".
                if (taxparams.searchtype != SEARCH_TYPES.TAXCODE)
                    suffix = "Lender " + taxparams.lenderCode;
                else
                    suffix += taxparams.lenderCode;
            }
            else if ((taxparams.startingStatement == -1) && (taxparams.endingStatement == -1))
            {
                suffix = "ALL";
            }
            else
            {
                suffix = string.Format("{0}-{1}", taxparams.startingStatement + 1, taxparams.endingStatement + 1);
            }

            // The bare suffix also goes back through the out parameter, and the caller uses it for
            // the document title and for subset names.
            return galvomexUtil.reportFilename(string.Format("Tax Statement {0}", suffix));
        }

        public String printReport()
        {
            if (ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PRINT_TRAY_FOR_PERSONAL)
                && ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PRINT_TRAY_FOR_REAL))
            {
                // If either value fails to parse, the error is logged and printing continues; any
                // value not yet parsed stays 0, which is also the tray passed for the other
                // subset.
                int persPaperTray=0, realPaperTray=0;
                try
                {
                    persPaperTray = int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PRINT_TRAY_FOR_PERSONAL]);
                    realPaperTray = int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PRINT_TRAY_FOR_REAL]);
                } catch (Exception)
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Could not parse printPersonalStatementsTray or printRealStatementsTray from appsettings as an integer when printing receipt!");
                }
                // Collects each subset's PDF path in the order real, personal, other, with nothing
                // between them; an empty subset adds nothing.
                string fileNames = "";

                if (realStatements.details.Count > 0)
                {
                    fileNames += printReport(realStatements, "real", realPaperTray);
                }
                if (persStatements.details.Count > 0)
                {
                    fileNames+= printReport(persStatements, "pers", persPaperTray);
                }
                if (otherStatements.details.Count > 0)
                {
                    fileNames+= printReport(otherStatements, "Misc", 0);
                }
                return fileNames;
            } else
            {
                // Without both tray settings, the whole set goes to one file with no prefix and
                // tray 0.
                return printReport(tax, "", 0);
            }
        }

        private String printReport(taxStatement data, String prefix = "", int paperSourceTray = 0)
        {
            taxStatement tax = data;
            // A null or empty detail list returns an empty string and builds no layout, so report
            // keeps its previous value.
            if (tax.details == null || tax?.details?.Count == 0)
            {
                return "";
            }

            string suffix = "";
            // The name comes from the parameters and, for a subset, its prefix, and is kept in the
            // filename field.
            filename = getReportFilename(out suffix);
            // With a prefix the name is rebuilt: prefix "real" and suffix "ALL" give "Tax
            // Statement real ALL", which is then passed to reportFilename.
            if (prefix != "")
                filename = galvomexUtil.reportFilename(string.Format("Tax Statement {0} {1}", prefix, suffix));

            // fileNoPath maps the filename under the web application root and needs a live
            // HttpContext; pdfFilename is the path returned to the caller.
            string fileNoPath = System.Web.HttpContext.Current.Server.MapPath("~/" + filename);
            string pdfFilename = galvomexUtil.reportPath(filename);

            // Lowercased so that the configured value matches the case labels whatever its casing.
            string reportType = getStatementType().ToLower();

            // When the setting is present it must parse as a boolean or bool.Parse throws; when it
            // is absent the value is false.
            bool useMerchantLicenseWithTearoff = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF) ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF]) : false;
            
            // Any non-empty lender code puts the layouts into lender mode.
            bool lenderTaxStatement = taxparams.lenderCode.Length > 0;

            // Build PDF document.....
            switch (reportType)
            {
                case "thirdpage":
                    report = new taxStatementThirdPage(tax);
                    break;
                case "thirdpagelandscape":
                    report = new taxStatementThirdPageLandscape(tax, lenderTaxStatement);
                    break;
                case "fullpage":
                    report = new taxStatementFullpage(tax, lenderTaxStatement);
                    break;
                case "quadavex":
                    report = new taxStatementQuadavex(tax, useMerchantLicenseWithTearoff, lenderTaxStatement);
                    break;
                case "fullpagetearoff":
                    report = new taxStatementFullpageTearoff(tax, useMerchantLicenseWithTearoff, lenderTaxStatement);
                    break;
                case "fullpagenotearoff":
                    report = new taxStatementFullpageTearoff(tax, useMerchantLicenseWithTearoff, lenderTaxStatement, true);
                    break;
                // Any type string without a case above is logged and rendered as full page with
                // tearoff.
                default:
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "taxStatementBuilder did not have a valid reportType value, fell back to Zalnenex / fullpage with tearoff");
                    report = new taxStatementFullpageTearoff(tax, useMerchantLicenseWithTearoff, lenderTaxStatement);
                    break;
            }

            // The title uses the suffix without the prefix, so all split files get the same title.
            pdfPrintInfo printpackage = new pdfPrintInfo(fileNoPath, pdfFilename, string.Format("Tax Statement {0}", suffix));

            // The named-printer step runs only for a single detail ID that also has a printer
            // name; every call still renders the PDF below.
            if (taxparams.singleDetailID.Length > 0)
            {
                if (report != null && taxparams.printerName.Length > 0)
                {   // if individual document, print to named printer BEFORE rendering to pdf
                    printer prnt = new printer(report?.getReport(), "", false, taxparams.printerName, paperSourceTray);
                }
            }
            printer p = new printer(report?.getReport(), fileNoPath, false, printpackage);
            return pdfFilename;
        }

        /// <summary>
        /// The type is chosen in this order: SingleStatementType, only for a single detail ID; then
        /// StatementType; then the two boolean settings, where thirdPageStatement wins over the
        /// tearoff setting and "fullpage" is the fallback. A boolean setting that is present but
        /// not "true" or "false" makes bool.Parse throw.
        /// </summary>
        private string getStatementType()
        {
            if ((taxparams.singleDetailID.Length > 0) && (ConfigurationManager.AppSettings.AllKeys.Contains("SingleStatementType")))
            {
                return ConfigurationManager.AppSettings["SingleStatementType"];
            }
            else if (ConfigurationManager.AppSettings.AllKeys.Contains("StatementType"))
            {
                return ConfigurationManager.AppSettings["StatementType"];
            }
            else
            {
                bool thirdPageStatement = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageStatement") ? bool.Parse(ConfigurationManager.AppSettings["thirdPageStatement"]) : false;
                bool useTearOffStatements = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_FULL_PAGE_STATEMENT_WITH_TEAROFF) ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_FULL_PAGE_STATEMENT_WITH_TEAROFF]) : false;

                if (thirdPageStatement)
                    return "thirdpage";
                else if (useTearOffStatements)
                    return "tearoff";
                else
                    return "fullpage";
            }
        }
    }
}
