/*
 * Builds a tax statement report in which each row of the statement details prints one account on
 * its own page. The constructor loads three boilerplate texts. It then walks the details in order
 * and builds one subreport per row, choosing a renderer by account type, by the full-page setting
 * and, for personal property, by item count. Rows that are not rendered get a null slot, so
 * lxrDetail stays parallel to the data source. As the report engine moves through rows,
 * onRowChanged puts the matching subreport into the Detail band and takes out the previous row's
 * one.
 */
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using braleLin.generic;
using braleLin.renderer;
using MelriRia;

namespace braleLin
{
    /// <summary>
    /// This is a re-write and consolidation of PrivateWebServices.createTaxStatement for use with the new tracxWebFunction.aspx utility.
    /// This version takes in a melriRia.taxStatement transformed into a reportable taxStatement type.
    /// It then extracts boilerplate text for real, personal and leevee properties from the database, loads the data into each of 3 different
    /// rendering classes, defines the overall rendering process and begins processing the call stack.
    /// </summary>
    public class taxStatementRep : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Read once, when the type is first used; a missing key gives false. bool.Parse accepts
        /// only "true" or "false" in any case, and any other value makes the type initializer
        /// throw.
        /// </summary>
        private static bool statementIncludesLevyRate = (ConfigurationManager.AppSettings.AllKeys.Contains("StatementIncludesLevyRates"))
                                                            ? bool.Parse(ConfigurationManager.AppSettings["StatementIncludesLevyRates"])
                                                            : false;

        /// <summary>
        /// One entry per data row, in input order, holding null for a row whose statement was not
        /// rendered. onRowChanged indexes this by row count.
        /// </summary>
        List<DevExpress.XtraReports.UI.XRSubreport> lxrDetail = new List<DevExpress.XtraReports.UI.XRSubreport>();
        /// <summary>
        /// Index into lxrDetail of the row about to be shown; onRowChanged adds one per row and
        /// resets it when row 0 comes round again.
        /// </summary>
        int counter = 0;

        /// <summary>
        /// Filled once in the constructor and handed to every renderer of the matching account
        /// type.
        /// </summary>
        private string ppBoilerplate;
        private string realBoilerplate;
        private string leveeBoilerplate;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Placeholder subreport set up by InitializeComponent at (0, 25) with size 800 x 975;
        /// every built subreport copies its TopF and LeftF, so moving it moves all statements.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subDetail;

