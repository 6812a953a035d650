namespace braleLin.renderer {
    public partial class delinquentSummaryList : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel m_title;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        private DevExpress.XtraReports.UI.XRTableRow tblRowDetails;
        private DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        private DevExpress.XtraReports.UI.XRTableCell m_addons;
        private DevExpress.XtraReports.UI.XRTableCell m_abatements;
        private DevExpress.XtraReports.UI.XRTableCell m_payments;
        private DevExpress.XtraReports.UI.XRTableCell m_delinquent;
        private DevExpress.XtraReports.UI.XRLine line;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow tblRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell lblBlank;
        private DevExpress.XtraReports.UI.XRTableCell lblTaxes;
        private DevExpress.XtraReports.UI.XRTableCell lblAddon;
        private DevExpress.XtraReports.UI.XRTableCell lblAbate;
        private DevExpress.XtraReports.UI.XRTableCell lblCollections;
        private DevExpress.XtraReports.UI.XRTableCell lblDelinquent;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow tblRowFooter;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterTotal;
        private DevExpress.XtraReports.UI.XRTableCell m_footerTaxes;
        private DevExpress.XtraReports.UI.XRTableCell m_footerAdd;
        private DevExpress.XtraReports.UI.XRTableCell m_footerAbate;
        private DevExpress.XtraReports.UI.XRTableCell m_footerPayment;
        private DevExpress.XtraReports.UI.XRTableCell m_footerDelinquent;
        private DevExpress.XtraReports.UI.XRControlStyle evenStyle;
        private DevExpress.XtraReports.UI.XRTableCell m_taxes;
        private DevExpress.XtraReports.UI.XRTableCell m_fees;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell m_footerfees;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowDetails = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_taxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_addons = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_abatements = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_payments = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_fees = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_delinquent = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAddon = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAbate = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollections = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDelinquent = new DevExpress.XtraReports.UI.XRTableCell();
            this.line = new DevExpress.XtraReports.UI.XRLine();
            this.m_title = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblFooterTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerTaxes = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerAdd = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerAbate = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerPayment = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerfees = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_footerDelinquent = new DevExpress.XtraReports.UI.XRTableCell();
            this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetails});
            this.Detail.EvenStyleName = "evenStyle";
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // tblDetails
            // 
            this.tblDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowDetails});
            this.tblDetails.SizeF = new System.Drawing.SizeF(849.9999F, 20F);
            this.tblDetails.StylePriority.UseBorders = false;
            this.tblDetails.StylePriority.UseFont = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowDetails
            // 
            this.tblRowDetails.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_taxYear,
            this.m_taxes,
            this.m_addons,
            this.m_abatements,
            this.m_payments,
            this.m_fees,
            this.m_delinquent});
            this.tblRowDetails.Name = "tblRowDetails";
            this.tblRowDetails.Weight = 1D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseTextAlignment = false;
            this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_taxYear.Weight = 1.2000000000000002D;
            // 
            // m_taxes
            // 
            this.m_taxes.Name = "m_taxes";
            this.m_taxes.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_taxes.StylePriority.UsePadding = false;
            this.m_taxes.Weight = 0.96000000000000008D;
            // 
            // m_addons
            // 
            this.m_addons.Name = "m_addons";
            this.m_addons.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_addons.StylePriority.UsePadding = false;
            this.m_addons.Weight = 0.96000000000000008D;
            // 
            // m_abatements
            // 
            this.m_abatements.Name = "m_abatements";
            this.m_abatements.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_abatements.StylePriority.UsePadding = false;
            this.m_abatements.Weight = 0.95999999999999985D;
            // 
            // m_payments
            // 
            this.m_payments.Name = "m_payments";
            this.m_payments.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_payments.StylePriority.UsePadding = false;
            this.m_payments.Weight = 0.96D;
            // 
            // m_fees
            // 
            this.m_fees.Name = "m_fees";
            this.m_fees.Weight = 0.8799997558593751D;
            // 
            // m_delinquent
            // 
            this.m_delinquent.Name = "m_delinquent";
            this.m_delinquent.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.m_delinquent.StylePriority.UsePadding = false;
            this.m_delinquent.Weight = 0.8799997558593751D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 1.874987F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.line,
            this.m_title});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.HeightF = 80F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(850F, 35F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UsePadding = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowHeader
            // 
            this.tblRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblBlank,
            this.lblTaxes,
            this.lblAddon,
            this.lblAbate,
            this.lblCollections,
            this.xrTableCell1,
            this.lblDelinquent});
            this.tblRowHeader.Name = "tblRowHeader";
            this.tblRowHeader.Weight = 1D;
            // 
            // lblBlank
            // 
            this.lblBlank.Name = "lblBlank";
            this.lblBlank.StylePriority.UseTextAlignment = false;
            this.lblBlank.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblBlank.Weight = 1.2000000000000002D;
            // 
            // lblTaxes
            // 
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Text = "Taxbook ";
            this.lblTaxes.Weight = 0.96000000000000008D;
            // 
            // lblAddon
            // 
            this.lblAddon.Name = "lblAddon";
            this.lblAddon.Text = "Add-Ons ";
            this.lblAddon.Weight = 0.96D;
            // 
            // lblAbate
            // 
            this.lblAbate.Name = "lblAbate";
            this.lblAbate.Text = "Abatements ";
            this.lblAbate.Weight = 0.96D;
            // 
            // lblCollections
            // 
            this.lblCollections.Name = "lblCollections";
            this.lblCollections.Text = "Collections ";
            this.lblCollections.Weight = 0.96000024414062512D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.Text = "Fees ";
            this.xrTableCell1.Weight = 0.8799995117187505D;
            // 
            // lblDelinquent
            // 
            this.lblDelinquent.BorderColor = System.Drawing.Color.BlanchedAlmond;
            this.lblDelinquent.Name = "lblDelinquent";
            this.lblDelinquent.StylePriority.UseBorderColor = false;
            this.lblDelinquent.Text = "Delinquent ";
            this.lblDelinquent.Weight = 0.88000024414062512D;
            // 
            // line
            // 
            this.line.LineWidth = 2;
            this.line.LocationFloat = new DevExpress.Utils.PointFloat(150F, 25F);
            this.line.Name = "line";
            this.line.SizeF = new System.Drawing.SizeF(699.9999F, 20F);
            // 
            // m_title
            // 
            this.m_title.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.m_title.Name = "m_title";
            this.m_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_title.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.m_title.StylePriority.UseFont = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
            this.GroupFooter1.HeightF = 20F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // tblFooter
            // 
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowFooter});
            this.tblFooter.SizeF = new System.Drawing.SizeF(850F, 20F);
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
            this.m_footerAdd,
            this.m_footerAbate,
            this.m_footerPayment,
            this.m_footerfees,
            this.m_footerDelinquent});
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
            this.lblFooterTotal.Weight = 1.2000000000000002D;
            // 
            // m_footerTaxes
            // 
            this.m_footerTaxes.Name = "m_footerTaxes";
            this.m_footerTaxes.Weight = 0.96000000000000008D;
            // 
            // m_footerAdd
            // 
            this.m_footerAdd.Name = "m_footerAdd";
            this.m_footerAdd.Weight = 0.96D;
            // 
            // m_footerAbate
            // 
            this.m_footerAbate.Name = "m_footerAbate";
            this.m_footerAbate.Weight = 0.95999999999999974D;
            // 
            // m_footerPayment
            // 
            this.m_footerPayment.Name = "m_footerPayment";
            this.m_footerPayment.Weight = 0.96D;
            // 
            // m_footerfees
            // 
            this.m_footerfees.Name = "m_footerfees";
            this.m_footerfees.Weight = 0.88000000000000011D;
            // 
            // m_footerDelinquent
            // 
            this.m_footerDelinquent.Name = "m_footerDelinquent";
            this.m_footerDelinquent.Weight = 0.88000000000000011D;
            // 
            // evenStyle
            // 
            this.evenStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.evenStyle.Name = "evenStyle";
            this.evenStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // delinquentSummaryList
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 2);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.evenStyle});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
