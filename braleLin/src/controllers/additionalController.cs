/*
 * Web API endpoints that build delinquent tax notice, merchant license and tax statement export
 * outputs, return the data behind them, list the reports table and query stored print records.
 * Each print endpoint calls its matching data endpoint directly as an ordinary method, binds the
 * result to a DevExpress report, and passes that report with a pdfPrintInfo to printer. It then
 * returns the path from tracxUtil.reportPath. Data endpoints read the posted ReportObject by
 * position, so each one needs particular fields and array entries filled. In the delinquent notice
 * endpoints each failure is logged and swallowed, so those calls return a path whether or not
 * anything was produced. The archive endpoints create a PersistenceFactory on every call and read
 * print records through its PrintInfo DAO.
 */
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using RTFLib;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Web.Hosting;
using System.Web.Http;
using Collector.DataAccess.MySql;
using MelriRia;
using braleLin.controllerModels;
using braleLin.generic;
using braleLin.Models;
using braleLinService;
using static System.Net.Mime.MediaTypeNames;

namespace braleLin.controllers {
	/// <summary>
	/// api/additional controller. 
	/// </summary>
	public class additionalController : ApiController {

		//--- Private Variables -------------------------------------------------------------------------------------------------------
		private string path = ConfigurationManager.AppSettings.AllKeys.Contains("reportsPath") ? ConfigurationManager.AppSettings["reportsPath"] : "";