        /// <summary>
        /// Builds one subreport per real, levee or personal property account in txs.details. Other
        /// account types get a null entry, since they remain rows in the data source.
        /// </summary>
        public taxStatementRep(taxStatement txs, bool lenderTaxStatement, string serverPath)
        {
            // One systemInfo shared by all three boilerplate loads and all renderers built below.
            systemInfo sys = new systemInfo();
            // A missing key gives false. When true, real and personal property use the full-page
            // renderers; levee accounts ignore this setting.
            bool bFullPage = (ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_FULL_PAGE_STATEMENT_WITH_TEAROFF))
                                 ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_FULL_PAGE_STATEMENT_WITH_TEAROFF])
                                 : false;


            // Must run before the loop, since it creates m_subDetail, whose position every
            // subreport copies, and hooks onRowChanged.
            InitializeComponent();

            // One report row per item in txs.details; the loop enumerates the same collection, so
            // row n maps to lxrDetail[n].
            this.DataSource = txs.details;

            //
            //  Collect boilerplate text.
            //
            try
            {
                ppBoilerplate = braleLin.generic.tracxUtil.LoadBoilerplate(ref sys, serverPath, "personalPropertyStatement");
                realBoilerplate = braleLin.generic.tracxUtil.LoadBoilerplate(ref sys, serverPath, "realPropertyStatement");
                leveeBoilerplate = braleLin.generic.tracxUtil.LoadBoilerplate(ref sys, serverPath, "leveePropertyStatement");
            }
            catch (Exception ex2)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", ex2.Message));
                // Returns with DataSource already set and lxrDetail left empty, so no row gets a
                // subreport.
                return;
            }

            // Try/Catch inside foreach so that one of 1000 bad tax statements don't halt the entire stack.
            try
            {
                // 1-based row position used only in error messages, e.g. the third item logs as
                // "(3: acctID acctType name)".
                int si = 0;
                foreach (tracxItem t in txs.details)
                {
                    si++;
                    if (t.acctType == ACCT_TYPES.REAL)
                    {
                        try
                        {
                            DevExpress.XtraReports.UI.XRSubreport xrsub;
                            if(bFullPage)
                            {
                                // Full-page real estate renderer; it also gets the levy-rate
                                // setting and a trailing false argument that the standard renderer
                                // does not take.
                                xrsub = new
                                    DevExpress.XtraReports.UI.XRSubreport();
                                    
                                xrsub.ReportSource = new
                                    braleLin.renderer.statementRealEstateFull2(t, sys, lenderTaxStatement, statementIncludesLevyRate, realBoilerplate, false);

                                xrsub.TopF = m_subDetail.TopF;
                                xrsub.LeftF = m_subDetail.LeftF;
                            }
                            else
                            {
                                xrsub = new
                                    DevExpress.XtraReports.UI.XRSubreport();


                                xrsub.ReportSource = new
                                    braleLin.renderer.taxStatementRealEstate(t, sys, lenderTaxStatement, realBoilerplate);

                                xrsub.TopF = m_subDetail.TopF;
                                xrsub.LeftF = m_subDetail.LeftF;
                            }

                            // Only added once the renderer constructor succeeds. A failed account
                            // is logged and gets a null entry so later rows stay aligned.
                            lxrDetail.Add(xrsub);
                        }
                        catch (Exception exp1)
                        {
                            // Placeholder {3} puts the row summary second, ahead of TargetSite and
                            // the stack trace.
                            log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in tax statement: {0}, {3}, {1}, {2}",
                               exp1.Message, exp1.TargetSite.ToString(), exp1.StackTrace,
                               string.Format("({0}: {1} {2} {3})", si, t.acctID, t.acctType, t.name)));
                            lxrDetail.Add(null);
                        }
                    }
                    else if (t.acctType == ACCT_TYPES.LEVEE)
                    {  //
                        // Levee accounts.
                        //
                        try
                        {
                        // Levee accounts have a single renderer, placed exactly on the
                        // placeholder.
                        DevExpress.XtraReports.UI.XRSubreport xrsub = new
                             DevExpress.XtraReports.UI.XRSubreport();
                        xrsub.ReportSource = new
                            braleLin.renderer.taxStatementLevee(t, sys, lenderTaxStatement, leveeBoilerplate);

                        xrsub.TopF = m_subDetail.TopF;
                        xrsub.LeftF = m_subDetail.LeftF;

                        lxrDetail.Add(xrsub);
                        }
                        catch (Exception exp3)
                        {
                            log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in tax statement: {0}, {3}, {1}, {2}",
                                exp3.Message, exp3.TargetSite.ToString(), exp3.StackTrace,
                                string.Format("({0}: {1} {2} {3})", si, t.acctID, t.acctType, t.name)));
                            lxrDetail.Add(null);
                        }
                    }
                    else if (t.acctType == ACCT_TYPES.PP)
                    {//
                        // Personal Property but watch for one of those giant accounts.
                        // Small acounts can be printed on "regular" personal property reports, but the giant responses need
                        // a special statement with the 16-18 line limitation in force.
                        //
                        DevExpress.XtraReports.UI.XRSubreport xrsub = new
                            DevExpress.XtraReports.UI.XRSubreport();
                        // Here the XRSubreport is created before the try, so only renderer
                        // construction and placement are guarded.
                        try
                        {
                            if (bFullPage)
                            {
                                xrsub.ReportSource = new
                                    braleLin.renderer.statementPersonalPropertyFull2(t, sys, statementIncludesLevyRate, ppBoilerplate, false);

                                // The full-page personal property statement sits 45 units below
                                // the placeholder, unlike every other renderer here.
                                xrsub.TopF = m_subDetail.TopF + 45;
                                xrsub.LeftF = m_subDetail.LeftF;
                            }
                            else if (t.ppItem.Count <= 14)
                            {
                                // Up to 14 items use the standard statement; 15 or more go to the
                                // extended renderer below, e.g. 14 items stay here and 15 do not.
                                xrsub.ReportSource = new
                                    braleLin.renderer.taxStatementPersonalProperty(t, sys, ppBoilerplate);

                                xrsub.TopF = m_subDetail.TopF;
                                xrsub.LeftF = m_subDetail.LeftF;
                            }
                            else
                            {
                                xrsub.ReportSource = new
                                    braleLin.renderer.taxStatementPersonalPropertyExt(t, sys, ppBoilerplate);

                                xrsub.TopF = m_subDetail.TopF;
                                xrsub.LeftF = m_subDetail.LeftF;
                            }

                            lxrDetail.Add(xrsub);
                        }
                        catch (Exception exp2)
                        {
                            log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in tax statement: {0}, {3}, {1}, {2}",
                                exp2.Message, exp2.TargetSite.ToString(), exp2.StackTrace,
                                string.Format("({0}: {1} {2} {3})", si, t.acctID, t.acctType, t.name)));
                            lxrDetail.Add(null);
                        }
                    }
                    else
                    {
                        // Any other account type keeps its row but gets no subreport.
                        lxrDetail.Add(null);
                    }
                }

            }
            catch (Exception e)
            {
                // An exception that escapes the inner guards ends the loop, so rows after it get
                // no slot in lxrDetail.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in tax statement: {0}, {1}, {2}",
                                       e.Message, e.TargetSite.ToString(), e.StackTrace));
            }


        }

        /// <summary>
        /// Shows one subreport per row by swapping controls in Detail. With three rows, counter 0
        /// adds [0], counter 1 removes [0] and adds [1], and counter 2 removes [1] and adds [2].
        /// This relies on the event firing once per row, in order, so that counter equals the row
        /// index.
        /// </summary>
        void onRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // Row 0 arriving again means the rows are being walked from the start. The subreport
            // left from the last row is removed and counter restarts so indexing begins at
            // lxrDetail[0].
            if (e.CurrentRow == 0)
            {
                if (counter > 0 && lxrDetail[counter - 1] != null)
                    Detail.Controls.Remove(lxrDetail[counter - 1]);
                counter = 0;
            }
            if (counter == 0)
            {
                if (lxrDetail[counter] != null)
                    Detail.Controls.Add(lxrDetail[counter]);
            }
            else
            {
                // Removing the previous row's subreport first means Detail holds at most one built
                // subreport beside m_subDetail.
                if (lxrDetail[counter - 1] != null)
                    Detail.Controls.Remove(lxrDetail[counter - 1]);
                if (lxrDetail[counter] != null)
                    Detail.Controls.Add(lxrDetail[counter]);
            }
            // Moves to the next row's slot.
            counter++;
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subDetail = new DevExpress.XtraReports.UI.XRSubreport();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.m_subDetail });
            this.Detail.HeightF = 1000F;            // Do not change.
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            //
            // m_subDetail
            //
            this.m_subDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.m_subDetail.Name = "m_subDetail";
            this.m_subDetail.SizeF = new System.Drawing.SizeF(800F, 975f);
            //
            // TopMargin
            //
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            //
            // taxStatementRep
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            this.DataSourceRowChanged += new DataSourceRowEventHandler(onRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        /// <summary>
        /// Disposes of the memory allocated to this var.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // report release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
