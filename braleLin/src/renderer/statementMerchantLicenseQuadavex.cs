/*
 * Fills the designer-built license due notice with one account item's details and the collector
 * settings from system configuration. The constructor must call InitializeComponent first, because
 * several labels' design-time text is then used as a format template whose {0} and {1} slots are
 * filled with string.Format. Configuration entries are matched by name into local strings that
 * start empty, so a missing entry prints as blank text. One customer address block is shared by
 * the upper and the footer label.
 */
using System;
using System.Drawing;
using MelriRia;

namespace braleLin.renderer {
    // Create an unbound report, design it at design-time and then populate with data at run-time.
    public partial class statementMerchantLicenseQuadavex : DevExpress.XtraReports.UI.XtraReport {
        public statementMerchantLicenseQuadavex(braleLin.generic.tracxItem ti, systemInfo sysInfo) {
            InitializeComponent();
            // The notice names the year after ti.taxYear: a taxYear of 2023 prints as 2024.
            int taxyear = ti.taxYear + 1;
            string Countyname = "";
            string collectorName = "";
            string collectorAddress1 = "";
            string collectorAddress2 = "";
            string collectorPhone = "";

            // Unknown names are skipped, countyState is matched but unused, and a repeated name
            // keeps its last value.
            foreach (systemValue s in sysInfo.SystemConfigurationProperty) {
                switch (s.name) {
                    case "countyState":
                        break;
                    case "collectorName":
                        collectorName = s.value;
                        break;
                    case "collectorAddress1":
                        collectorAddress1 = s.value;
                        break;
                    case "collectorAddress2":
                        collectorAddress2 = s.value;
                        break;
                    case "countyName":
                        Countyname = s.value;
                        // Strips the suffix because the templates add "COUNTY" themselves: "Lake
                        // County" becomes "Lake".
                        Countyname = Countyname.Replace(" County", "");
                        break;
                    case "collectorPhoneNumber":
                        collectorPhone = s.value;
                        break;
                }
            }
            //tell it to use inches for the physical label size
            Graphics gfx = Graphics.FromImage(new Bitmap(1, 1)); // a server has no screen window (FromHwnd needs a display)
            gfx.PageUnit = GraphicsUnit.Inch;

            //account ID
            lblHeaderAccount.Text = string.Format(lblHeaderAccount.Text, ti.acctID);
            lblHeaderCounty.Text = string.Format(lblHeaderCounty.Text, Countyname).ToUpper();
            lblHeaderLicenseNumber.Text = lblFooterLicenseNumber.Text = ti.merchLicenseNo.ToString();
            // {0} takes the year and {1} the county, and ToUpper runs on the finished sentence.
            lblYearCountyLicenseDue.Text = string.Format(lblYearCountyLicenseDue.Text, taxyear, Countyname).ToUpper();
            // A null postDate leaves the label empty.
            lblDatePaid.Text = (ti.postDate == null ? "" : ti.postDate.Value.ToString("MM/dd/yyyy"));

            lblCollectorName.Text = collectorName;
            lblCollectorCounty.Text = string.Format(lblCollectorCounty.Text, Countyname);
            lblCollectorPhone.Text = string.Format(lblCollectorPhone.Text, collectorPhone);

            lblFooterLicenseNumber.Text = ti.merchLicenseNo.ToString();
            //footer 
            lblFooterDate.Text = DateTime.Now.ToString("MM/dd/yyyy");

            //customer info
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string cityLine = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            sb.AppendLine(ti.name);
            // The ?. chain yields null for a null field, and null > 0 is false, so a null, empty
            // or (for addresses) whitespace-only line is skipped.
            if (ti.ico?.Length > 0)
                sb.AppendLine(ti.ico);
            if (ti.addr1?.Trim()?.Length > 0)
                sb.AppendLine(ti.addr1);
            if (ti.addr2?.Trim()?.Length > 0)
                sb.AppendLine(ti.addr2);
            sb.AppendLine(cityLine);
            lblCustomerInfo.Text = lblFooterCustomerInfo.Text = sb.ToString();

            //collector info
            System.Text.StringBuilder sbb = new System.Text.StringBuilder();
            // Collector lines are appended even when empty, leaving blank lines in the block.
            sbb.AppendLine(collectorName);
            sbb.AppendLine(string.Format("{0} County Collector", Countyname));
            sbb.AppendLine(collectorAddress1);
            sbb.AppendLine(collectorAddress2);
            lblCollectorInfo.Text = sbb.ToString();

            //year
            lblFooterLicenseYear.Text = string.Format(lblFooterLicenseYear.Text, taxyear);
        }
    }
}
