#pragma warning disable CA1416
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using braleLin.Models;
using braleLin.generic;
using MelriRia;

namespace braleLin.renderer
{
    /// <summary>
    /// Printable personal property tax receipt. The top half shows the taxpayer, levies, totals and
    /// a paid stamp. The bottom panel repeats the name, address and property list as a cut-out
    /// wallet card.
    /// </summary>
    public class webReceiptPersProp : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Owns the two binding sources and the object data source created with it, and Dispose
        /// releases them through it.
        /// </summary>
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPanel xrPanel1;
        /// <summary>
        /// Fixed "PAID" text inside the bordered xrPanel1, with the paid date and paid amount
        /// labels bound below it.
        /// </summary>
        private XRLabel m_lblPaid;
        private XRLabel m_totalPd;
        private XRLabel m_datePd;
        private XRLabel m_accountID;
        private XRLabel m_taxYear;
        private XRLabel xrLabel12;
        private XRLabel m_transID;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel m_collectorAddress2;
        private XRLabel m_collectorName;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorAddress1;
        /// <summary>
        /// Its designer text "{0} Personal Property Tax Receipt" is a template that the constructor
        /// formats, so it must keep exactly one {0}.
        /// </summary>
        private XRLabel m_countyTitle;
        private XRLabel m_address1;
        private XRLabel m_name;
        private XRLabel m_address2;
        private XRLabel m_ico;
        private XRLabel m_cityState;
        /// <summary>
        /// Its designer text "{0} Collector" is formatted only by the countyName case, so with no
        /// such entry the literal {0} stays on the page.
        /// </summary>
        private XRLabel m_countyCollector;

        /// <summary>
        /// Fills the layout from the account, the property items and the system configuration. All
        /// three arguments and each item's desc must be non-null. An empty item list leaves the
        /// property panels blank.
        /// </summary>
        public webReceiptPersProp(AccountReceiptModel acct, List<indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            // Running top offset shared by the three columns, in report units, advanced by one row
            // height after each right-column item.
            float elevWithTax = 0;
            // Zero-based index of the current item; it picks the column and decides whether the
            // item also goes onto the card.
            int countProps = 0;
            string countyName = String.Empty;
            string stateName = String.Empty;

            // Must come first, because the fields are null until it runs and the configuration
            // loop formats the designer texts it sets.
            InitializeComponent();
            // Replaces bindingSource1 from InitializeComponent, so the field-name bindings such as
            // Taxpayer, TxDist1Amt and TotalDue read from this account.
            DataSource = acct;

            // Configuration names not listed below are ignored. For a repeated name the last value
            // wins, except the county labels, whose {0} is consumed by the first countyName.
            foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch (sv.name)
                {
                    case "collectorName":
                        m_collectorName.Text = sv.value;
                        break;
                    case "countyName":
                        // The designer text holds a {0} placeholder that this fills in place, so
                        // it can be filled only once.
                        this.m_countyTitle.Text = String.Format(this.m_countyTitle.Text, sv.value);
                        this.m_countyCollector.Text = String.Format(this.m_countyCollector.Text, sv.value);
                        // Kept for the title format after the loop and for the card heading, which
                        // both need it outside the switch.
                        countyName = sv.value;
                        break;
                    case "countyState":
                        stateName = sv.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = sv.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = "Ph " + sv.value;
                        break;
                }
            }

            // This runs after the loop. If a countyName entry filled the title, no placeholder is
            // left and this changes nothing. With no such entry, {0} becomes an empty string.
            this.m_countyTitle.Text = String.Format(this.m_countyTitle.Text, countyName);
            // The chained assignment sets the receipt label and its wallet card copy to the same
            // value.
            m_name.Text = m_cardName.Text = acct.Taxpayer;
            // Taxpayer2 goes to the receipt only, because the card has lines just for name, two
            // address lines and city.
            m_ico.Text = acct.Taxpayer2;
            m_address1.Text = m_cardAddress1.Text = acct.MailAdr1;
            m_address2.Text = m_cardAddress2.Text = acct.MailAdr2;
            // For example, city "City", state "ST" and zip "12345" give "City, ST 12345" on both
            // the receipt and the card.
            m_cityState.Text = m_cardCSZ.Text = String.Format("{0}, {1} {2}", acct.MailCity, acct.MailSt, acct.MailZip);
            // This replaces the designer text "TOTAL VALUATION {0}" outright instead of formatting
            // it.
            this.m_valuation.Text = String.Format("Total Valuation: {0}", acct.totalPPPropVal);

