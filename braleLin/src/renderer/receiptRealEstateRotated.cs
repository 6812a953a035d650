/*
 * Fills the rotated receipt layout that InitializeComponent builds from one tracxItem and the
 * system configuration values. InitializeComponent must run first, since it creates the controls
 * and sets the "{0}" templates that string.Format later fills in. Two config keys can shift the
 * address panel. The subreport receives the tax entities and fees, and the stamp label changes to
 * REFUND when the entity amounts plus fees come to less than zero.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Configuration;
using System.Web;


using DevExpress.XtraReports.UI;

using braleLin.generic;
using Server = MelriRia;

namespace braleLin.renderer
{
    public partial class receiptRealEstateRotated : DevExpress.XtraReports.UI.XtraReport
    {
        
        private PointF point;

        public receiptRealEstateRotated(tracxItem ti, Server.systemInfo sysInfo)
        {
            string countyName = string.Empty;
            string countyState = string.Empty;
            int horizAddress = 0;
            int vertAddress = 0;
            InitializeComponent();

            // The "AddressVertical" value goes into horizAddress, which is later added to Y. A
            // missing key gives 0, and a value that is not an integer makes Int32.Parse throw. For
            // example, AddressVertical=10 moves the panel from Y 215 to 225.
            horizAddress = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["AddressVertical"]) : 0;
            vertAddress = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;

            // PointF is a struct, so it is copied, changed and assigned back; setting
            // pnlAddress.LocationF.X directly would not compile.
            this.point = this.pnlAddress.LocationF;
            this.point.X = this.point.X + vertAddress;
            this.point.Y = this.point.Y + horizAddress;
            this.pnlAddress.LocationF = this.point;
            
            foreach (Server.systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch (sv.name)
                {
                    case "collectorName" :
                        this.m_collectorName.Text = sv.value;
                        break;
                    case "countyName" :
                        // The "{0} Collector" template is used up on the first match. A duplicate
                        // countyName entry leaves this label unchanged but still overwrites
                        // countyName.
                        this.m_countyName.Text = string.Format(this.m_countyName.Text, sv.value);
                        countyName = sv.value;
                        break;
                    case "countyState":
                        countyState = sv.value;
                        break;
                    case "collectorPhoneNumber" :
                        this.m_collectorPhone.Text = sv.value;
                        break;
                    default :
                        break;
                }
            }

            // If neither value is configured, the title becomes a single space.
            this.m_countyTitle.Text = string.Format("{0} {1}", countyName, countyState);
            this.m_taxYear.Text = ti.taxYear.ToString();
            this.m_accountID.Text = ti.acctID.ToString();
            this.m_datePaid.Text = string.Format(this.m_datePaid.Text, ((DateTime)ti.datePd).ToString("MM/dd/yyyy"));
            this.m_name.Text = ti.name;
            this.m_ico.Text = ti.ico;
            this.m_address1.Text = ti.addr1;
            this.m_address2.Text = ti.addr2;
            this.m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
            this.m_notes.Text = string.Format(this.m_notes.Text, ti.note);
            this.m_parcelNum.Text = ti.parcelNum;
            this.m_legalDesc1.Text = ti.legalDesc1;
            this.m_legalDesc2.Text = ti.legalDesc2;
            this.m_coords.Text = string.Format(this.m_coords.Text, ti.sec, ti.twn, ti.rng);
            this.m_deedAcres.Text = string.Format(this.m_deedAcres.Text, ti.acres);
            // N0 groups digits and drops decimals under the current culture, so 1234567 becomes
            // "1,234,567".
            this.m_residentialValue.Text = ti.resValue.ToString("N0");
            this.m_agriculturalValue.Text = ti.agrValue.ToString("N0");
            this.m_commercialValue.Text = ti.comValue.ToString("N0");
            this.m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity, ti.fees);

            decimal totalTaxAmount = 0;
            foreach (Server.entity e in ti.taxEntity)
            {
                totalTaxAmount += e.calcAmt;
            }
            // For example, entity amounts of 50 and -80 plus fees of 10 give -20, so the stamp
            // reads REFUND. Any total of zero or more keeps the designer's "PAID".
            totalTaxAmount = totalTaxAmount + ti.fees;

            // check if we need to swap in REFUND instead of PAID
            if (totalTaxAmount < 0)
            {
                this.lblPaid.Text = "REFUND";
            }
        }

    }
}
