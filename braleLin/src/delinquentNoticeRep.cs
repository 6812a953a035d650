/*
 * Produces a delinquent tax notice report in which each notice item starts its own page. The
 * owner's notice is on top, then a dashed divider, then a collector's copy that repeats the owner
 * name, address, tax years and amounts. The constructor fills collector details from system
 * settings and binds labels to the item list. It then sorts and edits those items in place and
 * builds one summary subreport per item, choosing among three summary types. As the report moves
 * through the data rows, the row-change handler puts the matching summary into both copies'
 * subreport slots, so the per-item list must stay aligned with row order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelriRia;
using braleLin.generic;
using braleLin.renderer;

namespace braleLin
{
    public class delinquentNoticeRep : XtraReport
    {
        /// <summary>
        /// Holds one summary subreport per notice item, in the order of the sorted details list;
        /// the row-change handler looks entries up by data-source row index.
        /// </summary>
        List<XRSubreport> lxrNoteType = new List<XRSubreport> { };

        /// <summary>
        /// Builds the owner's notice and the collector's copy from the same rows, so every
        /// owner-side binding has a matching copy-side binding further down.
        /// </summary>
        public delinquentNoticeRep(delinquentNotice delqNote, DateTime mailDate, decimal pubcost, bool includePubcostInDelinquentIfNotIncluded)
        {
            // Must run first: the collector labels, m_collectorMailDate and the template labels
            // read below are created here, and the constructor uses their designer text as format
            // strings.
            InitializeComponent();
            systemInfo sysInfo = new systemInfo();
            // Replaces the designer placeholders such as "Name" and "Address 1" only for settings
            // that are present; any label without a matching setting keeps its placeholder.
            assignCollectorInfo(sysInfo);
            // Fills the designer's "Mailed {0}" template once, using the short date format of the
            // current culture.
            m_collectorMailDate.Text = string.Format(m_collectorMailDate.Text, mailDate.ToShortDateString());
            // The list object itself becomes the data source, so the in-place sort and the item
            // edits made after these bindings are what the report shows.
            DataSource = delqNote.details;
            // The owner's name block has two lines, with name on the upper label and ico on the
            // lower; the swap loop below decides which of them carries text.
            m_namewithCO.DataBindings.Add("Text", DataSource, "trxItem.name");
            m_name.DataBindings.Add("Text", DataSource, "trxItem.ico");
            m_address.DataBindings.Add("Text", DataSource, "addr1");
            m_location.DataBindings.Add("Text", DataSource, "addr2");
            m_addonparcel.DataBindings.Add("Text", DataSource, "acct_parcel");
            // The label's designer text is passed as the format string, so verboseType fills the
            // {0} in the header sentence.
            m_taxTypeHeader.DataBindings.Add("Text", DataSource, "verboseType", m_taxTypeHeader.Text);
            m_situsaddr.DataBindings.Add("Text", DataSource, "trxItem.situsAddr");

            m_cnamewithCO.DataBindings.Add("Text", DataSource, "trxItem.name");
            m_cname.DataBindings.Add("Text", DataSource, "trxItem.ico");
            m_caddress.DataBindings.Add("Text", DataSource, "addr1");
            m_clocation.DataBindings.Add("Text", DataSource, "addr2");
            m_caddonparcel.DataBindings.Add("Text", DataSource, "acct_parcel");
            m_ctaxTypeHeader.DataBindings.Add("Text", DataSource, "verboseType", m_ctaxTypeHeader.Text);

            // Each copy has exactly five year and amount cells, fed from the year1 to year5 and
            // amount1 to amount5 properties; showing a sixth year needs a new property and a new
            // cell in both tables.
            m_year1.DataBindings.Add("Text", DataSource, "year1");
            m_amount1.DataBindings.Add("Text", DataSource, "amount1");
            m_year2.DataBindings.Add("Text", DataSource, "year2");
            m_amount2.DataBindings.Add("Text", DataSource, "amount2");
            m_year3.DataBindings.Add("Text", DataSource, "year3");
            m_amount3.DataBindings.Add("Text", DataSource, "amount3");
            m_year4.DataBindings.Add("Text", DataSource, "year4");
            m_amount4.DataBindings.Add("Text", DataSource, "amount4");
            m_year5.DataBindings.Add("Text", DataSource, "year5");
            m_amount5.DataBindings.Add("Text", DataSource, "amount5");

            m_cyear1.DataBindings.Add("Text", DataSource, "year1");
            m_camount1.DataBindings.Add("Text", DataSource, "amount1");
            m_cyear2.DataBindings.Add("Text", DataSource, "year2");
            m_camount2.DataBindings.Add("Text", DataSource, "amount2");
            m_cyear3.DataBindings.Add("Text", DataSource, "year3");
            m_camount3.DataBindings.Add("Text", DataSource, "amount3");
            m_cyear4.DataBindings.Add("Text", DataSource, "year4");
            m_camount4.DataBindings.Add("Text", DataSource, "amount4");
            m_cyear5.DataBindings.Add("Text", DataSource, "year5");
            m_camount5.DataBindings.Add("Text", DataSource, "amount5");

            // Sorted in place, so the data-source rows and lxrNoteType, which the loops below
            // build, both follow name, then ico, order.
            delqNote.details.Sort((a, b) => (a.trxItem.name, a.trxItem.ico).CompareTo((b.trxItem.name, b.trxItem.ico)));

            // This loop and the next change the caller's items. The sort above has already used
            // the original name and ico, so the sort keys are the values from before this swap.
            // Under the default string comparison, a null ico orders before any text when the
            // names are equal.
            foreach (generic.delinquentNoticeItem item in delqNote.details)
            {
                // If ico is null or blank, the name moves into ico and name becomes empty. The
                // single name then prints on the m_name line and the "with C/O" line stays blank.
                if (item.trxItem.ico == null || item.trxItem.ico.Trim().Length == 0)
                {
                    item.trxItem.ico = item.trxItem.name;
                    item.trxItem.name = "";
                }
            }

            // Each pass adds exactly one subreport to lxrNoteType, which keeps its count and order
            // equal to the sorted rows that the row-change handler indexes.
            foreach (generic.delinquentNoticeItem item in delqNote.details)
            {

                // Wraps the situs address in the label's template, e.g. "12 oak st" becomes "for
                // the property located at 12 OAK ST:". The bound label then shows the whole
                // sentence. Items with no address get an empty string, so the sentence is left
                // out. Running this on the same items twice would wrap the text again.
                if (item.trxItem.situsAddr != null && item.trxItem.situsAddr.Length > 0)
                {
                    item.trxItem.situsAddr = String.Format(m_situsaddr.Text, item.trxItem.situsAddr.ToUpper());
                }
                else
                {
                    item.trxItem.situsAddr = "";
                }

                // Mobile accounts always get the PP summary. Other accounts get the REAL summary
                // only when no tax year is earlier than sqlCollector.currentYear(). If any earlier
                // year is unpaid, they get the Final summary, which also receives the publication
                // cost settings.
                if (item.trxItem.acctType == ACCT_TYPES.MOBILE)
                {
                    lxrNoteType.Add(new XRSubreport()
                    {
                        ReportSource = new delqTaxNoticePP(item, delqNote.calculationDate, mailDate)
                    });
                }
                else if (!item.taxYearItem.Exists (x => x.taxYear < sqlCollector.currentYear()))
                {
                    // Reached when no tax year is before currentYear(), which includes an item
                    // whose taxYearItem list is empty. If currentYear() returns 2024, years {2024}
                    // land here, while {2022, 2024} go to the Final branch.
                    lxrNoteType.Add(new XRSubreport()
                    {
                        ReportSource = new delqTaxNoticeREAL(item, delqNote.calculationDate, mailDate)
                    });
                } else
                {
                    // Only this summary type receives pubcost and
                    // includePubcostInDelinquentIfNotIncluded; the PP and REAL summaries get just
                    // the item, the calculation date and the mail date.
                    lxrNoteType.Add(new XRSubreport()
                    {
                        ReportSource = new delqTaxNoticeREALFinal(item, delqNote.calculationDate, mailDate, pubcost, includePubcostInDelinquentIfNotIncluded)
                    });
                }
            }
        }

        /// <summary>
        /// Only the five listed setting names are used and any other name is ignored. A missing
        /// setting leaves the designer placeholder text in place. Each value is upper-cased and
        /// mirrored onto the collector's copy. For example, countyName "Adams" prints as "ADAMS
        /// COLLECTOR".
        /// </summary>
        void assignCollectorInfo(systemInfo sysInfo)
        {
            // Settings are applied in sequence, so if the same name appears twice, the later value
            // wins on both copies.
            foreach (systemValue sysValue in sysInfo.SystemConfigurationProperty)
            {
                switch (sysValue.name)
                {
                    case "collectorName":
                        m_countyCollector.Text = sysValue.value.ToUpper();
                        // Each copy-side label reads the owner label after upper-casing, so both
                        // sides print identical text.
                        m_ccountyCollector.Text = m_countyCollector.Text;
                        break;

                    case "countyName":
                        // Upper-casing runs after formatting, so the literal "collector" suffix is
                        // capitalised along with the county value.
                        m_countyName.Text = String.Format("{0} collector", sysValue.value).ToUpper();
                        m_ccountyName.Text = m_countyName.Text;
                        break;

                    case "collectorAddress1":
                        m_countyAddress1.Text = sysValue.value.ToUpper();
                        m_ccountyAddress1.Text = m_countyAddress1.Text;
                        break;

                    case "collectorAddress2":
                        m_countyLocation.Text = sysValue.value.ToUpper();
                        m_ccountyLocation.Text = m_countyLocation.Text;
                        break;

                    case "collectorPhoneNumber":
                        m_countyPhone.Text = sysValue.value.ToUpper();
                        m_ccountyPhone.Text = m_countyPhone.Text;
                        break;
                }
            }
        }

        /// <summary>
        /// e.CurrentRow indexes lxrNoteType, so that list must have one entry per data-source row,
        /// in row order. The same wrapper feeds both the owner and collector subreports, so both
        /// copies show the same summary.
        /// </summary>
        private void delinquentNoticeRep_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // The row index is used directly as a position in lxrNoteType, so the lookup throws if
            // it is past the end of that list.
            int currentRow = e.CurrentRow;
            // A new wrapper is built around the stored subreport on every row change; the stored
            // list itself is never modified here.
            totalItemWrapper totalRptSubRep = new totalItemWrapper(lxrNoteType[currentRow]);
            xrSubreport1.ReportSource = totalRptSubRep;
            // Both slots are replaced on every row change, so no summary carries over from the
            // previous notice.
            xrSubreport2.ReportSource = totalRptSubRep;
        }

        /// <summary>
        /// The base call runs even when components is null or disposing is false, so the report's
        /// own cleanup is never skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Detail band breaks the page before every row except the first, so each notice starts
        /// its own page. The page break control near the bottom of the band separates each notice
        /// from the next content.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_situsaddr = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cnamewithCO = new DevExpress.XtraReports.UI.XRLabel();
            this.m_location = new DevExpress.XtraReports.UI.XRLabel();
            this.m_collectorMailDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_ctaxTypeHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.m_caddonparcel = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cname = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_ccountyLocation = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ccountyPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ccountyAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ccountyCollector = new DevExpress.XtraReports.UI.XRLabel();
            this.m_ccountyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_clocation = new DevExpress.XtraReports.UI.XRLabel();
            this.m_caddress = new DevExpress.XtraReports.UI.XRLabel();
            this.m_cheader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cyear1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cyear2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cyear3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cyear4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_cyear5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_camount1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_camount2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_camount3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_camount4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_camount5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.pnlCounty = new DevExpress.XtraReports.UI.XRPanel();
            this.m_countyLocation = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyCollector = new DevExpress.XtraReports.UI.XRLabel();
            this.m_countyName = new DevExpress.XtraReports.UI.XRLabel();
            this.m_namewithCO = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_address = new DevExpress.XtraReports.UI.XRLabel();
            this.m_addonparcel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.m_taxTypeHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.tblTax = new DevExpress.XtraReports.UI.XRTable();
            this.tblRowYear = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_year1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_year2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_year3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_year4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_year5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblRowAmount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_amount1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_amount2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_amount3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_amount4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_amount5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_header = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_situsaddr,
            this.m_cnamewithCO,
            this.m_location,
            this.m_collectorMailDate,
            this.xrPageBreak1,
            this.xrLine6,
            this.xrSubreport2,
            this.m_ctaxTypeHeader,
            this.m_caddonparcel,
            this.m_cname,
            this.xrPanel1,
            this.m_clocation,
            this.m_caddress,
            this.m_cheader,
            this.xrTable1,
            this.xrSubreport1,
            this.pnlCounty,
            this.m_namewithCO,
            this.m_name,
            this.m_address,
            this.m_addonparcel,
            this.xrLine3,
            this.xrLine4,
            this.m_taxTypeHeader,
            this.tblTax,
            this.m_header});
            this.Detail.HeightF = 651.0834F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // m_situsaddr
            // 
            this.m_situsaddr.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_situsaddr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.00004F);
            this.m_situsaddr.Name = "m_situsaddr";
            this.m_situsaddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_situsaddr.SizeF = new System.Drawing.SizeF(750F, 14F);
            this.m_situsaddr.StylePriority.UseFont = false;
            this.m_situsaddr.Text = "for the property located at {0}:";
            // 
            // m_cnamewithCO
            // 
            this.m_cnamewithCO.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cnamewithCO.LocationFloat = new DevExpress.Utils.PointFloat(75F, 559.5833F);
            this.m_cnamewithCO.Multiline = true;
            this.m_cnamewithCO.Name = "m_cnamewithCO";
            this.m_cnamewithCO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cnamewithCO.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_cnamewithCO.StylePriority.UseFont = false;
            this.m_cnamewithCO.Text = "m_name";
            // 
            // m_location
            // 
            this.m_location.CanGrow = false;
            this.m_location.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_location.LocationFloat = new DevExpress.Utils.PointFloat(50F, 216.9999F);
            this.m_location.Name = "m_location";
            this.m_location.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_location.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_location.StylePriority.UseFont = false;
            this.m_location.Text = "m_location";
            // 
            // m_collectorMailDate
            // 
            this.m_collectorMailDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_collectorMailDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 343.875F);
            this.m_collectorMailDate.Name = "m_collectorMailDate";
            this.m_collectorMailDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_collectorMailDate.SizeF = new System.Drawing.SizeF(750F, 22F);
            this.m_collectorMailDate.StylePriority.UseFont = false;
            this.m_collectorMailDate.StylePriority.UseTextAlignment = false;
            this.m_collectorMailDate.Text = "Mailed {0}";
            this.m_collectorMailDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 639.5833F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // xrLine6
            // 
            this.xrLine6.LineWidth = 3;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 489.5833F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 25, 100F);
            this.xrLine6.SizeF = new System.Drawing.SizeF(750F, 5F);
            this.xrLine6.StylePriority.UsePadding = false;
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.CanShrink = true;
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 494.5833F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(750F, 42.00004F);
            // 
            // m_ctaxTypeHeader
            // 
            this.m_ctaxTypeHeader.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_ctaxTypeHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 407.0834F);
            this.m_ctaxTypeHeader.Name = "m_ctaxTypeHeader";
            this.m_ctaxTypeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ctaxTypeHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.m_ctaxTypeHeader.StylePriority.UseFont = false;
            this.m_ctaxTypeHeader.Text = "The tax books in this office show that {0} Property taxes are not paid for the fol" +
    "lowing year(s):";
            // 
            // m_caddonparcel
            // 
            this.m_caddonparcel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_caddonparcel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 539.5833F);
            this.m_caddonparcel.Multiline = true;
            this.m_caddonparcel.Name = "m_caddonparcel";
            this.m_caddonparcel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_caddonparcel.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_caddonparcel.StylePriority.UseFont = false;
            this.m_caddonparcel.Text = "Add-on # {0}\r\nParcel #: {1}";
            // 
            // m_cname
            // 
            this.m_cname.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cname.LocationFloat = new DevExpress.Utils.PointFloat(74.99987F, 579.5833F);
            this.m_cname.Multiline = true;
            this.m_cname.Name = "m_cname";
            this.m_cname.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cname.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_cname.StylePriority.UseFont = false;
            this.m_cname.Text = "m_name";
            // 
            // xrPanel1
            // 
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_ccountyLocation,
            this.m_ccountyPhone,
            this.m_ccountyAddress1,
            this.m_ccountyCollector,
            this.m_ccountyName});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(475F, 539.5833F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(275F, 100F);
            // 
            // m_ccountyLocation
            // 
            this.m_ccountyLocation.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_ccountyLocation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.m_ccountyLocation.Name = "m_ccountyLocation";
            this.m_ccountyLocation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ccountyLocation.SizeF = new System.Drawing.SizeF(274.9999F, 20F);
            this.m_ccountyLocation.StylePriority.UseFont = false;
            this.m_ccountyLocation.StylePriority.UseTextAlignment = false;
            this.m_ccountyLocation.Text = "Address 2";
            this.m_ccountyLocation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_ccountyPhone
            // 
            this.m_ccountyPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_ccountyPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            this.m_ccountyPhone.Name = "m_ccountyPhone";
            this.m_ccountyPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ccountyPhone.SizeF = new System.Drawing.SizeF(274.9999F, 20F);
            this.m_ccountyPhone.StylePriority.UseFont = false;
            this.m_ccountyPhone.StylePriority.UseTextAlignment = false;
            this.m_ccountyPhone.Text = "Phone Number";
            this.m_ccountyPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_ccountyAddress1
            // 
            this.m_ccountyAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_ccountyAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.m_ccountyAddress1.Name = "m_ccountyAddress1";
            this.m_ccountyAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ccountyAddress1.SizeF = new System.Drawing.SizeF(274.9999F, 20F);
            this.m_ccountyAddress1.StylePriority.UseFont = false;
            this.m_ccountyAddress1.StylePriority.UseTextAlignment = false;
            this.m_ccountyAddress1.Text = "Address 1";
            this.m_ccountyAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_ccountyCollector
            // 
            this.m_ccountyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_ccountyCollector.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_ccountyCollector.Name = "m_ccountyCollector";
            this.m_ccountyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ccountyCollector.SizeF = new System.Drawing.SizeF(274.9999F, 19.99994F);
            this.m_ccountyCollector.StylePriority.UseFont = false;
            this.m_ccountyCollector.StylePriority.UseTextAlignment = false;
            this.m_ccountyCollector.Text = "Name";
            this.m_ccountyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_ccountyName
            // 
            this.m_ccountyName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_ccountyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.99994F);
            this.m_ccountyName.Name = "m_ccountyName";
            this.m_ccountyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_ccountyName.SizeF = new System.Drawing.SizeF(274.9999F, 20.00006F);
            this.m_ccountyName.StylePriority.UseFont = false;
            this.m_ccountyName.StylePriority.UseTextAlignment = false;
            this.m_ccountyName.Text = "County Collector";
            this.m_ccountyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_clocation
            // 
            this.m_clocation.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_clocation.LocationFloat = new DevExpress.Utils.PointFloat(74.99987F, 619.5833F);
            this.m_clocation.Name = "m_clocation";
            this.m_clocation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_clocation.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_clocation.StylePriority.UseFont = false;
            this.m_clocation.Text = "m_location";
            // 
            // m_caddress
            // 
            this.m_caddress.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_caddress.LocationFloat = new DevExpress.Utils.PointFloat(74.99987F, 599.5833F);
            this.m_caddress.Multiline = true;
            this.m_caddress.Name = "m_caddress";
            this.m_caddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_caddress.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_caddress.StylePriority.UseFont = false;
            this.m_caddress.Text = "m_address";
            // 
            // m_cheader
            // 
            this.m_cheader.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.m_cheader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 321.875F);
            this.m_cheader.Name = "m_cheader";
            this.m_cheader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_cheader.SizeF = new System.Drawing.SizeF(750F, 22F);
            this.m_cheader.StylePriority.UseFont = false;
            this.m_cheader.StylePriority.UseTextAlignment = false;
            this.m_cheader.Text = "Delinquent Tax Notice  -  Collectors Copy";
            this.m_cheader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 427.0833F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(749.9999F, 50F);
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.m_cyear1,
            this.m_cyear2,
            this.m_cyear3,
            this.m_cyear4,
            this.m_cyear5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Text = "Year:";
            this.xrTableCell2.Weight = 0.75D;
            // 
            // m_cyear1
            // 
            this.m_cyear1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cyear1.Name = "m_cyear1";
            this.m_cyear1.StylePriority.UseFont = false;
            this.m_cyear1.Weight = 1.35D;
            // 
            // m_cyear2
            // 
            this.m_cyear2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cyear2.Name = "m_cyear2";
            this.m_cyear2.StylePriority.UseFont = false;
            this.m_cyear2.Weight = 1.3499999999999999D;
            // 
            // m_cyear3
            // 
            this.m_cyear3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cyear3.Name = "m_cyear3";
            this.m_cyear3.StylePriority.UseFont = false;
            this.m_cyear3.Weight = 1.3500000000000003D;
            // 
            // m_cyear4
            // 
            this.m_cyear4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cyear4.Name = "m_cyear4";
            this.m_cyear4.StylePriority.UseFont = false;
            this.m_cyear4.Weight = 1.3499999999999999D;
            // 
            // m_cyear5
            // 
            this.m_cyear5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_cyear5.Name = "m_cyear5";
            this.m_cyear5.StylePriority.UseFont = false;
            this.m_cyear5.Weight = 1.349999389648438D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.m_camount1,
            this.m_camount2,
            this.m_camount3,
            this.m_camount4,
            this.m_camount5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "Amount:";
            this.xrTableCell9.Weight = 0.75D;
            // 
            // m_camount1
            // 
            this.m_camount1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_camount1.Name = "m_camount1";
            this.m_camount1.StylePriority.UseFont = false;
            this.m_camount1.Weight = 1.3499998474120969D;
            // 
            // m_camount2
            // 
            this.m_camount2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_camount2.Name = "m_camount2";
            this.m_camount2.StylePriority.UseFont = false;
            this.m_camount2.Weight = 1.3499994659423642D;
            // 
            // m_camount3
            // 
            this.m_camount3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_camount3.Name = "m_camount3";
            this.m_camount3.StylePriority.UseFont = false;
            this.m_camount3.Weight = 1.350000686645539D;
            // 
            // m_camount4
            // 
            this.m_camount4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_camount4.Name = "m_camount4";
            this.m_camount4.StylePriority.UseFont = false;
            this.m_camount4.Weight = 1.3499993896484375D;
            // 
            // m_camount5
            // 
            this.m_camount5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_camount5.Name = "m_camount5";
            this.m_camount5.StylePriority.UseFont = false;
            this.m_camount5.Weight = 1.35D;
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.CanShrink = true;
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112.4997F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(750F, 40F);
            // 
            // pnlCounty
            // 
            this.pnlCounty.CanGrow = false;
            this.pnlCounty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_countyLocation,
            this.m_countyPhone,
            this.m_countyAddress1,
            this.m_countyCollector,
            this.m_countyName});
            this.pnlCounty.LocationFloat = new DevExpress.Utils.PointFloat(475F, 154.4998F);
            this.pnlCounty.Name = "pnlCounty";
            this.pnlCounty.SizeF = new System.Drawing.SizeF(275F, 100F);
            // 
            // m_countyLocation
            // 
            this.m_countyLocation.CanGrow = false;
            this.m_countyLocation.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_countyLocation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99998F);
            this.m_countyLocation.Name = "m_countyLocation";
            this.m_countyLocation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyLocation.SizeF = new System.Drawing.SizeF(274.9998F, 20.00002F);
            this.m_countyLocation.StylePriority.UseFont = false;
            this.m_countyLocation.StylePriority.UseTextAlignment = false;
            this.m_countyLocation.Text = "Address 2";
            this.m_countyLocation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyPhone
            // 
            this.m_countyPhone.CanGrow = false;
            this.m_countyPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_countyPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            this.m_countyPhone.Name = "m_countyPhone";
            this.m_countyPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyPhone.SizeF = new System.Drawing.SizeF(274.9998F, 20.00002F);
            this.m_countyPhone.StylePriority.UseFont = false;
            this.m_countyPhone.StylePriority.UseTextAlignment = false;
            this.m_countyPhone.Text = "Phone Number";
            this.m_countyPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyAddress1
            // 
            this.m_countyAddress1.CanGrow = false;
            this.m_countyAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_countyAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 39.99998F);
            this.m_countyAddress1.Name = "m_countyAddress1";
            this.m_countyAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyAddress1.SizeF = new System.Drawing.SizeF(274.9998F, 20F);
            this.m_countyAddress1.StylePriority.UseFont = false;
            this.m_countyAddress1.StylePriority.UseTextAlignment = false;
            this.m_countyAddress1.Text = "Address 1";
            this.m_countyAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyCollector
            // 
            this.m_countyCollector.CanGrow = false;
            this.m_countyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_countyCollector.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.525879E-05F);
            this.m_countyCollector.Name = "m_countyCollector";
            this.m_countyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyCollector.SizeF = new System.Drawing.SizeF(274.9998F, 20.00002F);
            this.m_countyCollector.StylePriority.UseFont = false;
            this.m_countyCollector.StylePriority.UseTextAlignment = false;
            this.m_countyCollector.Text = "Name";
            this.m_countyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_countyName
            // 
            this.m_countyName.CanGrow = false;
            this.m_countyName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_countyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.m_countyName.Name = "m_countyName";
            this.m_countyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_countyName.SizeF = new System.Drawing.SizeF(274.9998F, 19.99998F);
            this.m_countyName.StylePriority.UseFont = false;
            this.m_countyName.StylePriority.UseTextAlignment = false;
            this.m_countyName.Text = "County Collector";
            this.m_countyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m_namewithCO
            // 
            this.m_namewithCO.CanGrow = false;
            this.m_namewithCO.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_namewithCO.LocationFloat = new DevExpress.Utils.PointFloat(50F, 157F);
            this.m_namewithCO.Multiline = true;
            this.m_namewithCO.Name = "m_namewithCO";
            this.m_namewithCO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_namewithCO.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_namewithCO.StylePriority.UseFont = false;
            this.m_namewithCO.Text = "m_namewithCO";
            // 
            // m_name
            // 
            this.m_name.CanGrow = false;
            this.m_name.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(50F, 177F);
            this.m_name.Multiline = true;
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_name.StylePriority.UseFont = false;
            this.m_name.Text = "m_name";
            // 
            // m_address
            // 
            this.m_address.CanGrow = false;
            this.m_address.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_address.LocationFloat = new DevExpress.Utils.PointFloat(50F, 197F);
            this.m_address.Name = "m_address";
            this.m_address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_address.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_address.StylePriority.UseFont = false;
            this.m_address.Text = "m_address";
            // 
            // m_addonparcel
            // 
            this.m_addonparcel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.m_addonparcel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 236.9999F);
            this.m_addonparcel.Multiline = true;
            this.m_addonparcel.Name = "m_addonparcel";
            this.m_addonparcel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_addonparcel.SizeF = new System.Drawing.SizeF(350F, 20F);
            this.m_addonparcel.StylePriority.UseFont = false;
            // 
            // xrLine3
            // 
            this.xrLine3.LineWidth = 3;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.4998F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 25, 100F);
            this.xrLine3.SizeF = new System.Drawing.SizeF(750F, 5F);
            this.xrLine3.StylePriority.UsePadding = false;
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 279.4998F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(750F, 5F);
            // 
            // m_taxTypeHeader
            // 
            this.m_taxTypeHeader.Font = new System.Drawing.Font("Verdana", 8F);
            this.m_taxTypeHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.00004F);
            this.m_taxTypeHeader.Name = "m_taxTypeHeader";
            this.m_taxTypeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxTypeHeader.SizeF = new System.Drawing.SizeF(750F, 14F);
            this.m_taxTypeHeader.StylePriority.UseFont = false;
            this.m_taxTypeHeader.Text = "The tax books in this office show that {0} Property taxes are not paid for the fol" +
    "lowing year(s)";
            // 
            // tblTax
            // 
            this.tblTax.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52.00004F);
            this.tblTax.Name = "tblTax";
            this.tblTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tblTax.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblRowYear,
            this.tblRowAmount});
            this.tblTax.SizeF = new System.Drawing.SizeF(749.9999F, 50F);
            this.tblTax.StylePriority.UsePadding = false;
            this.tblTax.StylePriority.UseTextAlignment = false;
            this.tblTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblRowYear
            // 
            this.tblRowYear.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.m_year1,
            this.m_year2,
            this.m_year3,
            this.m_year4,
            this.m_year5});
            this.tblRowYear.Name = "tblRowYear";
            this.tblRowYear.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "Year:";
            this.xrTableCell1.Weight = 0.75D;
            // 
            // m_year1
            // 
            this.m_year1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_year1.Name = "m_year1";
            this.m_year1.StylePriority.UseFont = false;
            this.m_year1.Weight = 1.35D;
            // 
            // m_year2
            // 
            this.m_year2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_year2.Name = "m_year2";
            this.m_year2.StylePriority.UseFont = false;
            this.m_year2.Weight = 1.3499999999999999D;
            // 
            // m_year3
            // 
            this.m_year3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_year3.Name = "m_year3";
            this.m_year3.StylePriority.UseFont = false;
            this.m_year3.Weight = 1.3500000000000003D;
            // 
            // m_year4
            // 
            this.m_year4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_year4.Name = "m_year4";
            this.m_year4.StylePriority.UseFont = false;
            this.m_year4.Weight = 1.3499999999999999D;
            // 
            // m_year5
            // 
            this.m_year5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_year5.Name = "m_year5";
            this.m_year5.StylePriority.UseFont = false;
            this.m_year5.Weight = 1.349999389648438D;
            // 
            // tblRowAmount
            // 
            this.tblRowAmount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.m_amount1,
            this.m_amount2,
            this.m_amount3,
            this.m_amount4,
            this.m_amount5});
            this.tblRowAmount.Name = "tblRowAmount";
            this.tblRowAmount.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "Amount:";
            this.xrTableCell4.Weight = 0.75D;
            // 
            // m_amount1
            // 
            this.m_amount1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_amount1.Name = "m_amount1";
            this.m_amount1.StylePriority.UseFont = false;
            this.m_amount1.Weight = 1.3499998474120969D;
            // 
            // m_amount2
            // 
            this.m_amount2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_amount2.Name = "m_amount2";
            this.m_amount2.StylePriority.UseFont = false;
            this.m_amount2.Weight = 1.3499994659423642D;
            // 
            // m_amount3
            // 
            this.m_amount3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_amount3.Name = "m_amount3";
            this.m_amount3.StylePriority.UseFont = false;
            this.m_amount3.Weight = 1.350000686645539D;
            // 
            // m_amount4
            // 
            this.m_amount4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_amount4.Name = "m_amount4";
            this.m_amount4.StylePriority.UseFont = false;
            this.m_amount4.Weight = 1.3499993896484375D;
            // 
            // m_amount5
            // 
            this.m_amount5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.m_amount5.Name = "m_amount5";
            this.m_amount5.StylePriority.UseFont = false;
            this.m_amount5.Weight = 1.35D;
            // 
            // m_header
            // 
            this.m_header.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.m_header.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.000046F);
            this.m_header.Name = "m_header";
            this.m_header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_header.SizeF = new System.Drawing.SizeF(750F, 22F);
            this.m_header.StylePriority.UseFont = false;
            this.m_header.StylePriority.UseTextAlignment = false;
            this.m_header.Text = "Delinquent Tax Notice";
            this.m_header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.HeightF = 10F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.HeightF = 10F;
            // 
            // delinquentNoticeRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            this.DataSourceRowChanged += delinquentNoticeRep_DataSourceRowChanged;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private IContainer components;

        /// <summary>
        /// The only band with controls. It holds the owner's notice from the top down to the dashed
        /// xrLine4, then the collector's copy below it, all at fixed positions inside one band 651
        /// units high.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private XRLine xrLine6;
        /// <summary>
        /// Summary slot for the collector's copy; the row-change handler sets its ReportSource for
        /// each row, and CanShrink lets it collapse when the summary is shorter than the 42-unit
        /// slot.
        /// </summary>
        private XRSubreport xrSubreport2;
        private XRLabel m_ctaxTypeHeader;
        private XRLabel m_caddonparcel;
        private XRLabel m_cname;
        private XRPanel xrPanel1;
        private XRLabel m_ccountyLocation;
        private XRLabel m_ccountyPhone;
        private XRLabel m_ccountyAddress1;
        private XRLabel m_ccountyCollector;
        private XRLabel m_ccountyName;
        private XRLabel m_clocation;
        private XRLabel m_caddress;
        private XRLabel m_cheader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell m_cyear1;
        private XRTableCell m_cyear2;
        private XRTableCell m_cyear3;
        private XRTableCell m_cyear4;
        private XRTableCell m_cyear5;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell m_camount1;
        private XRTableCell m_camount2;
        private XRTableCell m_camount3;
        private XRTableCell m_camount4;
        private XRTableCell m_camount5;
        /// <summary>
        /// Summary slot for the owner's notice, filled for each row from the same wrapper as
        /// xrSubreport2.
        /// </summary>
        private XRSubreport xrSubreport1;
        /// <summary>
        /// The panel is fixed at 100 units high and set not to grow, so the five collector lines
        /// stay in the same place on every notice.
        /// </summary>
        private XRPanel pnlCounty;
        private XRLabel m_countyLocation;
        private XRLabel m_countyPhone;
        private XRLabel m_countyAddress1;
        private XRLabel m_countyCollector;
        private XRLabel m_countyName;
        private XRLabel m_namewithCO;
        private XRLabel m_name;
        private XRLabel m_address;
        private XRLabel m_addonparcel;
        private XRLine xrLine3;
        /// <summary>
        /// Dashed divider between the owner's notice above and the collector's copy below.
        /// </summary>
        private XRLine xrLine4;
        private XRLabel m_taxTypeHeader;
        private XRTable tblTax;
        private XRTableRow tblRowYear;
        private XRTableCell xrTableCell1;
        private XRTableCell m_year1;
        private XRTableCell m_year2;
        private XRTableCell m_year3;
        private XRTableCell m_year4;
        private XRTableCell m_year5;
        private XRTableRow tblRowAmount;
        private XRTableCell xrTableCell4;
        private XRTableCell m_amount1;
        private XRTableCell m_amount2;
        private XRTableCell m_amount3;
        private XRTableCell m_amount4;
        private XRTableCell m_amount5;
        private XRLabel m_header;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private XRLabel m_collectorMailDate;
        private XRLabel m_location;
        private XRLabel m_cnamewithCO;
        /// <summary>
        /// The constructor reads this label's designer text as the format string that wraps every
        /// situs address. Editing that text changes the sentence on every notice, and it must keep
        /// one {0} placeholder.
        /// </summary>
        private XRLabel m_situsaddr;
    }
}
