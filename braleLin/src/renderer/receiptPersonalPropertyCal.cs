/*
 * Builds a printable personal property tax receipt from one transaction item and a list of named
 * system configuration values. The constructor first calls InitializeComponent to create and
 * position every label, table and subreport. It then fills an upper copy with the county header,
 * collector details, customer block, vehicle columns and total. Below the tear-off line it fills a
 * collector copy, passes the tax entities to a courtEntitiesLarge subreport, and relabels both
 * copies as duplicates once the payment is more than two minutes old.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using System.Web;
using System.IO.Compression;
using System.Collections.Generic;
using MelriRia;

namespace braleLin.renderer
{
	public class receiptPersonalPropertyCal : DevExpress.XtraReports.UI.XtraReport
    {
		private System.ComponentModel.IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private XRLabel m_lblPaid;
		private XRLabel m_totalPd;
		private XRLabel m_datePd;
		private XRLabel xrLabel12;
		private XRLabel m_transID;
		private XRLabel m_countyTitle;
		private XRLabel lblCustomerInfo;
		private XRLabel lblPersonalPropertyYear;
		private XRPictureBox countylogo;
		private XRLabel lblAcct;
		private XRLabel xrLabel1;
		private XRLabel xrLabel2;
		private XRPanel xrPanel1;
		private XRLabel lblVehicleVINs;
		private XRLabel lblVehicleValues;
		private XRLabel lblVehicleDescs;
		private XRLabel lblVehYears;
		private XRLabel xrLabel11;
		private XRLabel xrLabel10;
		private XRLabel xrLabel9;
		private XRLabel xrLabel8;
		private XRLabel lblTotalValuation;
		private XRLabel xrLabel13;
		private XRLabel m_collectorAddress1;
		private XRLabel m_collectorPhone;
		private XRLabel m_collectorName;
		private XRLabel m_collectorAddress2;
		private XRSubreport m_subCourtEntities;
		private XRLabel xrLabel4;
		private XRLabel lblCollectorValidated;
		private XRLabel lblCalcDate;
		private XRLabel xrLabel6;
		private XRLabel lblTearoffDuplicate1;
		private XRLine xrLine1;
		private XRLabel xrLabel5;
		private XRLabel lblCustomerInfob;
		private XRTable xrTable3;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell8;
		private XRTableCell lblTotalValb;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell18;
		private XRTableCell lblTaxRate;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell12;
		private XRTableCell lblCollectedBy;
		private XRLabel lblTearoffDuplicate2;
		private XRTable xrTable4;
		private XRTableRow xrTableRow9;
		private XRTableCell lblTaxYearb;
		private XRTableCell lblAcctb;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell4;
		private XRTableCell lblCollectionDateb;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell17;
		private XRTableCell lblCollectionTimeb;
		private XRTableRow xrTableRow15;
		private XRTableCell xrTableCell20;
		private XRTableCell lblPostDateb;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell5;
		private XRTableCell lblPaymentTypeb;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell22;
		private XRTableCell xrTableCell23;
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell26;
		private XRTableCell lblSubtotalb;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell28;
		private XRTableCell lblInterestb;
		private XRTableRow xrTableRow22;
		private XRTableCell xrTableCell32;
		private XRTableCell lblTotalb;
		private XRTableRow xrTableRow1;
		private XRTableCell lblCollected;
		private XRTableCell lblCollectedTotal;
		private XRTableRow xrTableRow2;
		private XRTableCell Change;
		private XRTableCell lblChange;
        public int itemsPerColumn { get; } = 24;

        /// <summary>
        /// The constructor reads ti.postDate, ti.calcDate and ti.datePd through .Value, so each of
        /// them must hold a value or an InvalidOperationException is thrown.
        /// </summary>
        public receiptPersonalPropertyCal(tracxItem ti, systemInfo sysInfo)
        {

            string collectorName = string.Empty;
            string countyName = string.Empty;
            string countyState = string.Empty;

            // This must run before anything else here, because the later string.Format calls
            // consume "{0}" placeholders that only exist in the designer-set Text values.
            InitializeComponent();

            // HttpContext.Current is only set inside an ASP.NET request, so building this report
            // outside a request fails at this line.
            string localAppPath = System.Web.HttpContext.Current.Server.MapPath(@"~");
            // Names not matched by a case are ignored. For a repeated collectorName or countyName,
            // the later Format finds no "{0}" left in the text, so the first value stays on the
            // label but the local variable takes the last one.
            foreach (systemValue sysVal in sysInfo.SystemConfigurationProperty)
            {
                switch (sysVal.name)
                {
                    case "collectorName":
                        collectorName = sysVal.value;
                        // For example, the template "{0}, Collector" with value "x" becomes "X,
                        // COLLECTOR".
                        this.m_collectorName.Text = string.Format(this.m_collectorName.Text, collectorName).ToUpper();
                        break;

                    case "countyName":
                        // The title is built from the trimmed value, but countyName keeps the
                        // untrimmed value for the image path and the collector line.
                        this.m_countyTitle.Text = string.Format(this.m_countyTitle.Text, sysVal.value.Trim()).ToUpper();
                        countyName = sysVal.value;
                        break;

                    case "countyState":
                        countyState = sysVal.value.ToUpper();
                        break;

                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = sysVal.value.ToUpper();
                        break;

                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = sysVal.value.ToUpper();
                        break;

                    case "collectorPhoneNumber":
                        this.m_collectorPhone.Text = string.Concat("PHONE: ", sysVal.value).ToUpper();
                        break;
                }
            }
            string watermarkImageLocation = localAppPath + @"\images\" + tracxUtil.SanitizeCountyName(countyName) + @"\receiptWatermarkSmall.jpg";
            countylogo.ImageUrl = watermarkImageLocation;

            // This only changes the text when the loop saw no countyName entry; otherwise the
            // placeholder is already gone and Format returns the text unchanged.
            this.m_countyTitle.Text = string.Format(this.m_countyTitle.Text, countyName);

            m_transID.Text = ti.transID.ToString();
            m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
           
           


            // Builds one line each for the name, an optional ico line, non-blank address lines and
            // "city, state zip". The same text is reused for the collector copy at
            // lblCustomerInfob.
            StringBuilder bld = new StringBuilder();
            string city_state = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            bld.AppendLine(ti.name);
            // Unlike the address lines, ico is not trimmed before the length test, so a
            // whitespace-only value still adds a line.
            if (ti.ico?.Length > 0) bld.AppendLine(ti.ico);

            if (ti.addr1?.Trim()?.Length > 0) bld.AppendLine(ti.addr1);
            if (ti.addr2?.Trim()?.Length > 0) bld.AppendLine(ti.addr2);
            bld.AppendLine(city_state);

            lblCustomerInfo.Text = bld.ToString();

            lblAcct.Text = ti.acctID.ToString();
            // With the "##,#" format, 12345 prints as "12,345", but zero prints as an empty string
            // because no digit placeholder is forced.
            lblTotalValuation.Text = ti.valuation.ToString("##,#");


            // For example, entity amounts of 100.00 and 50.25 plus fees of 2.00 give a total of
            // 152.25, shown in the current culture's currency format.
            decimal totalCharges = 0m;
            foreach (entity e in ti.taxEntity)
            {
                totalCharges += e.calcAmt; // does not include fees
            }
            totalCharges += ti.fees;

            m_totalPd.Text = totalCharges.ToString("c");
            // A negative total keeps its currency sign formatting and swaps the caption from
            // "TOTAL PAID:" to "REFUND".
            if (totalCharges < 0m)
            {
                m_lblPaid.Text = "REFUND";
            }

            m_subCourtEntities.ReportSource = new courtEntitiesLarge(ti.taxEntity, ti);
            m_subCourtEntities.BorderWidth = 1.0F;
            m_subCourtEntities.Borders = BorderSide.All;

            lblCollectorValidated.Text = string.Format(lblCollectorValidated.Text, collectorName, countyName);
            lblCalcDate.Text = string.Format(lblCalcDate.Text, ti.calcDate.Value.ToString("MM/dd/yyyy"));

            this.lblPersonalPropertyYear.Text = string.Format(this.lblPersonalPropertyYear.Text, ti.taxYear);
            
            var bldyrs = new StringBuilder();
            var bldDesc = new StringBuilder();
            var bldValues = new StringBuilder();
            var bldVin = new StringBuilder();

            // Each vehicle adds exactly one line to each of four side-by-side multiline labels, so
            // line n of every column describes the same vehicle. The labels cannot grow, so lines
            // past their 293-unit height are clipped.
            foreach (indivPersPropItem pi in ti.ppItem)
            {
                bldyrs.AppendLine(pi.year.ToString());
                bldDesc.AppendLine(pi.fullVehicleDescription);
                // The cast truncates the value, so 1234.99 prints as "1,234".
                bldValues.AppendLine(((int)pi.value).ToString("##,#"));
                bldVin.AppendLine(pi.vin.Trim());
            }

            lblVehYears.Text = bldyrs.ToString();
            lblVehicleDescs.Text = bldDesc.ToString();
            lblVehicleValues.Text = bldValues.ToString();
            lblVehicleVINs.Text = bldVin.ToString();

            lblCustomerInfob.Text = bld.ToString();
            // "N0" rounds and prints zero as "0", unlike the "##,#" format used for the upper
            // copy.
            lblTotalValb.Text = ti.valuation.ToString("N0");

            decimal currentYearTaxRate = 0m;
            decimal servicecFeeAmount = 0m;
            foreach (entity e in ti.taxEntity)
            {
                // Each entity contributes the rate of its year entry matching ti.taxYear, or 0 if
                // it has none. For example, rates of 0.45 and 1.2 print as "1.650".
                currentYearTaxRate += e.years.FirstOrDefault(x => x.year == ti.taxYear)?.rate ?? 0m;
                servicecFeeAmount += e.calcAmt; // does not include service fees or interest
            }
            lblTaxRate.Text = string.Format("{0:0.000}", currentYearTaxRate);
            lblTaxYearb.Text = string.Format("TAX YEAR {0}", ti.taxYear);
            lblAcctb.Text = ti.acctID.ToString();
            lblCollectionDateb.Text = ti.datePd.Value.ToString("yyyy-MM-dd");
            // "hh" is a 12-hour clock with no AM/PM marker, so 14:05 prints as "02:05".
            lblCollectionTimeb.Text = ti.datePd.Value.ToString("hh:mm");
            lblPostDateb.Text = ti.postDate.Value.ToString("yyyy-MM-dd");
            // Cash takes precedence over credit, and any other payment is shown as a check with
            // its number.
            lblPaymentTypeb.Text = ti.pdCash ? "Cash" :
                                        ti.pdCredit ? "Credit" :
                                            $"Check #{ti.pdCheckNum}";

            lblSubtotalb.Text = servicecFeeAmount.ToString("c");
            // The remainder of the amount paid over the entity subtotal lands here. For example,
            // 160.00 paid against 150.25 shows 9.75.
            lblInterestb.Text = (ti.amt - servicecFeeAmount).ToString("c");// covers interest and cc fees
            lblTotalb.Text = ti.amt.ToString("c");
            lblChange.Text = ti.change.ToString("c");
            lblCollectedTotal.Text = ti.totalCollected.ToString("c");
            lblCollectedBy.Text = ti.collectedby; // only for collector copy, not online payment


            // The designer text "Original Receipt" is kept only when datePd is within two minutes
            // of the local clock, which also covers a datePd in the future. Any older payment
            // relabels both tear-off captions.
            bool showOriginal = true;
            if ((ti.datePd != null) && ((DateTime.Now - ti.datePd.Value).TotalMinutes <= 2))
                showOriginal = false;

            if (showOriginal)
                lblTearoffDuplicate1.Text = lblTearoffDuplicate2.Text = "Duplicate Receipt";
        }

        /// <summary>
        /// Releases the designer component container only on an explicit dispose, then lets the
        /// base report dispose its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and places it at fixed coordinates in a Detail band 970 units
        /// high. The collector copy starts below the line at y 720. Texts containing "{0}" are
        /// format templates that the constructor fills in.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTearoffDuplicate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfob = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalValb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaxRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectedBy = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTearoffDuplicate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTaxYearb = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAcctb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectionDateb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectionTimeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPostDateb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPaymentTypeb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSubtotalb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInterestb = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalb = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCalcDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCollectorValidated = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblTotalValuation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblVehicleVINs = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehicleValues = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehicleDescs = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehYears = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblPersonalPropertyYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblCollected = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCollectedTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Change = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChange = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.lblTearoffDuplicate1,
            this.xrLine1,
            this.xrLabel5,
            this.lblCustomerInfob,
            this.xrTable3,
            this.lblTearoffDuplicate2,
            this.xrTable4,
            this.lblCalcDate,
            this.xrLabel4,
            this.lblCollectorValidated,
            this.m_collectorAddress1,
            this.m_collectorPhone,
            this.m_collectorName,
            this.m_collectorAddress2,
            this.m_subCourtEntities,
            this.lblTotalValuation,
            this.xrLabel13,
            this.xrPanel1,
            this.xrLabel2,
            this.lblAcct,
            this.xrLabel1,
            this.countylogo,
            this.lblPersonalPropertyYear,
            this.xrLabel12,
            this.m_transID,
            this.m_countyTitle,
            this.m_datePd,
            this.m_totalPd,
            this.m_lblPaid,
            this.lblCustomerInfo});
            this.Detail.HeightF = 970F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 730F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(785.0002F, 25F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "COLLECTOR COPY";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTearoffDuplicate1
            // 
            this.lblTearoffDuplicate1.CanGrow = false;
            this.lblTearoffDuplicate1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffDuplicate1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001831055F, 755F);
            this.lblTearoffDuplicate1.Multiline = true;
            this.lblTearoffDuplicate1.Name = "lblTearoffDuplicate1";
            this.lblTearoffDuplicate1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffDuplicate1.SizeF = new System.Drawing.SizeF(785.0001F, 25F);
            this.lblTearoffDuplicate1.StylePriority.UseFont = false;
            this.lblTearoffDuplicate1.StylePriority.UseTextAlignment = false;
            this.lblTearoffDuplicate1.Text = "Original Receipt";
            this.lblTearoffDuplicate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 720F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 10F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 780F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(785.0001F, 25F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Personal Property";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerInfob
            // 
            this.lblCustomerInfob.CanGrow = false;
            this.lblCustomerInfob.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfob.LocationFloat = new DevExpress.Utils.PointFloat(0F, 805F);
            this.lblCustomerInfob.Multiline = true;
            this.lblCustomerInfob.Name = "lblCustomerInfob";
            this.lblCustomerInfob.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfob.SizeF = new System.Drawing.SizeF(340F, 90F);
            this.lblCustomerInfob.StylePriority.UseFont = false;
            this.lblCustomerInfob.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfob.Text = "1\r\n2\r\n3\r\n4\r\n5";
            this.lblCustomerInfob.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfob.WordWrap = false;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 895F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow13,
            this.xrTableRow18});
            this.xrTable3.SizeF = new System.Drawing.SizeF(250F, 45F);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.lblTotalValb});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Total Assessed Value";
            this.xrTableCell8.Weight = 1D;
            // 
            // lblTotalValb
            // 
            this.lblTotalValb.Name = "lblTotalValb";
            this.lblTotalValb.StylePriority.UseTextAlignment = false;
            this.lblTotalValb.Text = "lblTotalValb";
            this.lblTotalValb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalValb.Weight = 1D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.lblTaxRate});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Total Tax Rate";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell18.Weight = 1D;
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.StylePriority.UseTextAlignment = false;
            this.lblTaxRate.Text = "lblTaxRate";
            this.lblTaxRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.lblTaxRate.Weight = 1D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.lblCollectedBy});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Collected by";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell12.Weight = 1D;
            // 
            // lblCollectedBy
            // 
            this.lblCollectedBy.Name = "lblCollectedBy";
            this.lblCollectedBy.StylePriority.UseTextAlignment = false;
            this.lblCollectedBy.Text = "lblCollectedBy";
            this.lblCollectedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.lblCollectedBy.Weight = 1D;
            // 
            // lblTearoffDuplicate2
            // 
            this.lblTearoffDuplicate2.CanGrow = false;
            this.lblTearoffDuplicate2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffDuplicate2.LocationFloat = new DevExpress.Utils.PointFloat(299.9998F, 915F);
            this.lblTearoffDuplicate2.Multiline = true;
            this.lblTearoffDuplicate2.Name = "lblTearoffDuplicate2";
            this.lblTearoffDuplicate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffDuplicate2.SizeF = new System.Drawing.SizeF(185F, 25F);
            this.lblTearoffDuplicate2.StylePriority.UseFont = false;
            this.lblTearoffDuplicate2.StylePriority.UseTextAlignment = false;
            this.lblTearoffDuplicate2.Text = "Original Receipt";
            this.lblTearoffDuplicate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(534.9999F, 805F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow12,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow22,
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable4.SizeF = new System.Drawing.SizeF(250F, 165F);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTaxYearb,
            this.lblAcctb});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // lblTaxYearb
            // 
            this.lblTaxYearb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxYearb.Name = "lblTaxYearb";
            this.lblTaxYearb.StylePriority.UseFont = false;
            this.lblTaxYearb.Text = "lblTaxYearb";
            this.lblTaxYearb.Weight = 1D;
            // 
            // lblAcctb
            // 
            this.lblAcctb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcctb.Name = "lblAcctb";
            this.lblAcctb.StylePriority.UseFont = false;
            this.lblAcctb.StylePriority.UseTextAlignment = false;
            this.lblAcctb.Text = "lblAcctb";
            this.lblAcctb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAcctb.Weight = 1D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.lblCollectionDateb});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Transaction Date";
            this.xrTableCell4.Weight = 1D;
            // 
            // lblCollectionDateb
            // 
            this.lblCollectionDateb.Name = "lblCollectionDateb";
            this.lblCollectionDateb.StylePriority.UseTextAlignment = false;
            this.lblCollectionDateb.Text = "lblCollectionDateb";
            this.lblCollectionDateb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCollectionDateb.Weight = 1D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.lblCollectionTimeb});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "Transaction Time";
            this.xrTableCell17.Weight = 1D;
            // 
            // lblCollectionTimeb
            // 
            this.lblCollectionTimeb.Name = "lblCollectionTimeb";
            this.lblCollectionTimeb.StylePriority.UseTextAlignment = false;
            this.lblCollectionTimeb.Text = "lblCollectionTimeb";
            this.lblCollectionTimeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCollectionTimeb.Weight = 1D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.lblPostDateb});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Posting Date";
            this.xrTableCell20.Weight = 1D;
            // 
            // lblPostDateb
            // 
            this.lblPostDateb.Name = "lblPostDateb";
            this.lblPostDateb.StylePriority.UseTextAlignment = false;
            this.lblPostDateb.Text = "lblPostDateb";
            this.lblPostDateb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblPostDateb.Weight = 1D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.lblPaymentTypeb});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Payment Type";
            this.xrTableCell5.Weight = 1D;
            // 
            // lblPaymentTypeb
            // 
            this.lblPaymentTypeb.Name = "lblPaymentTypeb";
            this.lblPaymentTypeb.StylePriority.UseTextAlignment = false;
            this.lblPaymentTypeb.Text = "lblPaymentTypeb";
            this.lblPaymentTypeb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblPaymentTypeb.Weight = 1D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = " ";
            this.xrTableCell22.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = " ";
            this.xrTableCell23.Weight = 1D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.lblSubtotalb});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "Subtotal";
            this.xrTableCell26.Weight = 1D;
            // 
            // lblSubtotalb
            // 
            this.lblSubtotalb.Name = "lblSubtotalb";
            this.lblSubtotalb.StylePriority.UseTextAlignment = false;
            this.lblSubtotalb.Text = "lblSubtotalb";
            this.lblSubtotalb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblSubtotalb.Weight = 1D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.lblInterestb});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "Interest";
            this.xrTableCell28.Weight = 1D;
            // 
            // lblInterestb
            // 
            this.lblInterestb.Name = "lblInterestb";
            this.lblInterestb.StylePriority.UseTextAlignment = false;
            this.lblInterestb.Text = "lblInterestb";
            this.lblInterestb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblInterestb.Weight = 1D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.lblTotalb});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "Total Paid";
            this.xrTableCell32.Weight = 1D;
            // 
            // lblTotalb
            // 
            this.lblTotalb.Name = "lblTotalb";
            this.lblTotalb.StylePriority.UseTextAlignment = false;
            this.lblTotalb.Text = "lblTotalb";
            this.lblTotalb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalb.Weight = 1D;
            // 
            // lblCalcDate
            // 
            this.lblCalcDate.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCalcDate.LocationFloat = new DevExpress.Utils.PointFloat(325.0003F, 650F);
            this.lblCalcDate.Name = "lblCalcDate";
            this.lblCalcDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCalcDate.SizeF = new System.Drawing.SizeF(460F, 20F);
            this.lblCalcDate.StylePriority.UseFont = false;
            this.lblCalcDate.StylePriority.UseTextAlignment = false;
            this.lblCalcDate.Text = "Calculation / Postmarked Date: {0}";
            this.lblCalcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(480F, 610F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(305.0003F, 20F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Validated By";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCollectorValidated
            // 
            this.lblCollectorValidated.CanGrow = false;
            this.lblCollectorValidated.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.lblCollectorValidated.LocationFloat = new DevExpress.Utils.PointFloat(480F, 630F);
            this.lblCollectorValidated.Name = "lblCollectorValidated";
            this.lblCollectorValidated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectorValidated.SizeF = new System.Drawing.SizeF(305.0003F, 20F);
            this.lblCollectorValidated.StylePriority.UseFont = false;
            this.lblCollectorValidated.StylePriority.UseTextAlignment = false;
            this.lblCollectorValidated.Text = "{0}, {1} Collector";
            this.lblCollectorValidated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCollectorValidated.WordWrap = false;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(535F, 87.99988F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(535.0002F, 124.9999F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(535F, 69.99988F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(535F, 106.9999F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(460F, 180F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(325F, 385.0001F);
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
            this.lblVehicleVINs,
            this.lblVehicleValues,
            this.lblVehicleDescs,
            this.lblVehYears,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(450F, 310F);
            this.xrPanel1.StylePriority.UseBorders = false;
            this.xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // lblVehicleVINs
            // 
            this.lblVehicleVINs.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleVINs.CanGrow = false;
            this.lblVehicleVINs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleVINs.LocationFloat = new DevExpress.Utils.PointFloat(325F, 15F);
            this.lblVehicleVINs.Multiline = true;
            this.lblVehicleVINs.Name = "lblVehicleVINs";
            this.lblVehicleVINs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleVINs.SizeF = new System.Drawing.SizeF(123F, 293F);
            this.lblVehicleVINs.StylePriority.UseBorders = false;
            this.lblVehicleVINs.StylePriority.UseFont = false;
            this.lblVehicleVINs.StylePriority.UseTextAlignment = false;
            this.lblVehicleVINs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehicleVINs.WordWrap = false;
            // 
            // lblVehicleValues
            // 
            this.lblVehicleValues.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleValues.CanGrow = false;
            this.lblVehicleValues.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleValues.LocationFloat = new DevExpress.Utils.PointFloat(275F, 15F);
            this.lblVehicleValues.Multiline = true;
            this.lblVehicleValues.Name = "lblVehicleValues";
            this.lblVehicleValues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleValues.SizeF = new System.Drawing.SizeF(45F, 293F);
            this.lblVehicleValues.StylePriority.UseBorders = false;
            this.lblVehicleValues.StylePriority.UseFont = false;
            this.lblVehicleValues.StylePriority.UseTextAlignment = false;
            this.lblVehicleValues.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblVehicleValues.WordWrap = false;
            // 
            // lblVehicleDescs
            // 
            this.lblVehicleDescs.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleDescs.CanGrow = false;
            this.lblVehicleDescs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleDescs.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 15F);
            this.lblVehicleDescs.Multiline = true;
            this.lblVehicleDescs.Name = "lblVehicleDescs";
            this.lblVehicleDescs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleDescs.SizeF = new System.Drawing.SizeF(235F, 293F);
            this.lblVehicleDescs.StylePriority.UseBorders = false;
            this.lblVehicleDescs.StylePriority.UseFont = false;
            this.lblVehicleDescs.StylePriority.UseTextAlignment = false;
            this.lblVehicleDescs.Text = "Vehicle Descriptions";
            this.lblVehicleDescs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehicleDescs.WordWrap = false;
            // 
            // lblVehYears
            // 
            this.lblVehYears.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehYears.CanGrow = false;
            this.lblVehYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehYears.LocationFloat = new DevExpress.Utils.PointFloat(2F, 15F);
            this.lblVehYears.Multiline = true;
            this.lblVehYears.Name = "lblVehYears";
            this.lblVehYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehYears.SizeF = new System.Drawing.SizeF(38F, 293F);
            this.lblVehYears.StylePriority.UseBorders = false;
            this.lblVehYears.StylePriority.UseFont = false;
            this.lblVehYears.StylePriority.UseTextAlignment = false;
            this.lblVehYears.Text = "YEAR";
            this.lblVehYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehYears.WordWrap = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(123F, 15F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "VIN";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(275F, 0F);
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
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(235F, 15F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESCRIPTION";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(38F, 15F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "YEAR";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;
            // 
            // lblPersonalPropertyYear
            // 
            this.lblPersonalPropertyYear.CanGrow = false;
            this.lblPersonalPropertyYear.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblPersonalPropertyYear.LocationFloat = new DevExpress.Utils.PointFloat(127F, 25F);
            this.lblPersonalPropertyYear.Multiline = true;
            this.lblPersonalPropertyYear.Name = "lblPersonalPropertyYear";
            this.lblPersonalPropertyYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPersonalPropertyYear.SizeF = new System.Drawing.SizeF(551.5626F, 25F);
            this.lblPersonalPropertyYear.StylePriority.UseFont = false;
            this.lblPersonalPropertyYear.StylePriority.UseTextAlignment = false;
            this.lblPersonalPropertyYear.Text = "{0}  Personal Property";
            this.lblPersonalPropertyYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(580F, 565F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "TRANSACTION #";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_transID
            // 
            this.m_transID.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_transID.CanGrow = false;
            this.m_transID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(705.0001F, 565.0001F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.m_transID.StylePriority.UseBorders = false;
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold);
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(127F, 0F);
            this.m_countyTitle.Multiline = true;
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(551.5625F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0} TAX RECEIPT";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(479.9999F, 565.0001F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.m_datePd.StylePriority.UseBorders = false;
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_totalPd
            // 
            this.m_totalPd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_totalPd.CanGrow = false;
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(685.0001F, 585.0001F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_totalPd.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.m_totalPd.StylePriority.UseBorders = false;
            this.m_totalPd.StylePriority.UseFont = false;
            this.m_totalPd.StylePriority.UseTextAlignment = false;
            this.m_totalPd.Text = "{0}";
            this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_lblPaid
            // 
            this.m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_lblPaid.CanGrow = false;
            this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(579.9999F, 585.0001F);
            this.m_lblPaid.Name = "m_lblPaid";
            this.m_lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lblPaid.SizeF = new System.Drawing.SizeF(105.0001F, 20F);
            this.m_lblPaid.StylePriority.UseBorders = false;
            this.m_lblPaid.StylePriority.UseFont = false;
            this.m_lblPaid.StylePriority.UseTextAlignment = false;
            this.m_lblPaid.Text = "TOTAL PAID:";
            this.m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 148F);
            this.lblCustomerInfo.Multiline = true;
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfo.SizeF = new System.Drawing.SizeF(310F, 90F);
            this.lblCustomerInfo.StylePriority.UseFont = false;
            this.lblCustomerInfo.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfo.Text = "1\r\n2\r\n3\r\n4\r\n5";
            this.lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfo.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblCollected,
            this.lblCollectedTotal});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblCollected
            // 
            this.lblCollected.Name = "lblCollected";
            this.lblCollected.Text = "Collected";
            this.lblCollected.Weight = 1D;
            // 
            // lblCollectedTotal
            // 
            this.lblCollectedTotal.Name = "lblCollectedTotal";
            this.lblCollectedTotal.StylePriority.UseTextAlignment = false;
            this.lblCollectedTotal.Text = "lblCollectedTotal";
            this.lblCollectedTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblCollectedTotal.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Change,
            this.lblChange});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // Change
            // 
            this.Change.Name = "Change";
            this.Change.Text = "Change";
            this.Change.Weight = 1D;
            // 
            // lblChange
            // 
            this.lblChange.Name = "lblChange";
            this.lblChange.StylePriority.UseTextAlignment = false;
            this.lblChange.Text = "lblChange";
            this.lblChange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChange.Weight = 1D;
            // 
            // receiptPersonalPropertyCal
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 50, 40);
            this.SnapGridSize = 10F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
