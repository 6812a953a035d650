/*
 * Lays out a one-page paid real estate tax receipt as a DevExpress report. The constructor makes
 * the AccountReceiptModel the data source, builds every control in InitializeComponent, and then
 * fills the collector and county labels from the system configuration entries. Every other value
 * comes from data bindings that name model properties and are resolved when the report is printed.
 * Captions such as "Parcel #" or "PAID" are fixed text set in the designer code.
 */
using System;
using System.Collections.Generic;

using MelriRia;
using braleLin.Models;

namespace braleLin.renderer
{
    /// <summary>
    /// This is a single-page receipt for a paid real estate tax bill. All fields sit in the Detail
    /// band at fixed positions, and most labels have CanGrow off, so long values are clipped rather
    /// than pushing later controls down.
    /// </summary>
    public class webReceiptRealEstate : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The only content band, 1048 units high. Every control on the receipt sits in it at an
        /// absolute position.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Its 40-unit height matches the top value in Margins(0, 0, 40, 0). The bottom margin band
        /// has height 0, like the bottom margin.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Owns objectDataSource1 and the two binding sources, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bordered box at (50, 180), 750 by 150. It holds the property description heading and
        /// xrTable1.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlProperty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// Fixed "PAID" text at the top of xrPanel1. Below it, m_datePd is bound to RcptDatePaid
        /// and m_totalPd to AmtPaid, both without a format string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_totalPd;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRLabel m_accountID;
        private DevExpress.XtraReports.UI.XRLabel m_taxYear;
        /// <summary>
        /// Caption "Transaction #" shown to the left of m_transID, which is bound to RcptTransNo.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress2;
        /// <summary>
        /// Bound to no data. The constructor sets its text from the collectorName configuration
        /// entry, and without that entry it prints "Collector Name".
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_collectorName;
        private DevExpress.XtraReports.UI.XRLabel m_collectorPhone;
        private DevExpress.XtraReports.UI.XRLabel m_collectorAddress1;
        /// <summary>
        /// Holds the template "{0} Real Estate Tax Receipt" until the constructor formats it with
        /// the county name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        /// <summary>
        /// Four rows: parcel number, legal description, acreage and section-township-range. The
        /// fourth caption cell, xrTableCell2, has no text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell lblParcel;
        private DevExpress.XtraReports.UI.XRLabel m_address1;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLabel m_address2;
        /// <summary>
        /// Bound to Taxpayer2. It sits between m_name (y 50) and m_address1 (y 82), as a second
        /// name line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_ico;
        private DevExpress.XtraReports.UI.XRLabel m_cityState;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell lblLegal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell lblAcres;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell lblSecTwnRng;
        /// <summary>
        /// Bordered valuation box. Its table shows Assd_Res, Assd_Ag, Assd_Comm and Assd_TtlVal
        /// with no format string, so each value prints as the model gives it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell lblResVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell lblAgVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell lblComVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalVal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Holds the template "{0} Collector". It is formatted only inside the configuration loop.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_countyCollector;
        /// <summary>
        /// Typed to AccountReceiptModel. Only xrTableCell4 binds through it, to MasterTaxDist.
        /// Every other binding passes a null source, so it resolves against the report's
        /// DataSource.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        /// <summary>
        /// InitializeComponent makes this the report's DataSource, and the constructor then
        /// replaces it with the model.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        /// <summary>
        /// The table has exactly twelve fixed rows, bound to TxDist1 through TxDist12 with their
        /// Levy and Amt fields. Districts beyond twelve have no row, and adding one means adding a
        /// row, its three cells and their bindings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetails;
        /// <summary>
        /// First district row. Its e1rate cell has the designer text "0.10000", while the other
        /// rows carry their own names as placeholder text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell e1desc;
        private DevExpress.XtraReports.UI.XRTableCell e1rate;
        /// <summary>
        /// Amount cells use "{0:$0.00}", so 12.5 prints as "$12.50". The rate cells have no format
        /// string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell e1value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell e2desc;
        private DevExpress.XtraReports.UI.XRTableCell e2rate;
        private DevExpress.XtraReports.UI.XRTableCell e2value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell e3desc;
        private DevExpress.XtraReports.UI.XRTableCell e3rate;
        private DevExpress.XtraReports.UI.XRTableCell e3value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell e4desc;
        private DevExpress.XtraReports.UI.XRTableCell e4rate;
        private DevExpress.XtraReports.UI.XRTableCell e4value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell e5desc;
        private DevExpress.XtraReports.UI.XRTableCell e5rate;
        private DevExpress.XtraReports.UI.XRTableCell e5value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell e6desc;
        private DevExpress.XtraReports.UI.XRTableCell e6rate;
        private DevExpress.XtraReports.UI.XRTableCell e6value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell e7desc;
        private DevExpress.XtraReports.UI.XRTableCell e7rate;
        private DevExpress.XtraReports.UI.XRTableCell e7value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell e8desc;
        private DevExpress.XtraReports.UI.XRTableCell e8rate;
        private DevExpress.XtraReports.UI.XRTableCell e8value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell e9desc;
        private DevExpress.XtraReports.UI.XRTableCell e9rate;
        private DevExpress.XtraReports.UI.XRTableCell e9value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell e10desc;
        private DevExpress.XtraReports.UI.XRTableCell e10rate;
        private DevExpress.XtraReports.UI.XRTableCell e10value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell e11desc;
        private DevExpress.XtraReports.UI.XRTableCell e11rate;
        private DevExpress.XtraReports.UI.XRTableCell e11value;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell e12desc;
        private DevExpress.XtraReports.UI.XRTableCell e12rate;
        private DevExpress.XtraReports.UI.XRTableCell e12value;
        /// <summary>
        /// Totals block at (60, 571). It binds Subtotal, RcptPenaltyInt and TotalDue, each with
        /// "{0:$0.00}", in bold 12-point text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell lblBase;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell lblInterest;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell lblTotal;
        /// <summary>
        /// Header row drawn directly above tblDetails: 348.2083 + 16 = 364.2083, which is where
        /// tblDetails starts. The "Tax" cell has the same 16-unit right padding as the amount
        /// cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;

