/*
 * Builds the printed delinquent tax book summary from a delinquentSummary that getDelqBook has
 * already filled. The constructor makes one subreport per account type, each rendering that type's
 * tax-year rows through delinquentSummaryList. It then hands all of them to a totalItemWrapper,
 * which becomes the source of the designer's xrSub placeholder. The header shows the title, cutoff
 * date and print date and time; the footer shows page numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;
using braleLin.renderer;

namespace braleLin {
    /// <summary>
    /// Summary description for delqSummaryRep.
    /// </summary>
    public class delqSummaryRep : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.TopMarginBand topMargin;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Placeholder in the detail band: each generated subreport copies its position, and its
        /// own ReportSource becomes the wrapper.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrSub;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        private XRLabel m_cutoffDate;
        private XRLabel lblCutoff;
        private BottomMarginBand bottomMarginBand1;

        public delqSummaryRep(delinquentSummary delq) {
            List<XRSubreport> subreports = new List<XRSubreport>();

            //WRITE OUT ALL TABLES IN THE LIST
            InitializeComponent();
            // delinquentYears is created only by getDelqBook, and this loop sits outside the try,
            // so a summary that was never loaded fails here.
            foreach (var delqMainGroup in delq.delinquentYears.Values) {
                try {
                    var list = delqMainGroup.Values.ToList();
                    // Empty groups get no subreport. A failure while building one is logged, and
                    // the loop moves on to the next type.
                    if (delqMainGroup.Count > 0) {
                        //Add a sub-report
                        XRSubreport subrep = new XRSubreport();
                        subrep.ReportSource = new braleLin.renderer.delinquentSummaryList(list);
                        subrep.TopF = xrSub.TopF;
                        subrep.LeftF = xrSub.LeftF;
                        subreports.Add(subrep);
                    }
                } catch (Exception e) {
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, "Delinquent Summary Report error " + e.Message + " " + e.StackTrace);
                }
            }

            // The designer text of m_cutoffDate has no {0}, so this Format leaves it unchanged.
            // lblCutoff's "Cutoff Date: {0}" receives the short date.
            m_cutoffDate.Text = string.Format(m_cutoffDate.Text, delq.cutOffDate.ToShortDateString());
            lblCutoff.Text = string.Format(lblCutoff.Text, delq.cutOffDate.ToShortDateString());

            totalItemWrapper wrapper = new totalItemWrapper(subreports);
            xrSub.ReportSource = (XtraReport)wrapper;
        }
        

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSub = new DevExpress.XtraReports.UI.XRSubreport();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblCutoff = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cutoffDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMargin
            // 
            this.topMargin.HeightF = 50F;
            this.topMargin.Name = "topMargin";
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSub});
            this.detailBand1.Name = "detailBand1";
            // 
            // xrSub
            // 
            this.xrSub.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSub.Name = "xrSub";
            this.xrSub.SizeF = new System.Drawing.SizeF(900F, 100F);
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCutoff,
            this.m_cutoffDate,
            this.pageInfoTime,
            this.pageInfoDate,
            this.lblTitle});
            this.ReportHeader.HeightF = 73.99998F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblCutoff
            // 
            this.lblCutoff.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCutoff.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.99999F);
            this.lblCutoff.Name = "lblCutoff";
            this.lblCutoff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCutoff.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.lblCutoff.StylePriority.UseFont = false;
            this.lblCutoff.Text = "Cutoff Date: {0}";
            // 
            // m_cutoffDate
            // 
            this.m_cutoffDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cutoffDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.99999F);
            this.m_cutoffDate.Name = "m_cutoffDate";
            this.m_cutoffDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cutoffDate.SizeF = new System.Drawing.SizeF(300F, 14F);
            this.m_cutoffDate.StylePriority.UseFont = false;
            this.m_cutoffDate.Text = "Collections include protested payments";
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(725F, 20F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(725F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(725F, 39.99999F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "Delinquent Tax Book Summary";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageNumber});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pageNumber
            // 
            this.pageNumber.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(699.9999F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(200.0001F, 20.00001F);
            this.pageNumber.StylePriority.UseFont = false;
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // delqSummaryRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMargin,
            this.detailBand1,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
