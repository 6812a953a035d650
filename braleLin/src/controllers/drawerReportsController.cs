/*
 * Builds drawer closing reports as PDF files on the web server and returns the path a client uses
 * to fetch them. One endpoint takes a drawer and a UTC date range, and the other takes a stored
 * row id. Both fill a drawerClosing data set, wrap it in a transactionListRep, export it to a
 * temporary file and return the file's client path. Any exception is logged and becomes an empty
 * string reply.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Services;
using MelriRia;
using braleLin.datasets.drawerReport;
using System.Web.UI.WebControls;
using System.Net.Http;
using System.Net.Http.Formatting;
using braleLin.generic;
using braleLin.datasets;
using MelriRia.DataAccess;

namespace braleLin.controllers
{
    public class drawerReportsController : ApiController
    {
        [Route("api/drawerreports/closing/{drawer}")]
        [HttpPut]
        public string xrDrawerClosingRep([FromBody] DrawerCloseParameters dateparameters, [FromUri] string drawer)
        {
            // Make a good filename

            string sName = "Drawer Closing";
            try
            {
                //adjust values since we're feeding from UTC

                DateTime Start = DateTime.SpecifyKind(dateparameters.datestart, DateTimeKind.Utc);
                DateTime End = DateTime.SpecifyKind(dateparameters.dateend, DateTimeKind.Utc);

                Start = TimeZone.CurrentTimeZone.ToLocalTime(Start);
                End = TimeZone.CurrentTimeZone.ToLocalTime(End);

                Start = Start.AddMinutes(-1);
                End = End.AddMinutes(1);

                // The log records the raw request dates, not the adjusted window.
                log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("Drawer Closing invoked with params {0} {1} {2} -> {3}", drawer, dateparameters.datestart.ToString(), dateparameters.dateend.ToString(), ""));

                // on release builds, this returns a path to the publish site
                string rptName = tracxUtil.reportFilename(sName);

                // the filename the client is to access
                // for pdf reports, this is the location of the temporary file
                string rptLocation = System.Web.Hosting.HostingEnvironment.MapPath("~/" + rptName);
                // From here on, rptLocation is the physical file the PDF is written to, and
                // rptName is the client-facing path that gets returned.
                rptName = tracxUtil.reportPath(rptLocation);

                drawerClosing dc = new drawerClosing();
                // Only the drawer and the adjusted window vary here; the remaining arguments are
                // passed as fixed null, empty or false values.
                dc.getDrawerReport(drawer, Start, End, null, "", "", false);
                transactionListRep report = new transactionListRep(dc, true, false, false, sName);

                if (report != null)
                {
                    // The title uses the unadjusted request dates, formatted as month/day/year.
                    new pdfPrintInfo(rptLocation, rptName, string.Format("Drawer Closing Report, {0}-{1}", dateparameters.datestart.ToString("MM/dd/yyyy"), dateparameters.dateend.ToString("MM/dd/yyyy")), null);
                    report.ExportToPdf(rptLocation);
                }
                else
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Drawer closing report was null?"));
                }

                return rptName;
            }
            catch (Exception e)
            {
                // A failure anywhere above, including a missing request body, ends here, so the
                // caller receives an empty string instead of a path.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Drawer closing threw exception {0}", e.Message));
            }

            return "";
        }

        [Route("api/drawerreports/closing/{rowId}")]
        [HttpGet]
        public string DrawerClosingRep([FromUri]int rowId)
        {
            // Make a good filename

            string sName = "Drawer Closing";
            try
            {
                log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("Drawer Closing invoked on row: " + rowId.ToString(), "drawer", "", ""));

                // on release builds, this returns a path to the publish site
                string rptName = tracxUtil.reportFilename(sName);

                // the filename the client is to access
                // for pdf reports, this is the location of the temporary file
                string rptLocation = System.Web.Hosting.HostingEnvironment.MapPath("~/" + rptName);
                rptName = tracxUtil.reportPath(rptLocation);

                drawerClosing dc = new drawerClosing();
                // The row id alone selects the data; this endpoint computes no date window.
                dc.getDrawerReportWithRowId(rowId);

                transactionListRep report = new transactionListRep(dc, true, false, false, sName);

                if (report != null)
                {
                    // Both ends of the title range are today's date, not dates taken from the row.
                    new pdfPrintInfo(rptLocation, rptName, string.Format("Drawer Closing Report, {0}-{1}", DateTime.Today.ToString("MM/dd/yyyy"), DateTime.Today.ToString("MM/dd/yyyy")), null);
                    report.ExportToPdf(rptLocation);
                }
                else
                {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Drawer closing report was null?"));
                }

                return rptName;
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Drawer closing threw exception {0}", e.Message));
            }

            return "";
        }
    }

    /// <summary>
    /// Body of the PUT closing request; that endpoint reinterprets both dates as UTC.
    /// </summary>
    public class DrawerCloseParameters
    {
        public DrawerCloseParameters()
        {
        }

        public DrawerCloseParameters(DateTime iDateStart, DateTime iDateEnd)
        {
            datestart = iDateStart;
            dateend = iDateEnd;
        }

        public DateTime datestart { get; set; }
        public DateTime dateend { get; set; }
    }


}
