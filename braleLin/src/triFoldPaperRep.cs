/*
 * Lays out up to three report objects on one printed page in three stacked subreport slots: one in
 * the main detail band and one in each of two detail report bands. The constructor fills the slots
 * in list order, and the designer code fixes each slot's position, size and band height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace braleLin
{
    public class triFoldPaperRep : XtraReport
    {
        public triFoldPaperRep(List<XtraReport> lxrD)
        {
            int i = 0;
            InitializeComponent();

            foreach (XtraReport xrD in lxrD)
            {
                // The slot index cycles 0, 1, 2: after slot 2 the counter is set to -1, so the
                // increment below brings it back to 0. With four reports, the fourth replaces the
                // first in slot 0; with fewer than three, the later slots get no source.
                switch (((i) % 3))
                {
                    case 0:
                        m_subSection0.ReportSource = xrD;
                        break;

                    case 1:
                        m_subSection1.ReportSource = xrD;
                        break;

                    case 2:
                        m_subSection2.ReportSource = xrD;
                        i = -1;
                        break;
                }

                i++;
            }
        }

        /// <summary>
        /// Disposed together with the report when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Subreport slots filled by the constructor: slot 0 sits in Detail, slot 1 in Detail1 and
        /// slot 2 in Detail2.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subSection2;
        private DevExpress.XtraReports.UI.XRSubreport m_subSection1;
        private DevExpress.XtraReports.UI.XRSubreport m_subSection0;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_subSection0 = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subSection2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subSection1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subSection0});
            this.Detail.HeightF = 317.6666F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // m_subSection0
            // 
            this.m_subSection0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_subSection0.Name = "m_subSection0";
            this.m_subSection0.SizeF = new System.Drawing.SizeF(785F, 316F);
            // 
            // m_subSection2
            // 
            this.m_subSection2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.21003F);
            this.m_subSection2.Name = "m_subSection2";
            this.m_subSection2.SizeF = new System.Drawing.SizeF(785F, 287.79F);
            // 
            // m_subSection1
            // 
            this.m_subSection1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.375F);
            this.m_subSection1.Name = "m_subSection1";
            this.m_subSection1.SizeF = new System.Drawing.SizeF(785F, 300F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 31F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subSection1});
            this.Detail1.HeightF = 363.375F;
            this.Detail1.Name = "Detail1";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_subSection2});
            this.Detail2.HeightF = 352.6667F;
            this.Detail2.Name = "Detail2";
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.DetailReport1});
            this.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 31, 25);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
