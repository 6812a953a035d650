/*
 * Builds a printable levee receipt as a DevExpress report whose whole layout sits in one Detail
 * band. The constructor calls InitializeComponent to create the labels with their designer
 * template texts. It then fills them from the configuration name/value pairs and from the payment
 * item: the header, the customer address block, the entity total and a two-column drainage list.
 * Before summing, it appends a levee entity to the item's taxEntity list and only then hands the
 * item to the fullpage2EntityList subreport, so the total and the printed entity list both include
 * the levee.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using MelriRia;
using braleLin.generic;
using braleLin.renderer.statement.fullpagev2;
using System.Web;

namespace braleLin.renderer
{
    public class receiptLeveeCal : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;

        private DetailBand Detail;

        private TopMarginBand TopMargin;

        private BottomMarginBand BottomMargin;

        private XRLabel m_lblPaid;

        private XRLabel m_totalPd;

        private XRLabel m_datePd;

        private XRLabel xrLabel12;

        private XRLabel m_transID;

        /// <summary>
        /// Shows the item's entity lines, including the levee entity the constructor adds, in a
        /// bordered box to the right of the property description.
        /// </summary>
        private XRSubreport m_subCourtEntities;

        private XRLabel m_collectorAddress2;

        private XRLabel m_collectorName;

        private XRLabel m_collectorPhone;

        private XRLabel m_collectorAddress1;

        private XRLabel m_countyTitle;

        private XRLabel lblRealEstateYear;

        private XRPictureBox countylogo;

        private XRLabel lblAcct;

        private XRLabel xrLabel1;

        private XRPageInfo xrPageInfo1;

        private XRLabel lblCollectorValidated;

        private XRLabel xrLabel4;

        private XRLabel xrLabel2;

        private XRLabel xrLabel7;

        private XRLabel xrLabel6;

        private XRLabel lblCustomerInfo;

        private XRPanel xrPanel1;

        private XRLabel lblParcelSubvalues2;

        private XRLabel lblParcelSubdesc2;

        private XRLabel xrLabel19;

        private XRLabel xrLabel20;

        private XRLabel lblParcelSubvalues;

        private XRLabel lblParcelSubdesc;

        private XRLabel xrLabel10;

        private XRLabel xrLabel9;

        private XRLabel xrLabel13;

        private XRLabel lblTotalValuation;

        /// <summary>
        /// This builds a one-page levee receipt from a payment item and the system configuration.
        /// All the label text is set here, before the report is printed.
        /// </summary>
        public receiptLeveeCal(tracxItem ti, systemInfo sysInfo)
        {
            // Holds the collectorName value for the Validated By line, not a list of counties. It
            // stays empty when the configuration has no collectorName entry.
            string counties = string.Empty;
            // Holds countyName, which is used for the logo folder, the county title and the
            // Validated By line.
            string county = string.Empty;
            string state = string.Empty;
            // This must run first, because it creates every label and sets the template texts that
            // the later string.Format calls fill in.
            this.InitializeComponent();
            // If a name repeats in the configuration, the last entry wins for the variables. A
            // label whose template was already filled by string.Format keeps its first result.
            foreach (systemValue value in sysInfo.SystemConfigurationProperty)
            {
                string propertyName = value.name;
                if (propertyName != null)
                {
                    if (propertyName == "collectorName")
                    {
                        // The designer text "{0}, Collector" is the format template. The collector
                        // name is also kept for the "Validated By" line.
                        this.m_collectorName.Text = string.Format(this.m_collectorName.Text, value.value).ToUpper();
                        counties = value.value;
                    }
                    else if (propertyName == "countyName")
                    {
                        this.m_countyTitle.Text = string.Format(this.m_countyTitle.Text, value.value).ToUpper();
                        county = value.value;
                    }
                    else if (propertyName == "countyState")
                    {
                        state = value.value;
                    }
                    else if (propertyName == "collectorAddress1")
                    {
                        // Without these entries the designer placeholders Address1 and Address2
                        // are printed as they are.
                        this.m_collectorAddress1.Text = value.value;
                    }
                    else if (propertyName == "collectorAddress2")
                    {
                        this.m_collectorAddress2.Text = value.value;
                    }
                    else if (propertyName == "collectorPhoneNumber")
                    {
                        // Without a collectorPhoneNumber entry the designer text "Phone Number"
                        // stays.
                        this.m_collectorPhone.Text = "Ph " + value.value;
                    }
                }
            }

            // This needs a live HTTP request, because HttpContext.Current is null outside one.
            string path = HttpContext.Current.Server.MapPath("~");
            // Example: a site root of C:\site and a sanitized county of Adams give
            // C:\site\images\Adams\receiptWatermarkSmall.jpg.
            string logo = path + @"\images\" + galvomexUtil.SanitizeCountyName(county) + @"\receiptWatermarkSmall.jpg";
            this.countylogo.ImageUrl = logo;
            this.lblRealEstateYear.Text = string.Format(this.lblRealEstateYear.Text, ti.taxYear);
            // This is the second fill of the county title. If countyName was found, the
            // placeholder is already gone and the text is unchanged. If not, the empty county
            // fills it, leaving "  TAX RECEIPT".
            this.m_countyTitle.Text = string.Format(this.m_countyTitle.Text, county);

            this.m_transID.Text = ti.transID.ToString();
            // This throws if postDate has no value.
            this.m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
            StringBuilder sb_taxes = new StringBuilder();
            // The city, state and zip line is always added, so missing parts still print the comma
            // and spaces.
            string strCityStateZip = $"{ti.city}, {ti.state} {ti.zip}";

            sb_taxes.AppendLine(ti.name);
            // ico is added whenever it is non-empty. The address lines are trimmed only for the
            // test, so whitespace-only lines are skipped but kept lines print untrimmed.
            if (ti.ico?.Length > 0) { sb_taxes.AppendLine(ti.ico); }
            if (ti.addr1?.Trim()?.Length > 0) { sb_taxes.AppendLine(ti.addr1); }
            if (ti.addr2?.Trim()?.Length > 0) { sb_taxes.AppendLine(ti.addr2); }
            sb_taxes.AppendLine(strCityStateZip);

            // The label is 90 units high and cannot grow, so lines beyond what fits are clipped.
            this.lblCustomerInfo.Text = sb_taxes.ToString();

            decimal totalTaxesDue = default(decimal);

            //add levee amount into taxEntity
            entity e = new entity();
            // The levee is added to the caller's own ti.taxEntity list, so building this report
            // twice for the same item adds the levee twice. This line throws if ti.levees is
            // empty.
            e.entityDesc = ti.levees[0].leveeName;
            // The levee entity carries the item's full amtDue, along with the first levee's name
            // and id.
            e.calcAmt = ti.amtDue;
            e.groupCode = ti.levees[0].leveeId;
            e.groupDesc = "LEVEE";
            ti.taxEntity.Add(e);

            // This sum runs after the levee entity is added, so ti.amtDue is counted once in the
            // total.
            foreach (entity entity in ti.taxEntity)
            {
                totalTaxesDue += entity.calcAmt;
            }

            // Example: entities of 40.00 and 12.50 plus fees of 2.00 give 54.50, shown as currency
            // with the server culture's "c" format.
            totalTaxesDue += ti.fees;
            this.m_totalPd.Text = totalTaxesDue.ToString("c");
            // A negative total relabels the line as REFUND. A total of zero or more keeps the
            // designer text "TOTAL PAID:".
            if (totalTaxesDue < 0)
            {
                this.m_lblPaid.Text = "REFUND";
            }

            // The subreport is built after the levee entity is added, so the levee line appears in
            // the printed entity list.
            this.m_subCourtEntities.ReportSource = new fullpage2EntityList(ti);
            // These borders, set in code, draw a frame around the subreport area.
            this.m_subCourtEntities.BorderWidth = 1f;
            this.m_subCourtEntities.Borders = BorderSide.All;

            this.lblAcct.Text = ti.acctID.ToString();

            // This fills "{0}, {1} Collector" with the collector name and the county name.
            this.lblCollectorValidated.Text = string.Format(this.lblCollectorValidated.Text, counties, county);

            StringBuilder desc = new StringBuilder();
            StringBuilder descText = new StringBuilder();
            StringBuilder desc2 = new StringBuilder();
            StringBuilder desc2Text = new StringBuilder();
            // i counts the items so that the parity test below can alternate the columns.
            int i = 0;
            foreach (var lineItem in ti.drainageInfo)
            {
                // Acreage is shown with two decimals only when it is above zero. Otherwise the
                // label ends in a trailing space.
                var label = $"{lineItem.desc} {(lineItem.acre > 0 ? $"{lineItem.acre:F2}" : "")}";
                // F2 always shows two decimals, so 1234.5 becomes 1234.50, with the current
                // culture's decimal separator and no grouping.
                var amount = $"{lineItem.total:F2}";

                // Drainage items alternate between two columns. Items 0, 2 and 4 go to the left
                // pair and items 1 and 3 go to the right pair. Both columns have a fixed height
                // and CanGrow is false, so long lists do not push the layout down.
                if (i % 2 == 0)
                {
                    desc.AppendLine(label);
                    descText.AppendLine(amount);
                }
                else
                {
                    desc2.AppendLine(label);
                    desc2Text.AppendLine(amount);
                }
                i++;
            }

            // These replace the designer text "Vehicle Descriptions". With no drainage items, all
            // four labels end up empty, and each filled label ends with a newline from AppendLine.
            lblParcelSubdesc.Text = desc.ToString();
            lblParcelSubvalues.Text = descText.ToString();
            lblParcelSubdesc2.Text = desc2.ToString();
            lblParcelSubvalues2.Text = desc2Text.ToString();
            // Valuation is printed with its type's default ToString, not the currency or F2
            // formats used elsewhere.
            lblTotalValuation.Text = ti.valuation.ToString();
        }

        private void m_countyTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer container only when managed resources are being disposed and the
        /// container exists, then always lets the base report dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Generated Code

        /// <summary>
        /// Places every control at an absolute position in the Detail band, in report units.
        /// Several designer texts, such as "{0}  Levee", "{0}  TAX RECEIPT" and "{0}, {1}
        /// Collector", are format templates that the constructor fills afterwards. The 70 and 40
        /// heights of the margin bands match the top and bottom values in Margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrLabel13 = new XRLabel();
            this.lblTotalValuation = new XRLabel();
            this.xrPanel1 = new XRPanel();
            this.lblParcelSubvalues2 = new XRLabel();
            this.lblParcelSubdesc2 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.lblParcelSubvalues = new XRLabel();
            this.lblParcelSubdesc = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.lblCustomerInfo = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.lblCollectorValidated = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.lblAcct = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.countylogo = new XRPictureBox();
            this.lblRealEstateYear = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.m_transID = new XRLabel();
            this.m_subCourtEntities = new XRSubreport();
            this.m_collectorAddress2 = new XRLabel();
            this.m_collectorName = new XRLabel();
            this.m_collectorPhone = new XRLabel();
            this.m_collectorAddress1 = new XRLabel();
            this.m_countyTitle = new XRLabel();
            this.m_datePd = new XRLabel();
            this.m_totalPd = new XRLabel();
            this.m_lblPaid = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel13,
            this.lblTotalValuation,
            this.xrPanel1,
            this.lblCustomerInfo,
            this.xrLabel7,
            this.xrLabel6,
            this.xrPageInfo1,
            this.lblCollectorValidated,
            this.xrLabel4,
            this.xrLabel2,
            this.lblAcct,
            this.xrLabel1,
            this.countylogo,
            this.lblRealEstateYear,
            this.xrLabel12,
            this.m_transID,
            this.m_subCourtEntities,
            this.m_collectorAddress2,
            this.m_collectorName,
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_countyTitle,
            this.m_datePd,
            this.m_totalPd,
            this.m_lblPaid});
            this.Detail.HeightF = 975.0001f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Verdana", 10.125F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(100F, 300F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "TOTAL VALUATION";
            // 
            // lblTotalValuation
            // 
            this.lblTotalValuation.Font = new System.Drawing.Font("Verdana", 10.125F);
            this.lblTotalValuation.LocationFloat = new DevExpress.Utils.PointFloat(250F, 300F);
            this.lblTotalValuation.Name = "lblTotalValuation";
            this.lblTotalValuation.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalValuation.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.lblTotalValuation.StylePriority.UseFont = false;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrPanel1.BorderWidth = 2F;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new XRControl[] {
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
            this.lblParcelSubvalues2.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.lblParcelSubvalues2.LocationFloat = new DevExpress.Utils.PointFloat(400F, 15F);
            this.lblParcelSubvalues2.Multiline = true;
            this.lblParcelSubvalues2.Name = "lblParcelSubvalues2";
            this.lblParcelSubvalues2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.lblParcelSubdesc2.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.lblParcelSubdesc2.LocationFloat = new DevExpress.Utils.PointFloat(226F, 15F);
            this.lblParcelSubdesc2.Multiline = true;
            this.lblParcelSubdesc2.Name = "lblParcelSubdesc2";
            this.lblParcelSubdesc2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.xrLabel19.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.xrLabel20.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(226F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.lblParcelSubvalues.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.lblParcelSubvalues.LocationFloat = new DevExpress.Utils.PointFloat(176F, 15F);
            this.lblParcelSubvalues.Multiline = true;
            this.lblParcelSubvalues.Name = "lblParcelSubvalues";
            this.lblParcelSubvalues.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.lblParcelSubdesc.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.lblParcelSubdesc.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 15F);
            this.lblParcelSubdesc.Multiline = true;
            this.lblParcelSubdesc.Name = "lblParcelSubdesc";
            this.lblParcelSubdesc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(176F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 7.125F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1.999919F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(174F, 15F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESCRIPTION";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F);
            this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90F, 148F);
            this.lblCustomerInfo.Multiline = true;
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfo.SizeF = new System.Drawing.SizeF(310F, 90F);
            this.lblCustomerInfo.StylePriority.UseFont = false;
            this.lblCustomerInfo.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfo.Text = "1\r\n2\r\n3\r\n4\r\n5";
            this.lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 12F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 805.7813F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(785.0001F, 25F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "This receipt cannot be used in licensing your vehicles";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 780.7813F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(785.0001F, 25F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "LEVEE RECEIPT";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "Printed: {0:D}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 955.0001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(300F, 20F);
            // 
            // lblCollectorValidated
            // 
            this.lblCollectorValidated.CanGrow = false;
            this.lblCollectorValidated.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.lblCollectorValidated.LocationFloat = new DevExpress.Utils.PointFloat(325.0002F, 630F);
            this.lblCollectorValidated.Name = "lblCollectorValidated";
            this.lblCollectorValidated.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectorValidated.SizeF = new System.Drawing.SizeF(460F, 20F);
            this.lblCollectorValidated.StylePriority.UseFont = false;
            this.lblCollectorValidated.StylePriority.UseTextAlignment = false;
            this.lblCollectorValidated.Text = "{0}, {1} Collector";
            this.lblCollectorValidated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCollectorValidated.WordWrap = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Verdana", 10.125F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(325.0002F, 610F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(460F, 20F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Validated By";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = BorderSide.All;
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.lblAcct.Font = new System.Drawing.Font("Verdana", 10.125F);
            this.lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(120F, 125F);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcct.SizeF = new System.Drawing.SizeF(234.9997F, 22.99999F);
            this.lblAcct.StylePriority.UseFont = false;
            this.lblAcct.Text = "lblAcct";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Account:";
            // 
            // countylogo
            // 
            this.countylogo.BorderColor = System.Drawing.Color.Silver;
            this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;
            // 
            // lblRealEstateYear
            // 
            this.lblRealEstateYear.CanGrow = false;
            this.lblRealEstateYear.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblRealEstateYear.LocationFloat = new DevExpress.Utils.PointFloat(175F, 25F);
            this.lblRealEstateYear.Multiline = true;
            this.lblRealEstateYear.Name = "lblRealEstateYear";
            this.lblRealEstateYear.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRealEstateYear.SizeF = new System.Drawing.SizeF(552.0833F, 25F);
            this.lblRealEstateYear.StylePriority.UseFont = false;
            this.lblRealEstateYear.StylePriority.UseTextAlignment = false;
            this.lblRealEstateYear.Text = "{0}  Levee";
            this.lblRealEstateYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(580F, 565F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.m_transID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(705.0001F, 565.0001F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.m_transID.StylePriority.UseBorders = false;
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(460F, 180F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(325F, 385F);
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(535F, 107F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(535F, 70F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(535.0002F, 125F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(535F, 88F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold);
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.m_countyTitle.Multiline = true;
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(552.0833F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0}  TAX RECEIPT";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(479.9999F, 565.0001F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(685.0001F, 585.0001F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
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
            this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 10.125F);
            this.m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(579.9999F, 585.0001F);
            this.m_lblPaid.Name = "m_lblPaid";
            this.m_lblPaid.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lblPaid.SizeF = new System.Drawing.SizeF(105.0001F, 20F);
            this.m_lblPaid.StylePriority.UseBorders = false;
            this.m_lblPaid.StylePriority.UseFont = false;
            this.m_lblPaid.StylePriority.UseTextAlignment = false;
            this.m_lblPaid.Text = "TOTAL PAID:";
            this.m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 70F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // receiptLeveeCal
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 40, 70, 40);
            this.SnapGridSize = 10F;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.Version = "15.2";
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
