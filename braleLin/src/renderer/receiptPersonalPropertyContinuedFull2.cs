/*
 * Fills one continuation page of a personal property tax receipt from a transaction item, the
 * system configuration and a page number. The constructor builds the designer layout, turns the
 * configuration name/value pairs into the collector and county header, builds the customer block,
 * and sums entity amounts plus fees into the total paid. It then takes a window of property items
 * into two columns of itemsPerColumn rows each. Items past the window are counted in
 * remainingItems, which is read after construction.
 */
using System;
using System.Text;
using System.Drawing.Printing;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;

namespace braleLin.renderer
{
    public partial class receiptPersonalPropertyContinuedFull2 : XtraReport
    {
        public int itemsPerColumn
        {
            get
            {
                return 24; //this value needs to be tweaked against font sizes and the number/height of property row items
            }
        }
        private int _remainingItems;
        public int remainingItems {
            get {
                return _remainingItems;
            }
        }
       
        public receiptPersonalPropertyContinuedFull2(
            tracxItem ti,
            systemInfo sysInfo,
            int page)
        {
            _remainingItems = 0;
            // Items before this 1-based position are skipped. With 24 per column, page 1 gives
            // 0*48+24+1 = 25, so column one shows items 25–48 and column two 49–72. Page 2 gives
            // 48+24+1 = 73, which starts right after page 1's last item.
            int itemsSkipped = (page-1) * (itemsPerColumn * 2) + itemsPerColumn + 1;
            string sCollectorName = string.Empty;
            string sCountyName = string.Empty;
            
            string sCountyState = string.Empty;
            
            // Must run before the label texts below are read as format templates, because the
            // labels are created here.
            this.InitializeComponent();

            string configLogoFile;

            // Needs a live ASP.NET request, since HttpContext.Current is null outside one.
            string appPath = System.Web.HttpContext.Current.Server.MapPath("~");
            // Unrecognised names are ignored. A second collectorName entry would format text whose
            // placeholder is already used up.
            foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch (sv.name)
                {
                    case "collectorName":
                        sCollectorName = sv.value;
                        m_collectorName.Text =
                                string.Format(m_collectorName.Text, sCollectorName).ToUpper();
                        break;
                    case "countyName":
                        m_countyTitle.Text = string.Format(m_countyTitle.Text, sv.value.Trim().ToUpper());
                        sCountyName = sv.value;
                        break;
                    case "countyState":
                        sCountyState = sv.value.ToUpper();
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = sv.value.ToUpper();
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = sv.value.ToUpper();
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = "PHONE: " + sv.value.ToUpper();
                        break;
                }
            }

            configLogoFile = appPath + @"\images\" + tracxUtil.SanitizeCountyName(sCountyName) + "\\" + "receiptWatermarkSmall.jpg";

            countylogo.ImageUrl = configLogoFile;
            // If countyName was seen in the loop, the title's placeholder is already filled and
            // this changes nothing. Otherwise it fills the placeholder with an empty name.
            m_countyTitle.Text = string.Format(m_countyTitle.Text, sCountyName);

            m_transID.Text = ti.transID.ToString();
            // The cast throws if postDate is null.
            m_datePd.Text = ((DateTime)ti.postDate).ToString("MM/dd/yyyy");
            StringBuilder sbCustomerInfo = new StringBuilder();
            StringBuilder sbTearoffInfo = new StringBuilder();
            string city_line = $"{ti.city}, {ti.state} {ti.zip}";
            
            sbCustomerInfo.AppendLine(ti.name);
            // The optional lines are added only when non-empty. The address lines are trimmed for
            // the test but appended as they are.
            if (ti.ico?.Length>0) sbCustomerInfo.AppendLine(ti.ico);
            if (ti.addr1?.Trim()?.Length > 0) sbCustomerInfo.AppendLine(ti.addr1);
            if (ti.addr2?.Trim()?.Length > 0) sbCustomerInfo.AppendLine(ti.addr2);
            sbCustomerInfo.AppendLine(city_line);