        /// <summary>
        /// acct supplies the bound receipt fields, and sysInfo supplies the collector and county
        /// text through its name/value configuration entries.
        /// </summary>
        public webReceiptRealEstate(AccountReceiptModel acct, List<generic.indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            DataSource = acct;

            // Starts empty so the formatting after the loop still has a value to use when the
            // configuration has no countyName entry.
            string countyName = string.Empty;
            string countyState = string.Empty;

            // The labels are created here, so this call must come before the loop below; moving
            // the loop above it would dereference null label fields.
            InitializeComponent();
            // InitializeComponent ends by setting DataSource to bindingSource1. Reassigning it
            // here makes the null-source bindings read from acct.
            DataSource = acct;

            // Keys are matched exactly and case-sensitively. Unknown keys are ignored, and a
            // missing key leaves that label's designer placeholder text in place.
            foreach (systemValue item in sysInfo.SystemConfigurationProperty)
            {
                // A null name matches no case, so it falls through to default.
                switch (item.name)
                {
                    // No formatting is applied; the configured value is shown as it is.
                    case "collectorName":
                        m_collectorName.Text = item.value;
                        break;

                    case "countyName":
                        // The first countyName entry replaces the {0} placeholder in both
                        // templates; a later duplicate finds no placeholder left, so the labels
                        // keep the first value while countyName takes the last.
                        m_countyTitle.Text = string.Format(m_countyTitle.Text, item.value);
                        m_countyCollector.Text = string.Format(m_countyCollector.Text, item.value);
                        // This is kept apart from the labels so the title can still be formatted
                        // after the loop when the entry never appears.
                        countyName = item.value;
                        break;

                    // This value is only stored. No label receives it.
                    case "countyState":
                        countyState = item.value;
                        break;

                    // The two address entries fill separate lines, at y 804 and y 822, with no
                    // prefix. Each missing entry leaves "Address1" or "Address2".
                    case "collectorAddress1":
                        m_collectorAddress1.Text = item.value;
                        break;

                    case "collectorAddress2":
                        m_collectorAddress2.Text = item.value;
                        break;

                    case "collectorPhoneNumber":
                        // The phone number is printed with a "Ph " prefix, for example "Ph
                        // 555-0100". A missing entry leaves the designer text "Phone Number".
                        m_collectorPhone.Text = "Ph " + item.value;
                        break;

                    default:
                        break;
                }
            }
            // This only changes the title when no countyName entry was seen: the {0} is then
            // filled with the empty string, giving " Real Estate Tax Receipt". m_countyCollector
            // is not re-formatted here, so it keeps "{0} Collector" in that case. When the name
            // was already applied, the value is formatted a second time, so a county name
            // containing a brace can make string.Format throw a FormatException.
            m_countyTitle.Text = string.Format(m_countyTitle.Text, countyName);
        }

