/*
 * Fills a printed real-estate tax receipt from one transaction item and the system settings. The
 * constructor overwrites each designer placeholder text with a formatted value. Many labels hold
 * "{0}"-style templates, so each one is formatted once from its design-time text. A subreport
 * built from the same item's tax entities fills the detail area. The item is read many times, so
 * its postDate, calcDate and datePd must all have values.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using braleLin.generic;

namespace braleLin.renderer
{
    public partial class receiptRealEstateCal : DevExpress.XtraReports.UI.XtraReport
    {
        public receiptRealEstateCal(tracxItem ti, MelriRia.systemInfo sysInfo)
        {
            String collectorName = string.Empty;
            String countyName = string.Empty;
            String countyState = String.Empty;

            InitializeComponent();
            // Settings whose name has no case here are ignored. Any setting that never appears
            // leaves its label showing the designer sample text.
            foreach (MelriRia.systemValue y in sysInfo.SystemConfigurationProperty)
            {
                switch (y.name)
                {
                    case "collectorName":
                        collectorName = y.value;
                        // The template holds one placeholder, so the collector name lands before
                        // ", Collector" and the whole line is upper-cased.
                        m_collectorName.Text = String.Format(m_collectorName.Text, collectorName).ToUpper();
                        break;
                    case "countyName":
                        m_countyTitle.Text = String.Format(m_countyTitle.Text, y.value).ToUpper();
                        countyName = y.value;
                        break;
                    case "countyState":
                        countyState = y.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = y.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = y.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = "Ph " + y.value;
                        break;
                }
            }

            // HttpContext.Current is only set while handling a web request, so this report can
            // only be built inside one.
            String mapPath = HttpContext.Current.Server.MapPath("~");
            // The logo path uses the cleaned county name, which the settings loop has already
            // captured.
            String watermark = mapPath += @"\images\" + tracxUtil.SanitizeCountyName(countyName) + @"\receiptWatermarkSmall.jpg";
            countylogo.ImageUrl = watermark;

            this.lblRealEstateYear.Text = string.Format(lblRealEstateYear.Text, ti.taxYear);
            this.m_countyTitle.Text = String.Format(m_countyTitle.Text, countyName);
            this.m_transID.Text = ti.transID.ToString();
            // Reading .Value on a null nullable date throws InvalidOperationException, so postDate
            // must be set.
            this.m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");

            // customer information
            StringBuilder addrString = new StringBuilder();
            String cityStateZip = String.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            addrString.AppendLine(ti.name);
            // The name and city/state/zip lines always print. ico is added when it has any
            // characters. The address lines are added only when they are still non-empty after
            // trimming.
            if (ti.ico?.Length > 0)
            {
                addrString.AppendLine(ti.ico);
            }
            if ((ti.addr1 ?.Trim() ?.Length > 0))
                addrString.AppendLine(ti.addr1);
            
            if ((ti.addr2 ?.Trim() ?.Length > 0))
                addrString.AppendLine(ti.addr2);

            addrString.AppendLine(cityStateZip);

            lblCustomerInfo.Text = addrString.ToString();
            lblAccount.Text = String.Format(lblAccount.Text, ti.acctID.ToString());
            lblSitus.Text = String.Format(lblSitus.Text, ti.situsAddr);

            // subtotal
            decimal subTotal = 0.0M;
            // The total is each entity's calcAmt plus fees. For example, entities of 60.00 and
            // 40.00 with 5.00 in fees give 105.00 shown in currency format.
            foreach(MelriRia.entity y in ti.taxEntity)
            {
                subTotal += y.calcAmt;
            }
            subTotal += ti.fees;
            m_totalPd.Text = subTotal.ToString("c");
            // A negative total means money goes back, so the caption changes. The amount still
            // shows with its sign.
            if (subTotal < 0.0M) m_lblPaid.Text = "REFUND";
            // detail
            m_subCourtEntities.ReportSource = new courtEntitiesLarge(ti.taxEntity, ti);
            m_subCourtEntities.BorderWidth = 1.0F;
            m_subCourtEntities.Borders = BorderSide.All;

            // parcel description
            lblParcel.Text = ti.parcelNum;
            lblLegal.Text = ti.legalDesc1;
            if (ti.legalDesc2.Length > 0)
            {
                // The newline goes in only when both parts are non-empty, so a lone second line
                // prints without a blank line above it.
                if (ti.legalDesc1.Length > 0)
                {
                    lblLegal.Text += Environment.NewLine;
                }
                lblLegal.Text += ti.legalDesc2;
            }
            lblSecTwnRng.Text = string.Format("Sec {0} Twp {1} Rng {2}", ti.sec, ti.twn, ti.rng);
            lblAcres.Text = ti.deedAcres.ToString();

            // value
            lblResVal.Text = ti.resValue.ToString("N0");
            lblAgVal.Text = ti.agrValue.ToString("N0");
            lblComVal.Text = ti.comValue.ToString("N0");


            // market value is rounded down to the nearest 10 dollars
            int rmkt = (int)(ti.resValue / 1.9M) * 10;
            // The (int) cast truncates toward zero before multiplying. For resValue 1,000: 1000 /
            // 1.9 = 526.3, truncated to 526, times 10 gives 5,260.
            int amkt = (int)(ti.agrValue / 1.2M) * 10;
            int cmkt = (int)(ti.comValue / 3.2M) * 10;

            lblResMkt.Text = rmkt.ToString("N0");
            lblAgMkt.Text = amkt.ToString("N0");
            lblComMkt.Text = cmkt.ToString("N0");

            // The market total sums the already-truncated parts, so it can differ from truncating
            // the summed assessments.
            lblTotalMkt.Text = (rmkt + amkt + cmkt).ToString("N0");
            lblTotalVal.Text = ((ti.resValue + ti.agrValue +  ti.comValue)).ToString("N0");

            // bottom
            lblCollectorValidated.Text = string.Format(lblCollectorValidated.Text, collectorName, countyName);
            lblCalcDate.Text = string.Format(lblCalcDate.Text, ti.calcDate.Value.ToString("MM/dd/yyyy"));

            // bottom side b
            lblCustomerInfob.Text = addrString.ToString();
            lblTotalValb.Text = ti.valuation.ToString("N0");
            decimal overAllRate = 0.0M;
            decimal subTotalb = 0.00M;
            foreach(MelriRia.entity y in ti.taxEntity)
            {
                // The rates are summed for the receipt's tax year. An entity with no entry for
                // that year adds 0.
                overAllRate += y.years.FirstOrDefault(x => x.year == ti.taxYear)?.rate ?? 0;
                subTotalb += y.calcAmt;
            }
            lblTaxRate.Text = String.Format("{0:0.000}", overAllRate);
            lblTaxYearb.Text = string.Format("TAX YEAR {0}", ti.taxYear);
            lblAcctb.Text = ti.acctID.ToString();
            lblCollectionDateb.Text = ti.datePd.Value.ToString("yyyy-MM-dd");
            // "hh" is a 12-hour clock with no AM/PM marker, so 14:30 prints as 02:30.
            lblCollectionTimeb.Text = ti.datePd.Value.ToString("hh:mm");
            lblPostDateb.Text = ti.postDate.Value.ToString("yyyy-MM-dd");
            // Cash is checked first, then credit; any other payment is shown as a check with its
            // number.
            lblPaymentTypeb.Text = ti.pdCash ? "Cash" : ( ti.pdCredit ? "Credit" : String.Format("Check #{0}", ti.pdCheckNum));
            lblSubtotalb.Text = subTotalb.ToString("c");
            // Interest is whatever remains of the paid amount after the entity sums. For example,
            // amt 110.00 over entities of 100.00 shows 10.00.
            lblInterestb.Text = (ti.amt - subTotalb).ToString("c");
            lblTotalb.Text = ti.amt.ToString("c");
            lblChange.Text = ti.change.ToString("c");           
            lblCollectedTotal.Text = ti.totalCollected.ToString("c");
            lblCollectedBy.Text = ti.collectedby;

            // only print duplicate text is more than 2 minutes old
            bool printDuplicate = true;
            // A missing datePd leaves printDuplicate true, so the receipt is marked as a
            // duplicate. A payment at most two minutes old keeps the "Original Receipt" text.
            if (ti.datePd.HasValue && ((DateTime.Now) - ti.datePd.Value).TotalMinutes <= 2)
            {
                printDuplicate = false;
            }
            if (printDuplicate)
            { 
                // Both tear-off labels are set together so the collector half and the customer
                // half always agree.
                this.lblTearoffDuplicate2.Text = this.lblTearoffDuplicate1.Text = "Duplicate Receipt";
            }
        }

        private void m_countyTitle_BeforePrint(object sender, PrintEventArgs e)
        {
        }
    }
}