            sbTearoffInfo.AppendLine(ti.name);
            // Both address parts share one line with no emptiness check, so a missing addr2 leaves
            // a trailing space.
            sbTearoffInfo.AppendLine($"{ti.addr1} {ti.addr2}");
            sbTearoffInfo.AppendLine(city_line);
            lblCustomerInfo.Text = sbCustomerInfo.ToString();
            lblAcct.Text = ti.acctID.ToString();
            // With "##,#", 12345 prints as "12,345" and 0 prints as an empty string.
            lblTotalValuation.Text = ti.valuation.ToString("##,#");

            decimal totalPaid = new decimal();
            foreach (entity e in ti.taxEntity)
            {
                totalPaid += e.calcAmt;
            }

            // Fees are added once after all entity amounts. For example, entities of 100.50 and
            // 20.25 plus 5 in fees give 125.75.
            totalPaid += ti.fees;
            
            m_totalPd.Text = totalPaid.ToString("c");

            // A net negative total relabels the amount as a refund. The "c" text keeps the
            // culture's negative currency form.
            if (totalPaid < 0)
            {
                m_lblPaid.Text = "REFUND";
            }

            lblCollectorValidated.Text = String.Format(lblCollectorValidated.Text, sCollectorName, sCountyName);

            lblCalcDate.Text = String.Format(lblCalcDate.Text, ((DateTime)ti.calcDate).ToString("MM/dd/yyyy"));

            lblPersonalPropertyYear.Text = String.Format(lblPersonalPropertyYear.Text, ti.taxYear);

            StringBuilder years = new StringBuilder();
            StringBuilder descriptions = new StringBuilder();
            StringBuilder values = new StringBuilder();
            StringBuilder vins = new StringBuilder();
            StringBuilder years2 = new StringBuilder();
            StringBuilder descriptions2 = new StringBuilder();
            StringBuilder values2 = new StringBuilder();
            StringBuilder vins2 = new StringBuilder();

            int itemCount = 0;
            foreach (indivPersPropItem pp in ti.ppItem)
            {
                itemCount++;
                // itemCount is incremented before this test, so it is 1-based, matching
                // itemsSkipped.
                if (itemCount >= itemsSkipped)
                {
                    if (itemCount < (itemsSkipped + itemsPerColumn))
                    {
                        years.AppendLine(pp.year.ToString());
                        descriptions.AppendLine(pp.fullVehicleDescription.Trim());
                        // The int cast drops any fraction, so 1999.99 prints as "1,999".
                        values.AppendLine(((int)pp.value).ToString("##,#"));
                        vins.AppendLine(pp.vin.Trim());
                    }
                    else if (itemCount < (itemsSkipped + (itemsPerColumn * 2)))
                    {
                        years2.AppendLine(pp.year.ToString());
                        descriptions2.AppendLine(pp.fullVehicleDescription.Trim());
                        values2.AppendLine(((int)pp.value).ToString("##,#"));
                        vins2.AppendLine(pp.vin.Trim());
                    }
                    else
                    {
                      // Counted only, not rendered. A nonzero remainingItems means some items did
                      // not fit on this page.
                      _remainingItems++;  //there are more items than the renderer can handle in the given space
                    }
                }
            }

            lblVehYears.Text = years.ToString();
            lblVehicleDescs.Text = descriptions.ToString();
            lblVehicleValues.Text = values.ToString();
            lblVehicleVINs.Text = vins.ToString();

            lblVehYears2.Text = years2.ToString();
            lblVehicleDescs2.Text = descriptions2.ToString();
            lblVehicleValues2.Text = values2.ToString();
            lblVehicleVINs2.Text = vins2.ToString();

            // The tearoff gets only the first column's years, descriptions and VINs. Second-column
            // items and all values are left off it.
            lblTearoffYears.Text = years.ToString();
            lblTearoffDescriptions.Text = descriptions.ToString();
            lblTearoffVINs.Text = vins.ToString();

            lblTearoffCollector.Text = String.Format(lblTearoffCollector.Text, ti.taxYear, sCountyName, sCollectorName, sCountyName);
            lblTearoffCustomer.Text = sbTearoffInfo.ToString();
            lblTearoffPaid.Text = String.Format(lblTearoffPaid.Text, ti.taxYear);
        }
    }
}