		//===============================================================================
		//
		//  Delinquent Notice Report
		//      Printing on TDC Laser
		//
		//===============================================================================
		/// <summary>
		/// Print Delinquent Tax Notice
		///  - With accumulative costs
		///  - This report is printed on the laser
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/delinquentNotice")]
		[HttpPost]
		public string xrDelinquentNoticeRep([FromBody] ReportObject report)
		{
			// unpack report object
			DateTime date = report.dateOne;
			SEARCH_TYPES tDoctype = report.type;
			decimal lcPubCost = report.pubCost;

			// get data
			delinquentNotice rep = getDelinquentNoticeRepData(report);

			// creat third page 
			// Get page one report
			string filename = tracxUtil.reportFilename("Delinquent_Tax_Notice", tDoctype);
			// fName is where the file is written. rName comes from the bare filename and is what
			// the caller gets back.
			string fName = path + filename;
			string rName = tracxUtil.reportPath(filename);

			try
			{
				// Built with the posted pubCost. Before this, the data call has already run
				// filterNoticesAddPubcostAndSum with the flag taken from additionalBooleans[1].
				var datasource = rep.createListOfDelinquentNoticeItemForThirdPageRep(lcPubCost);

				// These layout values default to 0, 0 and 366 when the settings are missing. A
				// setting that is present but not numeric makes int.Parse throw. The catch below
				// logs that, and rName is still returned.
				int topmargin = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentTopMargin") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentTopMargin"]) : 0;
				int leftmargin = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentLeftMargin") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentLeftMargin"]) : 0;
				int height = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentTotalHeight") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentTotalHeight"]) : 366;

				delinquentNoticeThirdPage report3 = new delinquentNoticeThirdPage(topmargin, leftmargin, height);
				report3.DataSource = datasource;

                // For tDoctype ALL the title reads "ALL Delinquent Notice " followed by dateOne in
                // MM/dd/yyyy form.
                pdfPrintInfo pdfInfo = new pdfPrintInfo(fName, rName, string.Format("{0} Delinquent Notice {1}", tDoctype.ToString(), date.ToString("MM/dd/yyyy")));

                // Only the constructor is called and the instance is not kept, so any output comes
                // from the construction itself.
                printer pr = new printer(report3, fName, false, pdfInfo);
            } catch (Exception ex)
			{
				// The message records how many notices rep held when rendering failed. That count
				// may be from a partly filled rep, because the data steps also swallow their
				// errors.
				log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to create delinquient notice report. Number of notices to be included is " + rep.details.Count.ToString() + " Error is: " + ex.Message);
			}

			// Returned whether or not rendering succeeded, so the caller cannot tell from it alone
			// that the file exists.
			return rName;
		}//...end method






		/// <summary>
		/// Download the Delinquent Notice Report Data
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/delinquentNotice/data")]
		[HttpPost]
		public delinquentNotice getDelinquentNoticeRepData(ReportObject report)
        {
			DateTime date = report.dateOne;
			DateTime lcNoticeFinalPymtDate = report.dateTwo;
			SEARCH_TYPES tDoctype = report.type;
			// additionalBooleans needs at least two entries. Entry [0] turns on the
			// filterTaxSaleNotices step and [1] is the flag passed with pubCost. This indexing
			// happens outside any try, so a shorter array fails the request before any data is
			// read.
			bool lsRealEstateOnly = report.additionalBooleans[0];
			decimal lcPubCost = report.pubCost;
			bool lsUsePubCost = report.additionalBooleans[1];

			// The incoming value is relabelled as UTC, whatever its kind, and then converted to
			// server local time. For example, 12:00 becomes 07:00 on a server at UTC-5.
			lcNoticeFinalPymtDate = DateTime.SpecifyKind(lcNoticeFinalPymtDate, DateTimeKind.Utc);
			lcNoticeFinalPymtDate = lcNoticeFinalPymtDate.ToLocalTime();

			bool include = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentNotice") ? bool.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentNotice"]) : false;

			// delinquent list
			delinquentNotice rep = new delinquentNotice();

			//---Get Delinquent Notice ---------------------------------------------------------------------------------
			try
			{
				// Each step below runs in its own try. A failure is logged, and the later steps
				// still run on whatever rep holds at that point. No failure reaches the caller.
				rep.getDelqNotice(date, tDoctype, false, false);

			} catch (Exception ex)
			{
				log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + tDoctype.ToString() + " delinquent accounts. Error is: " + ex.Message);
			}

			//--------------------------------------------------------------------------------
			// see if to include pubcost
			if (lsUsePubCost)
			{
				try
				{
					rep.filterNoticesAddPubcostAndSum(lcPubCost, true);
				}
				catch (Exception ex)
				{
					log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + tDoctype.ToString() + " delinquent accounts with pubcost included. Error is: " + ex.Message);
				}
			}
			else
			{

				try
				{
					rep.filterNoticesAddPubcostAndSum(lcPubCost, false);
				}
				catch (Exception ex)
				{
					log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + tDoctype.ToString() + " delinquent accounts with 0 pubcost included. Error is: " + ex.Message);
				}


			}



			// do this after the delinquent list. It does an update
			if (lsRealEstateOnly)
			{
				try
				{
					rep.filterTaxSaleNotices();
				} catch (Exception ex)
				{
					log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + tDoctype.ToString() + " delinquent accounts for tax sale only. Error is: " + ex.Message);
				}
			}

			// rep is returned after all steps, possibly only partly filled if a step threw.
			return rep;
		}//...end method







		/// <summary>
		/// Print Delinquent Tax Notice
		///  - With accumulative costs
		///  - This report is printed on the laser
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/delinquentNotice/Real")]
		[HttpPost]
		public string xrRealEstateDelinquentNoticeRep([FromBody] ReportObject report)
		{
			// unpack report object
			DateTime date = report.dateOne;
			DateTime lcNoticeFinalPymtDate = report.dateTwo;
			decimal lcPubCost = report.pubCost;

			// get data
			delinquentNotice rep = getRealEstateDelinquentNoticeRepData(report);

			// creat third page 
			// Get page one report
			string filename = tracxUtil.reportFilename("Delinquent_Tax_Notice");
			// Unlike the typed endpoint, this file name carries no document type.
			string fName = path + filename;
			string rName = tracxUtil.reportPath(filename);

			try
			{
				var datasource = rep.createListOfDelinquentNoticeItemForThirdPageRep(lcPubCost);

				int topmargin = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentTopMargin") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentTopMargin"]) : 0;
				int leftmargin = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentLeftMargin") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentLeftMargin"]) : 0;
				int height = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentTotalHeight") ? int.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentTotalHeight"]) : 366;

				delinquentNoticeThirdPage report3 = new delinquentNoticeThirdPage(topmargin, leftmargin, height);
				report3.DataSource = datasource;

				// The title always uses ALL, which matches the type the data method forces.
				pdfPrintInfo pdfInfo = new pdfPrintInfo(fName, rName, string.Format("{0} Delinquent Notice {1}", SEARCH_TYPES.ALL.ToString(), date.ToString("MM/dd/yyyy")));

				printer pr = new printer(report3, fName, false, pdfInfo);
			}
			catch (Exception ex)
			{
				log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to create delinquient notice report. Number of notices to be included is " + rep.details.Count.ToString() + " Error is: " + ex.Message);
			}

			return rName;
		}


		/// <summary>
		/// Print Delinquent Tax Notice
		///  - With accumulative costs
		///  - This report is printed on the laser
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/delinquentNotice/Real/data")]
		[HttpPost]
		public delinquentNotice getRealEstateDelinquentNoticeRepData(ReportObject report)
        {
			DateTime date = report.dateOne;
			DateTime lcNoticeFinalPymtDate = report.dateTwo;
			decimal lcPubCost = report.pubCost;
			// Fixed to ALL whatever report.type holds. additionalBooleans is never read here, so
			// pubCost is always applied and the tax-sale step always runs after it.
			SEARCH_TYPES tDoctype = SEARCH_TYPES.ALL;

			lcNoticeFinalPymtDate = DateTime.SpecifyKind(lcNoticeFinalPymtDate, DateTimeKind.Utc);
			lcNoticeFinalPymtDate = lcNoticeFinalPymtDate.ToLocalTime();

			bool include = ConfigurationManager.AppSettings.AllKeys.Contains("thirdPageDelinquentNotice") ? bool.Parse(ConfigurationManager.AppSettings["thirdPageDelinquentNotice"]) : false;

			// delinquent list
			delinquentNotice rep = new delinquentNotice();

			//---Get Delinquent Notice ---------------------------------------------------------------------------------
			try
			{
				rep.getDelqNotice(date, tDoctype, false, false);

			}
			catch (Exception ex)
			{
				log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + tDoctype.ToString() + " delinquent accounts. Error is: " + ex.Message);
			}

			//--------------------------------------------------------------------------------
			// see if to include pubcost
			try
			{
				rep.filterNoticesAddPubcostAndSum(lcPubCost, true);
			}
			catch (Exception ex)
			{
				log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + tDoctype.ToString() + " delinquent accounts with pubcost included. Error is: " + ex.Message);
			}


			// do this after the delinquent list. It does an update
			try
			{
				rep.filterTaxSaleNotices();
			}
			catch (Exception ex)
			{
				log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Failed to get " + tDoctype.ToString() + " delinquent accounts for tax sale only. Error is: " + ex.Message);
			}

			return rep;
		}//...end method



		/// <summary>
		/// Print Merchant Licenses
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/merchantlicense")]
		[HttpPost]
		public string xrMerchantLicenses([FromBody] ReportObject report)
		{
			string year = report.primaryString;
			// additionalStrings needs at least one entry, or indexing throws before anything is
			// built.
			string bookRange = report.additionalStrings[0];

			string lcLabelPrinter = "";

			// print labels

			// create the file name
			string filename = tracxUtil.reportFilename(string.Format("Merchant License {0}", year.Length > 0 ? year : bookRange));
			// When true, each license uses the ZalnenexMerchantLicense layout, otherwise
			// WeldaniaMerchantLicense. It defaults to false when the setting is missing. A present
			// non-boolean value makes bool.Parse throw, and nothing catches it.
			bool fullOne = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF) ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF]) : false;

			string fName = path + filename;

			// filename is reused to hold the path returned to the caller, computed here from the
			// full fName rather than from the bare name.
			filename = tracxUtil.reportPath(fName);

			XtraReport reportAllLicenses = new XtraReport();
			// The combined report gets its document first, so that each license's page can be
			// appended to its Pages collection.
			reportAllLicenses.CreateDocument();

			// get merchant license info
			merchantLicenseList licenses = getMerchLicenseData(report);

			// One systemInfo instance is shared by every license in the loop.
			systemInfo sys = new systemInfo();

			//--- Start document ------------------------------------------------
			foreach (tracxItem item in licenses.licenses)
			{

				if (fullOne)
				{
					renderer.ZalnenexMerchantLicense licenseReport = new renderer.ZalnenexMerchantLicense(item, sys);
					licenseReport.CreateDocument();

					// Only the first page of each rendered license is copied, in list order. An
					// empty license list leaves the combined report with no pages.
					reportAllLicenses.Pages.Add(licenseReport.Pages[0]);

				}
				else
				{
					var licenseReport = new renderer.WeldaniaMerchantLicense(item, sys);
					licenseReport.CreateDocument();

					reportAllLicenses.Pages.Add(licenseReport.Pages[0]);
				}
			}

			// --- Print the tearoff part on the sticker printer -------------------------------
			if (lcLabelPrinter.Length > 0)
			{
				printer pr = new printer(reportAllLicenses, false, lcLabelPrinter);
			}

			// Title example: with primaryString empty and bookRange "100-200" this gives "Merchant
			// License 100-200". A non-empty primaryString takes precedence.
			pdfPrintInfo pdfInfo = new pdfPrintInfo(fName, filename, string.Format("Merchant License {0}", year.Length > 0 ? year : bookRange ));

			// The combined pages go to fName together with the PDF info, the same way the
			// delinquent notice endpoint hands off its report.
			printer prr = new printer(reportAllLicenses, fName, false, pdfInfo);

			return filename;
		}//


		/// <summary>
		/// Get merchant license report
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/merchantlicense/data")]
		[HttpPost]
		public merchantLicenseList getMerchLicenseData([FromBody] ReportObject report)
		{
			string year = report.primaryString;
			string bookRange = report.additionalStrings[0];

			merchantLicenseList rep = new merchantLicenseList();

			// getMerchants receives the year and the range string exactly as posted, with no
			// trimming or validation here.
			rep.getMerchants(year, bookRange);

			return rep;
		}


		/// <summary>
		/// Print Merchant Licenses
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/merchantlicense/books")]
		[HttpPost]
		public string xrMerchantLicenseBooks([FromBody] ReportObject report)
		{
			string mode = report.primaryString;
			string lableModelPrinter = report.additionalStrings[0];

			string lcLabelPrinter = "";

			// create the file name
			string filename = tracxUtil.reportFilename(string.Format("Merchant {0} Report", mode));

			string fName = path + filename;

			filename = tracxUtil.reportPath(fName);

			XtraReport reportAllLicenses = new XtraReport();
			reportAllLicenses.CreateDocument();

			// get merchant license info
			merchantLicenseRep rep = getMerchantLicensesData(report);

			// --- Print the tearoff part on the sticker printer -------------------------------
			if (lcLabelPrinter.Length > 0)
			{
				printer pr = new printer(rep, false, lcLabelPrinter);
			}

			// The file name and title use primaryString as the mode. getMerchantLicensesData reads
			// that same field as the year and takes its mode from additionalStrings[0].
			pdfPrintInfo pdfInfo = new pdfPrintInfo(fName, filename, string.Format("Merchant {0} Report", mode));

			// merchantLicenseRep is passed to printer directly as the report object to output.
			printer prr = new printer(rep, fName, false, pdfInfo);


			return filename;
		}//


		/// <summary>
		/// Get merchant licenses by book number or name
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/merchantlicense/books/data")]
		[HttpPost]
		public merchantLicenseRep getMerchantLicensesData([FromBody] ReportObject report) 
		{
			string year = report.primaryString;
			string mode = report.additionalStrings[0];

			// No other call is made, so the constructor alone decides what the returned object
			// holds.
			return new merchantLicenseRep(year, mode);
		}//


		/// <summary>
		/// Populates the rice export template and saves to file
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/riceExport")]
		[HttpPost]
		public string TaxStatement_RiceExport([FromBody]ReportObject report)
		{
			string templateDir = report.primaryString;
			SEARCH_TYPES type = report.type;

			// The template folder and type are read again inside the data method; here they are
			// needed only for the export call.
			taxStatement rep = getRiceExportData(report);

			// Only the first entry of exportRiceCSV's result is returned. An empty result makes
			// this indexing throw.
			return rep.exportRiceCSV(type, templateDir)[0];
		}

		/// <summary>
		/// Main tax statement export data
		/// </summary>
		/// <param name="report"></param>
		/// <returns></returns>
		[Route("api/additional/riceExport/data")]
		[HttpPost]
		public taxStatement getRiceExportData(ReportObject report)
		{
			string templateDir = report.primaryString;
			SEARCH_TYPES type = report.type;

			taxStatement rep = new taxStatement();

			bool orderBy = report.orderBy;
			string lender = report.lenderString;
			// orderBy and lenderString come from the posted object. Every argument after lender is
			// fixed as shown, whatever the request holds.
			rep.getTaxStatementCourtOrder(templateDir, type, 0, 999999, orderBy, lender, false, "", "");


			return rep;
		}

		//=======================================================================================================
		//
		//  Reports Table data. 
		//
		//=======================================================================================================
		/// <summary>
		/// Query and load the reports table into an array of report objects.
		/// </summary>
		/// <returns></returns>
		[Route("api/additional/getReports")]
		[HttpGet]
		public List<report> getReports()
		{
			DataTable tbl;
			List<report> ret = new List<report>();
			report r;
			sqlAccess sql = new sqlAccess();

			if (sql == null)
				return ret;

			// Every column of the reports table is loaded. Rows are then mapped by column name, so
			// the table must have swf, name, displayName, title, type, options, width, height,
			// desc and report_json. A missing column throws.
			tbl = sql.doQuery("SELECT * FROM `reports`");
			if (tbl == null)
				return ret;

			foreach (DataRow row in tbl.Rows)
			{
				// width and height pass through int.Parse on their string form. A NULL becomes an
				// empty string, and that or any non-numeric value throws, which fails the whole
				// list rather than skipping the row.
				r = new report(row["swf"].ToString(), row["name"].ToString(), row["displayName"].ToString(), row["title"].ToString(), row["type"].ToString(), row["options"].ToString(), int.Parse(row["width"].ToString()), int.Parse(row["height"].ToString()), row["desc"].ToString(), row["report_json"].ToString());

				ret.Add(r);
			}

			return ret;
		}

	}//..end class 


	/// <summary>
	/// The shape returned by getReports, one object per table row, with the report_json column
	/// stored in json.
	/// </summary>
	public class report
	{
		public report(string swf, string name, string displayName, string title, string type, string options, int width, int height, string desc, string json)
		{
            this.swf = swf;
            this.name = name;
            this.displayName = displayName;
            this.title = title;
            this.type = type;
            this.options = options;
            this.width = width;
            this.height = height;
            this.desc = desc;
            this.json = json;
        }//

        public string swf { get; set; }

        public string name { get; set; }
        public string displayName { get; set; }
        public string title { get; set; }
        public string type { get; set; }
        public string options { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public string desc { get; set; }
        public string json { get; set; }
    }//

    /// <summary>
    /// api/archives controller. 
    /// </summary>
    public class archivesController : ApiController {
	
		/// <summary>
		/// Get report archvies for a specified range of dates and a specified type.
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		[Route("api/archives/{startDate}/{endDate}/{type}")]
		public List<Collector.DataContracts.Dtos.PrintInfoDto> getReportArchivesForRangeAndType(DateTime startDate, DateTime endDate, string type)
        {
			// A new factory is built on every request with the fixed name shown. Nothing is cached
			// between calls.
			PersistenceFactory pf = new PersistenceFactory("tracx");
			// Filters by both the date range and the type segment taken from the route.
			return pf.GetPrintInfoDao().Get(startDate, endDate, type);
		}//...end method

		/// <summary>
		/// Get report archvies for a specified range of dates.
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		[Route("api/archives/{startDate}/{endDate}")]
		public List<Collector.DataContracts.Dtos.PrintInfoDto> getReportArchivesForRange(DateTime startDate, DateTime endDate, string type)
		{
			PersistenceFactory pf = new PersistenceFactory("tracx");
			// Filters by date range only, because this route has no type segment.
			return pf.GetPrintInfoDao().Get(startDate, endDate);
		}//...end method

		/// <summary>
		/// Get newest count of report archvies.
		/// </summary>
		/// <param name="count"></param>
		/// <returns></returns>
		[Route("api/archives/latest/{count}")]
		public List<Collector.DataContracts.Dtos.PrintInfoDto> getLatestReportArchives(int count)
		{
			PersistenceFactory pf = new PersistenceFactory("tracx");
            // count is passed straight to GetRecent. Web API binding rejects a route segment that
            // is not an int before this method runs.
            return pf.GetPrintInfoDao().GetRecent(count);
        }//...end method

    }//

}
