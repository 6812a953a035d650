/*
 * Fills a fixed-size receipt report for one real estate tax transaction. The constructor builds
 * the layout, moves the mailing address panel by offsets read from app settings, then fills labels
 * from system settings and from the transaction item. A subreport lists the tax entities and fees,
 * and the PAID stamp becomes REFUND when their total is negative. Several labels start as "{0}"
 * templates and are formatted exactly once, so they must be filled only after InitializeComponent
 * has run.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Linq;

using DevExpress.XtraReports.UI;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.HtmlExport;

using MelriRia;
using braleLin.generic;


namespace braleLin.renderer
{
    public partial class receiptRealEstate : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Working copy of the address panel's location; PointF is a struct, so changes only apply
        /// once it is assigned back.
        /// </summary>
        private PointF point;

        public receiptRealEstate(tracxItem ti, systemInfo sysInfo)
        {
            // padding settings
            int horzShift = 0;
            int vertShift = 0;

            string     countyName;
            string     countyState;

            decimal tendered;

            // Must run first: it creates every label and sets the template texts that the
            // string.Format calls below fill in.
            InitializeComponent();

            // A missing key gives a shift of 0; a present but non-integer value makes int.Parse
            // throw and stops the report from being built.
            horzShift = ConfigurationManager.AppSettings.AllKeys.Contains ( "AddressHorizontal" ) ? int.Parse ( ConfigurationManager.AppSettings["AddressHorizontal"] ) : 0;
            vertShift = ConfigurationManager.AppSettings.AllKeys.Contains ( "AddressVertical" ) ? int.Parse ( ConfigurationManager.AppSettings["AddressVertical"] ) : 0;

            point = pnlAddress.LocationF;
            point.X += horzShift;
            point.Y += vertShift;
            // Writing the point back is what actually moves the panel, e.g. (50,188) with shifts 5
            // and -3 becomes (55,185).
            pnlAddress.LocationF = point;
            
            countyName      = string.Empty;
            countyState     = string.Empty;
            foreach ( systemValue sv in sysInfo.SystemConfigurationProperty )
            {
                // Names not listed here are ignored; if a name repeats, the last value overwrites
                // the earlier one.
                switch ( sv.name )
                {
                    case "collectorName":
                        m_collectorName.Text = sv.value;
                        break;
                    case "countyName":
                        // Only the first countyName is substituted into "{0} Collector"; after
                        // that the text has no placeholder, so a later repeat leaves the label
                        // unchanged.
                        m_countyName.Text = string.Format ( m_countyName.Text, sv.value );
                        countyName = sv.value;
                        break;
                    case "countyState":
                        countyState = sv.value;
                        break;
                    case "collectorAddress1":
                        m_collectorAddress1.Text = sv.value;
                        break;
                    case "collectorAddress2":
                        m_collectorAddress2.Text = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        m_collectorPhone.Text = sv.value;
                        break;
                }
            }

            // transaction id
            m_transID.Text = string.Format ( m_transID.Text, ti.transID );

            // county name
            m_countyTitle.Text = string.Format ( "{0} {1}", countyName, countyState );

            // title bar
            m_taxYear.Text = ti.taxYear.ToString();
            m_accountID.Text = ti.acctID.ToString();

            // date paid
            m_datePd.Text = ti.postDate.Value.ToString ( "MM/dd/yyyy" );

            // tender method
            m_pdMethod.Text = ti.pdString;

            // name / ico
            m_name.Text = ti.name;
            m_ico.Text = ti.ico;
            // With no in-care-of line, the name drops into the ico slot and the top line is
            // blanked, so the address block has no gap.
            if ( ti.ico.Length == 0 )
            {
                m_name.Text = "";
                m_ico.Text = ti.name;
            }

            // address
            m_address1.Text = ti.addr1;
            m_address2.Text = ti.addr2;
            m_cityState.Text = string.Format ( "{0}, {1} {2}", ti.city, ti.state, ti.zip );

            // note
            m_notes.Text = string.Format ( m_notes.Text, ti.note );

            // property information
            m_parcelNum.Text = ti.parcelNum;
            m_legalDesc1.Text = ti.legalDesc1;
            m_legalDesc2.Text = ti.legalDesc2;

            // coordinates
            m_coords.Text = string.Format ( m_coords.Text, ti.sec, ti.twn, ti.rng );

            // acres
            m_deedAcres.Text = string.Format ( m_deedAcres.Text, ti.acres );

            // situs addr
            if ( ti.situsAddr.Length > 0 )
            {
                // An empty situs clears the label, so it does not print a bare "Situs: ".
                m_situsAddr.Text = string.Format ( m_situsAddr.Text, ti.situsAddr );
            }
            else
            {
                m_situsAddr.Text = "";
            }

            // valuations
            m_residentialValue.Text = ti.resValue.ToString ( "N0" );
            m_agriculturalValue.Text = ti.agrValue.ToString ( "N0" );
            m_commercialValue.Text = ti.comValue.ToString ( "N0" );
            m_courtValue.Text = ti.crtValuation.ToString ( "N0" );

            // fee descriptions
            m_subCourtEntities.ReportSource = new courtEntities ( ti.taxEntity, ti.fees );

            // determine if refund is due
            tendered = 0;
            foreach ( entity e in ti.taxEntity )
            {
                tendered += e.calcAmt;
            }
            // Example: entity amounts 50 and -80 plus fees 10 give -20, which prints REFUND; a
            // total of exactly 0 keeps PAID.
            tendered += ti.fees;
            if ( tendered < 0 )
            {
                lblPaid.Text = "REFUND";
            }
        }

        /// <summary>
        /// Hooked to the county title in the layout, but with an empty body the title prints as the
        /// constructor set it.
        /// </summary>
        private void m_countyTitle_BeforePrint ( object sender, System.Drawing.Printing.PrintEventArgs e )
        {

        }
    }
}
