/*
 * Fills a personal property tax statement report whose layout comes from the designer partial. The
 * constructor builds the controls, shifts the mailing address panel by offsets from the
 * application config, then calls construct. construct reads the system configuration values and
 * formats the designer's "{0}" placeholder texts. It also attaches the court entity and penalty
 * schedule subreports and lays out one description/value label pair per property item, alternating
 * between the left and right panels.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

using DevExpress.XtraReports.UI;


namespace braleLin.renderer
{
    public partial class taxStatementPersonalProperty : taxStatementBase
    {

        /// <summary>
        /// Holds a copy of the address panel's location while the config offsets are added to it.
        /// </summary>
        PointF point;
        #region properties
        /// <summary>
        /// Gets or sets the collector name
        /// </summary>
        public string collectorName { get; set; }

        /// <summary>
        /// Gets or sets the county name
        /// </summary>
        public string countyName { get; set; }

        /// <summary>
        /// Gets or sets the collector's address 1
        /// </summary>
        public string address1 { get; set; }


        /// <summary>
        /// Gets or sets the collector's address 2
        /// </summary>
        public string address2 { get; set; }


        public string collectorPhone { get; set; }

        public string assessorPersonalProperty { get; set; }
        public string website { get; set; }

        public string jurisdiction { get; set; }

        /// <summary>
        /// Set only from the "curYear" configuration value, so it stays 0 if that key is absent;
        /// the delinquency texts and the penalty subreport both read it.
        /// </summary>
        public int currentYear { get; set; }
        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="braleLin.renderer.taxStatementPersonalProperty"/> class
        /// </summary>
        public taxStatementPersonalProperty()
         {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="braleLin.renderer.taxStatementPersonalProperty"/> class
        /// </summary>
        /// <param name="ti"><see cref="braleLin.generic.tracxItem"/></param>
        /// <param name="sysInfo"><see cref="MelriRia.systemInfo"/></param>
        public taxStatementPersonalProperty(braleLin.generic.tracxItem ti, MelriRia.systemInfo sysInfo, string boilerplate)
        {


            // Offsets in report units. A missing key gives 0, and a value that is not an integer
            // makes int.Parse throw.
            int yaxis = 0;

            int xaxis = 0;
            InitializeComponent();

            yaxis = ConfigurationManager.AppSettings.AllKeys.Contains("AddressVertical") ? int.Parse(ConfigurationManager.AppSettings["AddressVertical"]) : 0;

            xaxis = ConfigurationManager.AppSettings.AllKeys.Contains("AddressHorizontal") ? int.Parse(ConfigurationManager.AppSettings["AddressHorizontal"]) : 0;



            // PointF is a struct, so LocationF returns a copy; the panel moves only because the
            // changed copy is assigned back below. With AddressHorizontal=10 and
            // AddressVertical=-5, (50, 204) becomes (60, 199).
            point = this.xrPanel3.LocationF;


            point.X += xaxis;
            point.Y += yaxis;

            this.xrPanel3.LocationF = point;

            // Must follow InitializeComponent, because construct formats placeholder texts that
            // the designer sets.
            construct(ti, sysInfo, boilerplate);

        }
        /// <summary>
        /// Constructs the report 
        /// </summary>
        /// <param name="ti"><see cref="braleLin.generic.tracxItem"/></param>
        /// <param name="sysInfo"><see cref="MelriRia.systemInfo"/></param>
        protected void construct(braleLin.generic.tracxItem ti, MelriRia.systemInfo sysInfo,string boilerplate)
        {
            // yaxis is the top of the next row of property labels; indivLeft and indivRight count
            // the label pairs placed in each panel.
            float yaxis = 0;
            int indivLeft = 0;
            int indivRight = 0;

            bool acceptsCC = false;
            string ccFee = "";
            string officeHours = ""; 
            // Names without a case are ignored, and a repeated name keeps its last value. A
            // malformed "curYear" or "acceptsCreditCards" value makes Int32.Parse or bool.Parse
            // throw.
            foreach (MelriRia.systemValue sv in sysInfo.SystemConfigurationProperty)
            {
                switch (sv.name)
                {
                    case "curYear":
                        this.currentYear = Int32.Parse(sv.value);
                        break;
                    case "collectorName":
                        this.collectorName = sv.value;
                        break;
                    case "countyName":
                        this.countyName = sv.value;
                        break;
                    case "collectorAddress1":
                        this.address1 = sv.value;
                        break;
                    case "collectorAddress2":
                        this.address2 = sv.value;
                        break;
                    case "countyPaymentWebsite":
                        this.website = sv.value;
                        break;
                    case "collectorPhoneNumber":
                        this.collectorPhone = sv.value;
                        break;
                    case "assessorPhoneNumberPersonal":
                        this.assessorPersonalProperty = sv.value;
                        break;
                    case "jurisdictionCode":
                        this.jurisdiction = sv.value;
                        break;
                    case "acceptsCreditCards":
                        acceptsCC = bool.Parse(sv.value);
                        break;
                    case "creditCardFee":
                        ccFee = sv.value;
                        break;
                    case "officeHours":
                        officeHours = sv.value;
                        break;
                }
            }
            





            this.m_taxYear.Text = ti.taxYear.ToString();
            this.pnlDetail.Padding.DeflateHeight(30);



            // acceptsCC stays false when the "acceptsCreditCards" key is absent, so the credit
            // card panel is also passed to removeItem in that case.
            if (!acceptsCC)
            {
                this.removeItem(this.pnlCreditCard);
            }

            if (ti.addonDate != null && this.lblAddonDate != null)
            {
                // The {1} newline puts the date under the caption, e.g. "Add-on date" then
                // "03/15/2023".
                this.lblAddonDate.Text = string.Format("Add-on date{1}{0}", ((DateTime)ti.addonDate).ToString("MM/dd/yyyy"),Environment.NewLine);
            }


            // A negative ID is shown as an add-on with its absolute value, so -123 gives "Add-on:
            // #123".
            if (ti.acctID >= 0)
            {
                this.m_accountID.Text = string.Format("Acct: #{0}", ti.acctID);

            }
            else
            {   
                this.m_accountID.Text = string.Format("Add-on: #{0}", Math.Abs(ti.acctID));
            }

            if (ti.pin.Length > 0)
            {
                // This consumes the "{0}" placeholder, so it only works on the first call for this
                // instance.
                this.lblPIN.Text = string.Format(lblPIN.Text, ti.pin);
            }
            else
            {
                this.lblPIN.Text = "";
            }

            // Copied after the branch so the lower account line shows exactly the same text as the
            // header cell.
            this.lblLowerAcct.Text = this.m_accountID.Text;

            this.m_subCourtEntities.ReportSource = new courtEntities(ti.taxEntity);
            // Passes currentYear, so this has to run after the configuration loop.
            this.m_subDelinquentPenaltySchedule.ReportSource = new delinquentPenaltySchedule(ti.penalty, ti.delinquentYears, this.currentYear, true);


            this.m_name.Text = ti.name;

            if (ti.ico.Length > 0)
            {
                // The newline is added only if a name is already present, so an empty name leaves
                // ico alone on the first line.
                this.m_name.Text += (this.m_name.Text.Length > 0 ? Environment.NewLine : "") + ti.ico;
            }


            this.m_address.Text = ti.addr1;
            if (ti.addr2.Length > 0)
            {
                this.m_address.Text += (this.m_address.Text.Length > 0 ? Environment.NewLine : "") + ti.addr2;
            }

           
            this.m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

            this.m_valuation.Text = string.Format(this.m_valuation.Text, ti.valuation);

            // With currentYear 2023, this gives "JANUARY 1, 2024" and the next line "after
            // December 31, 2023".
            this.m_taxDelinquent.Text = string.Format(this.m_taxDelinquent.Text, (currentYear + 1).ToString());
            this.m_previousTaxYear.Text = string.Format(this.m_previousTaxYear.Text, currentYear.ToString());
            this.lblList1.Text = boilerplate;

            // ccFee is empty when its key is absent, giving "MC/VISA/AM EXP: ".
            this.m_CCFee.Text = string.Format(this.m_CCFee.Text, ccFee);

          
            // Without configured hours, the label is hidden rather than showing the bare heading.
            if (officeHours.Length > 0)
            {
                this.m_officeHours.Text = string.Format(this.m_officeHours.Text, officeHours);
            }
            else
            {
                this.m_officeHours.Visible = false;
            }

            // Lines produced: collector name, "<county> Collector", address 1, address 2, phone.
            this.m_payment.Text = string.Format("{0}{1}{2} Collector{1}{3}{1}{4}{1}{5}", this.collectorName, Environment.NewLine,
                this.countyName, this.address1, this.address2, this.collectorPhone);

         

            // Example: taxYear 2020 and acctID 123 give "P2020123".
            this.bcAcct.Text = string.Format("P{0}{1}", ti.taxYear, ti.acctID);

            foreach (braleLin.generic.indivPersPropItem ppi in ti.ppItem)
            {

                // One exact padded description value is shown as "OTHER PROPERTY"; any other value
                // is printed as given.
                string classCode = ppi.desc == "9999   " ? "OTHER PROPERTY" : ppi.desc;
                // The 140-wide description at x 0 and the 55-wide value at x 140 together span the
                // 195-wide panel.
                var xPPItem = new DevExpress.XtraReports.UI.XRLabel
                {
                    SizeF = new System.Drawing.SizeF(140, 14),
                    Text = classCode,
                    TopF = yaxis,
                    LeftF = 0,
                    Font = new System.Drawing.Font("Verdana", 7F),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };

          

                var xPPValue = new DevExpress.XtraReports.UI.XRLabel
                {
                    SizeF = new System.Drawing.SizeF(55, 14),
                    Text = ppi.value.ToString("N0"),
                    TopF = yaxis,
                    LeftF = 140,
                    Font = new System.Drawing.Font("Verdana", 7F),
                    Borders = DevExpress.XtraPrinting.BorderSide.None,
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0),
                    WordWrap = false
                };


               



                // Items alternate left, right, left, right. Trace from 0/0: the first item goes
                // left (L=1), the second goes right (R=1), the third goes left (L=2), the fourth
                // goes right (R=2).
                if ((indivLeft % 2) == 0)
                {
                    if ((indivRight % 2) == 0)
                    {
                        this.pnlLeft.Controls.Add(xPPItem);
                        this.pnlLeft.Controls.Add(xPPValue);
                        indivLeft++;

                    }
                    else
                    {
                        this.pnlRight.Controls.Add(xPPItem);
                        this.pnlRight.Controls.Add(xPPValue);
                        indivRight++;
                    }
                }
                else
                {
                    if ((indivRight % 2) != 0)
                    {
                        this.pnlLeft.Controls.Add(xPPItem);
                        this.pnlLeft.Controls.Add(xPPValue);
                        indivLeft++;

                    }
                    else
                    {
                        this.pnlRight.Controls.Add(xPPItem);
                        this.pnlRight.Controls.Add(xPPValue);
                        indivRight++;
                    }
                }
                // The row moves down 14 only after the right panel has matched the left, so each
                // left/right pair shares a row. Seven rows (98) fit inside the panels' 108 height.
                if (indivLeft == indivRight)
                {
                    yaxis += xPPItem.HeightF;
                }
            }
        }
        #endregion constructor

    }
}
