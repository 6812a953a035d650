/*
 * Builds a pay-in-advance receipt or statement report and sends it either to a named printer or to
 * a PDF file on the web server. The constructor does all the work: it reads two app settings to
 * pick a page layout, gets a list of form groups from reportListFunction, and renders each group.
 * It then merges every rendered page into the first report and hands that combined report to a
 * printer object. getReportPath exposes the output path that the constructor computed, so it is
 * meaningful only after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriRia;
using braleLin.generic;
using Collector.DataContracts;
namespace braleLin.reportbuilders
{
    public class PIAstatementBuilder
    {
        private bool IsThisReportAStatement;
        /// <summary>
        /// Server-side output path from tracxUtil.reportPath, returned by getReportPath.
        /// </summary>
        private string PathAndFileName;
        private bool ThisCountyUsesFullPageReceipts;
        private bool ThisCountyUsesLandscapeReceipts;
        /// <summary>
        /// PayInAdvanceAccounts is passed by ref and changed here: its WeAreGeneratingStatements
        /// flag is set before the form list is built.
        /// </summary>
        public PIAstatementBuilder(ref piaReceipt PayInAdvanceAccounts, int copies, string reportTitle, string printer, string TransId = "")
        {
            // A null printer becomes empty so the later printer.Length checks can't throw; empty
            // means PDF output.
            if (printer == null)
            {
                printer = "";
            }

            // Only the exact, case-sensitive title "Statement" counts as a statement.
            IsThisReportAStatement = (reportTitle == "Statement");

            PayInAdvanceAccounts.WeAreGeneratingStatements = IsThisReportAStatement;
            // A missing key means false; a present value must parse as a bool or bool.Parse
            // throws.
            ThisCountyUsesFullPageReceipts = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("fullPageReceipt") ? bool.Parse(System.Configuration.ConfigurationManager.AppSettings["fullPageReceipt"]) : false;
            // Landscape is on only when the value parses to the integer 1; a non-numeric value
            // makes int.Parse throw.
            ThisCountyUsesLandscapeReceipts = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("landscapeReceipt") ? ((int.Parse(System.Configuration.ConfigurationManager.AppSettings["landscapeReceipt"]) == 1) ? true : false) : false;
            // Zero or negative copy counts become 1, so each branch renders at least one pass.
            copies = Math.Max(copies, 1);

            reportListFunction forms = new reportListFunction();

            triFoldPaperRep reportFull;
            triFoldPaperRep reportFullSingle = null;

            thirdPaperRep reportLandscape;
            thirdPaperRep reportLandscapeSingle = null;

            List<List<DevExpress.XtraReports.UI.XtraReport>> receipts = new List<List<DevExpress.XtraReports.UI.XtraReport>>();

            string reportFilePath = tracxUtil.reportFilename("PIA " + reportTitle);
            // Needs HttpContext.Current, so this constructor only works inside a web request.
            string reportServerPath = System.Web.HttpContext.Current.Server.MapPath("~/" + reportFilePath);
            PathAndFileName = tracxUtil.reportPath(reportServerPath);

            bool hasAloaded = false;
            bool hasAloadedA = false;

            // Full-page is checked first, so if both settings are on, the full-page layout wins
            // and landscape is ignored.
            if (ThisCountyUsesFullPageReceipts)
            {
                // Only this branch forwards TransId to the form list; the plain tri-fold branch
                // passes an empty string.
                receipts = forms.getList(PayInAdvanceAccounts, reportTitle, TransId);
                for (int copieCount = 0; copieCount < copies; copieCount++)
                {
                    for (int recieptFormCount = 0; recieptFormCount < receipts.Count; recieptFormCount++)
                    {
                        // The very first form of the first copy becomes the host report; every
                        // later form, including those in repeated copies, is rendered separately
                        // and merged into it.
                        if (recieptFormCount == 0 && copieCount == 0)
                        {
                            reportFullSingle = new triFoldPaperRep(receipts[0]);
                            reportFullSingle.CreateDocument();
                        }
                        else
                        {
                            reportFull = new triFoldPaperRep(receipts[recieptFormCount]);
                            reportFull.CreateDocument();
                            // Only the first page of each extra report is taken, and it is
                            // inserted at the index equal to its form number rather than appended.
                            // For example, with 2 forms and 2 copies, copy 2's form 0 page is
                            // inserted at index 0.
                            reportFullSingle.Pages.Insert(recieptFormCount, reportFull.Pages[0]);
                        }
                    }
                    hasAloaded = true;
                }
                if (hasAloaded)
                {
                    if (printer.Length == 0)
                    {
                        pdfPrintInfo piInfo = new pdfPrintInfo(reportServerPath, PathAndFileName, "PIA Receipt", "PIA");
                        printer printerReport = new printer(reportFullSingle, reportServerPath, false, piInfo);
                    }
                    else
                    {
                        printer printerReport = new printer(reportFullSingle, false, printer);
                    }
                }
            }
            else if (!ThisCountyUsesFullPageReceipts && !ThisCountyUsesLandscapeReceipts)
            {
                // Neither setting is on: same tri-fold rendering as above, but without a
                // transaction id.
                receipts = forms.getList(PayInAdvanceAccounts, reportTitle, "");
                for (int copieCount = 0; copieCount < copies; copieCount++)
                {
                    for (int recieptFormCount = 0; recieptFormCount < receipts.Count; recieptFormCount++)
                    {
                        if (recieptFormCount == 0 && copieCount == 0)
                        {
                            reportFullSingle = new triFoldPaperRep(receipts[0]);
                            reportFullSingle.CreateDocument();
                        }
                        else
                        {
                            reportFull = new triFoldPaperRep(receipts[recieptFormCount]);
                            reportFull.CreateDocument();
                            reportFullSingle.Pages.Insert(recieptFormCount, reportFull.Pages[0]);
                        }
                    }
                    hasAloaded = true;
                }
                if (hasAloaded)
                {
                    if (printer.Length == 0)
                    {
                        pdfPrintInfo piInfo = new pdfPrintInfo(reportServerPath, PathAndFileName, "PIA Receipt", "PIA");
                        printer printerReport = new printer(reportFullSingle, reportServerPath, false, piInfo);
                    }
                    else
                    {
                        printer printerReport = new printer(reportFullSingle, false, printer);
                    }
                }
            }
            else if (ThisCountyUsesLandscapeReceipts)
            {
                // Uses the getList overload that takes an extra argument of 1, and renders with
                // thirdPaperRep instead of triFoldPaperRep.
                receipts = forms.getList(PayInAdvanceAccounts, 1, reportTitle, "");
                for (int copieCount = 0; copieCount < copies; copieCount++)
                { 
                    for (int recieptFormCount = 0; recieptFormCount < receipts.Count; recieptFormCount++)
                    {
                        if (recieptFormCount == 0 && copieCount == 0)
                        {
                            reportLandscapeSingle = new thirdPaperRep(receipts[0]);
                            reportLandscapeSingle.CreateDocument();
                        }
                        else
                        {
                            reportLandscape = new thirdPaperRep(receipts[recieptFormCount]);
                            reportLandscape.CreateDocument();
                            // Unlike the tri-fold branches, extra first pages are appended, so the
                            // pages keep their render order: copy 1's forms, then copy 2's forms.
                            reportLandscapeSingle.Pages.Add(reportLandscape.Pages[0]);
                        }
                    }
                    hasAloadedA = true;
                }
                if (hasAloadedA)
                {
                    if (printer.Length == 0)
                    {
                        // With no printer name, the report is written as a PDF to reportServerPath
                        // using the "PIA Receipt" title.
                        pdfPrintInfo piInfo = new pdfPrintInfo(reportServerPath, PathAndFileName, "PIA Receipt", "PIA");
                        printer printerReport = new printer(reportLandscapeSingle, reportServerPath, false, piInfo);
                    }
                    else
                    {
                        printer printerReport = new printer(reportLandscapeSingle, false, printer);
                    }
                }
            }

        }
        
        /// <summary>
        /// Returns the path set in the constructor.
        /// </summary>
        public string getReportPath()
        {
            return PathAndFileName;
        }
    }
}
