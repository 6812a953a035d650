namespace braleLin.renderer
{
    partial class taxStatementPersonalProperty
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator1 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_officeHours = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlCreditCard = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_CCFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_taxDelinquent = new DevExpress.XtraReports.UI.XRLabel();
            this.m_previousTaxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblList1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subDelinquentPenaltySchedule = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlDetail = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddonDate = new DevExpress.XtraReports.UI.XRLabel();
            this.bcAcct = new DevExpress.XtraReports.UI.XRBarCode();
            this.m_payment = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlRight = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlLeft = new DevExpress.XtraReports.UI.XRPanel();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_accountID = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_valuation = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblLowerAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblPIN = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_officeHours,
            this.pnlCreditCard,
            this.xrPanel1,
            this.xrLabel48,
            this.lblList1,
            this.xrPanel2,
            this.xrLabel35,
            this.m_subDelinquentPenaltySchedule,
            this.m_subCourtEntities,
            this.pnlDetail,
            this.lblLowerAcct});
            this.Detail.HeightF = 918F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // m_officeHours
            // 
            this.m_officeHours.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.m_officeHours.LocationFloat = new DevExpress.Utils.PointFloat(562.5F, 319.9999F);
            this.m_officeHours.Multiline = true;
            this.m_officeHours.Name = "m_officeHours";
            this.m_officeHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_officeHours.SizeF = new System.Drawing.SizeF(180F, 40.00006F);
            this.m_officeHours.StylePriority.UseFont = false;
            this.m_officeHours.StylePriority.UseTextAlignment = false;
            this.m_officeHours.Text = "Collector's Office Hours\r\n{0}";
            this.m_officeHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // pnlCreditCard
            // 
            this.pnlCreditCard.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel31,
            this.xrLabel32,
            this.xrTable1,
            this.xrLabel28,
            this.xrLabel29,
            this.xrLabel30,
            this.xrLabel18,
            this.xrLine2,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel19,
            this.xrLabel23,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel24,
            this.xrLabel27,
            this.xrLabel22});
            this.pnlCreditCard.LocationFloat = new DevExpress.Utils.PointFloat(0F, 595.9999F);
            this.pnlCreditCard.Name = "pnlCreditCard";
            this.pnlCreditCard.SizeF = new System.Drawing.SizeF(750F, 177.0001F);
            // 
            // xrLabel31
            // 
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112.5F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrLabel31.Text = "Signature";
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(75F, 112.5F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.xrLabel32.StylePriority.UseBorders = false;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(562.5F, 12.5F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow8,
            this.xrTableRow7,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable1.SizeF = new System.Drawing.SizeF(180F, 128F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.Visible = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Credit Card Fee Chart";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 2.8000000000000007D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_CCFee});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // m_CCFee
            // 
            this.m_CCFee.Name = "m_CCFee";
            this.m_CCFee.StylePriority.UseFont = false;
            this.m_CCFee.Text = "MC/VISA/AM EXP: {0}";
            this.m_CCFee.Weight = 2.8000000000000007D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "Discover Card fee chart:";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell23.Visible = false;
            this.xrTableCell23.Weight = 2.8000000000000007D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell6,
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "$0.00";
            this.xrTableCell2.Visible = false;
            this.xrTableCell2.Weight = 0.9333333502875435D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "-";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Visible = false;
            this.xrTableCell6.Weight = 0.15555555449591743D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "$100.00";
            this.xrTableCell3.Visible = false;
            this.xrTableCell3.Weight = 0.9333332835303414D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "$1.00";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell4.Visible = false;
            this.xrTableCell4.Weight = 0.7777778116861982D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "$100.01";
            this.xrTableCell7.Visible = false;
            this.xrTableCell7.Weight = 0.9333333502875435D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "-";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Visible = false;
            this.xrTableCell8.Weight = 0.15555555449591743D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "$500.00";
            this.xrTableCell9.Visible = false;
            this.xrTableCell9.Weight = 0.9333332835303414D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "$3.00";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Visible = false;
            this.xrTableCell10.Weight = 0.7777778116861982D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "$500.01";
            this.xrTableCell11.Visible = false;
            this.xrTableCell11.Weight = 0.9333333502875435D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "-";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Visible = false;
            this.xrTableCell12.Weight = 0.15555555449591743D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "$1000.00";
            this.xrTableCell13.Visible = false;
            this.xrTableCell13.Weight = 0.9333332835303414D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "$8.00";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Visible = false;
            this.xrTableCell14.Weight = 0.7777778116861982D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "$1000.01";
            this.xrTableCell15.Visible = false;
            this.xrTableCell15.Weight = 0.9333333502875435D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "-";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Visible = false;
            this.xrTableCell16.Weight = 0.15555555449591743D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "$1500.00";
            this.xrTableCell17.Visible = false;
            this.xrTableCell17.Weight = 0.9333332835303414D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "$12.00";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Visible = false;
            this.xrTableCell18.Weight = 0.7777778116861982D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "$1500.01";
            this.xrTableCell19.Visible = false;
            this.xrTableCell19.Weight = 0.9333333502875436D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "-";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Visible = false;
            this.xrTableCell20.Weight = 0.15555555449591746D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "AND UP";
            this.xrTableCell21.Visible = false;
            this.xrTableCell21.Weight = 0.9333332835303413D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "$15.00";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell22.Visible = false;
            this.xrTableCell22.Weight = 0.777777811686198D;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(415.0002F, 50F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(134.9999F, 20F);
            this.xrLabel28.StylePriority.UseBorders = false;
            // 
            // xrLabel29
            // 
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(105F, 20F);
            this.xrLabel29.Text = "Name on Card";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(105.0001F, 75F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.xrLabel30.StylePriority.UseBorders = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabel18.Text = "Card Number";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(750F, 5F);
            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(439.9999F, 25F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(55F, 20F);
            this.xrLabel20.Text = "V-Code";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(500F, 25F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrLabel21.StylePriority.UseBorders = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(100F, 25F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(340F, 20F);
            this.xrLabel19.StylePriority.UseBorders = false;
            // 
            // xrLabel23
            // 
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(112.5F, 50F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrLabel23.Text = "Month";
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(162.5F, 50F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrLabel26.StylePriority.UseBorders = false;
            // 
            // xrLabel25
            // 
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(310.0001F, 50F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(105F, 20F);
            this.xrLabel25.Text = "Phone Number";
            // 
            // xrLabel24
            // 
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(212.5F, 50F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(35F, 20F);
            this.xrLabel24.Text = "Year";
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(250F, 50F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrLabel27.StylePriority.UseBorders = false;
            // 
            // xrLabel22
            // 
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel22.Text = "Expiration Date";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_taxDelinquent,
            this.m_previousTaxYear});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(185.4167F, 318F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(375F, 45F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // m_taxDelinquent
            // 
            this.m_taxDelinquent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_taxDelinquent.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_taxDelinquent.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2F);
            this.m_taxDelinquent.Name = "m_taxDelinquent";
            this.m_taxDelinquent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxDelinquent.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.m_taxDelinquent.StylePriority.UseBorders = false;
            this.m_taxDelinquent.StylePriority.UseFont = false;
            this.m_taxDelinquent.StylePriority.UseTextAlignment = false;
            this.m_taxDelinquent.Text = "TAXES BECOME DELINQUENT JANUARY 1, {0}";
            this.m_taxDelinquent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_previousTaxYear
            // 
            this.m_previousTaxYear.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_previousTaxYear.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_previousTaxYear.LocationFloat = new DevExpress.Utils.PointFloat(2F, 22F);
            this.m_previousTaxYear.Name = "m_previousTaxYear";
            this.m_previousTaxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_previousTaxYear.SizeF = new System.Drawing.SizeF(371F, 20F);
            this.m_previousTaxYear.StylePriority.UseBorders = false;
            this.m_previousTaxYear.StylePriority.UseFont = false;
            this.m_previousTaxYear.StylePriority.UseTextAlignment = false;
            this.m_previousTaxYear.Text = "See penalty chart above if paying after December 31, {0}";
            this.m_previousTaxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel48
            // 
            this.xrLabel48.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(34.91667F, 340F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(115F, 20F);
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.Text = "PLEASE NOTE:";
            // 
            // lblList1
            // 
            this.lblList1.CanGrow = false;
            this.lblList1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblList1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 363F);
            this.lblList1.Multiline = true;
            this.lblList1.Name = "lblList1";
            this.lblList1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblList1.SizeF = new System.Drawing.SizeF(750F, 450F);
            this.lblList1.StylePriority.UseFont = false;
            this.lblList1.StylePriority.UseTextAlignment = false;
            this.lblList1.Text = "THIS LINE IS REPLACED BY COUNTY-SPECIFIC BOILERPLATE TEXT";
            this.lblList1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel2
            // 
            this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel44,
            this.xrLabel43,
            this.xrLabel42,
            this.xrLabel45,
            this.xrLabel49,
            this.xrLabel47,
            this.xrLabel46,
            this.xrLabel41,
            this.xrLabel36,
            this.xrLabel34,
            this.xrLabel33,
            this.xrLabel37,
            this.xrLabel40,
            this.xrLabel39,
            this.xrLabel38});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 813F);
            this.xrPanel2.LockedInUserDesigner = true;
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(750F, 105F);
            this.xrPanel2.StylePriority.UseBorders = false;
            // 
            // xrLabel44
            // 
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(392F, 42F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(30F, 20F);
            this.xrLabel44.StylePriority.UseBorders = false;
            this.xrLabel44.Text = "Zip";
            // 
            // xrLabel43
            // 
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(337F, 42F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrLabel43.StylePriority.UseBorders = false;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(292F, 42F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(45F, 20F);
            this.xrLabel42.StylePriority.UseBorders = false;
            this.xrLabel42.Text = "State";
            // 
            // xrLabel45
            // 
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(422F, 42F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrLabel45.StylePriority.UseBorders = false;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 82F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(744F, 20F);
            this.xrLabel49.StylePriority.UseBorders = false;
            // 
            // xrLabel47
            // 
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(147F, 62F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(599F, 20F);
            this.xrLabel47.StylePriority.UseBorders = false;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(2F, 62F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(145F, 20F);
            this.xrLabel46.StylePriority.UseBorders = false;
            this.xrLabel46.Text = "Property Number(s)";
            // 
            // xrLabel41
            // 
            this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(37F, 42F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.xrLabel41.StylePriority.UseBorders = false;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(386F, 2F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(35F, 20F);
            this.xrLabel36.StylePriority.UseBorders = false;
            this.xrLabel36.Text = "C/O";
            // 
            // xrLabel34
            // 
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(52F, 2F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(325F, 20F);
            this.xrLabel34.StylePriority.UseBorders = false;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrLabel33.StylePriority.UseBorders = false;
            this.xrLabel33.Text = "Name";
            // 
            // xrLabel37
            // 
            this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(421F, 2F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(325F, 20F);
            this.xrLabel37.StylePriority.UseBorders = false;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(2F, 42F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(35F, 20F);
            this.xrLabel40.StylePriority.UseBorders = false;
            this.xrLabel40.Text = "City";
            // 
            // xrLabel39
            // 
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(62.5F, 22.00006F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(314.5F, 19.99994F);
            this.xrLabel39.StylePriority.UseBorders = false;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 22F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(60.5F, 20F);
            this.xrLabel38.StylePriority.UseBorders = false;
            this.xrLabel38.Text = "Address";
            // 
            // xrLabel35
            // 
            this.xrLabel35.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 793F);
            this.xrLabel35.LockedInUserDesigner = true;
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.xrLabel35.StylePriority.UseBackColor = false;
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "CHANGE OF ADDRESS INFORMATION";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_subDelinquentPenaltySchedule
            // 
            this.m_subDelinquentPenaltySchedule.LocationFloat = new DevExpress.Utils.PointFloat(400F, 18.00003F);
            this.m_subDelinquentPenaltySchedule.Name = "m_subDelinquentPenaltySchedule";
            this.m_subDelinquentPenaltySchedule.SizeF = new System.Drawing.SizeF(150F, 296F);
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 18.00003F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 212F);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlDetail.CanGrow = false;
            this.pnlDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPIN,
            this.xrPanel3,
            this.lblAddonDate,
            this.bcAcct,
            this.m_payment,
            this.xrLabel1,
            this.pnlRight,
            this.pnlLeft,
            this.tblHeader});
            this.pnlDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.SizeF = new System.Drawing.SizeF(750F, 318F);
            this.pnlDetail.StylePriority.UseBackColor = false;
            this.pnlDetail.StylePriority.UseBorders = false;
            // 
            // xrPanel3
            // 
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_name,
            this.m_address,
            this.m_cityState});
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(50F, 204F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(342F, 50F);
            // 
            // m_name
            // 
            this.m_name.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(342F, 15F);
            this.m_name.StylePriority.UseBorders = false;
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "Name";
            // 
            // m_address
            // 
            this.m_address.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_address.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.m_address.Multiline = true;
            this.m_address.Name = "m_address";
            this.m_address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(342F, 15F);
            this.m_address.StylePriority.UseBorders = false;
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "Address";
            // 
            // m_cityState
            // 
            this.m_cityState.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(342F, 15F);
            this.m_cityState.StylePriority.UseBorders = false;
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.Text = "City, State Zip";
            // 
            // lblAddonDate
            // 
            this.lblAddonDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAddonDate.LocationFloat = new DevExpress.Utils.PointFloat(50F, 270F);
            this.lblAddonDate.Multiline = true;
            this.lblAddonDate.Name = "lblAddonDate";
            this.lblAddonDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddonDate.SizeF = new System.Drawing.SizeF(168.25F, 37.99997F);
            this.lblAddonDate.StylePriority.UseBorders = false;
            this.lblAddonDate.StylePriority.UseTextAlignment = false;
            this.lblAddonDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // bcAcct
            // 
            this.bcAcct.AutoModule = true;
            this.bcAcct.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.bcAcct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.bcAcct.Name = "bcAcct";
            this.bcAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcAcct.SizeF = new System.Drawing.SizeF(223.75F, 38F);
            this.bcAcct.StylePriority.UseBorders = false;
            this.bcAcct.StylePriority.UseTextAlignment = false;
            code39Generator1.CalcCheckSum = false;
            code39Generator1.WideNarrowRatio = 2.2F;
            this.bcAcct.Symbology = code39Generator1;
            this.bcAcct.Text = "R2010999999";
            this.bcAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_payment
            // 
            this.m_payment.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.m_payment.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_payment.CanGrow = false;
            this.m_payment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.m_payment.LocationFloat = new DevExpress.Utils.PointFloat(550F, 244F);
            this.m_payment.Multiline = true;
            this.m_payment.Name = "m_payment";
            this.m_payment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_payment.SizeF = new System.Drawing.SizeF(200F, 70F);
            this.m_payment.StylePriority.UseBorders = false;
            this.m_payment.StylePriority.UseFont = false;
            this.m_payment.StylePriority.UseTextAlignment = false;
            this.m_payment.Text = "Collector Name\r\nCollector\r\nAddress\r\nCity, State, Zipcode\r\nPhone number";
            this.m_payment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel1.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(548.0001F, 230F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(200F, 14F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Submit Payment To:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlRight.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlRight.LocationFloat = new DevExpress.Utils.PointFloat(197F, 56F);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.SizeF = new System.Drawing.SizeF(195F, 108F);
            this.pnlRight.StylePriority.UseBorderColor = false;
            this.pnlRight.StylePriority.UseBorders = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlLeft.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlLeft.CanGrow = false;
            this.pnlLeft.LocationFloat = new DevExpress.Utils.PointFloat(1.999998F, 56F);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.SizeF = new System.Drawing.SizeF(195F, 108F);
            this.pnlLeft.StylePriority.UseBorderColor = false;
            this.pnlLeft.StylePriority.UseBorders = false;
            // 
            // tblHeader
            // 
            this.tblHeader.BorderColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeader.SizeF = new System.Drawing.SizeF(750F, 18F);
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.m_taxYear,
            this.m_accountID,
            this.m_valuation,
            this.xrTableCell1,
            this.lblTaxAmount});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // m_taxYear
            // 
            this.m_taxYear.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.StylePriority.UseBorders = false;
            this.m_taxYear.Text = "Year";
            this.m_taxYear.Weight = 0.5000000001790936D;
            // 
            // m_accountID
            // 
            this.m_accountID.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_accountID.CanGrow = false;
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.StylePriority.UseBorders = false;
            this.m_accountID.Text = "Account ID";
            this.m_accountID.Weight = 0.6666666557419467D;
            // 
            // m_valuation
            // 
            this.m_valuation.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.StylePriority.UseBorders = false;
            this.m_valuation.Text = "Valuation: {0}";
            this.m_valuation.Weight = 0.9999999924780616D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Personal Property Tax Statement";
            this.xrTableCell1.Weight = 1.5000002125843033D;
            // 
            // lblTaxAmount
            // 
            this.lblTaxAmount.CanGrow = false;
            this.lblTaxAmount.Name = "lblTaxAmount";
            this.lblTaxAmount.Text = "Tax Amount";
            this.lblTaxAmount.Weight = 1.3333331390165948D;
            // 
            // lblLowerAcct
            // 
            this.lblLowerAcct.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLowerAcct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 772.9999F);
            this.lblLowerAcct.Name = "lblLowerAcct";
            this.lblLowerAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(17, 2, 0, 0, 100F);
            this.lblLowerAcct.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.lblLowerAcct.StylePriority.UseFont = false;
            this.lblLowerAcct.StylePriority.UsePadding = false;
            this.lblLowerAcct.Text = "Account: {0}";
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
            // lblPIN
            // 
            this.lblPIN.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPIN.LocationFloat = new DevExpress.Utils.PointFloat(223.75F, 18.00003F);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPIN.SizeF = new System.Drawing.SizeF(169F, 30.49995F);
            this.lblPIN.StylePriority.UseFont = false;
            this.lblPIN.StylePriority.UseTextAlignment = false;
            this.lblPIN.Text = "PIN: {0}";
            this.lblPIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // taxStatementPersonalProperty
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        protected DevExpress.XtraReports.UI.DetailBand Detail;
        protected DevExpress.XtraReports.UI.XRPanel xrPanel1;
        protected DevExpress.XtraReports.UI.XRLabel m_taxDelinquent;
        protected DevExpress.XtraReports.UI.XRLabel m_previousTaxYear;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel48;
        protected DevExpress.XtraReports.UI.XRLabel lblList1;
        protected DevExpress.XtraReports.UI.XRPanel xrPanel2;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel44;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel43;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel42;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel45;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel49;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel47;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel46;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel41;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel36;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel34;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel33;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel37;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel40;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel39;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel38;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel35;
        protected DevExpress.XtraReports.UI.XRSubreport m_subDelinquentPenaltySchedule;
        protected DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        protected DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        protected DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        protected DevExpress.XtraReports.UI.XRPanel pnlDetail;
        protected DevExpress.XtraReports.UI.XRBarCode bcAcct;
        protected DevExpress.XtraReports.UI.XRLabel m_payment;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel1;
        protected DevExpress.XtraReports.UI.XRLabel m_name;
        protected DevExpress.XtraReports.UI.XRLabel m_address;
        protected DevExpress.XtraReports.UI.XRLabel m_cityState;
        protected DevExpress.XtraReports.UI.XRPanel pnlRight;
        protected DevExpress.XtraReports.UI.XRPanel pnlLeft;
        protected DevExpress.XtraReports.UI.XRTable tblHeader;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        protected DevExpress.XtraReports.UI.XRTableCell m_taxYear;
        protected DevExpress.XtraReports.UI.XRTableCell m_accountID;
        protected DevExpress.XtraReports.UI.XRTableCell m_valuation;
        protected DevExpress.XtraReports.UI.XRTableCell lblTaxAmount;
        protected DevExpress.XtraReports.UI.XRPanel pnlCreditCard;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel31;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel32;
        protected DevExpress.XtraReports.UI.XRTable xrTable1;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        protected DevExpress.XtraReports.UI.XRTableCell m_CCFee;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        protected DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel28;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel29;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel30;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel18;
        protected DevExpress.XtraReports.UI.XRLine xrLine2;
        protected DevExpress.XtraReports.UI.XRLabel lblLowerAcct;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel20;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel21;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel19;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel23;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel26;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel25;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel24;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel27;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel22;
        protected DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        protected DevExpress.XtraReports.UI.XRLabel m_officeHours;
        private DevExpress.XtraReports.UI.XRLabel lblAddonDate;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRLabel lblPIN;
    }
}
