/*
 * Builds a printed DevExpress receipt for a court-ordered personal property add-on from values the
 * caller passes to the constructor. The constructor fills the header and taxpayer labels. It then
 * attaches three subreports: court entities loaded through sqlCollector.courtEntities for the
 * court id, a property description table built from the persRec list, and a summary of
 * currency-formatted fees. InitializeComponent must run first, because every label and subreport
 * set afterwards is created there. Last, the total lines and total amount labels are moved down by
 * the summary's row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.renderer;
using System.Windows.Forms;

namespace braleLin
{

    public class courtAddOnReceiptRep : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRSubreport entitiesSubReport;
        private XRLabel titleLabel;
        private XRLabel taxYearLabel;
        private XRLabel addOnDateLabel;
        private XRLabel controlNumLabel;
        private XRLabel taxPayerDetailsLabel;
        private XRLine xrLine1;
        private XRLabel address1Label;
        private XRLabel nameLabel;
        private XRLabel cityStateZipLabel;
        private XRLabel address2Label;
        private XRLine xrLine2;
        private XRLabel propertyDescriptionLabel;
        private XRLabel totalValuationLabel;
        private XRLine xrLine3;
        private XRLabel totalAmountLabel;
        private XRLabel totAmtLbl;
        private XRLine totLine2;
        private XRLine totLine1;
        private XRLabel datePrintedLabel;
        private XRLine xrLine7;
        private XRSubreport propDescrSubReport;
        private XRLabel disclaimerLabel;
        private XRSubreport addOnSumReport;

        public courtAddOnReceiptRep(string acctNum, string addOnDate, string taxYear, string name,
                                    string addr1, string addr2, string cityStateZip, string totalValuation, decimal taxAmount,
                                    string lateAssmFee, decimal totalAmount, int courtId, List<persRec> prl, string otherVal, 
                                    decimal merchLic, decimal cityStkr, string addOnReason)
            
        {
            InitializeComponent();

            datePrintedLabel.Text = "Date Printed:  " + DateTime.Now.ToString("MM-dd-yyyy | hh:mm:ss");
            controlNumLabel.Text = "Control #  " + acctNum;
            addOnDateLabel.Text = "Add-On Date:  " + addOnDate;
            taxYearLabel.Text = "Tax Year:  " + taxYear;
            nameLabel.Text = name;
            address1Label.Text = addr1;
            // A null addr2 does not equal "" and takes the first branch. An empty addr2 hides the
            // second address line and moves the city/state/zip label up into its place, so no
            // blank gap is printed.
            if(addr2 != "")
            {
                address2Label.Text = addr2;
            }
            else
            {
                address2Label.Text = "";
                address2Label.Visible = false;
                cityStateZipLabel.TopF = address2Label.TopF;
            }
            cityStateZipLabel.Text = cityStateZip;
           

            courtEntities entRep = new courtEntities(sqlCollector.courtEntities(courtId, true, true));

            entitiesSubReport.ReportSource = entRep;

            propDescrSubReport.ReportSource = new courtPropDescripTable(prl, otherVal, addOnReason);

            // The "{0:C}" format uses the current culture's currency symbol and decimal rules.
            string strTaxAmt = String.Format("{0:C}", taxAmount);
            double delFeeDub = Convert.ToDouble(lateAssmFee);
          
            string strLateAss = String.Format("{0:C}", delFeeDub);
            string strMerch = String.Format("{0:C}", merchLic);
            string strCityStk = String.Format("{0:C}", cityStkr);

            addOnSumReport.ReportSource = new courtAddOnSummary(strTaxAmt, strLateAss, strMerch, strCityStk);

            // This reads back the DataTable that courtAddOnSummary exposes as its DataSource. The
            // cast fails if that source is anything else.
            DataTable dt = (DataTable)addOnSumReport.ReportSource.DataSource;
            // Each summary row is counted as 25 units tall. For example, 4 rows give 100.
            int totRows = 25 * dt.Rows.Count;

            // This replaces the designer position of 760.4998. With 4 rows, totLine1 lands at
            // 766.13.
            totLine1.TopF = 666.13f + totRows;
            // The elements are stacked 2 units apart. With 4 rows, totLine2 sits at 768.13 and
            // both total labels sit at 770.13.
            totLine2.TopF = totLine1.TopF + 2;
            totAmtLbl.TopF = totLine2.TopF + 2;
            totalAmountLabel.TopF = totLine2.TopF + 2;

            totalValuationLabel.Text = "Total Valuation:  " + totalValuation;
            totalAmountLabel.Text = string.Format("{0:C}", totalAmount);

        


        }

        /// <summary>
        /// The designer component container is released only when disposing is true. Then the base
        /// report does its own cleanup.
        /// </summary>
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
            this.addOnSumReport = new DevExpress.XtraReports.UI.XRSubreport();
            this.disclaimerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.propDescrSubReport = new DevExpress.XtraReports.UI.XRSubreport();
            this.entitiesSubReport = new DevExpress.XtraReports.UI.XRSubreport();
            this.totLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.totLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.totalAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.totAmtLbl = new DevExpress.XtraReports.UI.XRLabel();
            this.totalValuationLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.propertyDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.cityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.address2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.address1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.nameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.taxPayerDetailsLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.taxYearLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.addOnDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.controlNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.datePrintedLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.addOnSumReport,
            this.disclaimerLabel,
            this.propDescrSubReport,
            this.entitiesSubReport,
            this.totLine2,
            this.totLine1,
            this.totalAmountLabel,
            this.totAmtLbl,
            this.totalValuationLabel,
            this.xrLine3,
            this.propertyDescriptionLabel,
            this.xrLine2,
            this.cityStateZipLabel,
            this.address2Label,
            this.address1Label,
            this.nameLabel,
            this.taxPayerDetailsLabel,
            this.xrLine1,
            this.taxYearLabel,
            this.addOnDateLabel,
            this.controlNumLabel});
            this.Detail.HeightF = 870.375F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // addOnSumReport
            // 
            this.addOnSumReport.LocationFloat = new DevExpress.Utils.PointFloat(10.00023F, 654.25F);
            this.addOnSumReport.Name = "addOnSumReport";
            this.addOnSumReport.SizeF = new System.Drawing.SizeF(286.4583F, 106.2498F);
            // 
            // disclaimerLabel
            // 
            this.disclaimerLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic);
            this.disclaimerLabel.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 838.0001F);
            this.disclaimerLabel.Name = "disclaimerLabel";
            this.disclaimerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.disclaimerLabel.SizeF = new System.Drawing.SizeF(749.9999F, 22.37494F);
            this.disclaimerLabel.StylePriority.UseFont = false;
            this.disclaimerLabel.StylePriority.UseTextAlignment = false;
            this.disclaimerLabel.Text = "(This amount does not include Collector\'s Fees or Interest for delinquent payment" +
    "s.)";
            this.disclaimerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // propDescrSubReport
            // 
            this.propDescrSubReport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 266.6667F);
            this.propDescrSubReport.Name = "propDescrSubReport";
            this.propDescrSubReport.SizeF = new System.Drawing.SizeF(749.9999F, 385.5001F);
            // 
            // entitiesSubReport
            // 
            this.entitiesSubReport.LocationFloat = new DevExpress.Utils.PointFloat(488.5417F, 79.20834F);
            this.entitiesSubReport.Name = "entitiesSubReport";
            this.entitiesSubReport.SizeF = new System.Drawing.SizeF(166.6666F, 122.1668F);
            // 
            // totLine2
            // 
            this.totLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 762.4998F);
            this.totLine2.Name = "totLine2";
            this.totLine2.SizeF = new System.Drawing.SizeF(306.875F, 4.083374F);
            // 
            // totLine1
            // 
            this.totLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 760.4998F);
            this.totLine1.Name = "totLine1";
            this.totLine1.SizeF = new System.Drawing.SizeF(306.875F, 2F);
            // 
            // totalAmountLabel
            // 
            this.totalAmountLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.totalAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(154.7918F, 766.5832F);
            this.totalAmountLabel.Name = "totalAmountLabel";
            this.totalAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalAmountLabel.SizeF = new System.Drawing.SizeF(141.6667F, 22.99994F);
            this.totalAmountLabel.StylePriority.UseFont = false;
            this.totalAmountLabel.StylePriority.UseTextAlignment = false;
            this.totalAmountLabel.Text = "$XXXX.XX";
            this.totalAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // totAmtLbl
            // 
            this.totAmtLbl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.totAmtLbl.LocationFloat = new DevExpress.Utils.PointFloat(10.00023F, 766.5832F);
            this.totAmtLbl.Name = "totAmtLbl";
            this.totAmtLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totAmtLbl.SizeF = new System.Drawing.SizeF(144.7917F, 22.99997F);
            this.totAmtLbl.StylePriority.UseFont = false;
            this.totAmtLbl.StylePriority.UseTextAlignment = false;
            this.totAmtLbl.Text = "Total Amount:";
            this.totAmtLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // totalValuationLabel
            // 
            this.totalValuationLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.totalValuationLabel.LocationFloat = new DevExpress.Utils.PointFloat(457.2915F, 654.25F);
            this.totalValuationLabel.Name = "totalValuationLabel";
            this.totalValuationLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalValuationLabel.SizeF = new System.Drawing.SizeF(292.7083F, 22.99998F);
            this.totalValuationLabel.StylePriority.UseFont = false;
            this.totalValuationLabel.StylePriority.UseTextAlignment = false;
            this.totalValuationLabel.Text = "Total Valuation:        XXXXXXX";
            this.totalValuationLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 652.1667F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(750F, 2.083328F);
            // 
            // propertyDescriptionLabel
            // 
            this.propertyDescriptionLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyDescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 241.5833F);
            this.propertyDescriptionLabel.Name = "propertyDescriptionLabel";
            this.propertyDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.propertyDescriptionLabel.SizeF = new System.Drawing.SizeF(292.7083F, 22.99998F);
            this.propertyDescriptionLabel.StylePriority.UseFont = false;
            this.propertyDescriptionLabel.Text = "Property Description:";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.5833F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(750F, 2.083328F);
            // 
            // cityStateZipLabel
            // 
            this.cityStateZipLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 178.3751F);
            this.cityStateZipLabel.Multiline = true;
            this.cityStateZipLabel.Name = "cityStateZipLabel";
            this.cityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cityStateZipLabel.SizeF = new System.Drawing.SizeF(292.7083F, 23F);
            this.cityStateZipLabel.StylePriority.UseFont = false;
            this.cityStateZipLabel.Text = "Long-City-Name  ST,  XXXXX-XXXX";
            // 
            // address2Label
            // 
            this.address2Label.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.address2Label.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 155.3751F);
            this.address2Label.Multiline = true;
            this.address2Label.Name = "address2Label";
            this.address2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.address2Label.SizeF = new System.Drawing.SizeF(292.7083F, 22.99998F);
            this.address2Label.StylePriority.UseFont = false;
            this.address2Label.Text = "Address two\r\n";
            // 
            // address1Label
            // 
            this.address1Label.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.address1Label.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 132.375F);
            this.address1Label.Name = "address1Label";
            this.address1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.address1Label.SizeF = new System.Drawing.SizeF(292.7083F, 23F);
            this.address1Label.StylePriority.UseFont = false;
            this.address1Label.Text = "XXXX Address one";
            // 
            // nameLabel
            // 
            this.nameLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.nameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.375F);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.nameLabel.SizeF = new System.Drawing.SizeF(292.7083F, 23F);
            this.nameLabel.StylePriority.UseFont = false;
            this.nameLabel.Text = "Lastname First";
            // 
            // taxPayerDetailsLabel
            // 
            this.taxPayerDetailsLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxPayerDetailsLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.29165F);
            this.taxPayerDetailsLabel.Name = "taxPayerDetailsLabel";
            this.taxPayerDetailsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.taxPayerDetailsLabel.SizeF = new System.Drawing.SizeF(292.7084F, 23F);
            this.taxPayerDetailsLabel.StylePriority.UseFont = false;
            this.taxPayerDetailsLabel.Text = "Tax Payer Details:";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 107.2917F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(292.7084F, 2.083351F);
            // 
            // taxYearLabel
            // 
            this.taxYearLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.taxYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(326.0417F, 0F);
            this.taxYearLabel.Name = "taxYearLabel";
            this.taxYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.taxYearLabel.SizeF = new System.Drawing.SizeF(116.6667F, 23F);
            this.taxYearLabel.StylePriority.UseFont = false;
            this.taxYearLabel.Text = "Tax Year:  XXXX";
            // 
            // addOnDateLabel
            // 
            this.addOnDateLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.addOnDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(122.9167F, 0F);
            this.addOnDateLabel.Name = "addOnDateLabel";
            this.addOnDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.addOnDateLabel.SizeF = new System.Drawing.SizeF(203.125F, 22.99998F);
            this.addOnDateLabel.StylePriority.UseFont = false;
            this.addOnDateLabel.Text = "Add-On Date:  XX/XX/XXXX";
            // 
            // controlNumLabel
            // 
            this.controlNumLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.controlNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.controlNumLabel.Name = "controlNumLabel";
            this.controlNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.controlNumLabel.SizeF = new System.Drawing.SizeF(122.9167F, 23F);
            this.controlNumLabel.StylePriority.UseFont = false;
            this.controlNumLabel.Text = "Control # 00000";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel,
            this.datePrintedLabel,
            this.xrLine7});
            this.PageHeader.HeightF = 40.00001F;
            this.PageHeader.Name = "PageHeader";
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(442.7084F, 37.91668F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "Court Order Add-On for Personal Property";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // datePrintedLabel
            // 
            this.datePrintedLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datePrintedLabel.LocationFloat = new DevExpress.Utils.PointFloat(509.7917F, 17.00001F);
            this.datePrintedLabel.Name = "datePrintedLabel";
            this.datePrintedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.datePrintedLabel.SizeF = new System.Drawing.SizeF(230.2083F, 13F);
            this.datePrintedLabel.StylePriority.UseFont = false;
            this.datePrintedLabel.StylePriority.UseTextAlignment = false;
            this.datePrintedLabel.Text = "Date Printed:  ##/##/####  |  XX:XX:XX";
            this.datePrintedLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.91668F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(750F, 2.083328F);
            // 
            // courtAddOnReceiptRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
