namespace braleLin.renderer {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Text;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;


    /// <summary>
    /// Prints the customer drainage tax statement with a detachable payment stub
    /// </summary>
    public class statementLeveeQuadavex : DevExpress.XtraReports.UI.XtraReport {

        private IContainer components = null;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lblCustomerInfo;
        private XRPictureBox countylogo;
        private XRLabel lblAcct;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRPanel xrPanel1;
        private XRLabel lblParcelSubvalues;
        private XRLabel lblParcelSubdesc;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel lblTotalValuation;
        private XRLabel xrLabel13;
        private XRLabel m_collectorAddress1;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorName;
        private XRLabel m_collectorAddress2;
        private XRLabel HeaderCounty;
        private XRLabel HeaderTaxyear;
        private XRLabel lblPenaltyTitle;
        private XRLabel lblDelinquentYears;
        private XRLine xrLine1;
        private XRLabel m_bcollectorName;
        private XRLabel xrLabel6;
        private XRLabel lblCustomerInfob;
        private XRLabel lblAccountb;
        private XRLabel xrLabel7;
        private XRLabel lblBoilerplate;
        private XRLabel lblPenaltyTitleFooter;
        private XRLabel xrLabel15;
        private XRLabel lblDelinquentb;
        private XRLabel xrLabel16;
        private XRLabel lblParcelSubvalues2;
        private XRLabel lblParcelSubdesc2;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRPageInfo xrPageInfo1;
        private XRLabel m_bCollectorAddress2;
        private XRLabel m_bCollectorAddress1;
        private XRLabel lblTaxyearb;
        private XRRichText lblPenaltyMonthRTF;
        private XRRichText lblPenaltyAmtRTF;
        private XRLabel lblPenMonthB;
        private XRLabel lblPenAmountb;
        private XRSubreport subreportTaxLevies;
        private XRBarCode bcAccount;
        private XRBarCode xrBarCode1;
        private XRLabel TearOff_Due;
        private XRLabel xrLabel3;

        public int itemsPerColumn {
            get {
                return 15;
            }
        }