            // This must run after the configuration loop, because it reads the collector address
            // labels that the loop sets. Otherwise the designer texts "Address1" and "Address2"
            // would print on the card.
            this.m_cardLabel.Text = String.Format(this.m_cardLabel.Text, acct.Tax_Year, countyName, this.m_collectorAddress1.Text.Trim(), this.m_collectorAddress2.Text.Trim());
            // Unlike the $0.00 table cells, no format string is applied here, so {1} and {2} show
            // the default text of RcptTimePaid and AmtPaid.
            this.m_cardCert.Text = String.Format(this.m_cardCert.Text, acct.Tax_Year.ToString(), acct.RcptTimePaid, acct.AmtPaid);

            elevWithTax = 0;

            // Items fill rows left to right across three columns. Item i goes to column i % 3, in
            // row i / 3.
            foreach (indivPersPropItem ppi in ppItem)
            {
                // Holds the description font size in points; the 8 default drops for long
                // descriptions below.
                float descLGth = 8;
                float descHeight = 0;
                // Descriptions of 25 or more characters drop from 8pt to 6.5pt and are pushed 2
                // down so the smaller text sits level with its value. The card copy uses one point
                // less and half the shift.
                if (ppi.desc.Length >= 25)
                {
                    descLGth = 6.5f;
                    descHeight = 2;
                }

                // WordWrap is off, so a description longer than the 175-wide label is clipped
                // rather than pushing the rows apart.
                XRLabel dLabel = new XRLabel { SizeF = new SizeF(175, 14), Text = ppi.desc, TopF = elevWithTax + descHeight, LeftF = 10, Font = new Font("Verdana", descLGth), Borders = BorderSide.None, TextAlignment = TextAlignment.MiddleLeft, Padding = new PaddingInfo(2, 2, 0, 0), WordWrap = false };
                // N0 adds group separators and drops decimals, so 12500 prints as 12,500 under an
                // en-US culture.
                XRLabel vLabel = new XRLabel { SizeF = new SizeF(55, 14), Text = ppi.value.ToString("N0"), TopF = elevWithTax, LeftF = dLabel.WidthF, Font = new Font("Verdana", 8), Borders = BorderSide.None, TextAlignment = TextAlignment.MiddleRight, Padding = new PaddingInfo(2, 2, 0, 0), WordWrap = false };

                // The card copy uses 12-high labels in place of 14 so the rows fit the shorter
                // card panels.
                XRLabel d2Label = new XRLabel { SizeF = new SizeF(180, 12), Text = ppi.desc, TopF = (elevWithTax + (descHeight / 2)), LeftF = 0, Font = new Font("Verdana", (descLGth - 1)), Borders = BorderSide.None, TextAlignment = TextAlignment.MiddleLeft, Padding = new PaddingInfo(2, 2, 0, 0), WordWrap = false };
                XRLabel v2Label = new XRLabel { SizeF = new SizeF(60, 12), Text = ppi.value.ToString("N0"), TopF = elevWithTax, LeftF = dLabel.WidthF, Font = new Font("Verdana", 7), Borders = BorderSide.None, TextAlignment = TextAlignment.MiddleRight, Padding = new PaddingInfo(2, 2, 0, 0), WordWrap = false };

                // elevWithTax moves down only after the third column, so the three items of a row
                // share one top. For example, item 4 lands in the centre column at top 14.
                switch (countProps % 3)
                {
                    case 0:
                        this.pnlPropListL.Controls.Add(dLabel);
                        this.pnlPropListL.Controls.Add(vLabel);
                        // Only the first 21 items, 7 rows of 12, go onto the card, which keeps
                        // them inside its 100-high panels. Items from 21 on still print on the
                        // receipt.
                        if (countProps < 21)
                        {
                            this.pnlPropLL.Controls.Add(d2Label);
                            this.pnlPropLL.Controls.Add(v2Label);
                        }
                        break;
                    case 1:
                        this.pnlPropListC.Controls.Add(dLabel);
                        this.pnlPropListC.Controls.Add(vLabel);
                        if (countProps < 21)
                        {
                            this.pnlPropLC.Controls.Add(d2Label);
                            this.pnlPropLC.Controls.Add(v2Label);
                        }
                        break;
                    case 2:
                        this.pnlPropListR.Controls.Add(dLabel);
                        this.pnlPropListR.Controls.Add(vLabel);
                        // Item 20, the last one on the card, lands in this column in row 6, at top
                        // 84 with bottom 96 inside the 100-high card panel.
                        if (countProps < 21)
                        {
                            this.pnlPropLR.Controls.Add(d2Label);
                            this.pnlPropLR.Controls.Add(v2Label);
                        }
                        // Row height is taken from the 14-high receipt label, and the card rows
                        // use the same top.
                        elevWithTax += dLabel.HeightF;
                        break;
                }

                // Incremented after the switch, so the modulo and the card limit above both see
                // the zero-based index of the current item.
                countProps++;
            }
        }

        private void m_countyTitle_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container that owns the binding sources and the object data
        /// source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the container; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        XRTable xrTable4;
        XRTableRow xrTableRow24;
        XRTableCell xrTableCell4;
        /// <summary>
        /// Typed as AccountReceiptModel for the designer; only xrTableCell4, which shows
        /// MasterTaxDist, binds to it directly.
        /// </summary>
        DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        /// <summary>
        /// Set as the report DataSource in InitializeComponent, then replaced by the account in the
        /// constructor.
        /// </summary>
        System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        /// <summary>
        /// Receipt property box at top 180 holding the three 100-high column panels at x 2, 250 and
        /// 500 that receive generated labels.
        /// </summary>
        private XRPanel pnlProperty;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRPanel pnlPropListR;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRPanel pnlPropListC;
        private XRPanel pnlPropListL;
        private XRLabel xrLabel1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel m_valuation;
        private XRLabel xrLabel2;
        private XRPanel xrPanel6;
        /// <summary>
        /// Card property area, 84 below the card top, whose column panels sit at x 12, 254 and 496,
        /// each 100 high.
        /// </summary>
        private XRPanel pnlLowerProperty;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRPanel pnlPropLR;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRPanel pnlPropLC;
        private XRPanel pnlPropLL;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        /// <summary>
        /// Designer template "{0} {1} Collector, {2}, {3}", filled with tax year, county and the
        /// two trimmed collector address lines.
        /// </summary>
        private XRLabel m_cardLabel;
        private XRLabel m_cardCert;
        private XRLabel m_cardName;
        private XRLabel m_cardAddress1;
        private XRLabel m_cardAddress2;
        private XRLabel m_cardCSZ;
        /// <summary>
        /// Twelve fixed rows, one for each of TxDist1 to TxDist12, each showing the name, its levy
        /// and its amount; 192 high over 12 rows gives 16 per row.
        /// </summary>
        XRTable tblDetails;
        XRTableRow xrTableRow9;
        XRTableCell e1desc;
        XRTableCell e1rate;
        XRTableCell e1value;
        XRTableRow xrTableRow10;
        XRTableCell e2desc;
        XRTableCell e2rate;
        XRTableCell e2value;
        XRTableRow xrTableRow11;
        XRTableCell e3desc;
        XRTableCell e3rate;
        XRTableCell e3value;
        XRTableRow xrTableRow12;
        XRTableCell e4desc;
        XRTableCell e4rate;
        XRTableCell e4value;
        XRTableRow xrTableRow13;
        XRTableCell e5desc;
        XRTableCell e5rate;
        XRTableCell e5value;
        XRTableRow xrTableRow14;
        XRTableCell e6desc;
        XRTableCell e6rate;
        XRTableCell e6value;
        XRTableRow xrTableRow15;
        XRTableCell e7desc;
        XRTableCell e7rate;
        XRTableCell e7value;
        XRTableRow xrTableRow16;
        XRTableCell e8desc;
        XRTableCell e8rate;
        XRTableCell e8value;
        XRTableRow xrTableRow17;
        XRTableCell e9desc;
        XRTableCell e9rate;
        XRTableCell e9value;
        XRTableRow xrTableRow18;
        XRTableCell e10desc;
        XRTableCell e10rate;
        XRTableCell e10value;
        XRTableRow xrTableRow19;
        XRTableCell e11desc;
        XRTableCell e11rate;
        XRTableCell e11value;
        XRTableRow xrTableRow20;
        XRTableCell e12desc;
        XRTableCell e12rate;
        XRTableCell e12value;
        /// <summary>
        /// Base tax, fees and interest, and total, bound to Subtotal, RcptPenaltyInt and TotalDue
        /// as three 30-high rows in a 90-high table.
        /// </summary>
        XRTable xrTable3;
        XRTableRow xrTableRow21;
        XRTableCell xrTableCell37;
        XRTableCell lblBase;
        XRTableRow xrTableRow22;
        XRTableCell xrTableCell38;
        XRTableCell lblInterest;
        XRTableRow xrTableRow23;
        XRTableCell xrTableCell39;
        XRTableCell lblTotal;

        /// <summary>
        /// Places every control at absolute coordinates in the single 1000-high Detail band;
        /// BeginInit and EndInit bracket the tables, sources and report so their settings apply
        /// together. Margins of 40 on top and 0 elsewhere match the TopMargin and BottomMargin band
        /// heights.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e1desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e1rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e1value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e2desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e2rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e2value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e3desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e3rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e3value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e4desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e4rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e4value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e5desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e5rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e5value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e6desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e6rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e6value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e7desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e7rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e7value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e8desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e8rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e8value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e9desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e9rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e9value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e10desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e10rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e10value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e11desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e11rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e11value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.e12desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.e12rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.e12value = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblBase = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblInterest = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_countyCollector = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_accountID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.pnlProperty = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropListR = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlPropListC = new DevExpress.XtraReports.UI.XRPanel();
            this.pnlPropListL = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_valuation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrPanel6,
            this.m_valuation,
            this.pnlProperty,
            this.xrTable4,
            this.tblDetails,
            this.xrTable3,
            this.m_countyCollector,
            this.m_address1,
            this.m_name,
            this.m_address2,
            this.m_ico,
            this.m_cityState,
            this.xrPanel1,
            this.m_accountID,
            this.m_taxYear,
            this.xrLabel12,
            this.m_transID,
            this.xrLabel9,
            this.xrLabel10,
            this.m_collectorAddress2,
            this.m_collectorName,
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_countyTitle});
            this.Detail.HeightF = 1000F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Verdana", 8F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(50F, 348.2083F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow24});
            this.xrTable4.SizeF = new System.Drawing.SizeF(320F, 16F);
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell8,
            this.xrTableCell10});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.objectDataSource1, "MasterTaxDist")});
            this.xrTableCell4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Weight = 0.7102643379798301D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Levy per $100";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.9997356238731971D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Tax";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.5400000381469726D;
            // 
            // tblDetails
            // 
            this.tblDetails.Font = new System.Drawing.Font("Verdana", 9F);
            this.tblDetails.LocationFloat = new DevExpress.Utils.PointFloat(50F, 364.2083F);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow19,
            this.xrTableRow20});
            this.tblDetails.SizeF = new System.Drawing.SizeF(320F, 192F);
            this.tblDetails.StylePriority.UseFont = false;
            this.tblDetails.StylePriority.UseTextAlignment = false;
            this.tblDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e1desc,
            this.e1rate,
            this.e1value});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // e1desc
            // 
            this.e1desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist1")});
            this.e1desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e1desc.Name = "e1desc";
            this.e1desc.StylePriority.UseFont = false;
            this.e1desc.StylePriority.UseTextAlignment = false;
            this.e1desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e1desc.Weight = 0.9951923150282639D;
            // 
            // e1rate
            // 
            this.e1rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist1Levy")});
            this.e1rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e1rate.Name = "e1rate";
            this.e1rate.StylePriority.UseFont = false;
            this.e1rate.Text = "0.10000";
            this.e1rate.Weight = 0.6057691984910232D;
            // 
            // e1value
            // 
            this.e1value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist1Amt", "{0:$0.00}")});
            this.e1value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e1value.Name = "e1value";
            this.e1value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e1value.StylePriority.UseFont = false;
            this.e1value.StylePriority.UsePadding = false;
            this.e1value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e2desc,
            this.e2rate,
            this.e2value});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // e2desc
            // 
            this.e2desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist2")});
            this.e2desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e2desc.Name = "e2desc";
            this.e2desc.StylePriority.UseFont = false;
            this.e2desc.StylePriority.UseTextAlignment = false;
            this.e2desc.Text = "e2desc";
            this.e2desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e2desc.Weight = 0.9951923150282639D;
            // 
            // e2rate
            // 
            this.e2rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist2Levy")});
            this.e2rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e2rate.Name = "e2rate";
            this.e2rate.StylePriority.UseFont = false;
            this.e2rate.Text = "e2rate";
            this.e2rate.Weight = 0.6057691984910232D;
            // 
            // e2value
            // 
            this.e2value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist2Amt", "{0:$0.00}")});
            this.e2value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e2value.Name = "e2value";
            this.e2value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e2value.StylePriority.UseFont = false;
            this.e2value.StylePriority.UsePadding = false;
            this.e2value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e3desc,
            this.e3rate,
            this.e3value});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // e3desc
            // 
            this.e3desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist3")});
            this.e3desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e3desc.Name = "e3desc";
            this.e3desc.StylePriority.UseFont = false;
            this.e3desc.StylePriority.UseTextAlignment = false;
            this.e3desc.Text = "e3desc";
            this.e3desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e3desc.Weight = 0.9951923150282639D;
            // 
            // e3rate
            // 
            this.e3rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist3Levy")});
            this.e3rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e3rate.Name = "e3rate";
            this.e3rate.StylePriority.UseFont = false;
            this.e3rate.Text = "e3rate";
            this.e3rate.Weight = 0.6057691984910232D;
            // 
            // e3value
            // 
            this.e3value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist3Amt", "{0:$0.00}")});
            this.e3value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e3value.Name = "e3value";
            this.e3value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e3value.StylePriority.UseFont = false;
            this.e3value.StylePriority.UsePadding = false;
            this.e3value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e4desc,
            this.e4rate,
            this.e4value});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // e4desc
            // 
            this.e4desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist4")});
            this.e4desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e4desc.Name = "e4desc";
            this.e4desc.StylePriority.UseFont = false;
            this.e4desc.StylePriority.UseTextAlignment = false;
            this.e4desc.Text = "e4desc";
            this.e4desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e4desc.Weight = 0.9951923150282639D;
            // 
            // e4rate
            // 
            this.e4rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist4Levy")});
            this.e4rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e4rate.Name = "e4rate";
            this.e4rate.StylePriority.UseFont = false;
            this.e4rate.Text = "e4rate";
            this.e4rate.Weight = 0.6057691984910232D;
            // 
            // e4value
            // 
            this.e4value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist4Amt", "{0:$0.00}")});
            this.e4value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e4value.Name = "e4value";
            this.e4value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e4value.StylePriority.UseFont = false;
            this.e4value.StylePriority.UsePadding = false;
            this.e4value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e5desc,
            this.e5rate,
            this.e5value});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // e5desc
            // 
            this.e5desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist5")});
            this.e5desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e5desc.Name = "e5desc";
            this.e5desc.StylePriority.UseFont = false;
            this.e5desc.StylePriority.UseTextAlignment = false;
            this.e5desc.Text = "e5desc";
            this.e5desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e5desc.Weight = 0.9951923150282639D;
            // 
            // e5rate
            // 
            this.e5rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist5Levy")});
            this.e5rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e5rate.Name = "e5rate";
            this.e5rate.StylePriority.UseFont = false;
            this.e5rate.Text = "e5rate";
            this.e5rate.Weight = 0.6057691984910232D;
            // 
            // e5value
            // 
            this.e5value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist5Amt", "{0:$0.00}")});
            this.e5value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e5value.Name = "e5value";
            this.e5value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e5value.StylePriority.UseFont = false;
            this.e5value.StylePriority.UsePadding = false;
            this.e5value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e6desc,
            this.e6rate,
            this.e6value});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // e6desc
            // 
            this.e6desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist6")});
            this.e6desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e6desc.Name = "e6desc";
            this.e6desc.StylePriority.UseFont = false;
            this.e6desc.StylePriority.UseTextAlignment = false;
            this.e6desc.Text = "e6desc";
            this.e6desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e6desc.Weight = 0.9951923150282639D;
            // 
            // e6rate
            // 
            this.e6rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist6Levy")});
            this.e6rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e6rate.Name = "e6rate";
            this.e6rate.StylePriority.UseFont = false;
            this.e6rate.Text = "e6rate";
            this.e6rate.Weight = 0.6057691984910232D;
            // 
            // e6value
            // 
            this.e6value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist6Amt", "{0:$0.00}")});
            this.e6value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e6value.Name = "e6value";
            this.e6value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e6value.StylePriority.UseFont = false;
            this.e6value.StylePriority.UsePadding = false;
            this.e6value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e7desc,
            this.e7rate,
            this.e7value});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // e7desc
            // 
            this.e7desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist7")});
            this.e7desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e7desc.Name = "e7desc";
            this.e7desc.StylePriority.UseFont = false;
            this.e7desc.StylePriority.UseTextAlignment = false;
            this.e7desc.Text = "e7desc";
            this.e7desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e7desc.Weight = 0.9951923150282639D;
            // 
            // e7rate
            // 
            this.e7rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist7Levy")});
            this.e7rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e7rate.Name = "e7rate";
            this.e7rate.StylePriority.UseFont = false;
            this.e7rate.Text = "e7rate";
            this.e7rate.Weight = 0.6057691984910232D;
            // 
            // e7value
            // 
            this.e7value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist7Amt", "{0:$0.00}")});
            this.e7value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e7value.Name = "e7value";
            this.e7value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e7value.StylePriority.UseFont = false;
            this.e7value.StylePriority.UsePadding = false;
            this.e7value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e8desc,
            this.e8rate,
            this.e8value});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // e8desc
            // 
            this.e8desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist8")});
            this.e8desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e8desc.Name = "e8desc";
            this.e8desc.StylePriority.UseFont = false;
            this.e8desc.StylePriority.UseTextAlignment = false;
            this.e8desc.Text = "e8desc";
            this.e8desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e8desc.Weight = 0.9951923150282639D;
            // 
            // e8rate
            // 
            this.e8rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist8Levy")});
            this.e8rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e8rate.Name = "e8rate";
            this.e8rate.StylePriority.UseFont = false;
            this.e8rate.Text = "e8rate";
            this.e8rate.Weight = 0.6057691984910232D;
            // 
            // e8value
            // 
            this.e8value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist8Amt", "{0:$0.00}")});
            this.e8value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e8value.Name = "e8value";
            this.e8value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e8value.StylePriority.UseFont = false;
            this.e8value.StylePriority.UsePadding = false;
            this.e8value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e9desc,
            this.e9rate,
            this.e9value});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // e9desc
            // 
            this.e9desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist9")});
            this.e9desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e9desc.Name = "e9desc";
            this.e9desc.StylePriority.UseFont = false;
            this.e9desc.StylePriority.UseTextAlignment = false;
            this.e9desc.Text = "e9desc";
            this.e9desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e9desc.Weight = 0.9951923150282639D;
            // 
            // e9rate
            // 
            this.e9rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist9Levy")});
            this.e9rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e9rate.Name = "e9rate";
            this.e9rate.StylePriority.UseFont = false;
            this.e9rate.Text = "e9rate";
            this.e9rate.Weight = 0.6057691984910232D;
            // 
            // e9value
            // 
            this.e9value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist9Amt", "{0:$0.00}")});
            this.e9value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e9value.Name = "e9value";
            this.e9value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e9value.StylePriority.UseFont = false;
            this.e9value.StylePriority.UsePadding = false;
            this.e9value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e10desc,
            this.e10rate,
            this.e10value});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // e10desc
            // 
            this.e10desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist10")});
            this.e10desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e10desc.Name = "e10desc";
            this.e10desc.StylePriority.UseFont = false;
            this.e10desc.StylePriority.UseTextAlignment = false;
            this.e10desc.Text = "e10desc";
            this.e10desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e10desc.Weight = 0.9951923150282639D;
            // 
            // e10rate
            // 
            this.e10rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist10Levy")});
            this.e10rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e10rate.Name = "e10rate";
            this.e10rate.StylePriority.UseFont = false;
            this.e10rate.Text = "e10rate";
            this.e10rate.Weight = 0.6057691984910232D;
            // 
            // e10value
            // 
            this.e10value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist10Amt", "{0:$0.00}")});
            this.e10value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e10value.Name = "e10value";
            this.e10value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e10value.StylePriority.UseFont = false;
            this.e10value.StylePriority.UsePadding = false;
            this.e10value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e11desc,
            this.e11rate,
            this.e11value});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // e11desc
            // 
            this.e11desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist11")});
            this.e11desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e11desc.Name = "e11desc";
            this.e11desc.StylePriority.UseFont = false;
            this.e11desc.StylePriority.UseTextAlignment = false;
            this.e11desc.Text = "e11desc";
            this.e11desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e11desc.Weight = 0.9951923150282639D;
            // 
            // e11rate
            // 
            this.e11rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist11Levy")});
            this.e11rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e11rate.Name = "e11rate";
            this.e11rate.StylePriority.UseFont = false;
            this.e11rate.Text = "e11rate";
            this.e11rate.Weight = 0.6057691984910232D;
            // 
            // e11value
            // 
            this.e11value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist11Amt", "{0:$0.00}")});
            this.e11value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e11value.Name = "e11value";
            this.e11value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e11value.StylePriority.UseFont = false;
            this.e11value.StylePriority.UsePadding = false;
            this.e11value.Weight = 0.6490384864807127D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.e12desc,
            this.e12rate,
            this.e12value});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // e12desc
            // 
            this.e12desc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist12")});
            this.e12desc.Font = new System.Drawing.Font("Verdana", 7F);
            this.e12desc.Name = "e12desc";
            this.e12desc.StylePriority.UseFont = false;
            this.e12desc.StylePriority.UseTextAlignment = false;
            this.e12desc.Text = "e12desc";
            this.e12desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.e12desc.Weight = 0.9951923150282639D;
            // 
            // e12rate
            // 
            this.e12rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist12Levy")});
            this.e12rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e12rate.Name = "e12rate";
            this.e12rate.StylePriority.UseFont = false;
            this.e12rate.Text = "e12rate";
            this.e12rate.Weight = 0.6057691984910232D;
            // 
            // e12value
            // 
            this.e12value.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist12Amt", "{0:$0.00}")});
            this.e12value.Font = new System.Drawing.Font("Verdana", 8F);
            this.e12value.Name = "e12value";
            this.e12value.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.e12value.StylePriority.UseFont = false;
            this.e12value.StylePriority.UsePadding = false;
            this.e12value.Weight = 0.6490384864807127D;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(60.00001F, 570.9999F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23});
            this.xrTable3.SizeF = new System.Drawing.SizeF(310F, 90F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37,
            this.lblBase});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseFont = false;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "Base Tax";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell37.Weight = 1.124999966071202D;
            // 
            // lblBase
            // 
            this.lblBase.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Subtotal", "{0:$0.00}")});
            this.lblBase.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.Name = "lblBase";
            this.lblBase.StylePriority.UseFont = false;
            this.lblBase.Weight = 1.1250000339287975D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38,
            this.lblInterest});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.Text = "Fees & Interest";
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell38.Weight = 1.124999966071202D;
            // 
            // lblInterest
            // 
            this.lblInterest.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RcptPenaltyInt", "{0:$0.00}")});
            this.lblInterest.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.StylePriority.UseFont = false;
            this.lblInterest.Weight = 1.1250000339287975D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.lblTotal});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseFont = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "Total";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell39.Weight = 1.124999966071202D;
            // 
            // lblTotal
            // 
            this.lblTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalDue", "{0:$0.00}")});
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.StylePriority.UseFont = false;
            this.lblTotal.Weight = 1.1250000339287975D;
            // 
            // m_countyCollector
            // 
            this.m_countyCollector.CanGrow = false;
            this.m_countyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_countyCollector.LocationFloat = new DevExpress.Utils.PointFloat(540F, 588.9999F);
            this.m_countyCollector.Name = "m_countyCollector";
            this.m_countyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyCollector.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_countyCollector.StylePriority.UseFont = false;
            this.m_countyCollector.StylePriority.UseTextAlignment = false;
            this.m_countyCollector.Text = "{0} Collector";
            this.m_countyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_address1
            // 
            this.m_address1.CanGrow = false;
            this.m_address1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MailAdr1")});
            this.m_address1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(90.00005F, 81.99994F);
            this.m_address1.Name = "m_address1";
            this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address1.SizeF = new System.Drawing.SizeF(309.9999F, 15.99998F);
            this.m_address1.StylePriority.UseFont = false;
            this.m_address1.StylePriority.UseTextAlignment = false;
            this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Taxpayer")});
            this.m_name.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(90F, 50F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(309.9999F, 15.99997F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.StylePriority.UseTextAlignment = false;
            this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_address2
            // 
            this.m_address2.CanGrow = false;
            this.m_address2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MailAdr2")});
            this.m_address2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(90.00005F, 97.99992F);
            this.m_address2.Name = "m_address2";
            this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address2.SizeF = new System.Drawing.SizeF(309.9999F, 17.00001F);
            this.m_address2.StylePriority.UseFont = false;
            this.m_address2.StylePriority.UseTextAlignment = false;
            this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_ico
            // 
            this.m_ico.CanGrow = false;
            this.m_ico.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Taxpayer2")});
            this.m_ico.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 65.99997F);
            this.m_ico.Name = "m_ico";
            this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ico.SizeF = new System.Drawing.SizeF(309.9999F, 15.99997F);
            this.m_ico.StylePriority.UseFont = false;
            this.m_ico.StylePriority.UseTextAlignment = false;
            this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // m_cityState
            // 
            this.m_cityState.CanGrow = false;
            this.m_cityState.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CityStateZip")});
            this.m_cityState.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(89.99995F, 114.9999F);
            this.m_cityState.Name = "m_cityState";
            this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cityState.SizeF = new System.Drawing.SizeF(309.9999F, 17.00001F);
            this.m_cityState.StylePriority.UseFont = false;
            this.m_cityState.StylePriority.UseTextAlignment = false;
            this.m_cityState.Text = "City, State Zipcode";
            this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_lblPaid,
            this.m_totalPd,
            this.m_datePd});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(513F, 383F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(285F, 175F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // m_lblPaid
            // 
            this.m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_lblPaid.CanGrow = false;
            this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.m_totalPd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AmtPaid")});
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 95.99994F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_totalPd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_totalPd.StylePriority.UseBorders = false;
            this.m_totalPd.StylePriority.UseFont = false;
            this.m_totalPd.StylePriority.UseTextAlignment = false;
            this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_datePd.CanGrow = false;
            this.m_datePd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RcptDatePaid")});
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 60F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(280F, 36F);
            this.m_datePd.StylePriority.UseBorders = false;
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_accountID
            // 
            this.m_accountID.CanGrow = false;
            this.m_accountID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcctNo")});
            this.m_accountID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_accountID.LocationFloat = new DevExpress.Utils.PointFloat(650F, 50F);
            this.m_accountID.Name = "m_accountID";
            this.m_accountID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountID.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.m_accountID.StylePriority.UseFont = false;
            this.m_accountID.StylePriority.UseTextAlignment = false;
            this.m_accountID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // m_taxYear
            // 
            this.m_taxYear.CanGrow = false;
            this.m_taxYear.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Tax_Year")});
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(650F, 75F);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_taxYear.StylePriority.UseFont = false;
            this.m_taxYear.StylePriority.UseTextAlignment = false;
            this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(525F, 100F);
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
            this.m_transID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RcptTransNo")});
            this.m_transID.Font = new System.Drawing.Font("Verdana", 10F);
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(650F, 100F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(550F, 50F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Account #";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(550F, 75F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Tax Year";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(540F, 642.9999F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(540F, 570.9999F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "Collector Name";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(540F, 606.9999F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(540F, 624.9999F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(850F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0} Personal Property Tax Receipt";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pnlProperty
            // 
            this.pnlProperty.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pnlProperty.BorderWidth = 1F;
            this.pnlProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xrLabel7,
            this.pnlPropListR,
            this.xrLabel6,
            this.xrLabel5,
            this.pnlPropListC,
            this.pnlPropListL,
            this.xrLabel1,
            this.xrLabel4,
            this.xrLabel3});
            this.pnlProperty.LocationFloat = new DevExpress.Utils.PointFloat(50F, 180F);
            this.pnlProperty.Name = "pnlProperty";
            this.pnlProperty.SizeF = new System.Drawing.SizeF(750F, 150F);
            this.pnlProperty.StylePriority.UseBorders = false;
            this.pnlProperty.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel8.BorderWidth = 0F;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(625.0005F, 19.99995F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(123F, 20F);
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
            this.pnlPropListR.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.pnlPropListL.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.pnlPropListL.BorderWidth = 0F;
            this.pnlPropListL.LocationFloat = new DevExpress.Utils.PointFloat(2F, 40F);
            this.pnlPropListL.Name = "pnlPropListL";
            this.pnlPropListL.SizeF = new System.Drawing.SizeF(240F, 100F);
            this.pnlPropListL.StylePriority.UseBorderColor = false;
            this.pnlPropListL.StylePriority.UseBorders = false;
            this.pnlPropListL.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2F, 20F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(123F, 20F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.Text = "Property";
            // 
            // xrLabel4
            // 
            this.xrLabel4.BorderWidth = 0F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(125F, 19.99995F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel4.StylePriority.UseBorderWidth = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Value";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.BorderWidth = 0F;
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(250F, 2F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseBorderWidth = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Personal Property Description";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_valuation
            // 
            this.m_valuation.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "totalPPPropVal")});
            this.m_valuation.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_valuation.LocationFloat = new DevExpress.Utils.PointFloat(500.0002F, 348.2083F);
            this.m_valuation.Multiline = true;
            this.m_valuation.Name = "m_valuation";
            this.m_valuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_valuation.SizeF = new System.Drawing.SizeF(299.9998F, 20F);
            this.m_valuation.StylePriority.UseFont = false;
            this.m_valuation.StylePriority.UseTextAlignment = false;
            this.m_valuation.Text = "TOTAL VALUATION {0}";
            this.m_valuation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(75F, 730F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(700F, 40F);
            this.xrLabel2.StylePriority.UseBorderDashStyle = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "This receipt is for your convenience in licensing your vehicles.  Please cut out, " +
    "fold,  and place in your wallet.";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(50F, 780F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(750F, 220F);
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
            this.pnlLowerProperty.SizeF = new System.Drawing.SizeF(750F, 120F);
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
            this.m_cardLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(braleLin.Models.AccountReceiptModel);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // webReceiptPersProp
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            this.DataSource = this.bindingSource1;
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 40, 0);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
