/*
 * Builds one printed personal property tax statement on an 800 by 316 custom page, all inside the
 * constructor, by filling the designer's controls from a tracx item, system configuration and
 * boilerplate text. InitializeComponent must run first, because later steps read or replace
 * designer values such as the address label position and the valuation format template. Two
 * subreports receive the entity and penalty data. The property items are then added as generated
 * labels split between the left and right panels, using counters shared across loop iterations, so
 * items are placed strictly in list order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using MelriRia;
using System.Configuration;

namespace braleLin.renderer {
    public partial class thirdStatementPersonalProperty : XtraReport {
        /// <summary>
        /// Boilerplate texts keyed by markers such as "++PAYMENT++"; it is set to the holder's
        /// dictionary, or to an empty one if loading fails.
        /// </summary>
        public Dictionary<string, string> ppBoilerplatePayment;
        string paymentText;
        string collectorText;
        string penaltyText;
        string collectorAddress1;
        string collectorAddress2;
        string collectorName;
        string NewLine = "\n";
        /// <summary>
        /// Working copy of the address label location; PointF is a struct, so the offsets only take
        /// effect once it is assigned back to m_name.LocationF.
        /// </summary>
        PointF point;

        /// <summary>
        /// numberItemsToPrint caps how many ppItem entries are drawn: zero draws none, and a
        /// negative value never brings the counter to zero, so every item is drawn.
        /// </summary>
        public thirdStatementPersonalProperty(braleLin.generic.tracxItem ti, List<braleLin.generic.indivPersPropItem> ppItem, int numberItemsToPrint, systemInfo sysInfo) {
            float runningYHeight = 0;
            int runningRow = 0;
            int runningCol = 0;
            string dummyStr = "";
            string stateStr = "";
            int vertical = 0;
            int horizontal = 0;
            InitializeComponent();

            //Added code to handle alteration of Label Location
            vertical = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            // int.Parse throws FormatException on a setting that is present but not an integer,
            // which aborts the constructor; an absent key gives a zero offset.
            horizontal = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;

            // Shifts the address block by the configured offsets, e.g. AddressHorizontal 5 and
            // AddressVertical -3 move it from (86.63, 186.33) to (91.63, 183.33).
            point = m_name.LocationF;

            point.X += horizontal;
            point.Y += vertical;

            m_name.LocationF = point;

            //Added to Get Boilerplate Text Along with custom large personal property text
            try {
                BoilerPlateHolder bh = BoilerPlateHolder.getInstance();
                ppBoilerplatePayment = bh.ppBoilerplatePayment;
            } catch (Exception e) {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("TAX STATEMENT: exception {0} loading boilerplate file!", e.Message));
                // On failure an empty set is used, so the boilerplate texts come out empty while
                // titles, address, barcode, subreports and items are still filled.
                ppBoilerplatePayment = new Dictionary<string, string>();
            }

            // A missing key yields an empty string, so the matching label or subreport text is
            // blank instead of throwing KeyNotFoundException.
            paymentText = ppBoilerplatePayment.Keys.Contains("++PAYMENT++") ? ppBoilerplatePayment["++PAYMENT++"] : "";
            collectorText = ppBoilerplatePayment.Keys.Contains("++COLLECTOR++") ? ppBoilerplatePayment["++COLLECTOR++"] : "";
            collectormessageText.Text = ppBoilerplatePayment.Keys.Contains("++COLLECTORMESSAGE++") ? ppBoilerplatePayment["++COLLECTORMESSAGE++"] : "";
            penaltyText = ppBoilerplatePayment.Keys.Contains("++PENALTY++") ? ppBoilerplatePayment["++PENALTY++"] : "";


            //Get the County Name to prepopulate title strings
            foreach (systemValue sv in sysInfo.SystemConfigurationProperty) {
                if (sv.name == "countyName") {
                    dummyStr = sv.value;
                } else if (sv.name == "countyState") {
                    stateStr = sv.value;
                }
            }

            lblAssess.Text = paymentText;
            xrCollectorThirdPageMessage.Text = collectorText;

            m_title.Text = string.Format("{0} Personal Property Tax Statement", dummyStr);
            m_taxYear.Text = string.Format("Tax Year {0}", ti.taxYear);
            m_accountID.Text = string.Format("Account {0}", ti.acctID);
            m_name.Lines = FormattedAddressBlock(ti.name, ti.ico, ti.addr1, ti.addr2, ti.city, ti.state, ti.zip);
            // Uses the designer text "Valuation: {0}" as the format template, so this must run
            // exactly once and after InitializeComponent.
            m_valuation.Text = string.Format(m_valuation.Text, ti.valuation);
            // Barcode content is "P", then the tax year, then the account ID with no separator,
            // e.g. year 2016 and account 1234 give "P20161234", encoded as Code 39 without a check
            // character.
            bcAcct.Text = string.Format("P{0}{1}", ti.taxYear, ti.acctID);

            m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, -1, true);
            m_subPenaltySchedule.ReportSource = new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, penaltyText, 6f);

            int itemCounter = numberItemsToPrint;

            // The legend sits just below the left panel at y 161.5 (61.5 plus the panel height of
            // 100) and is added to the panel's parent band, outside the item area.
            XRLabel newLabel = new XRLabel();
            newLabel.SizeF = new SizeF(170, 10);
            newLabel.Text = "Property in BOLD has balance due";
            newLabel.TopF = pnlLeft.BottomF;
            newLabel.LeftF = pnlLeft.LeftF;
            newLabel.Font = new System.Drawing.Font("Verdana", 5, FontStyle.Bold);
            newLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            newLabel.TextAlignment = TextAlignment.MiddleLeft;
            newLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0);
            newLabel.WordWrap = false;

            pnlLeft.Parent.Controls.Add(newLabel);

            foreach (braleLin.generic.indivPersPropItem ppItem1 in ppItem) {
                // Returning ends the constructor early, which skips nothing only because no code
                // follows the loop.
                if (itemCounter == 0) {
                    return;
                }

                itemCounter -= 1;
                // Items whose transId is 0 get the bold font that the legend text refers to.
                System.Drawing.Font myItemFont = createFontUsingTransIdToTriggerBold(ppItem1.transId);

                XRLabel newDescLabel = new XRLabel();
                newDescLabel.SizeF = new SizeF(170, 10);
                newDescLabel.Text = ppItem1.desc;
                newDescLabel.TopF = runningYHeight;
                newDescLabel.LeftF = 0;
                newDescLabel.Font = myItemFont;
                newDescLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
                newDescLabel.TextAlignment = TextAlignment.MiddleLeft;
                newDescLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0);
                newDescLabel.WordWrap = false;

                XRLabel newValueLabel = new XRLabel();
                newValueLabel.SizeF = new SizeF(55, 10);
                // N0 rounds to a whole number with group separators in the current culture, e.g.
                // 12345.6 becomes "12,346" under en-US.
                newValueLabel.Text = ppItem1.value.ToString("N0");
                newValueLabel.TopF = runningYHeight;
                newValueLabel.LeftF = 140;
                newValueLabel.Font = myItemFont;
                newValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
                newValueLabel.TextAlignment = TextAlignment.MiddleRight;
                newValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0);
                newValueLabel.WordWrap = false;

                XRLabel newVINLabel = new XRLabel();
                newVINLabel.SizeF = new SizeF(140, 6);
                // A null or empty VIN prints as "VIN: none".
                newVINLabel.Text = "VIN: " + ((ppItem1.vin != null && ppItem1.vin.Length > 0) ? ppItem1.vin.ToUpper() : "none");
                // The VIN line sits under the description, so each item takes 10 plus 6 points.
                // Right-aligned from x 55 to 195, it ends at the panel's right edge, as the value
                // label does.
                newVINLabel.TopF = runningYHeight + newDescLabel.HeightF;
                newVINLabel.LeftF = 55;
                newVINLabel.Font = myItemFont;
                newVINLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
                newVINLabel.TextAlignment = TextAlignment.TopRight;
                newVINLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0);
                newVINLabel.WordWrap = false;

                //**pnlleft is the first floor of possible parents to latch onto
                //**pnlRight is the second floor of possible parents to latch onto
                if (runningCol % 2 == 0) {
                    if (runningRow % 2 == 0) {
                        pnlLeft.Controls.Add(newDescLabel);
                        pnlLeft.Controls.Add(newValueLabel);
                        pnlLeft.Controls.Add(newVINLabel);
                        runningCol += 1;
                    } else {
                        pnlRight.Controls.Add(newDescLabel);
                        pnlRight.Controls.Add(newValueLabel);
                        pnlRight.Controls.Add(newVINLabel);
                        runningRow += 1;
                    }
                } else {
                    if (runningRow % 2 != 0) {
                        pnlLeft.Controls.Add(newDescLabel);
                        pnlLeft.Controls.Add(newValueLabel);
                        pnlLeft.Controls.Add(newVINLabel);
                        runningCol += 1;
                    } else {
                        pnlRight.Controls.Add(newDescLabel);
                        pnlRight.Controls.Add(newValueLabel);
                        pnlRight.Controls.Add(newVINLabel);
                        runningRow += 1;
                    }
                }

                // The counters make items alternate left, right, left, right: item 1 goes left
                // (col 1, row 0), item 2 right (row 1), item 3 left (col 2), item 4 right (row 2).
                // Y advances only when col equals row, which happens after each right-panel item,
                // so each pair shares a row and rows step by 16 points. Rows starting at 96 or
                // lower end within the 100-point panel height; later rows extend past it.
                if (runningCol == runningRow) {
                    runningYHeight += newDescLabel.HeightF + newVINLabel.HeightF;
                }
            }
        }

        /// <summary>
        /// Returns a new 5-point Verdana font, bold only when transId is 0; every call allocates a
        /// fresh Font, one per item.
        /// </summary>
        private static System.Drawing.Font createFontUsingTransIdToTriggerBold(int transId) {
            bool genBool = (transId == 0);
            System.Drawing.Font myItemFont = new System.Drawing.Font("Verdana", 5);
            if (genBool) {
                myItemFont = new System.Drawing.Font("Verdana", 5, FontStyle.Bold);
            }
            return myItemFont;
        }

        /// <summary>
        /// Trims name, ico and both address lines, keeping only the non-empty ones; every argument
        /// must be non-null, since Trim is called on it. E.g. ("A", "", "1 Main", "", "X", "Y",
        /// "Z") gives ["A", "1 Main", "X, Y Z"].
        /// </summary>
        private string[] FormattedAddressBlock(string name, string ico, string addr1, string addr2, string city, string state, string zip) {
            List<string> lst = new List<string>();

            if (name.Trim().Length > 0)
                lst.Add(name.Trim());

            if (ico.Trim().Length > 0)
                lst.Add(ico.Trim());

            if (addr1.Trim().Length > 0)
                lst.Add(addr1.Trim());

            if (addr2.Trim().Length > 0)
                lst.Add(addr2.Trim());

            // The city line is always added untrimmed, so empty city, state and zip still leave ",
            // " as the last line.
            lst.Add(string.Format("{0}, {1} {2}", city, state, zip));
            return lst.ToArray();
        }

    }
}
