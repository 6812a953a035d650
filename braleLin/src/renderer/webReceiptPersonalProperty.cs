/*
 * Builds a personal property tax receipt page from an account, its property items and system
 * configuration. The constructor runs the designer layout, replaces the bound data source with the
 * account, and fills the collector and county labels from configuration name/value pairs. It
 * writes the taxpayer name and address into both the upper receipt and the lower wallet card. It
 * then creates labels at run time for each property item and spreads them across three columns in
 * the upper panel, and for the first 21 items also in the card panels.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    public partial class webReceiptPersonalProperty : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// acct, sysInfo and each seg.desc in ppItem are used without null checks. An empty ppItem
        /// leaves the property panels empty.
        /// </summary>
        public webReceiptPersonalProperty(braleLin.generic.OLPPAccount acct, List<braleLin.generic.indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            float rowOffset = 00;
            int itemCount = 0;
            String countyName = String.Empty;
            String collectorName = String.Empty;
            //
            // Required for report designer support
            //
            InitializeComponent();
            // Set after InitializeComponent, which assigns its own design-time object source.
            this.DataSource = acct;

            // Names that match no case are ignored, and countyState sets nothing. If a name
            // repeats, the plain assignments keep its last value.
            foreach ( systemValue sys in sysInfo.SystemConfigurationProperty)
            {
                switch (sys.name)
                {
                    case "collectorName":
                        {
                            m_collectorName.Text = sys.value;
                            break;
                        }
                    // Fills the {0} placeholder that the designer put in the title and collector
                    // captions. The name is also kept for the card heading built after the loop.
                    case "countyName":
                        {
                            m_countyTitle.Text = string.Format(m_countyTitle.Text, sys.value);
                            m_countyCollector.Text = string.Format(m_countyCollector.Text, sys.value);
                            countyName = sys.value;
                            break;
                        }
                    case "countyState":
                        {
                            break;
                        }
                    // Both collector addresses also feed the card heading, trimmed. If the
                    // configuration lacks them, the card shows the designer defaults Address1 and
                    // Address2.
                    case "collectorAddress1":
                        {
                            m_collectorAddress1.Text = sys.value;
                            break;
                        }
                    case "collectorAddress2":
                        {
                            m_collectorAddress2.Text = sys.value;
                            break;
                        }
                    case "collectorPhoneNumber":
                        {
                            m_collectorPhone.Text = "Ph " + sys.value;
                            break;
                        }
                }

            }
            
            m_valuation.Text = String.Format(m_valuation.Text, acct.totalPPPropVal);
            m_countyTitle.Text = String.Format(m_countyTitle.Text, countyName);
            m_taxYear.Text = acct.Tax_Year;
            m_accountID.Text = acct.AcctNo;
            m_transID.Text = acct.RcptTransNo;
            m_datePd.Text = acct.RcptTimePaid;


            // populate user portion
            m_name.Text = m_cardName.Text = acct.Taxpayer;
            m_ico.Text = acct.Taxpayer2;
            m_address1.Text = m_cardAddress1.Text = acct.MailAdr1;
            m_address2.Text = m_cardAddress2.Text = acct.MailAdr2;
            // For example, MailCity "Town", MailSt "ST" and MailZip "12345" give "Town, ST 12345"
            // on both the receipt and the card.
            m_cityState.Text = m_cardCSZ.Text = String.Format("{0}, {1} {2}", acct.MailCity, acct.MailSt, acct.MailZip);

            m_valuation.Text = String.Format(m_valuation.Text, acct.totalPPPropVal);

            // populate collector portion
            m_cardLabel.Text = String.Format(m_cardLabel.Text, 
                acct.Tax_Year,
                countyName, 
                m_collectorAddress1.Text.Trim(),
                m_collectorAddress2.Text.Trim());

            // The card prints the amount paid, as the PAID box does.
            m_cardCert.Text = String.Format(m_cardCert.Text, acct.Tax_Year.ToString(), acct.RcptTimePaid, acct.AmtPaid);


            rowOffset = 0;

            // Each item yields four labels: desc and amt for the upper panel, and smaller descP
            // and amtP for the card.
            foreach (var seg in ppItem)
            {
                float fontSz = 8;
                float yAdd = 0;
                // Descriptions of 25 or more characters drop from 8 to 6.5 points and are shifted
                // down 2 units, or 1 on the card. A 24-character description keeps the 8-point
                // font.
                if (seg.desc.Length >= 25)
                {
                    fontSz = 6.5f;
                    yAdd = 2;
                }
                XRLabel desc = new XRLabel();
                desc.SizeF = new SizeF(175, 14);
                desc.Text = seg.desc;
                desc.TopF = rowOffset + yAdd;
                desc.LeftF = 10;
                desc.Font = new Font("Verdana", fontSz);
                desc.Borders = DevExpress.XtraPrinting.BorderSide.None;
                desc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                desc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                desc.WordWrap = false;



                XRLabel amt = new XRLabel();
                amt.SizeF = new SizeF(55, 14);
                // N0 prints the value with group separators and no decimals, so 12345.6 shows as
                // 12,346 in a culture that groups with commas.
                amt.Text = seg.value.ToString("N0");
                amt.TopF = rowOffset;
                amt.LeftF = desc.WidthF;
                amt.Font = new Font("Verdana", 8);
                amt.Borders = DevExpress.XtraPrinting.BorderSide.None;
                amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                amt.WordWrap = false;

                XRLabel descP = new XRLabel();
                descP.SizeF = new SizeF(180, 12);
                descP.Text = seg.desc;
                descP.TopF = rowOffset + yAdd/2;
                descP.LeftF = 0;
                descP.Font = new Font("Verdana", fontSz - 1);
                descP.Borders = DevExpress.XtraPrinting.BorderSide.None;
                descP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                descP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                descP.WordWrap = false;

                XRLabel amtP = new XRLabel();
                amtP.SizeF = new SizeF(60, 12);
                amtP.Text = seg.value.ToString("N0");
                amtP.TopF = rowOffset;
                // amtP uses desc.WidthF, so it starts at 175 and ends at 235, inside the 242-unit
                // card panel.
                amtP.LeftF = desc.WidthF;
                amtP.Font = new Font("Verdana", 7);
                amtP.Borders = DevExpress.XtraPrinting.BorderSide.None;
                amtP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                amtP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0);
                amtP.WordWrap = false;

                // itemCount % 3 picks the column: items 0 and 3 go left, 1 and 4 centre, 2 and 5
                // right, so the list fills row by row.
                switch (itemCount % 3)
                {
                    case 0:
                        {
                            pnlPropListL.Controls.Add(desc);
                            pnlPropListL.Controls.Add(amt);

                            // Only items 0 to 20 reach the card, which is seven rows of three. At
                            // 14 units per row these end at 98, inside the 100-unit panel height.
                            if (itemCount < 21 )
                            {
                                pnlPropLL.Controls.Add(descP);
                                pnlPropLL.Controls.Add(amtP);
                            }
                            break;
                        }
                    case 1:
                        {
                            pnlPropListC.Controls.Add(desc);
                            pnlPropListC.Controls.Add(amt);

                            if (itemCount < 21)
                            {
                                pnlPropLC.Controls.Add(descP);
                                pnlPropLC.Controls.Add(amtP);
                            }
                            break;
                        }
                    case 2:
                        {
                            pnlPropListR.Controls.Add(desc);
                            pnlPropListR.Controls.Add(amt);

                            if (itemCount < 21 )
                            {
                                
                                pnlPropLR.Controls.Add(descP);
                                pnlPropLR.Controls.Add(amtP);
                            }

                            // The offset advances only after the right column, by the 14-unit
                            // height of desc, so items 0–2 sit at 0 and items 3–5 at 14. The card
                            // labels use the same spacing, though they are only 12 units high.
                            rowOffset += desc.HeightF;
                            break;
                        }
                }

                itemCount++;
            }

        }
    }
}