        public statementLeveeQuadavex(generic.tracxItem ti, MelriRia.systemInfo sysInfo, string boilerplate) {
            string county = string.Empty;
            string collectorName = string.Empty;
            string collectorPhone = string.Empty;

            this.InitializeComponent();

            //Work out what needs to print
            decimal totalDue = ti.amtDue + ti.fees + ti.lf;
            TearOff_Due.Text = totalDue.ToString("C", System.Globalization.CultureInfo.CurrentCulture);

            // set the logo properties
            string filename = System.Web.HttpContext.Current.Server.MapPath("~") + @"\images\receiptWatermarkSmall.jpg";
            this.countylogo.ImageUrl = filename;

            //Collector info
            foreach (var item in sysInfo.SystemConfigurationProperty) {
                switch (item.name) {
                    case "collectorName":
                        collectorName = item.value;
                        this.m_collectorName.Text = string.Format(this.m_collectorName.Text, collectorName).ToUpper();
                        this.m_bcollectorName.Text = this.m_collectorName.Text;
                        break;
                    case "countyName":
                        this.HeaderCounty.Text = item.value.ToUpper();
                        county = item.value;
                        break;
                    case "countyState":
                        string state = item.value;
                        break;
                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = item.value;
                        this.m_bCollectorAddress1.Text = item.value;
                        break;
                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = item.value;
                        this.m_bCollectorAddress2.Text = item.value;
                        break;
                    case "collectorPhoneNumber":
                        this.m_collectorPhone.Text = "Ph " + item.value;
                        break;
                    default:
                        break;
                }
            }

            //Page header
            this.HeaderTaxyear.Text = string.Format(this.HeaderTaxyear.Text, ti.taxYear);
            this.lblTaxyearb.Text = ti.taxYear.ToString();

            //Penalty schedule
            int taxyear = ti.penalty[0].taxyear;
            this.lblPenaltyTitle.Text = string.Format(this.lblPenaltyTitle.Text, taxyear);
            this.lblPenaltyTitleFooter.Text = string.Format(this.lblPenaltyTitleFooter.Text, taxyear);

            //Account barcodes and account number
            bcAccount.Text = string.Format("D{0}{1}", ti.taxYear, ti.acctID);
            this.xrBarCode1.Text = string.Format("D{0}{1}", ti.taxYear, ti.acctID);
            this.lblAcct.Text = this.lblAccountb.Text = ti.acctID.ToString();

            //Customer Information/Address
            System.Text.StringBuilder custAddr = new System.Text.StringBuilder();
            string csz = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            custAddr.AppendLine(ti.name);
            if (ti.ico?.Length>0) {
                custAddr.AppendLine(ti.ico);
            }
            if (ti.addr1?.Trim()?.Length > 0) {
                custAddr.AppendLine(ti.addr1);
            }
            if (ti.addr2?.Trim()?.Length > 0) {
                custAddr.AppendLine(ti.addr2);
            }
            custAddr.AppendLine(csz);
            this.lblCustomerInfo.Text = this.lblCustomerInfob.Text = custAddr.ToString();

            // Tax Authority Footer logic
            if (boilerplate.Length > 0) {
                this.lblBoilerplate.Text = boilerplate;
            }

            //Tax authority detail
            this.subreportTaxLevies.ReportSource = new braleLin.renderer.statement.fullpagev2.fullpage2EntityList(ti);

            //Penalty calculations
            System.Text.StringBuilder penSchedule = new System.Text.StringBuilder();
            System.Text.StringBuilder penSchedule2 = new System.Text.StringBuilder();

            RTF.RTFBuilder txt1 = new RTF.RTFBuilder();
            RTF.RTFBuilder txt2 = new RTF.RTFBuilder();

            txt1.Font(RTF.RTFFont.MSSansSerif).FontSize(9).Alignment(StringAlignment.Near).FormatLock();
            txt2.Font(RTF.RTFFont.MSSansSerif).FontSize(9).Alignment(StringAlignment.Far).FormatLock();
            foreach (var p in ti.penalty) {
                txt1.AppendLine(p.month.ToUpper());
                txt2.AppendLine(p.amount.ToString("0.00"));

                penSchedule.AppendLine(p.month.ToUpper());
                penSchedule2.AppendLine(p.amount.ToString("0.00"));

                if (p.monthInt == 9) {
                    txt1.AppendLine().AppendLine();
                    txt2.AppendLine().AppendLine();
                    penSchedule.AppendLine().AppendLine();
                    penSchedule2.AppendLine().AppendLine();
                }
            }
            // The output format does not respect linespacing of 1 so we must modify it
            this.lblPenaltyMonthRTF.Text = txt1.ToString().Replace(@"\pard\", @"\pard\sl360\slmult1\");
            this.lblPenaltyAmtRTF.Text = txt2.ToString().Replace(@"\pard\", @"\pard\sl360\slmult1\"); 

            this.lblPenMonthB.Text = penSchedule.ToString();
            this.lblPenAmountb.Text = penSchedule2.ToString();


            //Delinquent tax years
            System.Text.StringBuilder sbDelinqYears = new System.Text.StringBuilder();
            if(ti.delinquentYears?.Count > 0)
                sbDelinqYears.AppendLine("Delinquent years:");

            int idx = 0;
            if (ti.delinquentYears != null)
            foreach (var d in ti.delinquentYears) {
                idx++;
                if (idx == 9) {
                    sbDelinqYears.Append("See collector for add'l yrs");
                    break;
                }
                sbDelinqYears.Append(d.taxYear);
                if (idx < ti.delinquentYears.Count)
                    sbDelinqYears.Append(", ");
            }

            this.lblDelinquentYears.Text = this.lblDelinquentb.Text = sbDelinqYears.ToString();

            //Display the description info
            StringBuilder left = new StringBuilder();
            StringBuilder leftV = new StringBuilder();
            StringBuilder right = new StringBuilder();
            StringBuilder rightV = new StringBuilder();

            var idx2 = 0;
            foreach (var desc in ti.drainageInfo) {
                var l = $"{desc.desc} {(desc.acre > 0 ? desc.acre.ToString("F2") : "")}";
                var v = $"{desc.total.ToString("F2")}";

                if (idx2 % 2 == 0) {
                    left.AppendLine(l);
                    leftV.AppendLine(v);
                } else {
                    right.AppendLine(l);
                    rightV.AppendLine(v);
                }
                idx2++;
            }

            this.lblParcelSubdesc.Text = left.ToString();
            this.lblParcelSubvalues.Text = leftV.ToString();
            this.lblParcelSubdesc2.Text = right.ToString();
            this.lblParcelSubvalues2.Text = rightV.ToString();
            this.lblTotalValuation.Text = ti.valuation.ToString();
        }

        #region Boilerplate Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator1 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator2 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(statementLeveeFull2));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TearOff_Due = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.bcAccount = new DevExpress.XtraReports.UI.XRBarCode();
            this.subreportTaxLevies = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblPenMonthB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenAmountb = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenaltyMonthRTF = new DevExpress.XtraReports.UI.XRRichText();
            this.lblPenaltyAmtRTF = new DevExpress.XtraReports.UI.XRRichText();
            this.lblTaxyearb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_bCollectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_bCollectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.m_bcollectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfob = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccountb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBoilerplate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenaltyTitleFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDelinquentb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDelinquentYears = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderCounty = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTaxyear = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPenaltyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalValuation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblParcelSubvalues2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelSubdesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelSubvalues = new DevExpress.XtraReports.UI.XRLabel();
            this.lblParcelSubdesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyMonthRTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyAmtRTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TearOff_Due,
            this.xrLabel3,
            this.xrBarCode1,
            this.bcAccount,
            this.subreportTaxLevies,
            this.lblPenMonthB,
            this.lblPenAmountb,
            this.lblPenaltyMonthRTF,
            this.lblPenaltyAmtRTF,
            this.lblTaxyearb,
            this.xrPageInfo1,
            this.m_bCollectorAddress2,
            this.m_bCollectorAddress1,
            this.xrLine1,
            this.m_bcollectorName,
            this.xrLabel6,
            this.lblCustomerInfob,
            this.lblAccountb,
            this.xrLabel7,
            this.lblBoilerplate,
            this.lblPenaltyTitleFooter,
            this.xrLabel15,
            this.lblDelinquentb,
            this.xrLabel16,
            this.lblDelinquentYears,
            this.m_collectorAddress1,
            this.m_collectorPhone,
            this.m_collectorName,
            this.m_collectorAddress2,
            this.HeaderCounty,
            this.HeaderTaxyear,
            this.lblPenaltyTitle,
            this.lblTotalValuation,
            this.xrLabel13,
            this.xrPanel1,
            this.xrLabel2,
            this.lblAcct,
            this.xrLabel1,
            this.countylogo,
            this.lblCustomerInfo});
            this.Detail.HeightF = 975.0001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            // 
            // TearOff_Due
            // 
            this.TearOff_Due.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.TearOff_Due.LocationFloat = new DevExpress.Utils.PointFloat(658.9581F, 840.625F);
            this.TearOff_Due.Name = "TearOff_Due";
            this.TearOff_Due.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TearOff_Due.SizeF = new System.Drawing.SizeF(112.5F, 34.375F);
            this.TearOff_Due.StylePriority.UseFont = false;
            this.TearOff_Due.StylePriority.UseTextAlignment = false;
            this.TearOff_Due.Text = "TearOff_Due";
            this.TearOff_Due.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 840.625F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(113.9582F, 34.375F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Amount Due By December 31";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 698F);
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(390.0001F, 27F);
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code39Generator1.CalcCheckSum = false;
            code39Generator1.WideNarrowRatio = 2.2F;
            this.xrBarCode1.Symbology = code39Generator1;
            this.xrBarCode1.Text = "R201012345678901";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // bcAccount
            // 
            this.bcAccount.AutoModule = true;
            this.bcAccount.LocationFloat = new DevExpress.Utils.PointFloat(449.9996F, 138F);
            this.bcAccount.Name = "bcAccount";
            this.bcAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcAccount.SizeF = new System.Drawing.SizeF(325F, 45F);
            this.bcAccount.StylePriority.UseTextAlignment = false;
            code39Generator2.CalcCheckSum = false;
            code39Generator2.WideNarrowRatio = 2.2F;
            this.bcAccount.Symbology = code39Generator2;
            this.bcAccount.Text = "R201012345678901";
            this.bcAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // subreportTaxLevies
            // 
            this.subreportTaxLevies.LocationFloat = new DevExpress.Utils.PointFloat(449.9996F, 183F);
            this.subreportTaxLevies.Name = "subreportTaxLevies";
            this.subreportTaxLevies.SizeF = new System.Drawing.SizeF(174.9998F, 475.0001F);
            // 
            // lblPenMonthB
            // 
            this.lblPenMonthB.CanGrow = false;
            this.lblPenMonthB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenMonthB.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 755F);
            this.lblPenMonthB.Multiline = true;
            this.lblPenMonthB.Name = "lblPenMonthB";
            this.lblPenMonthB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenMonthB.SizeF = new System.Drawing.SizeF(50F, 218F);
            this.lblPenMonthB.StylePriority.UseFont = false;
            this.lblPenMonthB.StylePriority.UseTextAlignment = false;
            this.lblPenMonthB.Text = "JAN\r\nFEB\r\nMAR\r\nAPR\r\nMAY\r\nJUN\r\nJUL\r\nAUG\r\nSEP\r\n\r\n\r\nOCT\r\nNOV\r\nDEC";
            this.lblPenMonthB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPenMonthB.WordWrap = false;
            // 
            // lblPenAmountb
            // 
            this.lblPenAmountb.CanGrow = false;
            this.lblPenAmountb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenAmountb.LocationFloat = new DevExpress.Utils.PointFloat(444.9999F, 755F);
            this.lblPenAmountb.Multiline = true;
            this.lblPenAmountb.Name = "lblPenAmountb";
            this.lblPenAmountb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenAmountb.SizeF = new System.Drawing.SizeF(100F, 218F);
            this.lblPenAmountb.StylePriority.UseFont = false;
            this.lblPenAmountb.StylePriority.UseTextAlignment = false;
            this.lblPenAmountb.Text = "100,000.99";
            this.lblPenAmountb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblPenAmountb.WordWrap = false;
            // 
            // lblPenaltyMonthRTF
            // 
            this.lblPenaltyMonthRTF.CanGrow = false;
            this.lblPenaltyMonthRTF.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenaltyMonthRTF.LocationFloat = new DevExpress.Utils.PointFloat(624.9999F, 213F);
            this.lblPenaltyMonthRTF.Name = "lblPenaltyMonthRTF";
            this.lblPenaltyMonthRTF.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.lblPenaltyMonthRTF.SerializableRtfString = resources.GetString("lblPenaltyMonthRTF.SerializableRtfString");
            this.lblPenaltyMonthRTF.SizeF = new System.Drawing.SizeF(65F, 375.0002F);
            this.lblPenaltyMonthRTF.StylePriority.UseFont = false;
            this.lblPenaltyMonthRTF.StylePriority.UsePadding = false;
            // 
            // lblPenaltyAmtRTF
            // 
            this.lblPenaltyAmtRTF.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenaltyAmtRTF.LocationFloat = new DevExpress.Utils.PointFloat(689.9999F, 213F);
            this.lblPenaltyAmtRTF.Name = "lblPenaltyAmtRTF";
            this.lblPenaltyAmtRTF.SerializableRtfString = resources.GetString("lblPenaltyAmtRTF.SerializableRtfString");
            this.lblPenaltyAmtRTF.SizeF = new System.Drawing.SizeF(85.00012F, 375.0003F);
            this.lblPenaltyAmtRTF.StylePriority.UseFont = false;
            // 
            // lblTaxyearb
            // 
            this.lblTaxyearb.Font = new System.Drawing.Font("Verdana", 16.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxyearb.LocationFloat = new DevExpress.Utils.PointFloat(245F, 725F);
            this.lblTaxyearb.Multiline = true;
            this.lblTaxyearb.Name = "lblTaxyearb";
            this.lblTaxyearb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTaxyearb.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblTaxyearb.StylePriority.UseFont = false;
            this.lblTaxyearb.StylePriority.UseTextAlignment = false;
            this.lblTaxyearb.Text = "TAXYEAR";
            this.lblTaxyearb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "Printed: {0:d}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(275.0001F, 953.0001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(120F, 20F);
            // 
            // m_bCollectorAddress2
            // 
            this.m_bCollectorAddress2.CanGrow = false;
            this.m_bCollectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bCollectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 953.0001F);
            this.m_bCollectorAddress2.Name = "m_bCollectorAddress2";
            this.m_bCollectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress2.StylePriority.UseFont = false;
            this.m_bCollectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress2.Text = "Address2";
            this.m_bCollectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress2.WordWrap = false;
            // 
            // m_bCollectorAddress1
            // 
            this.m_bCollectorAddress1.CanGrow = false;
            this.m_bCollectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bCollectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(6.103516E-05F, 935.0001F);
            this.m_bCollectorAddress1.Name = "m_bCollectorAddress1";
            this.m_bCollectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bCollectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bCollectorAddress1.StylePriority.UseFont = false;
            this.m_bCollectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_bCollectorAddress1.Text = "Address1";
            this.m_bCollectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bCollectorAddress1.WordWrap = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 658.0001F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 20F);
            // 
            // m_bcollectorName
            // 
            this.m_bcollectorName.CanGrow = false;
            this.m_bcollectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_bcollectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 917.0002F);
            this.m_bcollectorName.Name = "m_bcollectorName";
            this.m_bcollectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_bcollectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_bcollectorName.StylePriority.UseFont = false;
            this.m_bcollectorName.StylePriority.UseTextAlignment = false;
            this.m_bcollectorName.Text = "{0}, Collector";
            this.m_bcollectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_bcollectorName.WordWrap = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 678F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(785F, 20F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Detach bottom portion and return with payment.";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerInfob
            // 
            this.lblCustomerInfob.CanGrow = false;
            this.lblCustomerInfob.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfob.LocationFloat = new DevExpress.Utils.PointFloat(10F, 758.0001F);
            this.lblCustomerInfob.Multiline = true;
            this.lblCustomerInfob.Name = "lblCustomerInfob";
            this.lblCustomerInfob.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfob.SizeF = new System.Drawing.SizeF(350F, 90F);
            this.lblCustomerInfob.StylePriority.UseFont = false;
            this.lblCustomerInfob.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfob.Text = "Name";
            this.lblCustomerInfob.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfob.WordWrap = false;
            // 
            // lblAccountb
            // 
            this.lblAccountb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountb.LocationFloat = new DevExpress.Utils.PointFloat(85.0001F, 723F);
            this.lblAccountb.Name = "lblAccountb";
            this.lblAccountb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccountb.SizeF = new System.Drawing.SizeF(135.9999F, 23F);
            this.lblAccountb.StylePriority.UseFont = false;
            this.lblAccountb.Text = "00-0.0-000-0.0-000-000.000";
            this.lblAccountb.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(6.866455E-05F, 723F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(85F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Account:";
            // 
            // lblBoilerplate
            // 
            this.lblBoilerplate.CanGrow = false;
            this.lblBoilerplate.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoilerplate.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 540.0002F);
            this.lblBoilerplate.Multiline = true;
            this.lblBoilerplate.Name = "lblBoilerplate";
            this.lblBoilerplate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBoilerplate.SizeF = new System.Drawing.SizeF(395F, 117.9999F);
            this.lblBoilerplate.StylePriority.UseFont = false;
            this.lblBoilerplate.StylePriority.UseTextAlignment = false;
            this.lblBoilerplate.Text = "Credit and Debit Cards accepted in the office.\r\nYou can pay online at www.county-" +
    "collector.example/collector\r\nConvenience fees applied on all cards\r\n** NO CHECKS A" +
    "CCEPTED FOR DELINQUENT TAX PAYMENTS **";
            this.lblBoilerplate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lblBoilerplate.WordWrap = false;
            // 
            // lblPenaltyTitleFooter
            // 
            this.lblPenaltyTitleFooter.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenaltyTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 725F);
            this.lblPenaltyTitleFooter.Multiline = true;
            this.lblPenaltyTitleFooter.Name = "lblPenaltyTitleFooter";
            this.lblPenaltyTitleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenaltyTitleFooter.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblPenaltyTitleFooter.StylePriority.UseFont = false;
            this.lblPenaltyTitleFooter.StylePriority.UseTextAlignment = false;
            this.lblPenaltyTitleFooter.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
            this.lblPenaltyTitleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(7.152557E-05F, 867.0002F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(395F, 50F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "TAX PAYMENTS MAILED TO:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel15.WordWrap = false;
            // 
            // lblDelinquentb
            // 
            this.lblDelinquentb.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblDelinquentb.BorderWidth = 2F;
            this.lblDelinquentb.CanGrow = false;
            this.lblDelinquentb.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelinquentb.LocationFloat = new DevExpress.Utils.PointFloat(644.9999F, 918.0002F);
            this.lblDelinquentb.Multiline = true;
            this.lblDelinquentb.Name = "lblDelinquentb";
            this.lblDelinquentb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDelinquentb.SizeF = new System.Drawing.SizeF(140F, 55F);
            this.lblDelinquentb.StylePriority.UseBorders = false;
            this.lblDelinquentb.StylePriority.UseBorderWidth = false;
            this.lblDelinquentb.StylePriority.UseFont = false;
            this.lblDelinquentb.StylePriority.UseTextAlignment = false;
            this.lblDelinquentb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 761.0001F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(240F, 47.70831F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "DUE UPON RECEIPT\r\nDelinquent if not paid by\r\nDecember 31 of tax year.";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDelinquentYears
            // 
            this.lblDelinquentYears.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblDelinquentYears.BorderWidth = 2F;
            this.lblDelinquentYears.CanGrow = false;
            this.lblDelinquentYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelinquentYears.LocationFloat = new DevExpress.Utils.PointFloat(629.9999F, 603.0001F);
            this.lblDelinquentYears.Multiline = true;
            this.lblDelinquentYears.Name = "lblDelinquentYears";
            this.lblDelinquentYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDelinquentYears.SizeF = new System.Drawing.SizeF(140F, 55F);
            this.lblDelinquentYears.StylePriority.UseBorders = false;
            this.lblDelinquentYears.StylePriority.UseBorderWidth = false;
            this.lblDelinquentYears.StylePriority.UseFont = false;
            this.lblDelinquentYears.StylePriority.UseTextAlignment = false;
            this.lblDelinquentYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 70.99998F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(274.9999F, 107F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(275.0001F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(274.9999F, 52.99998F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(275F, 88.99998F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;
            // 
            // HeaderCounty
            // 
            this.HeaderCounty.CanGrow = false;
            this.HeaderCounty.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderCounty.LocationFloat = new DevExpress.Utils.PointFloat(214.9999F, 27.99998F);
            this.HeaderCounty.Multiline = true;
            this.HeaderCounty.Name = "HeaderCounty";
            this.HeaderCounty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderCounty.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderCounty.StylePriority.UseFont = false;
            this.HeaderCounty.StylePriority.UseTextAlignment = false;
            this.HeaderCounty.Text = "{0} COUNTY";
            this.HeaderCounty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderTaxyear
            // 
            this.HeaderTaxyear.CanGrow = false;
            this.HeaderTaxyear.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(214.9999F, 2.999985F);
            this.HeaderTaxyear.Multiline = true;
            this.HeaderTaxyear.Name = "HeaderTaxyear";
            this.HeaderTaxyear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderTaxyear.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.HeaderTaxyear.StylePriority.UseFont = false;
            this.HeaderTaxyear.StylePriority.UseTextAlignment = false;
            this.HeaderTaxyear.Text = "DRAINAGE {0}";
            this.HeaderTaxyear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPenaltyTitle
            // 
            this.lblPenaltyTitle.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenaltyTitle.LocationFloat = new DevExpress.Utils.PointFloat(624.9999F, 183F);
            this.lblPenaltyTitle.Multiline = true;
            this.lblPenaltyTitle.Name = "lblPenaltyTitle";
            this.lblPenaltyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPenaltyTitle.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
            this.lblPenaltyTitle.StylePriority.UseFont = false;
            this.lblPenaltyTitle.StylePriority.UseTextAlignment = false;
            this.lblPenaltyTitle.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
            this.lblPenaltyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalValuation
            // 
            this.lblTotalValuation.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValuation.LocationFloat = new DevExpress.Utils.PointFloat(250F, 300F);
            this.lblTotalValuation.Name = "lblTotalValuation";
            this.lblTotalValuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalValuation.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.lblTotalValuation.StylePriority.UseFont = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(100F, 300F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "TOTAL VALUATION";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.BorderWidth = 2F;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblParcelSubvalues2,
            this.lblParcelSubdesc2,
            this.xrLabel19,
            this.xrLabel20,
            this.lblParcelSubvalues,
            this.lblParcelSubdesc,
            this.xrLabel10,
            this.xrLabel9});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(449.9999F, 200.0001F);
            this.xrPanel1.StylePriority.UseBorders = false;
            this.xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // lblParcelSubvalues2
            // 
            this.lblParcelSubvalues2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubvalues2.CanGrow = false;
            this.lblParcelSubvalues2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelSubvalues2.LocationFloat = new DevExpress.Utils.PointFloat(400F, 15F);
            this.lblParcelSubvalues2.Multiline = true;
            this.lblParcelSubvalues2.Name = "lblVehicleValues2";
            this.lblParcelSubvalues2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubvalues2.SizeF = new System.Drawing.SizeF(45F, 183.0001F);
            this.lblParcelSubvalues2.StylePriority.UseBorders = false;
            this.lblParcelSubvalues2.StylePriority.UseFont = false;
            this.lblParcelSubvalues2.StylePriority.UseTextAlignment = false;
            this.lblParcelSubvalues2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblParcelSubvalues2.WordWrap = false;
            // 
            // lblParcelSubdesc2
            // 
            this.lblParcelSubdesc2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubdesc2.CanGrow = false;
            this.lblParcelSubdesc2.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelSubdesc2.LocationFloat = new DevExpress.Utils.PointFloat(226F, 15F);
            this.lblParcelSubdesc2.Multiline = true;
            this.lblParcelSubdesc2.Name = "lblVehicleDescs2";
            this.lblParcelSubdesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubdesc2.SizeF = new System.Drawing.SizeF(174F, 183F);
            this.lblParcelSubdesc2.StylePriority.UseBorders = false;
            this.lblParcelSubdesc2.StylePriority.UseFont = false;
            this.lblParcelSubdesc2.StylePriority.UseTextAlignment = false;
            this.lblParcelSubdesc2.Text = "Vehicle Descriptions";
            this.lblParcelSubdesc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblParcelSubdesc2.WordWrap = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(48F, 15F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "VALUE";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(226F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(174F, 15F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "DESCRIPTION";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblParcelSubvalues
            // 
            this.lblParcelSubvalues.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubvalues.CanGrow = false;
            this.lblParcelSubvalues.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelSubvalues.LocationFloat = new DevExpress.Utils.PointFloat(176F, 15F);
            this.lblParcelSubvalues.Multiline = true;
            this.lblParcelSubvalues.Name = "lblVehicleValues";
            this.lblParcelSubvalues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubvalues.SizeF = new System.Drawing.SizeF(45F, 183.0001F);
            this.lblParcelSubvalues.StylePriority.UseBorders = false;
            this.lblParcelSubvalues.StylePriority.UseFont = false;
            this.lblParcelSubvalues.StylePriority.UseTextAlignment = false;
            this.lblParcelSubvalues.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblParcelSubvalues.WordWrap = false;
            // 
            // lblParcelSubdesc
            // 
            this.lblParcelSubdesc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblParcelSubdesc.CanGrow = false;
            this.lblParcelSubdesc.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelSubdesc.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 15F);
            this.lblParcelSubdesc.Multiline = true;
            this.lblParcelSubdesc.Name = "lblVehicleDescs";
            this.lblParcelSubdesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblParcelSubdesc.SizeF = new System.Drawing.SizeF(174.0001F, 183F);
            this.lblParcelSubdesc.StylePriority.UseBorders = false;
            this.lblParcelSubdesc.StylePriority.UseFont = false;
            this.lblParcelSubdesc.StylePriority.UseTextAlignment = false;
            this.lblParcelSubdesc.Text = "Vehicle Descriptions";
            this.lblParcelSubdesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblParcelSubdesc.WordWrap = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(176F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(50F, 15F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "VALUE";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(174F, 15F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESCRIPTION";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(450F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "PROPERTY DESCRIPTION";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAcct
            // 
            this.lblAcct.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(120F, 125F);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcct.SizeF = new System.Drawing.SizeF(209.5832F, 22.99998F);
            this.lblAcct.StylePriority.UseFont = false;
            this.lblAcct.StylePriority.UseTextAlignment = false;
            this.lblAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "ACCOUNT#:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // countylogo
            // 
            this.countylogo.BorderColor = System.Drawing.Color.Silver;
            this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 148F);
            this.lblCustomerInfo.Multiline = true;
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfo.SizeF = new System.Drawing.SizeF(350F, 90F);
            this.lblCustomerInfo.StylePriority.UseFont = false;
            this.lblCustomerInfo.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfo.Text = "Name";
            this.lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfo.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 70F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // statementLeveeQuadavex
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 70, 40);
            this.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 45, 0, 100F);
            this.SnapGridSize = 10F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyMonthRTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPenaltyAmtRTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
