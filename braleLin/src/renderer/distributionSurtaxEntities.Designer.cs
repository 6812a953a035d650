namespace braleLin.renderer {
    using System;
    using DevExpress.XtraReports.UI;
    
    public class distributionSurtaxEntities : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable tblDetails;
        private XRTableRow tblRowDetails;
        private XRTableCell m_entName;
        private XRTableCell m_taxes;
        private XRTableCell m_interest;
        private XRTableCell m_commission;
        private XRTableCell m_assessmentFund;
        private XRTableCell m_disbursment;
        private GroupHeaderBand GroupHeader1;
        private XRTable tblHeader;
        private XRTableRow tblRowHeader;
        private XRTableCell lblBlank;
        private XRTableCell lblTaxes;
        private XRTableCell lblInterest;
        private XRTableCell lblCommission;
        private XRTableCell lblAssessmentFund;
        private XRTableCell lblDisbursment;
        private XRLabel m_title;
        private GroupFooterBand GroupFooter1;
        private XRTable tblFooter;
        private XRTableRow tblRowFooter;
        private XRTableCell lblFooterTotal;
        private XRTableCell m_footerTaxes;
        private XRTableCell m_footerInterest;
        private XRTableCell m_footerCommission;
        private XRTableCell m_footerAssessmentFund;
        private XRTableCell m_footerDisbursment;
        private XRLine line;
        
        public distributionSurtaxEntities(string entityDesc, distributionSurtax dist) {
            System.Data.DataTable table = new System.Data.DataTable();
            decimal totTaxes = 0;
            decimal totInterest = 0;
            decimal totCommission = 0;
            decimal totAssessmentFund = 0;
            decimal totDisbursment = 0;

            InitializeComponent();
            table.Columns.AddRange(new System.Data.DataColumn[] {
                new System.Data.DataColumn("entname"),
		        new System.Data.DataColumn("taxes"),
		        new System.Data.DataColumn("interest"),
		        new System.Data.DataColumn("commission"),
                new System.Data.DataColumn("assessmentFund"),
                new System.Data.DataColumn("disbursment") });
            this.DataSource = table;
            m_title.Text = entityDesc;

            foreach (braleLin.generic.distributionSingleYearDetails ddv in dist.details) {
                foreach (braleLin.generic.taxEntityItem tei in ddv.yearTaxEntityItems) {
                    if (tei.groupDesc == entityDesc && tei.entityDesc.ToUpper() != "SURTAX") {
                        System.Data.DataRow row;
                        table.Rows.Add(row = table.NewRow());
                        row["entname"] = tei.entityDesc;
                        totTaxes += tei.calcTax;
                        totInterest += tei.calcInterest;
                        totCommission += tei.calcCommission;
                        totAssessmentFund += tei.calcAssessmentFund;
                        totDisbursment += tei.calcDisbursment;
                        if (tei.calcTax > 0)
                            row["taxes"] = tei.calcTax.ToString("n");
                        if (tei.calcInterest != 0)
                            row["interest"] = tei.calcInterest.ToString("n");
                        if (tei.calcCommission > 0)
                            row["commission"] = tei.calcCommission.ToString("n");
                        if (tei.calcAssessmentFund > 0)
                            row["assessmentFund"] = tei.calcAssessmentFund.ToString("n");
                        if (tei.calcDisbursment > 0)
                            row["disbursment"] = tei.calcDisbursment.ToString("n");
                    }
                }
            }
            if (totTaxes > 0)
                m_footerTaxes.Text = totTaxes.ToString("c");
            if (totInterest != 0)
                m_footerInterest.Text = totInterest.ToString("c");
            if (totCommission > 0)
                m_footerCommission.Text = totCommission.ToString("c");
            if (totAssessmentFund > 0)
                m_footerAssessmentFund.Text = totAssessmentFund.ToString("c");
            if (totDisbursment > 0)
                m_footerDisbursment.Text = totDisbursment.ToString("c");

            m_entName.DataBindings.Add("Text", table, "entname");
            m_taxes.DataBindings.Add("Text", table, "taxes");
            m_interest.DataBindings.Add("Text", table, "interest");
            m_commission.DataBindings.Add("Text", table, "commission");
            m_assessmentFund.DataBindings.Add("Text", table, "assessmentFund");
            m_disbursment.DataBindings.Add("Text", table, "disbursment");
        }

        protected override void Dispose(bool disposing) {
            if (disposing&&(components!=null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowDetails = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_entName = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_interest = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_commission = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_assessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_disbursment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCommission = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAssessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDisbursment = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_title = new DevExpress.XtraReports.UI.XRLabel();
            this.line = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblFooterTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerCommission = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerAssessmentFund = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerDisbursment = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // tblDetails
            // 
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowDetails});
            this.tblDetails.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblDetails.StylePriority.UseBorders = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowDetails
            // 
            this.tblRowDetails.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_entName,
            this.m_taxes,
            this.m_interest,
            this.m_commission,
            this.m_assessmentFund,
            this.m_disbursment});
            this.tblRowDetails.Name = "tblRowDetails";
            this.tblRowDetails.Weight = 1;
            // 
            // m_entName
            // 
            this.m_entName.Name = "m_entName";
            this.m_entName.StylePriority.UseTextAlignment = false;
            this.m_entName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_entName.Weight = 1.2D;
            // 
            // m_taxes
            // 
            this.m_taxes.Name = "m_taxes";
            this.m_taxes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_taxes.StylePriority.UsePadding = false;
            this.m_taxes.Weight = 0.9600000000000001D;
            // 
            // m_interest
            // 
            this.m_interest.Name = "m_interest";
            this.m_interest.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_interest.StylePriority.UsePadding = false;
            this.m_interest.Weight = 0.9600000000000001D;
            // 
            // m_commission
            // 
            this.m_commission.Name = "m_commission";
            this.m_commission.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_commission.StylePriority.UsePadding = false;
            this.m_commission.Weight = 0.9599999999999999D;
            // 
            // m_assessmentFund
            // 
            this.m_assessmentFund.Name = "m_assessmentFund";
            this.m_assessmentFund.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_assessmentFund.StylePriority.UsePadding = false;
            this.m_assessmentFund.Weight = 0.9600000000000001D;
            // 
            // m_disbursment
            // 
            this.m_disbursment.Name = "m_disbursment";
            this.m_disbursment.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_disbursment.StylePriority.UsePadding = false;
            this.m_disbursment.Weight = 0.9600000000000001D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.m_title,
            this.line});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.HeightF = 55F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 35F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblRowHeader
            // 
            this.tblRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblBlank,
            this.lblTaxes,
            this.lblInterest,
            this.lblCommission,
            this.lblAssessmentFund,
            this.lblDisbursment});
            this.tblRowHeader.Name = "tblRowHeader";
            this.tblRowHeader.Weight = 1D;
            // 
            // lblBlank
            // 
            this.lblBlank.Name = "lblBlank";
            this.lblBlank.StylePriority.UseTextAlignment = false;
            this.lblBlank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblBlank.Weight = 1.2D;
            // 
            // lblTaxes
            // 
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Text = "Taxes";
            this.lblTaxes.Weight = 0.9600000000000001D;
            // 
            // lblInterest
            // 
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Text = "Interest";
            this.lblInterest.Weight = 0.9600000000000001D;
            // 
            // lblCommission
            // 
            this.lblCommission.Name = "lblCommission";
            this.lblCommission.Text = "Commission";
            this.lblCommission.Weight = 0.9599999999999999D;
            // 
            // lblAssessmentFund
            // 
            this.lblAssessmentFund.Multiline = true;
            this.lblAssessmentFund.Name = "lblAssessmentFund";
            this.lblAssessmentFund.Text = "Assessment\r\nFund";
            this.lblAssessmentFund.Weight = 0.9600000000000001D;
            // 
            // lblDisbursment
            // 
            this.lblDisbursment.Name = "lblDisbursment";
            this.lblDisbursment.Text = "Disbursment";
            this.lblDisbursment.Weight = 0.9600000000000001D;
            // 
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.m_title.StylePriority.UseFont = false;
            // 
            // line
            // 
            this.line.LineWidth = 2;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.line.Name = "line";
            this.line.SizeF = new System.Drawing.SizeF(600F, 20F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
            this.GroupFooter1.HeightF = 20F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // tblFooter
            // 
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowFooter});
            this.tblFooter.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowFooter
            // 
            this.tblRowFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.tblRowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblFooterTotal,
            this.m_footerTaxes,
            this.m_footerInterest,
            this.m_footerCommission,
            this.m_footerAssessmentFund,
            this.m_footerDisbursment});
            this.tblRowFooter.Name = "tblRowFooter";
            this.tblRowFooter.StylePriority.UseBorders = false;
            this.tblRowFooter.Weight = 1D;
            // 
            // lblFooterTotal
            // 
            this.lblFooterTotal.Name = "lblFooterTotal";
            this.lblFooterTotal.StylePriority.UseBorders = false;
            this.lblFooterTotal.StylePriority.UseTextAlignment = false;
            this.lblFooterTotal.Text = "Total";
            this.lblFooterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblFooterTotal.Weight = 1.2D;
            // 
            // m_footerTaxes
            // 
            this.m_footerTaxes.Name = "m_footerTaxes";
            this.m_footerTaxes.Weight = 0.9600000000000001D;
            // 
            // m_footerInterest
            // 
            this.m_footerInterest.Name = "m_footerInterest";
            this.m_footerInterest.Weight = 0.9600000000000001D;
            // 
            // m_footerCommission
            // 
            this.m_footerCommission.Name = "m_footerCommission";
            this.m_footerCommission.Weight = 0.9599999999999999D;
            // 
            // m_footerAssessmentFund
            // 
            this.m_footerAssessmentFund.Name = "m_footerAssessmentFund";
            this.m_footerAssessmentFund.Weight = 0.9600000000000001D;
            // 
            // m_footerDisbursment
            // 
            this.m_footerDisbursment.Name = "m_footerDisbursment";
            this.m_footerDisbursment.Weight = 0.9600000000000001D;
            // 
            // distributionSurtaxEntities
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