        /// <summary>
        /// Has an empty body and does nothing to the title.
        /// </summary>
        private void m_countyTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        #region Code gen

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran. Only when disposing is true are
            // the container and the components it owns released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so the report's own resources are released even when components
            // is null.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblResVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAgVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblComVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlProperty = new DevExpress.XtraReports.UI.XRPanel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblParcel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblLegal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAcres = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSecTwnRng = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.tblDetails,
            this.xrTable3,
            this.m_countyCollector,
            this.xrPanel2,
            this.m_address1,
            this.m_name,
            this.m_address2,
            this.m_ico,
            this.m_cityState,
            this.pnlProperty,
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
            this.Detail.HeightF = 1048F;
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
            this.xrTableCell4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Weight = 0.71026433797983008D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Levy per $100";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.99973562387319715D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Tax";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.54000003814697262D;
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
            this.e1desc.Weight = 0.99519231502826394D;
            // 
            // e1rate
            // 
            this.e1rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist1Levy")});
            this.e1rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e1rate.Name = "e1rate";
            this.e1rate.StylePriority.UseFont = false;
            this.e1rate.Text = "0.10000";
            this.e1rate.Weight = 0.60576919849102319D;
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
            this.e1value.Weight = 0.64903848648071267D;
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
            this.e2desc.Weight = 0.99519231502826394D;
            // 
            // e2rate
            // 
            this.e2rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist2Levy")});
            this.e2rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e2rate.Name = "e2rate";
            this.e2rate.StylePriority.UseFont = false;
            this.e2rate.Text = "e2rate";
            this.e2rate.Weight = 0.60576919849102319D;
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
            this.e2value.Weight = 0.64903848648071267D;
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
            this.e3desc.Weight = 0.99519231502826394D;
            // 
            // e3rate
            // 
            this.e3rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist3Levy")});
            this.e3rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e3rate.Name = "e3rate";
            this.e3rate.StylePriority.UseFont = false;
            this.e3rate.Text = "e3rate";
            this.e3rate.Weight = 0.60576919849102319D;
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
            this.e3value.Weight = 0.64903848648071267D;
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
            this.e4desc.Weight = 0.99519231502826394D;
            // 
            // e4rate
            // 
            this.e4rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist4Levy")});
            this.e4rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e4rate.Name = "e4rate";
            this.e4rate.StylePriority.UseFont = false;
            this.e4rate.Text = "e4rate";
            this.e4rate.Weight = 0.60576919849102319D;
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
            this.e4value.Weight = 0.64903848648071267D;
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
            this.e5desc.Weight = 0.99519231502826394D;
            // 
            // e5rate
            // 
            this.e5rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist5Levy")});
            this.e5rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e5rate.Name = "e5rate";
            this.e5rate.StylePriority.UseFont = false;
            this.e5rate.Text = "e5rate";
            this.e5rate.Weight = 0.60576919849102319D;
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
            this.e5value.Weight = 0.64903848648071267D;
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
            this.e6desc.Weight = 0.99519231502826394D;
            // 
            // e6rate
            // 
            this.e6rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist6Levy")});
            this.e6rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e6rate.Name = "e6rate";
            this.e6rate.StylePriority.UseFont = false;
            this.e6rate.Text = "e6rate";
            this.e6rate.Weight = 0.60576919849102319D;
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
            this.e6value.Weight = 0.64903848648071267D;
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
            this.e7desc.Weight = 0.99519231502826394D;
            // 
            // e7rate
            // 
            this.e7rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist7Levy")});
            this.e7rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e7rate.Name = "e7rate";
            this.e7rate.StylePriority.UseFont = false;
            this.e7rate.Text = "e7rate";
            this.e7rate.Weight = 0.60576919849102319D;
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
            this.e7value.Weight = 0.64903848648071267D;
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
            this.e8desc.Weight = 0.99519231502826394D;
            // 
            // e8rate
            // 
            this.e8rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist8Levy")});
            this.e8rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e8rate.Name = "e8rate";
            this.e8rate.StylePriority.UseFont = false;
            this.e8rate.Text = "e8rate";
            this.e8rate.Weight = 0.60576919849102319D;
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
            this.e8value.Weight = 0.64903848648071267D;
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
            this.e9desc.Weight = 0.99519231502826394D;
            // 
            // e9rate
            // 
            this.e9rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist9Levy")});
            this.e9rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e9rate.Name = "e9rate";
            this.e9rate.StylePriority.UseFont = false;
            this.e9rate.Text = "e9rate";
            this.e9rate.Weight = 0.60576919849102319D;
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
            this.e9value.Weight = 0.64903848648071267D;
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
            this.e10desc.Weight = 0.99519231502826394D;
            // 
            // e10rate
            // 
            this.e10rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist10Levy")});
            this.e10rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e10rate.Name = "e10rate";
            this.e10rate.StylePriority.UseFont = false;
            this.e10rate.Text = "e10rate";
            this.e10rate.Weight = 0.60576919849102319D;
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
            this.e10value.Weight = 0.64903848648071267D;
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
            this.e11desc.Weight = 0.99519231502826394D;
            // 
            // e11rate
            // 
            this.e11rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist11Levy")});
            this.e11rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e11rate.Name = "e11rate";
            this.e11rate.StylePriority.UseFont = false;
            this.e11rate.Text = "e11rate";
            this.e11rate.Weight = 0.60576919849102319D;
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
            this.e11value.Weight = 0.64903848648071267D;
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
            this.e12desc.Weight = 0.99519231502826394D;
            // 
            // e12rate
            // 
            this.e12rate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TxDist12Levy")});
            this.e12rate.Font = new System.Drawing.Font("Verdana", 7F);
            this.e12rate.Name = "e12rate";
            this.e12rate.StylePriority.UseFont = false;
            this.e12rate.Text = "e12rate";
            this.e12rate.Weight = 0.60576919849102319D;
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
            this.e12value.Weight = 0.64903848648071267D;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(60F, 570.9999F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23});
            this.xrTable3.SizeF = new System.Drawing.SizeF(300F, 90F);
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
            this.xrTableCell37.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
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
            this.lblBase.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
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
            this.xrTableCell38.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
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
            this.lblInterest.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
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
            this.xrTableCell39.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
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
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.StylePriority.UseFont = false;
            this.lblTotal.Weight = 1.1250000339287975D;
            // 
            // m_countyCollector
            // 
            this.m_countyCollector.CanGrow = false;
            this.m_countyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_countyCollector.LocationFloat = new DevExpress.Utils.PointFloat(540F, 768F);
            this.m_countyCollector.Name = "m_countyCollector";
            this.m_countyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyCollector.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_countyCollector.StylePriority.UseFont = false;
            this.m_countyCollector.StylePriority.UseTextAlignment = false;
            this.m_countyCollector.Text = "{0} Collector";
            this.m_countyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel2
            // 
            this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel2.BorderWidth = 1F;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrLabel2});
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(539.1666F, 348.2083F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(230F, 144.7917F);
            this.xrPanel2.StylePriority.UseBorders = false;
            this.xrPanel2.StylePriority.UseBorderWidth = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15F, 40F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable2.SizeF = new System.Drawing.SizeF(200F, 100F);
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.lblResVal});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "RESIDENTIAL";
            this.xrTableCell3.Weight = 3.680416776648792D;
            // 
            // lblResVal
            // 
            this.lblResVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblResVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assd_Res")});
            this.lblResVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblResVal.Name = "lblResVal";
            this.lblResVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblResVal.StylePriority.UseBorders = false;
            this.lblResVal.StylePriority.UseFont = false;
            this.lblResVal.StylePriority.UsePadding = false;
            this.lblResVal.StylePriority.UseTextAlignment = false;
            this.lblResVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblResVal.Weight = 3.0112500934683946D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.lblAgVal});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "AGRICULTURAL";
            this.xrTableCell6.Weight = 3.680416776648792D;
            // 
            // lblAgVal
            // 
            this.lblAgVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAgVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assd_Ag")});
            this.lblAgVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAgVal.Name = "lblAgVal";
            this.lblAgVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblAgVal.StylePriority.UseBorders = false;
            this.lblAgVal.StylePriority.UseFont = false;
            this.lblAgVal.StylePriority.UsePadding = false;
            this.lblAgVal.StylePriority.UseTextAlignment = false;
            this.lblAgVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblAgVal.Weight = 3.0112500934683946D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.lblComVal});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "COMMERCIAL";
            this.xrTableCell9.Weight = 3.680416776648792D;
            // 
            // lblComVal
            // 
            this.lblComVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblComVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assd_Comm")});
            this.lblComVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblComVal.Name = "lblComVal";
            this.lblComVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblComVal.StylePriority.UseBorders = false;
            this.lblComVal.StylePriority.UseFont = false;
            this.lblComVal.StylePriority.UsePadding = false;
            this.lblComVal.StylePriority.UseTextAlignment = false;
            this.lblComVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblComVal.Weight = 3.0112500934683946D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.lblTotalVal});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "TOTAL";
            this.xrTableCell11.Weight = 3.680416776648792D;
            // 
            // lblTotalVal
            // 
            this.lblTotalVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTotalVal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Assd_TtlVal")});
            this.lblTotalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTotalVal.Name = "lblTotalVal";
            this.lblTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.lblTotalVal.StylePriority.UseBorders = false;
            this.lblTotalVal.StylePriority.UseFont = false;
            this.lblTotalVal.StylePriority.UsePadding = false;
            this.lblTotalVal.StylePriority.UseTextAlignment = false;
            this.lblTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotalVal.Weight = 3.0112500934683946D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(14.9999F, 9.999969F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Real Estate Valuation";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // pnlProperty
            // 
            this.pnlProperty.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlProperty.BorderWidth = 1F;
            this.pnlProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel1});
            this.pnlProperty.LocationFloat = new DevExpress.Utils.PointFloat(50F, 180F);
            this.pnlProperty.Name = "pnlProperty";
            this.pnlProperty.SizeF = new System.Drawing.SizeF(750F, 150F);
            this.pnlProperty.StylePriority.UseBorders = false;
            this.pnlProperty.StylePriority.UseBorderWidth = false;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 35F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(669.1667F, 100F);
            this.xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.lblParcel});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "Parcel #";
            this.xrTableCell1.Weight = 1.5999999999999999D;
            // 
            // lblParcel
            // 
            this.lblParcel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcelNo")});
            this.lblParcel.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblParcel.Name = "lblParcel";
            this.lblParcel.StylePriority.UseFont = false;
            this.lblParcel.Weight = 5.0916668701171875D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.lblLegal});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "Legal description";
            this.xrTableCell7.Weight = 1.5999999999999999D;
            // 
            // lblLegal
            // 
            this.lblLegal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Legal")});
            this.lblLegal.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblLegal.Name = "lblLegal";
            this.lblLegal.StylePriority.UseFont = false;
            this.lblLegal.Weight = 5.0916668701171875D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.lblAcres});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "Acreage";
            this.xrTableCell5.Weight = 1.5999999999999999D;
            // 
            // lblAcres
            // 
            this.lblAcres.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Acres")});
            this.lblAcres.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblAcres.Name = "lblAcres";
            this.lblAcres.StylePriority.UseFont = false;
            this.lblAcres.Weight = 5.0916668701171875D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.lblSecTwnRng});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Weight = 1.5999999999999999D;
            // 
            // lblSecTwnRng
            // 
            this.lblSecTwnRng.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SectionTownshipRange")});
            this.lblSecTwnRng.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblSecTwnRng.Name = "lblSecTwnRng";
            this.lblSecTwnRng.StylePriority.UseFont = false;
            this.lblSecTwnRng.Text = "lblSecTwnRng";
            this.lblSecTwnRng.Weight = 5.0916668701171875D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(250F, 10F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(250.0002F, 20F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Real Estate Property Description";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_lblPaid,
            this.m_totalPd,
            this.m_datePd});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 529F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(285F, 175F);
            this.xrPanel1.StylePriority.UseBorders = false;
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
            this.m_totalPd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AmtPaid")});
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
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
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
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
            this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(540F, 821.9999F);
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
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(540F, 750F);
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
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(540F, 786F);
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
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(540F, 803.9999F);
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
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold);
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(850F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0} Real Estate Tax Receipt";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(braleLin.Models.AccountReceiptModel);
            this.objectDataSource1.Name = "objectDataSource1";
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
            // webReceiptRealEstate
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
