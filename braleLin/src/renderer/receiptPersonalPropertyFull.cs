/*
 * Builds a printable personal property tax receipt as a DevExpress report, together with a cut-out
 * card copy. The constructor first calls InitializeComponent to create the controls. It then fills
 * labels from the system configuration and the transaction item, and fills the {0}-style templates
 * that the designer left in label texts. It totals the amount paid and attaches a tax entity
 * subreport. Last, it creates property description and value labels at run time: the upper panel
 * gets three columns, and the card gets a capped copy.
 */
namespace braleLin.renderer
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Web;
    using System.Web.Services;
    using System.Xml.Serialization;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using PetaPoco;
    using MelriRia;
    using braleLin.generic;
    using Collector.DataAccess;
    using Collector.DataAccess.MySql;
    using MySql.Data.MySqlClient;
    using Collector.DataContracts;

    using System.ComponentModel;

    /// <summary>
    /// Report whose layout is built entirely in code; the constructor is the only entry point that
    /// fills it with data.
    /// </summary>
    public class receiptPersonalPropertyFull : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private XRLabel m_countyTitle;
        /// <summary>
        /// Subreport area whose ReportSource is set by the constructor from the item's tax
        /// entities.
        /// </summary>
        private XRSubreport m_subCourtEntities;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorAddress1;
        private XRLabel m_collectorAddress2;
        private XRLabel m_collectorName;
        private XRLabel m_valuation;
        private XRLabel m_cardCert;
        private XRLabel m_datePd;
        private XRPictureBox xrPictureBox1;
        private XRLabel m_accountID;
        /// <summary>
        /// Left column of the upper property list; receives the labels for items whose index mod 3
        /// is 0.
        /// </summary>
        private XRPanel pnlPropListL;
        private XRLabel xrLabel1;
        private XRLabel m_cardAddress1;
        private XRLabel m_cardName;
        private XRLabel m_cardAddress2;
        private XRLabel m_cardCSZ;
        /// <summary>
        /// Cut-out instruction text, hidden along with xrPanel6 when the card cannot show every
        /// item.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel m_cardLabel;
        private XRLabel m_totalPd;
        private XRPanel pnlProperty;
        private XRPanel xrPanel1;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRPanel pnlPropListR;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRPanel pnlPropListC;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRLabel m_paidMethod;
        /// <summary>
        /// Shows PAID by design and is switched to REFUND when the computed total is negative.
        /// </summary>
        private XRLabel m_lblPaid;
        private XRLabel xrLabel12;
        private XRLabel m_transID;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel m_taxYear;
        /// <summary>
        /// Card panel at the bottom of the page, holding the card header, certification text,
        /// address and a smaller property list.
        /// </summary>
        private XRPanel xrPanel6;
        private XRPanel pnlLowerProperty;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRPanel pnlPropLR;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRPanel pnlPropLC;
        /// <summary>
        /// Left column of the card's property list; only items with index below 21 are copied into
        /// the card columns.
        /// </summary>
        private XRPanel pnlPropLL;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel lblNote;
        private XRLabel m_countyCollector;
        private XRLabel m_name;
        private XRLabel m_address1;
        private XRLabel m_address2;
        private XRLabel m_cityState;
        private XRLabel m_ico;
        private XRPanel xrPanel3;

        /// <summary>
        /// Fills every control from the three arguments; the order matters, because templates must
        /// still hold their placeholders when formatted and the collector address labels must be
        /// set before the card label reads them.
        /// </summary>
        public receiptPersonalPropertyFull(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            float yPos = 0;
            int propCount = 0;
            string CountyName = string.Empty;

            InitializeComponent();

            // HttpContext.Current is only available inside an ASP.NET request, so this report can
            // only be built while handling one.
            string PhysicalFilePath = System.Web.HttpContext.Current.Server.MapPath("~"); 

            // Only the five matched names change the report; any other configuration name is
            // ignored and the design-time text stays.
            foreach (systemValue s in sysInfo.SystemConfigurationProperty)
            {
                switch (s.name)
                {
                    case "collectorName":
                        m_collectorName.Text = s.value;
                        break;
                    case "countyName":
                        // Formatting consumes the {0} placeholder, so if countyName appears more
                        // than once, the labels keep the first value while CountyName ends up with
                        // the last.
                        m_countyTitle.Text = String.Format(m_countyTitle.Text, s.value);
                        m_countyCollector.Text = String.Format(m_countyCollector.Text, s.value);
                        CountyName = s.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = s.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = s.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = "Ph " + s.value;
                        break;
                }
            }

            // Resolves the header image under the site root, e.g. root + \images\ + sanitized
            // county + \receiptHeaderImage.jpg.
            var myPath = PhysicalFilePath + "\\images\\" + tracxUtil.SanitizeCountyName(CountyName) + "\\receiptHeaderImage.jpg";
            this.xrPictureBox1.ImageUrl = myPath;

            // Fills the TOTAL VALUATION {0} template; once filled the text has no placeholder, so
            // the later formatting of this label changes nothing.
            m_valuation.Text = string.Format(m_valuation.Text, ti.valuation);
            // If no countyName entry was found, this fills the title's placeholder with the empty
            // CountyName.
            m_countyTitle.Text = String.Format(m_countyTitle.Text, CountyName);
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();
            m_transID.Text = ti.transID.ToString();
            // postDate is nullable, so a missing date throws InvalidOperationException here.
            m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
            // Chained assignment writes the same value into the upper address block and the card
            // copy.
            m_cardName.Text = m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            m_cardAddress1.Text = m_address1.Text = ti.addr1;
            m_cardAddress2.Text = m_address2.Text = ti.addr2;
            // City, state and zip are joined as "city, state zip", e.g. A, B 1.
            m_cardCSZ.Text = m_cityState.Text = String.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            lblNote.Text = String.Format(lblNote.Text, ti.note);
            m_valuation.Text = String.Format(m_valuation.Text, ti.valuation);
            m_paidMethod.Text = ti.pdString;
            decimal totalValue = 0;
            // Sums the listed item values so any unlisted remainder of the valuation can be shown
            // as its own row.
            foreach( indivPersPropItem ppi in ti.ppItem )
            {
                totalValue += ppi.value;
            }
            // Example: items total 1,500 and valuation is 2,000, so an Other Property row of 500
            // is appended to ti.ppItem; nothing is added when the items reach or exceed the
            // valuation.
            if (totalValue < (decimal)ti.valuation)
            {
                indivPersPropItem ppi = new indivPersPropItem();
                ppi.desc = "Other Property";
                ppi.value = (decimal)ti.valuation - totalValue;
                ppi.year = ti.taxYear;
                ti.ppItem.Add(ppi);
            }

            // Amount paid is each entity's calculated amount plus fees, formatted as currency in
            // the current culture.
            decimal totalPaid = 0;
            foreach (entity tce in ti.taxEntity)
            {
                totalPaid += tce.calcAmt; 
            }

            totalPaid += ti.fees;

            m_totalPd.Text = totalPaid.ToString("c");

            if (totalPaid < 0)
                m_lblPaid.Text = "REFUND";

            // Fills "{0} {1} Collector, {2}, {3}" with tax year, county and the trimmed collector
            // address labels, so it must run after the configuration loop set those labels.
            m_cardLabel.Text = String.Format(m_cardLabel.Text, ti.taxYear, CountyName, m_collectorAddress1.Text.Trim(), m_collectorAddress2.Text.Trim());
            m_cardCert.Text = String.Format(m_cardCert.Text, ti.taxYear.ToString(), ti.postDate.Value.ToString("MM/dd/yyyy"),totalPaid.ToString("c"));

            // fill tax entities
            this.m_subCourtEntities.ReportSource = new braleLin.renderer.courtEntitiesLarge(ti.taxEntity, ti);
            // Border settings are applied to the subreport control in code, after its source is
            // assigned.
            this.m_subCourtEntities.BorderWidth = 1;
            this.m_subCourtEntities.Borders = BorderSide.All;
            yPos = 0;
            // yPos is the top of the current row of three items and grows only after the third
            // column is filled.
            foreach (indivPersPropItem ppi in ppItem)
            {
                float fontSize = 8;
                float propDescOffset = 0;
                // Descriptions of 25 or more characters drop to 6.5pt and move down 2 (1 on the
                // card), because the labels do not wrap.
                if (ppi.desc.Length >= 25 )
                {
                    fontSize = 6.5F;
                    propDescOffset = 2;
                }
                XRLabel xrlblPropertyNameL = new XRLabel();
                xrlblPropertyNameL.SizeF = new System.Drawing.SizeF(175, 14);
                xrlblPropertyNameL.Text = ppi.desc;
                xrlblPropertyNameL.TopF = yPos + propDescOffset;
                xrlblPropertyNameL.LeftF = 10;
                xrlblPropertyNameL.Font = new System.Drawing.Font("Verdana", fontSize);
                xrlblPropertyNameL.Borders = BorderSide.None;
                xrlblPropertyNameL.TextAlignment = TextAlignment.MiddleLeft;
                xrlblPropertyNameL.Padding = new PaddingInfo(2, 2, 0, 0);
                xrlblPropertyNameL.WordWrap = false;

                XRLabel xrlblPropertyValueL = new XRLabel();
                xrlblPropertyValueL.SizeF = new System.Drawing.SizeF(55, 14);
                xrlblPropertyValueL.Text = ppi.value.ToString("N0");
                xrlblPropertyValueL.TopF = yPos;
                // The value label starts where the 175-wide name label ends.
                xrlblPropertyValueL.LeftF = xrlblPropertyNameL.WidthF;
                xrlblPropertyValueL.Font = new System.Drawing.Font("Verdana", 8);
                xrlblPropertyValueL.Borders = BorderSide.None;
                xrlblPropertyValueL.TextAlignment = TextAlignment.MiddleRight;
                xrlblPropertyValueL.Padding = new PaddingInfo(2, 2, 0, 0);
                xrlblPropertyValueL.WordWrap = false;


                XRLabel xrlblPropertyNameC = new XRLabel();
                xrlblPropertyNameC.SizeF = new System.Drawing.SizeF(180, 12);
                xrlblPropertyNameC.Text = ppi.desc;
                xrlblPropertyNameC.TopF = yPos + (propDescOffset / 2);
                xrlblPropertyNameC.LeftF = 0;
                xrlblPropertyNameC.Font = new System.Drawing.Font("Verdana", fontSize - 1);
                xrlblPropertyNameC.Borders = BorderSide.None;
                xrlblPropertyNameC.TextAlignment = TextAlignment.MiddleLeft;
                xrlblPropertyNameC.Padding = new PaddingInfo(2, 2, 0, 0);
                xrlblPropertyNameC.WordWrap = false;

                XRLabel xrlblPropertyValueC = new XRLabel();
                xrlblPropertyValueC.SizeF = new System.Drawing.SizeF(60, 12);
                xrlblPropertyValueC.Text = ppi.value.ToString("N0");
                xrlblPropertyValueC.TopF = yPos;
                // Card value label is also placed at 175, the upper name label's width.
                xrlblPropertyValueC.LeftF = xrlblPropertyNameL.WidthF;
                xrlblPropertyValueC.Font = new System.Drawing.Font("Verdana", 7);
                xrlblPropertyValueC.Borders = BorderSide.None;
                xrlblPropertyValueC.TextAlignment = TextAlignment.MiddleRight;
                xrlblPropertyValueC.Padding = new PaddingInfo(2, 2, 0, 0);
                xrlblPropertyValueC.WordWrap = false;

                // Items go round-robin across three columns: indexes 0, 3, 6 left, 1, 4, 7 centre,
                // 2, 5, 8 right.
                switch (propCount % 3)
                {
                    case 0:
                        this.pnlPropListL.Controls.Add(xrlblPropertyNameL);
                        this.pnlPropListL.Controls.Add(xrlblPropertyValueL);
                        // The card copy stops after index 20, which is at most 21 items, or seven
                        // rows of three.
                        if (propCount < 21)
                        {
                            this.pnlPropLL.Controls.Add(xrlblPropertyNameC);
                            this.pnlPropLL.Controls.Add(xrlblPropertyValueC);
                        }
                        break;
                    case 1:
                        this.pnlPropListC.Controls.Add(xrlblPropertyNameL);
                        this.pnlPropListC.Controls.Add(xrlblPropertyValueL);
                        if (propCount < 21)
                        {
                            this.pnlPropLC.Controls.Add(xrlblPropertyNameC);
                            this.pnlPropLC.Controls.Add(xrlblPropertyValueC);
                        }
                        break;
                    case 2:
                        this.pnlPropListR.Controls.Add(xrlblPropertyNameL);
                        this.pnlPropListR.Controls.Add(xrlblPropertyValueL);
                        if (propCount < 21)
                        {
                            this.pnlPropLR.Controls.Add(xrlblPropertyNameC);
                            this.pnlPropLR.Controls.Add(xrlblPropertyValueC);
                        }
                        // Advances by the 14-point label height only after the right column, so
                        // item 3 starts a new row at yPos 14.
                        yPos += xrlblPropertyNameL.HeightF;
                        break;
                }

                propCount++;
            }
            // With more than 21 items the card would be incomplete, so the card panel and its
            // cut-out instruction are hidden.
            if (ppItem.Count > 21)
            {
                this.xrLabel3.Visible = false;
                this.xrPanel6.Visible = false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if it
            // exists; the base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, nests and positions every design-time control in a 1000-high Detail band kept
        /// together on one page; several texts are {0} templates that the constructor formats
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyCollector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlLowerProperty = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropLR = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropLC = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlPropLL = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardCert = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cardCSZ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_paidMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlProperty = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropListR = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropListC = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlPropListL = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_accountID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_valuation = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3,
            this.m_countyCollector,
            this.lblNote,
            this.xrPanel6,
            this.xrLabel12,
            this.m_transID,
            this.xrLabel10,
            this.xrLabel9,
            this.m_taxYear,
            this.xrPanel1,
            this.pnlProperty,
            this.xrLabel3,
            this.m_accountID,
            this.xrPictureBox1,
            this.m_subCourtEntities,
            this.m_collectorPhone,
            this.m_countyTitle,
            this.m_collectorName,
            this.m_collectorAddress1,
            this.m_collectorAddress2,
            this.m_valuation});
            this.Detail.HeightF = 1000F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 50, 0, 100F);
            this.Detail.StylePriority.UsePadding = false;
            // 
            // xrPanel3
            // 
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_name,
            this.m_ico,
            this.m_address1,
            this.m_address2,
            this.m_cityState});
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(90F, 170F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(310.4167F, 75F);
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.Text = "Name";
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0.4165649F, 13.00001F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.Text = "Ico";
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0.4165649F, 26.00002F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.Text = "Address1";
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0.4165649F, 39.00003F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.Text = "Address2";
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0.4165649F, 51.99998F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(310F, 13F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_countyCollector
            // 
            this.m_countyCollector.CanGrow = false;
            this.m_countyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_countyCollector.LocationFloat = new DevExpress.Utils.PointFloat(550.0005F, 68.00003F);
            this.m_countyCollector.Name = "m_countyCollector";
            this.m_countyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyCollector.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_countyCollector.StylePriority.UseFont = false;
            this.m_countyCollector.StylePriority.UseTextAlignment = false;
            this.m_countyCollector.Text = "{0} Collector";
            this.m_countyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblNote.LocationFloat = new DevExpress.Utils.PointFloat(450F, 650F);
            this.lblNote.Multiline = true;
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNote.SizeF = new System.Drawing.SizeF(350F, 32F);
            this.lblNote.StylePriority.UseFont = false;
            this.lblNote.StylePriority.UseTextAlignment = false;
            this.lblNote.Text = "Note: {0}";
            this.lblNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel6
            // 
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlLowerProperty,
            this.m_cardLabel,
            this.m_cardCert,
            this.m_cardName,
            this.m_cardAddress1,
            this.m_cardAddress2,
            this.m_cardCSZ});
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(50F, 750F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(750F, 210F);
            // 
            // pnlLowerProperty
            // 
            this.pnlLowerProperty.BorderWidth = 2F;
            this.pnlLowerProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLabel14,
            this.pnlPropLR,
            this.xrLabel15,
            this.xrLabel16,
            this.pnlPropLC,
            this.pnlPropLL,
            this.xrLabel17,
            this.xrLabel18});
            this.pnlLowerProperty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84F);
            this.pnlLowerProperty.Name = "pnlLowerProperty";
            this.pnlLowerProperty.SizeF = new System.Drawing.SizeF(740F, 120F);
            this.pnlLowerProperty.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(617F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel13.StylePriority.UsePadding = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Value";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(496F, 7.05719E-05F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.Text = "Property";
            // 
            // pnlPropLR
            // 
            this.pnlPropLR.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropLR.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pnlPropLR.LocationFloat = new DevExpress.Utils.PointFloat(496F, 12.00006F);
            this.pnlPropLR.Name = "pnlPropLR";
            this.pnlPropLR.SizeF = new System.Drawing.SizeF(242F, 100F);
            this.pnlPropLR.StylePriority.UseBorderColor = false;
            this.pnlPropLR.StylePriority.UseBorders = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Value";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(254.0001F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.Text = "Property";
            // 
            // pnlPropLC
            // 
            this.pnlPropLC.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropLC.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pnlPropLC.LocationFloat = new DevExpress.Utils.PointFloat(254F, 12.00006F);
            this.pnlPropLC.Name = "pnlPropLC";
            this.pnlPropLC.SizeF = new System.Drawing.SizeF(242F, 100F);
            this.pnlPropLC.StylePriority.UseBorderColor = false;
            this.pnlPropLC.StylePriority.UseBorders = false;
            // 
            // pnlPropLL
            // 
            this.pnlPropLL.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropLL.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pnlPropLL.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12.00015F);
            this.pnlPropLL.Name = "pnlPropLL";
            this.pnlPropLL.SizeF = new System.Drawing.SizeF(242F, 100F);
            this.pnlPropLL.StylePriority.UseBorderColor = false;
            this.pnlPropLL.StylePriority.UseBorders = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel17.StylePriority.UsePadding = false;
            this.xrLabel17.Text = "Property";
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(133F, 7.05719E-05F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(121F, 12F);
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Value";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_cardLabel
            // 
            this.m_cardLabel.CanGrow = false;
            this.m_cardLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.m_cardLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_cardLabel.Name = "m_cardLabel";
            this.m_cardLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardLabel.SizeF = new System.Drawing.SizeF(750.0004F, 16F);
            this.m_cardLabel.StylePriority.UseFont = false;
            this.m_cardLabel.StylePriority.UseTextAlignment = false;
            this.m_cardLabel.Text = "{0} {1} Collector, {2}, {3}";
            this.m_cardLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m_cardCert
            // 
            this.m_cardCert.CanGrow = false;
            this.m_cardCert.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.m_cardCert.LocationFloat = new DevExpress.Utils.PointFloat(12F, 70F);
            this.m_cardCert.Multiline = true;
            this.m_cardCert.Name = "m_cardCert";
            this.m_cardCert.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardCert.SizeF = new System.Drawing.SizeF(726F, 14F);
            this.m_cardCert.StylePriority.UseFont = false;
            this.m_cardCert.StylePriority.UseTextAlignment = false;
            this.m_cardCert.Text = "Has paid their Personal Property taxes for the Tax Year {0} on {1} in the amount " +
    "of {2}.";
            this.m_cardCert.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // m_cardName
            // 
            this.m_cardName.CanGrow = false;
            this.m_cardName.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardName.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 15.99998F);
            this.m_cardName.Name = "m_cardName";
            this.m_cardName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardName.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardName.StylePriority.UseFont = false;
            this.m_cardName.StylePriority.UseTextAlignment = false;
            this.m_cardName.Text = "Name";
            this.m_cardName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cardAddress1
            // 
            this.m_cardAddress1.CanGrow = false;
            this.m_cardAddress1.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardAddress1.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 25.99996F);
            this.m_cardAddress1.Name = "m_cardAddress1";
            this.m_cardAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardAddress1.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardAddress1.StylePriority.UseFont = false;
            this.m_cardAddress1.StylePriority.UseTextAlignment = false;
            this.m_cardAddress1.Text = "Address1";
            this.m_cardAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cardAddress2
            // 
            this.m_cardAddress2.CanGrow = false;
            this.m_cardAddress2.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardAddress2.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 35.99994F);
            this.m_cardAddress2.Name = "m_cardAddress2";
            this.m_cardAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardAddress2.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardAddress2.StylePriority.UseFont = false;
            this.m_cardAddress2.StylePriority.UseTextAlignment = false;
            this.m_cardAddress2.Text = "Address2";
            this.m_cardAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cardCSZ
            // 
            this.m_cardCSZ.CanGrow = false;
            this.m_cardCSZ.Font = new System.Drawing.Font("Verdana", 7F);
            this.m_cardCSZ.LocationFloat = new DevExpress.Utils.PointFloat(12.00002F, 46.00003F);
            this.m_cardCSZ.Name = "m_cardCSZ";
            this.m_cardCSZ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cardCSZ.SizeF = new System.Drawing.SizeF(310F, 10F);
            this.m_cardCSZ.StylePriority.UseFont = false;
            this.m_cardCSZ.StylePriority.UseTextAlignment = false;
            this.m_cardCSZ.Text = "City, State Zipcode";
            this.m_cardCSZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(524.9999F, 230F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Transaction #";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_transID
            // 
            this.m_transID.CanGrow = false;
            this.m_transID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(650.0001F, 230F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(550F, 200.0001F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Tax Year";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(550.0002F, 170F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Account #";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_taxYear
            // 
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(649.9999F, 200.0001F);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_taxYear.StylePriority.UseFont = false;
            this.m_taxYear.StylePriority.UseTextAlignment = false;
            this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_paidMethod,
            this.m_lblPaid,
            this.m_totalPd,
            this.m_datePd});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(485F, 460F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(285F, 175F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // m_paidMethod
            // 
            this.m_paidMethod.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_paidMethod.CanGrow = false;
            this.m_paidMethod.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold);
            this.m_paidMethod.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 132F);
            this.m_paidMethod.Name = "m_paidMethod";
            this.m_paidMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_paidMethod.SizeF = new System.Drawing.SizeF(280F, 30F);
            this.m_paidMethod.StylePriority.UseBorders = false;
            this.m_paidMethod.StylePriority.UseFont = false;
            this.m_paidMethod.StylePriority.UseTextAlignment = false;
            this.m_paidMethod.Text = "{0}";
            this.m_paidMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_lblPaid
            // 
            this.m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_lblPaid.CanGrow = false;
            this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 27.75F, System.Drawing.FontStyle.Bold);
            this.m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(2F, 16F);
            this.m_lblPaid.Name = "m_lblPaid";
            this.m_lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lblPaid.SizeF = new System.Drawing.SizeF(280F, 44F);
            this.m_lblPaid.StylePriority.UseBorders = false;
            this.m_lblPaid.StylePriority.UseFont = false;
            this.m_lblPaid.StylePriority.UseTextAlignment = false;
            this.m_lblPaid.Text = "PAID";
            this.m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_totalPd
            // 
            this.m_totalPd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_totalPd.CanGrow = false;
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 95.99994F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_totalPd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_totalPd.StylePriority.UseBorders = false;
            this.m_totalPd.StylePriority.UseFont = false;
            this.m_totalPd.StylePriority.UseTextAlignment = false;
            this.m_totalPd.Text = "{0}";
            this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 60F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_datePd.StylePriority.UseBorders = false;
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlProperty
            // 
            this.pnlProperty.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlProperty.BorderWidth = 1F;
            this.pnlProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xrLabel7,
            this.pnlPropListR,
            this.xrLabel6,
            this.xrLabel5,
            this.pnlPropListC,
            this.pnlPropListL,
            this.xrLabel2,
            this.xrLabel4,
            this.xrLabel1});
            this.pnlProperty.LocationFloat = new DevExpress.Utils.PointFloat(50F, 260F);
            this.pnlProperty.Name = "pnlProperty";
            this.pnlProperty.SizeF = new System.Drawing.SizeF(750F, 150F);
            this.pnlProperty.StylePriority.UseBorders = false;
            this.pnlProperty.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel8.BorderWidth = 0F;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(625.5F, 19.99995F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(112.5F, 20F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseBorderWidth = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Value";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderWidth = 0F;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(500.0002F, 19.99995F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel7.StylePriority.UseBorderWidth = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.Text = "Property";
            // 
            // pnlPropListR
            // 
            this.pnlPropListR.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropListR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlPropListR.BorderWidth = 0F;
            this.pnlPropListR.LocationFloat = new DevExpress.Utils.PointFloat(500.0001F, 39.99991F);
            this.pnlPropListR.Name = "pnlPropListR";
            this.pnlPropListR.SizeF = new System.Drawing.SizeF(248F, 100F);
            this.pnlPropListR.StylePriority.UseBorderColor = false;
            this.pnlPropListR.StylePriority.UseBorders = false;
            this.pnlPropListR.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderWidth = 0F;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(374.9999F, 19.99994F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel6.StylePriority.UseBorderWidth = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Value";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderWidth = 0F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(249.9999F, 19.99994F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel5.StylePriority.UseBorderWidth = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.Text = "Property";
            // 
            // pnlPropListC
            // 
            this.pnlPropListC.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropListC.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlPropListC.BorderWidth = 0F;
            this.pnlPropListC.LocationFloat = new DevExpress.Utils.PointFloat(249.9999F, 39.99991F);
            this.pnlPropListC.Name = "pnlPropListC";
            this.pnlPropListC.SizeF = new System.Drawing.SizeF(250F, 100F);
            this.pnlPropListC.StylePriority.UseBorderColor = false;
            this.pnlPropListC.StylePriority.UseBorders = false;
            this.pnlPropListC.StylePriority.UseBorderWidth = false;
            // 
            // pnlPropListL
            // 
            this.pnlPropListL.BorderColor = System.Drawing.Color.Gainsboro;
            this.pnlPropListL.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlPropListL.BorderWidth = 0F;
            this.pnlPropListL.LocationFloat = new DevExpress.Utils.PointFloat(2.999878F, 39.99991F);
            this.pnlPropListL.Name = "pnlPropListL";
            this.pnlPropListL.SizeF = new System.Drawing.SizeF(247F, 100F);
            this.pnlPropListL.StylePriority.UseBorderColor = false;
            this.pnlPropListL.StylePriority.UseBorders = false;
            this.pnlPropListL.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2.999878F, 19.99995F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "Property";
            // 
            // xrLabel4
            // 
            this.xrLabel4.BorderWidth = 0F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(133F, 19.99994F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(117F, 20F);
            this.xrLabel4.StylePriority.UseBorderWidth = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Value";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(249.9999F, 1.999919F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Personal Property Description";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(75F, 700F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(700F, 40F);
            this.xrLabel3.StylePriority.UseBorderDashStyle = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "This receipt is for your convenience in licensing your vehicles.  Please cut out, " +
    "fold,  and place in your wallet.";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_accountID
            // 
            this.m_accountID.CanGrow = false;
            this.m_accountID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_accountID.LocationFloat = new DevExpress.Utils.PointFloat(649.9999F, 170F);
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountID.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.m_accountID.StylePriority.UseFont = false;
            this.m_accountID.StylePriority.UseTextAlignment = false;
            this.m_accountID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.BorderColor = System.Drawing.Color.Silver;
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(310.0005F, 30.00002F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(240F, 140F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBorderColor = false;
            this.xrPictureBox1.StylePriority.UseBorders = false;
            this.xrPictureBox1.StylePriority.UsePadding = false;
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(50F, 420F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(350F, 280F);
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(550F, 122F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold);
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(800F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0} Personal Property Tax Receipt";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 50F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(550.0005F, 86F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(550.0005F, 104F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_valuation
            // 
            this.m_valuation.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_valuation.LocationFloat = new DevExpress.Utils.PointFloat(500F, 420F);
            this.m_valuation.Multiline = true;
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_valuation.SizeF = new System.Drawing.SizeF(299.9998F, 20F);
            this.m_valuation.StylePriority.UseFont = false;
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "TOTAL VALUATION {0}";
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            // receiptPersonalPropertyFull
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
