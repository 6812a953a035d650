/*
 * Builds one subreport per real estate or personal property item of a piaStatement and prints each
 * on its own page. The constructor loads both boilerplate texts and fills lxrDetail with
 * subreports. It then uses that list as the report's data source, so there is one row per
 * statement. When each row arrives, onRowChanged takes the previous row's subreport out of the
 * Detail band and puts the current one in. counter, shared between row events, is the index into
 * lxrDetail of the subreport to show next.
 */
namespace braleLin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Configuration;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting;


    using MySql.Data.MySqlClient;
    using braleLin.renderer;
    using braleLin.generic;

    using MelriRia;
    using System.Diagnostics;
    using System.Data;

    /// <summary>
    /// Prints one statement per account. Each data row swaps in its own pre-built subreport in the
    /// Detail band.
    /// </summary>
    public class piaStatementRep : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// After each row, counter is one past the index of the subreport now in the band, so
        /// counter - 1 is the one to remove.
        /// </summary>
        private int counter;
        
        /// <summary>
        /// Loaded once in the constructor and passed to every subreport of the matching type.
        /// </summary>
        private string ppBoilerplate;
        private string realBoilerplate;
        private string leveeBoilerplate;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// This placeholder stays in the Detail band next to whichever statement is shown, and its
        /// position is copied to every statement subreport.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subDetail;
        /// <summary>
        /// Holds the statements in txs.details order, skipping items that were not built, and also
        /// serves as the report's data source.
        /// </summary>
        List<XRSubreport> lxrDetail = new List<XRSubreport>();

        public piaStatementRep(piaStatement txs, DateTime dueBefore, string serverPath)
        {
            systemInfo localSysInfo = new systemInfo();
            // This must run before the loop, which reads m_subDetail's position, and it also
            // attaches onRowChanged.
            InitializeComponent();
            // The rows are the statements built below, so each row shows its own subreport.
            this.DataSource = lxrDetail;

            // A statement is flagged as current-year when the item's year equals this value.
            int currentYear = sqlCollector.currentYear();
            //load boilerplate
            try
            {
                this.ppBoilerplate = tracxUtil.LoadBoilerplate(ref localSysInfo, serverPath, "personalPropertyPIAStatement");
                this.realBoilerplate = tracxUtil.LoadBoilerplate(ref localSysInfo, serverPath, "realPropertyPIAStatement");
                this.leveeBoilerplate = "";
            }
            catch (Exception e)
            {
                log.writeToLog(-1, MelriRia.LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", e.Message));
                // Without boilerplate no subreports are built, so lxrDetail stays empty and
                // no statement prints.
                return;
            }

            //create reporting source for every single account and detail
            using (MySqlConnection MyConn2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand detailInfoCmd = new MySqlCommand() { CommandType = CommandType.Text })
                {
                    try
                    {
                        detailInfoCmd.Connection = MyConn2;
                        // One connection is opened, and this same command is passed to every
                        // subreport constructor while the connection is still open.
                        detailInfoCmd.Connection.Open();

                        // i only labels log entries. For example, the first item logs 1 from the
                        // real estate branch and 2 from the personal property branch, and the
                        // second item logs 3 and 4.
                        int i = 0;
                        // Only real estate and personal property items get a subreport. An item of
                        // any other type, or one whose build throws, adds nothing, so it gets no
                        // statement.
                        foreach (searchItemExtended thisSearchItem in txs.details)
                        {
                            ++i;
                            if (thisSearchItem.type == ACCT_TYPES.REAL)
                            {
                                try
                                {
                                    XRSubreport currentItem = new XRSubreport();
                                    // The last flag is true only when the item's year equals
                                    // currentYear.
                                    currentItem.ReportSource = new PIAStatementRealEstate(thisSearchItem, localSysInfo, dueBefore, realBoilerplate, thisSearchItem.year == currentYear, detailInfoCmd);
                                    // Every subreport is placed where the m_subDetail placeholder
                                    // sits.
                                    currentItem.TopF = m_subDetail.TopF;
                                    currentItem.LeftF = m_subDetail.LeftF;
                                    lxrDetail.Add(currentItem);
                                }
                                catch (Exception fe)
                                {
                                    // Argument {3} is the item context "(i: acctId type name)", so
                                    // it appears second in the message.
                                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in PIA statement: {0}, {3}, {1}, {2}", fe.Message, fe.TargetSite.ToString(), fe.StackTrace, string.Format("({0}: {1} {2} {3})" , i, thisSearchItem.acctId, thisSearchItem.type, thisSearchItem.name)));
                                }
                            }
                            // i is incremented twice per item, so the number in the log is not the
                            // row position.
                            ++i;
                            if (thisSearchItem.type == ACCT_TYPES.PP)
                            {
                                try
                                {
                                    XRSubreport currentItem = new XRSubreport();
                                    currentItem.ReportSource = new PIAStatementPersProp(thisSearchItem, localSysInfo, dueBefore, ppBoilerplate, thisSearchItem.year == currentYear, detailInfoCmd);
                                    currentItem.TopF = m_subDetail.TopF;
                                    currentItem.LeftF = m_subDetail.LeftF;
                                    lxrDetail.Add(currentItem);
                                }
                                catch (Exception fe)
                                {
                                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in PIA statement: {0}, {3}, {1}, {2}", fe.Message, fe.TargetSite.ToString(), fe.StackTrace, string.Format("({0}: {1} {2} {3})", i, thisSearchItem.acctId, thisSearchItem.type, thisSearchItem.name)));
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception here ends the loop, but any subreports already in lxrDetail
                        // stay and still print.
                        log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error in PIA statement: {0}, {1}, {2}", e.Message, e.TargetSite.ToString(), e.StackTrace));
                    }

                    
                }
            }
        }
 
        /// <summary>
        /// Relies on rows arriving in DataSource order; the rows are lxrDetail itself. counter
        /// starts again at the first row, so a second pass over the rows shows them again.
        /// </summary>
        private void onRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // At the start of a pass, the subreport left over from the last pass is removed and
            // counter is reset. With 3 statements, counter is 3 after a pass, so row 0 removes
            // lxrDetail[2] and adds lxrDetail[0].
            if (e.CurrentRow == 0)
            {
                if (counter > 0)
                    Detail.Controls.Remove(lxrDetail[counter - 1]);
                counter = 0;
            }
            if (counter == 0)
            {
                Detail.Controls.Add(lxrDetail[counter]);
            }
            else
            {
                // Removes the previous row's subreport so that only one statement shows in the
                // band at a time.
                Detail.Controls.Remove(lxrDetail[counter - 1]);
                Detail.Controls.Add(lxrDetail[counter]);
            }
            // Because the rows are lxrDetail itself, counter stays below lxrDetail.Count in a pass
            // that starts at row 0.
            counter++;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up a 1000-high Detail band holding the 750 by 1000 placeholder and kept together on
        /// one page. It puts a page break before every Detail band except the first, so each
        /// statement starts a new page, sets 50-unit margins, and connects onRowChanged to
        /// DataSourceRowChanged.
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
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subDetail});
            this.Detail.HeightF = 1000F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // m_subDetail
            // 
            this.m_subDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_subDetail.Name = "m_subDetail";
            this.m_subDetail.SizeF = new System.Drawing.SizeF(750F, 1000F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // piaStatementRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.onRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
