/*
 * Builds a personal-property tax receipt by filling the designer layout from a transaction, a list
 * of property items and system configuration values. The constructor first runs
 * InitializeComponent, then shifts the address panel by optional app-settings offsets, and fills
 * the collector and county labels from configuration. It then fills the header, payment and
 * taxpayer labels from the transaction, some by formatting the designer's "{0}" placeholder text.
 * Last, each property item becomes a set of small labels placed alternately in the left and right
 * panels, two items per row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Drawing;

using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    public partial class receiptPersonalPropertyContinued : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Working copy of the address panel position; PointF is a struct, so it is changed here
        /// and assigned back to LocationF.
        /// </summary>
        PointF point = new PointF();
        public receiptPersonalPropertyContinued(tracxItem ti, List<indivPersPropItem> ppItem, systemInfo sysInfo)
        {
            float posY = 0;
            int left = 0;
            int right = 0;

            string county = string.Empty;
            string state = string.Empty;

            int posAdressV = 0;
            int posAdressH = 0;

            InitializeComponent();

            // Missing keys leave the offset at 0; a present but non-integer value makes int.Parse
            // throw. Example: AddressHorizontal=10 moves the panel from X 50 to 60.
            posAdressV = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            posAdressH = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;

            point = pnlAddress.LocationF;
            point.X = point.X + posAdressH;
            point.Y = point.Y + posAdressV;
            pnlAddress.LocationF = point;

            // Unrecognised names are ignored. Labels whose key is absent keep their designer
            // placeholder text, and county or state stays empty in the title.
            foreach (systemValue s in sysInfo.SystemConfigurationProperty) {
                switch (s.name) {
                    case "collectorName":
                        m_collectorName.Text = s.value;
                        break;

                    case "countyName":
                        // Replaces the "{0}" in "{0} Collector"; a second countyName entry finds
                        // no placeholder left, so only county changes.
                        m_countyName.Text = string.Format(m_countyName.Text, s.value);
                        county = s.value;
                        break;

                    case "countyState":
                        state = s.value;
                        break;

                    case "collectorAddress1":
                        m_collectorAddress1.Text = s.value;
                        break;

                    case "collectorAddress2":
                        m_collectorAddress2.Text = s.value;
                        break;

                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = s.value;
                        break;
                }
            }

            m_transID.Text = string.Format(m_transID.Text, ti.transID);

            m_countyTitle.Text = string.Format("{0} {1}", county, state);
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();

            // Clears the designer's "Post Date: {0}" cell; the post date is shown in m_datePd
            // instead.
            m_datePost.Text = "";
            // postDate must have a value; reading Value on an empty nullable throws.
            m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
            m_pdMethod.Text = ti.pdString;

            decimal totalTaxes = 0;
            foreach (entity te in ti.taxEntity) {
                totalTaxes = totalTaxes + te.calcAmt;
            }

            // A negative total (entity amounts plus fees) relabels the stamp as REFUND; zero or
            // positive keeps the designer's "PAID".
            totalTaxes = totalTaxes + ti.fees;

            if (totalTaxes < 0) {
                this.lblPaid.Text = "REFUND";
            }
            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            m_notes.Text = string.Format(m_notes.Text, ti.note);

            foreach (indivPersPropItem i in ppItem) {

                // Description on the left and amount on the right share the item's 10-unit line
                // and together span the 270-unit panel width (205 + 65).
                XRLabel lReportName = new XRLabel() {
                    SizeF = new SizeF(205, 10),
                    Text = i.desc,
                    TopF = posY,
                    LeftF = 0,
                    Font = new Font("Verdana", 6),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };
                
                XRLabel lAmount = new XRLabel() {
                    SizeF = new SizeF(65, 10),
                    Text = i.value.ToString("N0"),
                    TopF = posY,
                    LeftF = 205,
                    Font = new Font("Verdana", 6),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

                

                // VIN sits on a 6-unit line under the description. An empty VIN leaves blank text
                // but still reserves the line.
                XRLabel lVin = new XRLabel() {
                    SizeF = new SizeF(205, 6),
                    Text = i.vin.Length > 0 ? "[VIN: " + i.vin.ToUpper() + "]" : "",
                    TopF = (posY + lReportName.HeightF),
                    LeftF = 65,
                    Font = new Font("Verdana", 5),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };


                // Together with the left == right check below, these branches alternate panels:
                // item 1 goes left (left=1), item 2 right (right=1), item 3 left, and so on.
                if (left % 2 == 0)
                {
                    if (right % 2 == 0)
                    {
                        this.pnlLeft.Controls.Add(lReportName);
                        this.pnlLeft.Controls.Add(lAmount);
                        this.pnlLeft.Controls.Add(lVin);
                        left++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(lReportName);
                        this.pnlRight.Controls.Add(lAmount);
                        this.pnlRight.Controls.Add(lVin);
                        right++;
                    }
                }
                else
                {
                    if (right % 2 != 0)
                    {
                        this.pnlLeft.Controls.Add(lReportName);
                        this.pnlLeft.Controls.Add(lAmount);
                        this.pnlLeft.Controls.Add(lVin);
                        left++;
                    }
                    else
                    {
                        this.pnlRight.Controls.Add(lReportName);
                        this.pnlRight.Controls.Add(lAmount);
                        this.pnlRight.Controls.Add(lVin);
                        right++;
                    }
                }

                // The counts are equal only after a right-hand item, so posY moves down one
                // 16-unit row (10 + 6) per pair. The panels are 143 high and cannot grow.
                if (left == right)
                {
                    posY += lReportName.HeightF + lVin.HeightF;
                }

            }


        }
    }
}
