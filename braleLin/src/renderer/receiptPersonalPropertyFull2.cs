/*
 * Builds a one-page printed personal property tax receipt as a DevExpress report. It fills the
 * labels that the designer lays out from a transaction item and from system configuration values.
 * The constructor reads collector and county settings into the header, then the customer address,
 * the account and PIN, the tax total and the vehicle list. The same values also go onto a tear-off
 * card at the bottom of the page. Many designer texts are format templates with "{0}"
 * placeholders, so InitializeComponent must run before the constructor formats them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Web;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using MelriRia;


namespace braleLin.renderer
{
    public partial class receiptPersonalPropertyFull2 : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Caption beside the total; the constructor replaces it with "REFUND" when the computed
        /// total is negative.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_lblPaid;
        private DevExpress.XtraReports.UI.XRLabel m_totalPd;
        private DevExpress.XtraReports.UI.XRLabel m_datePd;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel m_transID;
        private DevExpress.XtraReports.UI.XRLabel m_countyTitle;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerInfo;
        private DevExpress.XtraReports.UI.XRLabel lblPersonalPropertyYear;
        private DevExpress.XtraReports.UI.XRPictureBox countylogo;
        private DevExpress.XtraReports.UI.XRLabel lblAcct;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRPanel xrPanel1;
        private XRLabel lblVehicleVINs;
        private XRLabel lblVehicleValues;
        private XRLabel lblVehicleDescs;
        private XRLabel lblVehYears;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel lblTotalValuation;
        private XRLabel xrLabel13;
        /// <summary>
        /// Tear-off card labels, which repeat the customer, year, description and VIN data from the
        /// main body in a smaller bordered block.
        /// </summary>
        private XRLabel lblTearoffPaid;
        private XRLabel lblTearoffCustomer;
        private XRLabel lblTearoffYears;
        private XRLabel lblTearoffDescriptions;
        private XRLabel lblTearoffVINs;
        private XRLabel lblTearoffCollector;
        private XRLabel m_collectorAddress1;
        private XRLabel m_collectorPhone;
        private XRLabel m_collectorName;
        private XRLabel m_collectorAddress2;
        private XRSubreport m_subCourtEntities;
        private XRLabel xrLabel4;
        private XRLabel lblCollectorValidated;
        private XRLabel xrLabel3;
        private XRLabel lblCalcDate;
        private XRLabel lblPIN;

        /// <summary>
        /// Fixed at 24 whatever the transaction holds.
        /// </summary>
        public int itemsPerColumn
        {
            get
            {
                return 24;
            }
        }

        /// <summary>
        /// Needs HttpContext.Current, so it must run inside an ASP.NET request; MapPath("~") gives
        /// the physical root used for the logo path.
        /// </summary>
        public receiptPersonalPropertyFull2( braleLin.generic.tracxItem ti,  systemInfo sysInfo )
        {
            string collector = string.Empty;
            string county = string.Empty;
            string countyState = string.Empty;

            InitializeComponent();

            string path = HttpContext.Current.Server.MapPath( "~" );

            // Names are matched exactly and unknown names are ignored; if a name repeats, the
            // plain assignments keep the last value.
            foreach ( MelriRia.systemValue val in sysInfo.SystemConfigurationProperty )
            {
                switch ( val.name )
                {
                    case "collectorName":
                        collector = val.value;
                        // Formats the "{0}, Collector" template and then uppercases the whole
                        // result.
                        this.m_collectorName.Text = string.Format( this.m_collectorName.Text, collector ).ToUpper();
                        break;
                    case "countyName":
                        this.m_countyTitle.Text = string.Format( this.m_countyTitle.Text, val.value.Trim() ).ToUpper();
                        county = val.value;

                        break;
                    case "countyState":
                        countyState = val.value.ToUpper();
                        break;

                    case "collectorAddress1":
                        this.m_collectorAddress1.Text = val.value.ToUpper();
                        break;

                    case "collectorAddress2":
                        this.m_collectorAddress2.Text = val.value.ToUpper();
                        break;

                    case "collectorPhoneNumber":
                        this.m_collectorPhone.Text = string.Concat( "PHONE: ", val.value ).ToUpper();
                        break;
                }
            }

            #region Sanitize the county name for directory
            // Built after the loop because it needs the county name, which may appear anywhere in
            // the configuration list.
            string countyLogo = string.Concat( path, @"\images\", braleLin.generic.tracxUtil.SanitizeCountyName( county ), @"\receiptWatermarkSmall.jpg" );
            this.countylogo.ImageUrl = countyLogo;
            #endregion

            // If countyName was never in the configuration, the template still holds "{0}", which
            // is filled here with an empty county and is not uppercased. Otherwise the placeholder
            // was already replaced at the countyName case and this call finds none.
            this.m_countyTitle.Text = string.Format( this.m_countyTitle.Text, county );
            this.m_transID.Text = ti.transID.ToString();
            // postDate is nullable and .Value throws if it is empty; calcDate below has the same
            // requirement.
            this.m_datePd.Text = ti.postDate.Value.ToString( "MM/dd/yyyy" );

            StringBuilder sbInfo = new StringBuilder();
            // The city, state and zip line is shared by the main address block and the tear-off
            // block.
            string tmpLnStr = string.Format( "{0}, {1} {2}", ti.city, ti.state, ti.zip );

            sbInfo.AppendLine( ti.name );
            // The ico line is printed only when non-empty, and the address lines only when
            // non-blank after trimming, so missing lines leave no gaps in the five-line label.
            if ( ti.ico?.Length > 0 )
            {
                sbInfo.AppendLine( ti.ico );
            }
            if ( ti.addr1?.Trim()?.Length > 0 )
            {
                sbInfo.AppendLine( ti.addr1 );
            }
            if ( ti.addr2?.Trim()?.Length > 0 )
            {
                sbInfo.AppendLine( ti.addr2 );
            }
            sbInfo.AppendLine( tmpLnStr );

            StringBuilder sbInfoTearoff = new StringBuilder();
            sbInfoTearoff.AppendLine( ti.name );
            // Unlike the main block, both address parts are always joined on one line, which keeps
            // the 50-unit-high tear-off label to three lines.
            sbInfoTearoff.AppendLine( string.Concat( ti.addr1, " ", ti.addr2 ) );
            sbInfoTearoff.AppendLine( tmpLnStr );

            this.lblCustomerInfo.Text = sbInfo.ToString();
            this.lblAcct.Text = ti.acctID.ToString();
            this.lblPIN.Text = string.Format( this.lblPIN.Text, ti.pin );
            // Uses a custom grouping format: 12345 prints as "12,345", and 0 prints as an empty
            // string.
            this.lblTotalValuation.Text = ti.valuation.ToString( "##,#" );

            // The total is every entity's calcAmt plus the fees. For example, 100.50 + 20.25 +
            // fees of 2.00 gives 122.75, printed as currency in the current culture.
            decimal ppTax = 0.0M;
            foreach ( entity en in ti.taxEntity )
            {
                ppTax += en.calcAmt;
            }

            ppTax += ti.fees;

            this.m_totalPd.Text = ppTax.ToString( "c" );
            if (ppTax < 0.0M) this.m_lblPaid.Text = "REFUND";

            // The subreport receives the same entity list that was summed above, plus the whole
            // item.
            this.m_subCourtEntities.ReportSource = new courtEntitiesLarge( ti.taxEntity,ti );

            this.m_subCourtEntities.BorderWidth = 1f;
            this.m_subCourtEntities.Borders = DevExpress.XtraPrinting.BorderSide.All;
            // Fills "{0}, {1} Collector" with the raw collector and county values, which are not
            // uppercased.
            this.lblCollectorValidated.Text = string.Format( this.lblCollectorValidated.Text, collector, county );
            this.lblCalcDate.Text = string.Format( this.lblCalcDate.Text, ti.calcDate.Value.ToString( "MM/dd/yyyy" ) );
            this.lblPersonalPropertyYear.Text = string.Format( this.lblPersonalPropertyYear.Text, ti.taxYear );

            // Setup vehicle details
            StringBuilder sbVehYears = new StringBuilder();
            StringBuilder sbVehDescs = new StringBuilder();
            StringBuilder sbVehValues = new StringBuilder();
            StringBuilder sbVehVINs = new StringBuilder();

            // Each vehicle adds one line to each of four parallel builders, so line N of every
            // column belongs to the same vehicle.
            foreach ( braleLin.generic.indivPersPropItem ppItem in ti.ppItem )
            {
                sbVehYears.AppendLine( ppItem.year.ToString() );
                sbVehDescs.AppendLine( ppItem.fullVehicleDescription );
                // The cast truncates toward zero: 1234.99 becomes 1234, shown as "1,234".
                sbVehValues.AppendLine( ( (int)ppItem.value ).ToString( "##,#" ) );
                sbVehVINs.AppendLine( ppItem.vin.Trim() );
            }

            this.lblVehYears.Text = sbVehYears.ToString();
            this.lblVehicleDescs.Text = sbVehDescs.ToString();
            this.lblVehicleValues.Text = sbVehValues.ToString();
            this.lblVehicleVINs.Text = sbVehVINs.ToString();

            // The tear-off card repeats years, descriptions and VINs but has no values column.
            this.lblTearoffYears.Text = sbVehYears.ToString();
            this.lblTearoffDescriptions.Text = sbVehDescs.ToString();
            this.lblTearoffVINs.Text = sbVehVINs.ToString();

            // The template's placeholders are tax year, county, collector and county again, so
            // county is passed twice.
            this.lblTearoffCollector.Text = string.Format( this.lblTearoffCollector.Text, ti.taxYear, county, collector, county );
            this.lblTearoffCustomer.Text = sbInfoTearoff.ToString();
            this.lblTearoffPaid.Text = string.Format( this.lblTearoffPaid.Text, ti.taxYear );
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed components are released when disposing is true; the base class then
            // disposes the report itself.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblCalcDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCollectorValidated = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.lblTearoffPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTearoffCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTearoffYears = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTearoffDescriptions = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTearoffVINs = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTearoffCollector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalValuation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblVehicleVINs = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehicleValues = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehicleDescs = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehYears = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.countylogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblPersonalPropertyYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
            this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblPIN = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPIN,
            this.lblCalcDate,
            this.xrLabel3,
            this.xrLabel4,
            this.lblCollectorValidated,
            this.m_collectorAddress1,
            this.m_collectorPhone,
            this.m_collectorName,
            this.m_collectorAddress2,
            this.m_subCourtEntities,
            this.lblTearoffPaid,
            this.lblTearoffCustomer,
            this.lblTearoffYears,
            this.lblTearoffDescriptions,
            this.lblTearoffVINs,
            this.lblTearoffCollector,
            this.lblTotalValuation,
            this.xrLabel13,
            this.xrPanel1,
            this.xrLabel7,
            this.xrLabel6,
            this.xrPageInfo1,
            this.xrLabel2,
            this.lblAcct,
            this.xrLabel1,
            this.countylogo,
            this.lblPersonalPropertyYear,
            this.xrLabel12,
            this.m_transID,
            this.m_countyTitle,
            this.m_datePd,
            this.m_totalPd,
            this.m_lblPaid,
            this.lblCustomerInfo});
            this.Detail.HeightF = 975.0001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseTextAlignment = false;
            // 
            // lblCalcDate
            // 
            this.lblCalcDate.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCalcDate.LocationFloat = new DevExpress.Utils.PointFloat(325.0003F, 650F);
            this.lblCalcDate.Name = "lblCalcDate";
            this.lblCalcDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCalcDate.SizeF = new System.Drawing.SizeF(460F, 20F);
            this.lblCalcDate.StylePriority.UseFont = false;
            this.lblCalcDate.StylePriority.UseTextAlignment = false;
            this.lblCalcDate.Text = "Calculation / Postmarked Date: {0}";
            this.lblCalcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Impact", 28F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 900.0001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(120F, 55F);
            this.xrLabel3.StylePriority.UseBorderDashStyle = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "PAID";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(480F, 610F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(305.0003F, 20F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Validated By";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCollectorValidated
            // 
            this.lblCollectorValidated.CanGrow = false;
            this.lblCollectorValidated.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.lblCollectorValidated.LocationFloat = new DevExpress.Utils.PointFloat(480F, 630F);
            this.lblCollectorValidated.Name = "lblCollectorValidated";
            this.lblCollectorValidated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCollectorValidated.SizeF = new System.Drawing.SizeF(305.0003F, 20F);
            this.lblCollectorValidated.StylePriority.UseFont = false;
            this.lblCollectorValidated.StylePriority.UseTextAlignment = false;
            this.lblCollectorValidated.Text = "{0}, {1} Collector";
            this.lblCollectorValidated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCollectorValidated.WordWrap = false;
            // 
            // m_collectorAddress1
            // 
            this.m_collectorAddress1.CanGrow = false;
            this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(535F, 87.99988F);
            this.m_collectorAddress1.Name = "m_collectorAddress1";
            this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress1.StylePriority.UseFont = false;
            this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress1.Text = "Address1";
            this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress1.WordWrap = false;
            // 
            // m_collectorPhone
            // 
            this.m_collectorPhone.CanGrow = false;
            this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(535.0002F, 124.9999F);
            this.m_collectorPhone.Name = "m_collectorPhone";
            this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorPhone.StylePriority.UseFont = false;
            this.m_collectorPhone.StylePriority.UseTextAlignment = false;
            this.m_collectorPhone.Text = "Phone Number";
            this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorPhone.WordWrap = false;
            // 
            // m_collectorName
            // 
            this.m_collectorName.CanGrow = false;
            this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(535F, 69.99988F);
            this.m_collectorName.Name = "m_collectorName";
            this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorName.StylePriority.UseFont = false;
            this.m_collectorName.StylePriority.UseTextAlignment = false;
            this.m_collectorName.Text = "{0}, Collector";
            this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorName.WordWrap = false;
            // 
            // m_collectorAddress2
            // 
            this.m_collectorAddress2.CanGrow = false;
            this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.5F, System.Drawing.FontStyle.Bold);
            this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(535F, 106.9999F);
            this.m_collectorAddress2.Name = "m_collectorAddress2";
            this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
            this.m_collectorAddress2.StylePriority.UseFont = false;
            this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
            this.m_collectorAddress2.Text = "Address2";
            this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.m_collectorAddress2.WordWrap = false;
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(460F, 180F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(325F, 385.0001F);
            // 
            // lblTearoffPaid
            // 
            this.lblTearoffPaid.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblTearoffPaid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffPaid.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 855F);
            this.lblTearoffPaid.Multiline = true;
            this.lblTearoffPaid.Name = "lblTearoffPaid";
            this.lblTearoffPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffPaid.SizeF = new System.Drawing.SizeF(370F, 32F);
            this.lblTearoffPaid.StylePriority.UseBorders = false;
            this.lblTearoffPaid.StylePriority.UseFont = false;
            this.lblTearoffPaid.StylePriority.UsePadding = false;
            this.lblTearoffPaid.StylePriority.UseTextAlignment = false;
            this.lblTearoffPaid.Text = "Has Paid Personal Taxes For The Year {0} On The Following Vehicles Described Below" +
    ":";
            this.lblTearoffPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTearoffCustomer
            // 
            this.lblTearoffCustomer.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblTearoffCustomer.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.lblTearoffCustomer.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 805F);
            this.lblTearoffCustomer.Multiline = true;
            this.lblTearoffCustomer.Name = "lblTearoffCustomer";
            this.lblTearoffCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 2, 0, 0, 100F);
            this.lblTearoffCustomer.SizeF = new System.Drawing.SizeF(370F, 50F);
            this.lblTearoffCustomer.StylePriority.UseBorders = false;
            this.lblTearoffCustomer.StylePriority.UseFont = false;
            this.lblTearoffCustomer.StylePriority.UsePadding = false;
            this.lblTearoffCustomer.StylePriority.UseTextAlignment = false;
            this.lblTearoffCustomer.Text = "1\r\n2\r\n3";
            this.lblTearoffCustomer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblTearoffCustomer.WordWrap = false;
            // 
            // lblTearoffYears
            // 
            this.lblTearoffYears.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTearoffYears.CanGrow = false;
            this.lblTearoffYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffYears.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 887F);
            this.lblTearoffYears.Multiline = true;
            this.lblTearoffYears.Name = "lblTearoffYears";
            this.lblTearoffYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffYears.SizeF = new System.Drawing.SizeF(38F, 88.00012F);
            this.lblTearoffYears.StylePriority.UseBorders = false;
            this.lblTearoffYears.StylePriority.UseFont = false;
            this.lblTearoffYears.StylePriority.UseTextAlignment = false;
            this.lblTearoffYears.Text = "YEAR";
            this.lblTearoffYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblTearoffYears.WordWrap = false;
            // 
            // lblTearoffDescriptions
            // 
            this.lblTearoffDescriptions.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTearoffDescriptions.CanGrow = false;
            this.lblTearoffDescriptions.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffDescriptions.LocationFloat = new DevExpress.Utils.PointFloat(453F, 887F);
            this.lblTearoffDescriptions.Multiline = true;
            this.lblTearoffDescriptions.Name = "lblTearoffDescriptions";
            this.lblTearoffDescriptions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffDescriptions.SizeF = new System.Drawing.SizeF(208.9999F, 88.00012F);
            this.lblTearoffDescriptions.StylePriority.UseBorders = false;
            this.lblTearoffDescriptions.StylePriority.UseFont = false;
            this.lblTearoffDescriptions.StylePriority.UseTextAlignment = false;
            this.lblTearoffDescriptions.Text = "Vehicle Descriptions 1\r\n2\r\n3\r\n4\r\n5\r\n6\r\n7";
            this.lblTearoffDescriptions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblTearoffDescriptions.WordWrap = false;
            // 
            // lblTearoffVINs
            // 
            this.lblTearoffVINs.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTearoffVINs.CanGrow = false;
            this.lblTearoffVINs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffVINs.LocationFloat = new DevExpress.Utils.PointFloat(662F, 887F);
            this.lblTearoffVINs.Multiline = true;
            this.lblTearoffVINs.Name = "lblTearoffVINs";
            this.lblTearoffVINs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffVINs.SizeF = new System.Drawing.SizeF(123F, 88.00012F);
            this.lblTearoffVINs.StylePriority.UseBorders = false;
            this.lblTearoffVINs.StylePriority.UseFont = false;
            this.lblTearoffVINs.StylePriority.UseTextAlignment = false;
            this.lblTearoffVINs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblTearoffVINs.WordWrap = false;
            // 
            // lblTearoffCollector
            // 
            this.lblTearoffCollector.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblTearoffCollector.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTearoffCollector.LocationFloat = new DevExpress.Utils.PointFloat(415.0003F, 755F);
            this.lblTearoffCollector.Multiline = true;
            this.lblTearoffCollector.Name = "lblTearoffCollector";
            this.lblTearoffCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTearoffCollector.SizeF = new System.Drawing.SizeF(370F, 50F);
            this.lblTearoffCollector.StylePriority.UseBorders = false;
            this.lblTearoffCollector.StylePriority.UseFont = false;
            this.lblTearoffCollector.StylePriority.UseTextAlignment = false;
            this.lblTearoffCollector.Text = "{0} {1} County Personal Tax Receipt\r\nI, {2}, Collector of {3}, MO\r\ndo hereby cert" +
    "ify that";
            this.lblTearoffCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblTotalValuation
            // 
            this.lblTotalValuation.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValuation.LocationFloat = new DevExpress.Utils.PointFloat(250F, 300F);
            this.lblTotalValuation.Name = "lblTotalValuation";
            this.lblTotalValuation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalValuation.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.lblTotalValuation.StylePriority.UseFont = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(100F, 300F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "TOTAL VALUATION";
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPanel1.BorderWidth = 2F;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblVehicleVINs,
            this.lblVehicleValues,
            this.lblVehicleDescs,
            this.lblVehYears,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(450F, 310F);
            this.xrPanel1.StylePriority.UseBorders = false;
            this.xrPanel1.StylePriority.UseBorderWidth = false;
            // 
            // lblVehicleVINs
            // 
            this.lblVehicleVINs.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleVINs.CanGrow = false;
            this.lblVehicleVINs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleVINs.LocationFloat = new DevExpress.Utils.PointFloat(325F, 15F);
            this.lblVehicleVINs.Multiline = true;
            this.lblVehicleVINs.Name = "lblVehicleVINs";
            this.lblVehicleVINs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleVINs.SizeF = new System.Drawing.SizeF(123F, 293F);
            this.lblVehicleVINs.StylePriority.UseBorders = false;
            this.lblVehicleVINs.StylePriority.UseFont = false;
            this.lblVehicleVINs.StylePriority.UseTextAlignment = false;
            this.lblVehicleVINs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehicleVINs.WordWrap = false;
            // 
            // lblVehicleValues
            // 
            this.lblVehicleValues.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleValues.CanGrow = false;
            this.lblVehicleValues.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleValues.LocationFloat = new DevExpress.Utils.PointFloat(275F, 15F);
            this.lblVehicleValues.Multiline = true;
            this.lblVehicleValues.Name = "lblVehicleValues";
            this.lblVehicleValues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleValues.SizeF = new System.Drawing.SizeF(45F, 293F);
            this.lblVehicleValues.StylePriority.UseBorders = false;
            this.lblVehicleValues.StylePriority.UseFont = false;
            this.lblVehicleValues.StylePriority.UseTextAlignment = false;
            this.lblVehicleValues.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.lblVehicleValues.WordWrap = false;
            // 
            // lblVehicleDescs
            // 
            this.lblVehicleDescs.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehicleDescs.CanGrow = false;
            this.lblVehicleDescs.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicleDescs.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 15F);
            this.lblVehicleDescs.Multiline = true;
            this.lblVehicleDescs.Name = "lblVehicleDescs";
            this.lblVehicleDescs.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehicleDescs.SizeF = new System.Drawing.SizeF(235F, 293F);
            this.lblVehicleDescs.StylePriority.UseBorders = false;
            this.lblVehicleDescs.StylePriority.UseFont = false;
            this.lblVehicleDescs.StylePriority.UseTextAlignment = false;
            this.lblVehicleDescs.Text = "Vehicle Descriptions";
            this.lblVehicleDescs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehicleDescs.WordWrap = false;
            // 
            // lblVehYears
            // 
            this.lblVehYears.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehYears.CanGrow = false;
            this.lblVehYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehYears.LocationFloat = new DevExpress.Utils.PointFloat(2F, 15F);
            this.lblVehYears.Multiline = true;
            this.lblVehYears.Name = "lblVehYears";
            this.lblVehYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehYears.SizeF = new System.Drawing.SizeF(38F, 293F);
            this.lblVehYears.StylePriority.UseBorders = false;
            this.lblVehYears.StylePriority.UseFont = false;
            this.lblVehYears.StylePriority.UseTextAlignment = false;
            this.lblVehYears.Text = "YEAR";
            this.lblVehYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblVehYears.WordWrap = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(123F, 15F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "VIN";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(275F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(50F, 15F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "VALUE";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(40.00003F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(235F, 15F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "DESCRIPTION";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(2F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(38F, 15F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "YEAR";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 805F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(375F, 75F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "This card is for your convenience in licensing your vehicles. Please cut or tear " +
    "it out, place it in your wallet, and take it with you to the License Bureau.";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 780F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(375F, 25F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "PERSONAL PROPERTY";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "Printed: {0:d}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 955.0001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = (DevExpress.XtraPrinting.PageInfo)16;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(300F, 20F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(450F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "PROPERTY DESCRIPTION";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAcct
            // 
            this.lblAcct.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(120F, 125F);
            this.lblAcct.Name = "lblAcct";
            this.lblAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAcct.SizeF = new System.Drawing.SizeF(209.5832F, 22.99998F);
            this.lblAcct.StylePriority.UseFont = false;
            this.lblAcct.StylePriority.UseTextAlignment = false;
            this.lblAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "ACCOUNT#:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // countylogo
            // 
            this.countylogo.BorderColor = System.Drawing.Color.Silver;
            this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.countylogo.Name = "countylogo";
            this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.countylogo.SizeF = new System.Drawing.SizeF(125F, 125F);
            this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.countylogo.StylePriority.UseBorderColor = false;
            this.countylogo.StylePriority.UseBorders = false;
            this.countylogo.StylePriority.UsePadding = false;
            // 
            // lblPersonalPropertyYear
            // 
            this.lblPersonalPropertyYear.CanGrow = false;
            this.lblPersonalPropertyYear.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblPersonalPropertyYear.LocationFloat = new DevExpress.Utils.PointFloat(175F, 25F);
            this.lblPersonalPropertyYear.Multiline = true;
            this.lblPersonalPropertyYear.Name = "lblPersonalPropertyYear";
            this.lblPersonalPropertyYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPersonalPropertyYear.SizeF = new System.Drawing.SizeF(460F, 25F);
            this.lblPersonalPropertyYear.StylePriority.UseFont = false;
            this.lblPersonalPropertyYear.StylePriority.UseTextAlignment = false;
            this.lblPersonalPropertyYear.Text = "{0}  Personal Property";
            this.lblPersonalPropertyYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(580F, 565F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "TRANSACTION #";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_transID
            // 
            this.m_transID.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_transID.CanGrow = false;
            this.m_transID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(705.0001F, 565.0001F);
            this.m_transID.Name = "m_transID";
            this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_transID.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.m_transID.StylePriority.UseBorders = false;
            this.m_transID.StylePriority.UseFont = false;
            this.m_transID.StylePriority.UseTextAlignment = false;
            this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_countyTitle
            // 
            this.m_countyTitle.CanGrow = false;
            this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold);
            this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.m_countyTitle.Multiline = true;
            this.m_countyTitle.Name = "m_countyTitle";
            this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyTitle.SizeF = new System.Drawing.SizeF(460F, 25F);
            this.m_countyTitle.StylePriority.UseFont = false;
            this.m_countyTitle.StylePriority.UseTextAlignment = false;
            this.m_countyTitle.Text = "{0} TAX RECEIPT";
            this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_datePd
            // 
            this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_datePd.CanGrow = false;
            this.m_datePd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(479.9999F, 565.0001F);
            this.m_datePd.Name = "m_datePd";
            this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePd.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.m_datePd.StylePriority.UseBorders = false;
            this.m_datePd.StylePriority.UseFont = false;
            this.m_datePd.StylePriority.UseTextAlignment = false;
            this.m_datePd.Text = "12/31/9999";
            this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_totalPd
            // 
            this.m_totalPd.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.m_totalPd.CanGrow = false;
            this.m_totalPd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(685.0001F, 585.0001F);
            this.m_totalPd.Name = "m_totalPd";
            this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_totalPd.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.m_totalPd.StylePriority.UseBorders = false;
            this.m_totalPd.StylePriority.UseFont = false;
            this.m_totalPd.StylePriority.UseTextAlignment = false;
            this.m_totalPd.Text = "{0}";
            this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_lblPaid
            // 
            this.m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.m_lblPaid.CanGrow = false;
            this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(579.9999F, 585.0001F);
            this.m_lblPaid.Name = "m_lblPaid";
            this.m_lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_lblPaid.SizeF = new System.Drawing.SizeF(105.0001F, 20F);
            this.m_lblPaid.StylePriority.UseBorders = false;
            this.m_lblPaid.StylePriority.UseFont = false;
            this.m_lblPaid.StylePriority.UseTextAlignment = false;
            this.m_lblPaid.Text = "TOTAL PAID:";
            this.m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.CanGrow = false;
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 148F);
            this.lblCustomerInfo.Multiline = true;
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerInfo.SizeF = new System.Drawing.SizeF(310F, 90F);
            this.lblCustomerInfo.StylePriority.UseFont = false;
            this.lblCustomerInfo.StylePriority.UseTextAlignment = false;
            this.lblCustomerInfo.Text = "1\r\n2\r\n3\r\n4\r\n5";
            this.lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCustomerInfo.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 70F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // lblPIN
            // 
            this.lblPIN.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIN.LocationFloat = new DevExpress.Utils.PointFloat(672.9167F, 0F);
            this.lblPIN.Multiline = true;
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPIN.SizeF = new System.Drawing.SizeF(117.0833F, 27.99998F);
            this.lblPIN.StylePriority.UseFont = false;
            this.lblPIN.StylePriority.UseTextAlignment = false;
            this.lblPIN.Text = "PIN {0}";
            this.lblPIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // receiptPersonalPropertyFull2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 70, 40);
            this.SnapGridSize = 10F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
