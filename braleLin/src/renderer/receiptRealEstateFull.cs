/*
 * Fills a DevExpress report laid out as a one-page real estate tax receipt. The constructor first
 * builds the layout through InitializeComponent. It then copies collector details from the
 * systemInfo configuration values, and payer, property and valuation fields from the tracxItem,
 * into the labels. It sums the entity amounts and fees into the paid total and hands the entity
 * list to a courtEntitiesLarge subreport. Several layout texts are "{0}" templates that the
 * constructor fills with string.Format, so InitializeComponent must run before any field is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;

namespace braleLin.renderer
{
/// <summary>
/// Receipt for individual items on the front page of the receipt with the property info for Real Estate.
/// </summary>
public class receiptRealEstateFull : DevExpress.XtraReports.UI.XtraReport
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private XRPanel pnlProperty;
    private XRLabel xrLabel1;
    private XRPanel xrPanel1;
    private XRLabel m_paidMethod;
    private XRLabel m_lblPaid;
    private XRLabel m_totalPd;
    private XRLabel m_datePd;
    private XRPictureBox xrPictureBox1;
    private XRLabel m_accountID;
    private XRLabel m_taxYear;
    private XRLabel xrLabel12;
    private XRLabel m_transID;
    private XRLabel xrLabel9;
    private XRLabel xrLabel10;
    private XRSubreport m_subCourtEntities;
    private XRLabel m_collectorAddress2;
    private XRLabel m_collectorName;
    private XRLabel m_collectorPhone;
    private XRLabel m_collectorAddress1;
    private XRLabel m_countyTitle;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableCell lblParcel;
    private XRLabel m_address1;
    private XRLabel m_name;
    private XRLabel m_address2;
    private XRLabel m_ico;
    private XRLabel m_cityState;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell7;
    private XRTableCell lblLegal;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell5;
    private XRTableCell lblAcres;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell2;
    private XRTableCell lblSecTwnRng;
    private XRPanel xrPanel2;
    private XRTable xrTable2;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell3;
    private XRTableCell lblResVal;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell6;
    private XRTableCell lblAgVal;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell9;
    private XRTableCell lblComVal;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell11;
    private XRTableCell lblTotalVal;
    private XRLabel xrLabel2;
    private XRLabel lblNote;
    private XRLabel m_countyCollector;
    private XRPanel xrPanel3;
    private XRTableRow xrTableRow9;
    private XRTableCell xrTableCell4;
    private XRTableCell lblSitus;

    /// <summary>
    /// Receipt for the front page of the real estate receipt with property information.
    /// </summary>
    /// <param name="ti">The Tracx Item from which to fill this report</param>
    public receiptRealEstateFull(braleLin.generic.tracxItem ti, systemInfo sysInfo)
    {
      string county = string.Empty, state = string.Empty;

      InitializeComponent();

      // HttpContext.Current is null outside an ASP.NET request, so building this receipt anywhere
      // else throws here.
      string mappedpath = HttpContext.Current.Server.MapPath("~");

      // Only the six names below are used, and other names are ignored. A repeated countyName
      // fills the title templates with its first value, because the "{0}" is gone after that,
      // while county keeps the last value.
      foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
      {
        switch (sv.name)
        {
          case "collectorName":
            m_collectorName.Text = sv.value;
            break;
          case "countyName":
            m_countyTitle.Text = string.Format(m_countyTitle.Text, sv.value);
            m_countyCollector.Text = string.Format(m_countyCollector.Text, sv.value);
            county = sv.value;
            break;
          case "countyState":
            state = sv.value;
            break;
          case "collectorAddress1":
            m_collectorAddress1.Text = sv.value;
            break;
          case "collectorAddress2":
            m_collectorAddress2.Text = sv.value;
            break;
          case "collectorPhoneNumber":
            m_collectorPhone.Text = "Ph " + sv.value;
            break;
        }
      }

      // The header image is read from the site root under images, then the sanitized county
      // folder, then receiptHeaderImage.jpg.
      string imagePath = mappedpath + "\\images\\" + tracxUtil.SanitizeCountyName(county) + "\\receiptHeaderImage.jpg";

      xrPictureBox1.ImageUrl = imagePath;

      lblResVal.Text = ti.resValue.ToString("N0");
      lblAgVal.Text = ti.agrValue.ToString("N0");
      lblComVal.Text = ti.comValue.ToString("N0");
      // The total is the sum of the three values, formatted with group separators: 120000 + 30000
      // + 0 prints as 150,000.
      lblTotalVal.Text = (ti.resValue + ti.agrValue + ti.comValue).ToString("N0");

      // If countyName was seen in the loop, the template was already filled and this leaves the
      // text unchanged.
      m_countyTitle.Text = string.Format(m_countyTitle.Text, county);
      m_taxYear.Text = ti.taxYear.ToString();
      m_accountID.Text = ti.acctID.ToString();
      m_transID.Text = ti.transID.ToString();
      // postDate must hold a value, because reading Value on an empty nullable throws.
      m_datePd.Text = ti.postDate.Value.ToString("MM/dd/yyyy");
      m_name.Text = ti.name;
      m_ico.Text = ti.ico;
      m_address1.Text = ti.addr1;
      m_address2.Text = ti.addr2;
      m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);
      lblSitus.Text = ti.situsAddr;
      m_paidMethod.Text = ti.pdString;

      // The paid total is each entity's calcAmt plus the item fees. For example, 100.00 + 50.25 +
      // 5.00 fees gives 155.25, shown in the current culture's currency format.
      Decimal totalPaid = new Decimal();

      foreach (entity ke in ti.taxEntity)
      {
        totalPaid += ke.calcAmt;
      }

	  // Include collection fees in the receipt total
	  totalPaid += ti.fees;
	  m_totalPd.Text = totalPaid.ToString("c");

      // Only a negative total switches the layout's "PAID" caption to "REFUND", so a zero total
      // still reads PAID.
      if (totalPaid < 0)
      {
        m_lblPaid.Text = "REFUND";
      }

      // The subreport receives both the entity list and the whole item, and is boxed with a
      // one-unit border on all sides.
      m_subCourtEntities.ReportSource = new braleLin.renderer.courtEntitiesLarge(ti.taxEntity, ti);

      m_subCourtEntities.BorderWidth = 1;
      m_subCourtEntities.Borders = BorderSide.All;


      m_name.Text = ti.name;
      m_ico.Text = ti.ico;
      m_address1.Text = ti.addr1;
      m_address2.Text = ti.addr2;
      m_cityState.Text = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip);

      // lblNote starts as "Note: {0}", which becomes "Note: " followed by the item's note.
      lblNote.Text = string.Format(lblNote.Text, ti.note);
      lblParcel.Text = ti.parcelNum;
      lblLegal.Text = ti.legalDesc1;
      // A newline is added only when both parts are non-empty, so "Lot 4" and "Block 2" become two
      // lines, while an empty first part leaves just "Block 2". Both strings must be non-null
      // because Length is read.
      if (ti.legalDesc2.Length > 0)
      {
        if (ti.legalDesc1.Length > 0)
          lblLegal.Text += Environment.NewLine;

        lblLegal.Text += ti.legalDesc2;
      }
      // For example, 12, 34 and 5 print as "Sec 12 Twp 34 Rng 5".
      lblSecTwnRng.Text = string.Format("Sec {0} Twp {1} Rng {2}", ti.sec, ti.twn, ti.rng);
      lblAcres.Text = ti.deedAcres.ToString();


    }

    private void m_countyTitle_BeforePrint(object sender, PrintEventArgs e)
    {

    }
    /// <summary>
    /// Creates every control, nests the labels and tables in their panels, and places them in
    /// report units on a 1000-high Detail band with 25-unit margins. The BeginInit and EndInit
    /// calls bracket both tables and the report while properties are set.
    /// </summary>
    private void InitializeComponent()
    {
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
      this.m_name = new DevExpress.XtraReports.UI.XRLabel();
      this.m_ico = new DevExpress.XtraReports.UI.XRLabel();
      this.m_address1 = new DevExpress.XtraReports.UI.XRLabel();
      this.m_address2 = new DevExpress.XtraReports.UI.XRLabel();
      this.m_cityState = new DevExpress.XtraReports.UI.XRLabel();
      this.m_countyCollector = new DevExpress.XtraReports.UI.XRLabel();
      this.lblNote = new DevExpress.XtraReports.UI.XRLabel();
      this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
      this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblResVal = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblAgVal = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblComVal = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblTotalVal = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
      this.pnlProperty = new DevExpress.XtraReports.UI.XRPanel();
      this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblParcel = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblLegal = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblAcres = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblSecTwnRng = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
      this.m_paidMethod = new DevExpress.XtraReports.UI.XRLabel();
      this.m_lblPaid = new DevExpress.XtraReports.UI.XRLabel();
      this.m_totalPd = new DevExpress.XtraReports.UI.XRLabel();
      this.m_datePd = new DevExpress.XtraReports.UI.XRLabel();
      this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
      this.m_accountID = new DevExpress.XtraReports.UI.XRLabel();
      this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
      this.m_transID = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
      this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
      this.m_collectorAddress2 = new DevExpress.XtraReports.UI.XRLabel();
      this.m_collectorName = new DevExpress.XtraReports.UI.XRLabel();
      this.m_collectorPhone = new DevExpress.XtraReports.UI.XRLabel();
      this.m_collectorAddress1 = new DevExpress.XtraReports.UI.XRLabel();
      this.m_countyTitle = new DevExpress.XtraReports.UI.XRLabel();
      this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
      this.lblSitus = new DevExpress.XtraReports.UI.XRTableCell();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3,
            this.m_countyCollector,
            this.lblNote,
            this.xrPanel2,
            this.pnlProperty,
            this.xrPanel1,
            this.xrPictureBox1,
            this.m_accountID,
            this.m_taxYear,
            this.xrLabel12,
            this.m_transID,
            this.xrLabel9,
            this.xrLabel10,
            this.m_subCourtEntities,
            this.m_collectorAddress2,
            this.m_collectorName,
            this.m_collectorPhone,
            this.m_collectorAddress1,
            this.m_countyTitle});
      this.Detail.HeightF = 1000F;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      // 
      // xrPanel3
      // 
      this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_name,
            this.m_ico,
            this.m_address1,
            this.m_address2,
            this.m_cityState});
      this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(90F, 170F);
      this.xrPanel3.Name = "xrPanel3";
      this.xrPanel3.SizeF = new System.Drawing.SizeF(310.4167F, 75F);
      // 
      // m_name
      // 
      this.m_name.CanGrow = false;
      this.m_name.Font = new System.Drawing.Font("Verdana", 8F);
      this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0.4165649F, 0F);
      this.m_name.Name = "m_name";
      this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_name.SizeF = new System.Drawing.SizeF(310F, 13F);
      this.m_name.StylePriority.UseFont = false;
      this.m_name.StylePriority.UseTextAlignment = false;
      this.m_name.Text = "Name";
      this.m_name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // m_ico
      // 
      this.m_ico.CanGrow = false;
      this.m_ico.Font = new System.Drawing.Font("Verdana", 8F);
      this.m_ico.LocationFloat = new DevExpress.Utils.PointFloat(0.4168192F, 13.00001F);
      this.m_ico.Name = "m_ico";
      this.m_ico.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_ico.SizeF = new System.Drawing.SizeF(309.9999F, 15.99997F);
      this.m_ico.StylePriority.UseFont = false;
      this.m_ico.StylePriority.UseTextAlignment = false;
      this.m_ico.Text = "Ico";
      this.m_ico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // m_address1
      // 
      this.m_address1.CanGrow = false;
      this.m_address1.Font = new System.Drawing.Font("Verdana", 8F);
      this.m_address1.LocationFloat = new DevExpress.Utils.PointFloat(0.4168192F, 28.99996F);
      this.m_address1.Name = "m_address1";
      this.m_address1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_address1.SizeF = new System.Drawing.SizeF(310F, 13F);
      this.m_address1.StylePriority.UseFont = false;
      this.m_address1.StylePriority.UseTextAlignment = false;
      this.m_address1.Text = "Address1";
      this.m_address1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // m_address2
      // 
      this.m_address2.CanGrow = false;
      this.m_address2.Font = new System.Drawing.Font("Verdana", 8F);
      this.m_address2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41.99998F);
      this.m_address2.Name = "m_address2";
      this.m_address2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_address2.SizeF = new System.Drawing.SizeF(310F, 13F);
      this.m_address2.StylePriority.UseFont = false;
      this.m_address2.StylePriority.UseTextAlignment = false;
      this.m_address2.Text = "Address2";
      this.m_address2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // m_cityState
      // 
      this.m_cityState.CanGrow = false;
      this.m_cityState.Font = new System.Drawing.Font("Verdana", 8F);
      this.m_cityState.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.99999F);
      this.m_cityState.Name = "m_cityState";
      this.m_cityState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_cityState.SizeF = new System.Drawing.SizeF(310F, 13F);
      this.m_cityState.StylePriority.UseFont = false;
      this.m_cityState.StylePriority.UseTextAlignment = false;
      this.m_cityState.Text = "City, State Zipcode";
      this.m_cityState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // m_countyCollector
      // 
      this.m_countyCollector.CanGrow = false;
      this.m_countyCollector.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
      this.m_countyCollector.LocationFloat = new DevExpress.Utils.PointFloat(550F, 68.00003F);
      this.m_countyCollector.Name = "m_countyCollector";
      this.m_countyCollector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_countyCollector.SizeF = new System.Drawing.SizeF(250F, 18F);
      this.m_countyCollector.StylePriority.UseFont = false;
      this.m_countyCollector.StylePriority.UseTextAlignment = false;
      this.m_countyCollector.Text = "{0} Collector";
      this.m_countyCollector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblNote
      // 
      this.lblNote.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.lblNote.LocationFloat = new DevExpress.Utils.PointFloat(449.9998F, 860F);
      this.lblNote.Multiline = true;
      this.lblNote.Name = "lblNote";
      this.lblNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblNote.SizeF = new System.Drawing.SizeF(350F, 32F);
      this.lblNote.StylePriority.UseFont = false;
      this.lblNote.StylePriority.UseTextAlignment = false;
      this.lblNote.Text = "Note: {0}";
      this.lblNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrPanel2
      // 
      this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrPanel2.BorderWidth = 1F;
      this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrLabel2});
      this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(62.5F, 475F);
      this.xrPanel2.Name = "xrPanel2";
      this.xrPanel2.SizeF = new System.Drawing.SizeF(230F, 200F);
      this.xrPanel2.StylePriority.UseBorders = false;
      this.xrPanel2.StylePriority.UseBorderWidth = false;
      // 
      // xrTable2
      // 
      this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15F, 40F);
      this.xrTable2.Name = "xrTable2";
      this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8});
      this.xrTable2.SizeF = new System.Drawing.SizeF(200F, 100F);
      this.xrTable2.StylePriority.UseBorders = false;
      // 
      // xrTableRow5
      // 
      this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.lblResVal});
      this.xrTableRow5.Name = "xrTableRow5";
      this.xrTableRow5.Weight = 1;
      // 
      // xrTableCell3
      // 
      this.xrTableCell3.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.xrTableCell3.Name = "xrTableCell3";
      this.xrTableCell3.StylePriority.UseFont = false;
      this.xrTableCell3.Text = "RESIDENTIAL";
      this.xrTableCell3.Weight = 3.680416776648792D;
      // 
      // lblResVal
      // 
      this.lblResVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.lblResVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblResVal.Name = "lblResVal";
      this.lblResVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
      this.lblResVal.StylePriority.UseBorders = false;
      this.lblResVal.StylePriority.UseFont = false;
      this.lblResVal.StylePriority.UsePadding = false;
      this.lblResVal.StylePriority.UseTextAlignment = false;
      this.lblResVal.Text = "10,000,000";
      this.lblResVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.lblResVal.Weight = 3.011250093468395D;
      // 
      // xrTableRow6
      // 
      this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.lblAgVal});
      this.xrTableRow6.Name = "xrTableRow6";
      this.xrTableRow6.Weight = 1;
      // 
      // xrTableCell6
      // 
      this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.xrTableCell6.Name = "xrTableCell6";
      this.xrTableCell6.StylePriority.UseFont = false;
      this.xrTableCell6.Text = "AGRICULTURAL";
      this.xrTableCell6.Weight = 3.680416776648792D;
      // 
      // lblAgVal
      // 
      this.lblAgVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.lblAgVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblAgVal.Name = "lblAgVal";
      this.lblAgVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
      this.lblAgVal.StylePriority.UseBorders = false;
      this.lblAgVal.StylePriority.UseFont = false;
      this.lblAgVal.StylePriority.UsePadding = false;
      this.lblAgVal.StylePriority.UseTextAlignment = false;
      this.lblAgVal.Text = "10,000,000";
      this.lblAgVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.lblAgVal.Weight = 3.011250093468395D;
      // 
      // xrTableRow7
      // 
      this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.lblComVal});
      this.xrTableRow7.Name = "xrTableRow7";
      this.xrTableRow7.Weight = 1;
      // 
      // xrTableCell9
      // 
      this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.xrTableCell9.Name = "xrTableCell9";
      this.xrTableCell9.StylePriority.UseFont = false;
      this.xrTableCell9.Text = "COMMERCIAL";
      this.xrTableCell9.Weight = 3.680416776648792D;
      // 
      // lblComVal
      // 
      this.lblComVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.lblComVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblComVal.Name = "lblComVal";
      this.lblComVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
      this.lblComVal.StylePriority.UseBorders = false;
      this.lblComVal.StylePriority.UseFont = false;
      this.lblComVal.StylePriority.UsePadding = false;
      this.lblComVal.StylePriority.UseTextAlignment = false;
      this.lblComVal.Text = "10,000,000";
      this.lblComVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.lblComVal.Weight = 3.011250093468395D;
      // 
      // xrTableRow8
      // 
      this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.lblTotalVal});
      this.xrTableRow8.Name = "xrTableRow8";
      this.xrTableRow8.Weight = 1;
      // 
      // xrTableCell11
      // 
      this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.xrTableCell11.Name = "xrTableCell11";
      this.xrTableCell11.StylePriority.UseFont = false;
      this.xrTableCell11.Text = "TOTAL";
      this.xrTableCell11.Weight = 3.680416776648792D;
      // 
      // lblTotalVal
      // 
      this.lblTotalVal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.lblTotalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblTotalVal.Name = "lblTotalVal";
      this.lblTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
      this.lblTotalVal.StylePriority.UseBorders = false;
      this.lblTotalVal.StylePriority.UseFont = false;
      this.lblTotalVal.StylePriority.UsePadding = false;
      this.lblTotalVal.StylePriority.UseTextAlignment = false;
      this.lblTotalVal.Text = "10,000,000";
      this.lblTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.lblTotalVal.Weight = 3.011250093468395D;
      // 
      // xrLabel2
      // 
      this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel2.BorderWidth = 0F;
      this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(14.9999F, 9.999969F);
      this.xrLabel2.Multiline = true;
      this.xrLabel2.Name = "xrLabel2";
      this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel2.SizeF = new System.Drawing.SizeF(200F, 20F);
      this.xrLabel2.StylePriority.UseBorders = false;
      this.xrLabel2.StylePriority.UseBorderWidth = false;
      this.xrLabel2.StylePriority.UseFont = false;
      this.xrLabel2.StylePriority.UseTextAlignment = false;
      this.xrLabel2.Text = "Real Estate Valuation";
      this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // pnlProperty
      // 
      this.pnlProperty.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.pnlProperty.BorderWidth = 1F;
      this.pnlProperty.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel1});
      this.pnlProperty.LocationFloat = new DevExpress.Utils.PointFloat(50F, 262.5F);
      this.pnlProperty.Name = "pnlProperty";
      this.pnlProperty.SizeF = new System.Drawing.SizeF(750F, 170F);
      this.pnlProperty.StylePriority.UseBorders = false;
      this.pnlProperty.StylePriority.UseBorderWidth = false;
      // 
      // xrTable1
      // 
      this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(50F, 35F);
      this.xrTable1.Name = "xrTable1";
      this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow2,
            this.xrTableRow9});
      this.xrTable1.SizeF = new System.Drawing.SizeF(669.1667F, 125F);
      this.xrTable1.StylePriority.UseBorders = false;
      // 
      // xrTableRow1
      // 
      this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.lblParcel});
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.Weight = 1;
      // 
      // xrTableCell1
      // 
      this.xrTableCell1.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.xrTableCell1.Name = "xrTableCell1";
      this.xrTableCell1.StylePriority.UseFont = false;
      this.xrTableCell1.Text = "Parcel #";
      this.xrTableCell1.Weight = 1.5999999999999999D;
      // 
      // lblParcel
      // 
      this.lblParcel.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.lblParcel.Name = "lblParcel";
      this.lblParcel.StylePriority.UseFont = false;
      this.lblParcel.Text = "lblParcel";
      this.lblParcel.Weight = 5.0916668701171875D;
      // 
      // xrTableRow4
      // 
      this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.lblLegal});
      this.xrTableRow4.Name = "xrTableRow4";
      this.xrTableRow4.Weight = 1;
      // 
      // xrTableCell7
      // 
      this.xrTableCell7.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.xrTableCell7.Name = "xrTableCell7";
      this.xrTableCell7.StylePriority.UseFont = false;
      this.xrTableCell7.Text = "Legal description";
      this.xrTableCell7.Weight = 1.5999999999999999D;
      // 
      // lblLegal
      // 
      this.lblLegal.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.lblLegal.Name = "lblLegal";
      this.lblLegal.StylePriority.UseFont = false;
      this.lblLegal.Text = "lblLegal";
      this.lblLegal.Weight = 5.0916668701171875D;
      // 
      // xrTableRow3
      // 
      this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.lblAcres});
      this.xrTableRow3.Name = "xrTableRow3";
      this.xrTableRow3.Weight = 1;
      // 
      // xrTableCell5
      // 
      this.xrTableCell5.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.xrTableCell5.Name = "xrTableCell5";
      this.xrTableCell5.StylePriority.UseFont = false;
      this.xrTableCell5.Text = "Acreage";
      this.xrTableCell5.Weight = 1.5999999999999999D;
      // 
      // lblAcres
      // 
      this.lblAcres.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.lblAcres.Name = "lblAcres";
      this.lblAcres.StylePriority.UseFont = false;
      this.lblAcres.Text = "lblAcres";
      this.lblAcres.Weight = 5.0916668701171875D;
      // 
      // xrTableRow2
      // 
      this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.lblSecTwnRng});
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.Weight = 1;
      // 
      // xrTableCell2
      // 
      this.xrTableCell2.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.xrTableCell2.Name = "xrTableCell2";
      this.xrTableCell2.StylePriority.UseFont = false;
      this.xrTableCell2.Weight = 1.5999999999999999D;
      // 
      // lblSecTwnRng
      // 
      this.lblSecTwnRng.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.lblSecTwnRng.Name = "lblSecTwnRng";
      this.lblSecTwnRng.StylePriority.UseFont = false;
      this.lblSecTwnRng.Text = "lblSecTwnRng";
      this.lblSecTwnRng.Weight = 5.0916668701171875D;
      // 
      // xrLabel1
      // 
      this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrLabel1.BorderWidth = 0F;
      this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(250F, 10F);
      this.xrLabel1.Multiline = true;
      this.xrLabel1.Name = "xrLabel1";
      this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel1.SizeF = new System.Drawing.SizeF(250.0002F, 20F);
      this.xrLabel1.StylePriority.UseBorders = false;
      this.xrLabel1.StylePriority.UseBorderWidth = false;
      this.xrLabel1.StylePriority.UseFont = false;
      this.xrLabel1.StylePriority.UseTextAlignment = false;
      this.xrLabel1.Text = "Real Estate Property Description";
      this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrPanel1
      // 
      this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_paidMethod,
            this.m_lblPaid,
            this.m_totalPd,
            this.m_datePd});
      this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 800F);
      this.xrPanel1.Name = "xrPanel1";
      this.xrPanel1.SizeF = new System.Drawing.SizeF(285F, 175F);
      this.xrPanel1.StylePriority.UseBorders = false;
      // 
      // m_paidMethod
      // 
      this.m_paidMethod.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.m_paidMethod.CanGrow = false;
      this.m_paidMethod.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold);
      this.m_paidMethod.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 132F);
      this.m_paidMethod.Name = "m_paidMethod";
      this.m_paidMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_paidMethod.SizeF = new System.Drawing.SizeF(280F, 30F);
      this.m_paidMethod.StylePriority.UseBorders = false;
      this.m_paidMethod.StylePriority.UseFont = false;
      this.m_paidMethod.StylePriority.UseTextAlignment = false;
      this.m_paidMethod.Text = "{0}";
      this.m_paidMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // m_lblPaid
      // 
      this.m_lblPaid.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.m_lblPaid.CanGrow = false;
      this.m_lblPaid.Font = new System.Drawing.Font("Verdana", 27.75F, System.Drawing.FontStyle.Bold);
      this.m_lblPaid.LocationFloat = new DevExpress.Utils.PointFloat(2F, 16F);
      this.m_lblPaid.Name = "m_lblPaid";
      this.m_lblPaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_lblPaid.SizeF = new System.Drawing.SizeF(280F, 44F);
      this.m_lblPaid.StylePriority.UseBorders = false;
      this.m_lblPaid.StylePriority.UseFont = false;
      this.m_lblPaid.StylePriority.UseTextAlignment = false;
      this.m_lblPaid.Text = "PAID";
      this.m_lblPaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // m_totalPd
      // 
      this.m_totalPd.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.m_totalPd.CanGrow = false;
      this.m_totalPd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
      this.m_totalPd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 95.99994F);
      this.m_totalPd.Name = "m_totalPd";
      this.m_totalPd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_totalPd.SizeF = new System.Drawing.SizeF(280F, 36F);
      this.m_totalPd.StylePriority.UseBorders = false;
      this.m_totalPd.StylePriority.UseFont = false;
      this.m_totalPd.StylePriority.UseTextAlignment = false;
      this.m_totalPd.Text = "{0}";
      this.m_totalPd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // m_datePd
      // 
      this.m_datePd.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.m_datePd.CanGrow = false;
      this.m_datePd.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
      this.m_datePd.LocationFloat = new DevExpress.Utils.PointFloat(1.999969F, 60F);
      this.m_datePd.Name = "m_datePd";
      this.m_datePd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_datePd.SizeF = new System.Drawing.SizeF(280F, 36F);
      this.m_datePd.StylePriority.UseBorders = false;
      this.m_datePd.StylePriority.UseFont = false;
      this.m_datePd.StylePriority.UseTextAlignment = false;
      this.m_datePd.Text = "12/31/9999";
      this.m_datePd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrPictureBox1
      // 
      this.xrPictureBox1.BorderColor = System.Drawing.Color.Silver;
      this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(310F, 30F);
      this.xrPictureBox1.Name = "xrPictureBox1";
      this.xrPictureBox1.SizeF = new System.Drawing.SizeF(240F, 140F);
      this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
      this.xrPictureBox1.StylePriority.UseBorderColor = false;
      this.xrPictureBox1.StylePriority.UseBorders = false;
      // 
      // m_accountID
      // 
      this.m_accountID.CanGrow = false;
      this.m_accountID.Font = new System.Drawing.Font("Verdana", 10F);
      this.m_accountID.LocationFloat = new DevExpress.Utils.PointFloat(650F, 175F);
      this.m_accountID.Name = "m_accountID";
      this.m_accountID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_accountID.SizeF = new System.Drawing.SizeF(150F, 20F);
      this.m_accountID.StylePriority.UseFont = false;
      this.m_accountID.StylePriority.UseTextAlignment = false;
      this.m_accountID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // m_taxYear
      // 
      this.m_taxYear.CanGrow = false;
      this.m_taxYear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
      this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(650F, 200F);
      this.m_taxYear.Name = "m_taxYear";
      this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_taxYear.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
      this.m_taxYear.StylePriority.UseFont = false;
      this.m_taxYear.StylePriority.UseTextAlignment = false;
      this.m_taxYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel12
      // 
      this.xrLabel12.CanGrow = false;
      this.xrLabel12.Font = new System.Drawing.Font("Verdana", 10F);
      this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(525F, 225F);
      this.xrLabel12.Name = "xrLabel12";
      this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel12.SizeF = new System.Drawing.SizeF(125F, 20F);
      this.xrLabel12.StylePriority.UseFont = false;
      this.xrLabel12.StylePriority.UseTextAlignment = false;
      this.xrLabel12.Text = "Transaction #";
      this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // m_transID
      // 
      this.m_transID.CanGrow = false;
      this.m_transID.Font = new System.Drawing.Font("Verdana", 10F);
      this.m_transID.LocationFloat = new DevExpress.Utils.PointFloat(650F, 225F);
      this.m_transID.Name = "m_transID";
      this.m_transID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_transID.SizeF = new System.Drawing.SizeF(149.9999F, 20.00002F);
      this.m_transID.StylePriority.UseFont = false;
      this.m_transID.StylePriority.UseTextAlignment = false;
      this.m_transID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLabel9
      // 
      this.xrLabel9.CanGrow = false;
      this.xrLabel9.Font = new System.Drawing.Font("Verdana", 10F);
      this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(550F, 175F);
      this.xrLabel9.Name = "xrLabel9";
      this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel9.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
      this.xrLabel9.StylePriority.UseFont = false;
      this.xrLabel9.StylePriority.UseTextAlignment = false;
      this.xrLabel9.Text = "Account #";
      this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrLabel10
      // 
      this.xrLabel10.CanGrow = false;
      this.xrLabel10.Font = new System.Drawing.Font("Verdana", 10F);
      this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(550F, 200F);
      this.xrLabel10.Name = "xrLabel10";
      this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel10.SizeF = new System.Drawing.SizeF(99.99976F, 20.00002F);
      this.xrLabel10.StylePriority.UseFont = false;
      this.xrLabel10.StylePriority.UseTextAlignment = false;
      this.xrLabel10.Text = "Tax Year";
      this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // m_subCourtEntities
      // 
      this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(450F, 475F);
      this.m_subCourtEntities.Name = "m_subCourtEntities";
      this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(350F, 320F);
      // 
      // m_collectorAddress2
      // 
      this.m_collectorAddress2.CanGrow = false;
      this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
      this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(550F, 122F);
      this.m_collectorAddress2.Name = "m_collectorAddress2";
      this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(250F, 18F);
      this.m_collectorAddress2.StylePriority.UseFont = false;
      this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
      this.m_collectorAddress2.Text = "Address2";
      this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // m_collectorName
      // 
      this.m_collectorName.CanGrow = false;
      this.m_collectorName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
      this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 50F);
      this.m_collectorName.Name = "m_collectorName";
      this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_collectorName.SizeF = new System.Drawing.SizeF(250F, 18F);
      this.m_collectorName.StylePriority.UseFont = false;
      this.m_collectorName.StylePriority.UseTextAlignment = false;
      this.m_collectorName.Text = "Collector Name";
      this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // m_collectorPhone
      // 
      this.m_collectorPhone.CanGrow = false;
      this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
      this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(550F, 86F);
      this.m_collectorPhone.Name = "m_collectorPhone";
      this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_collectorPhone.SizeF = new System.Drawing.SizeF(250F, 18F);
      this.m_collectorPhone.StylePriority.UseFont = false;
      this.m_collectorPhone.StylePriority.UseTextAlignment = false;
      this.m_collectorPhone.Text = "Phone Number";
      this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // m_collectorAddress1
      // 
      this.m_collectorAddress1.CanGrow = false;
      this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
      this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 104F);
      this.m_collectorAddress1.Name = "m_collectorAddress1";
      this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(250F, 18F);
      this.m_collectorAddress1.StylePriority.UseFont = false;
      this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
      this.m_collectorAddress1.Text = "Address1";
      this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // m_countyTitle
      // 
      this.m_countyTitle.CanGrow = false;
      this.m_countyTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold);
      this.m_countyTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.m_countyTitle.Name = "m_countyTitle";
      this.m_countyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.m_countyTitle.SizeF = new System.Drawing.SizeF(800F, 25F);
      this.m_countyTitle.StylePriority.UseFont = false;
      this.m_countyTitle.StylePriority.UseTextAlignment = false;
      this.m_countyTitle.Text = "{0} Real Estate Tax Receipt";
      this.m_countyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // TopMargin
      // 
      this.TopMargin.HeightF = 25F;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      // 
      // BottomMargin
      // 
      this.BottomMargin.HeightF = 25F;
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      // 
      // xrTableRow9
      // 
      this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.lblSitus});
      this.xrTableRow9.Name = "xrTableRow9";
      this.xrTableRow9.Weight = 1;
      // 
      // xrTableCell4
      // 
      this.xrTableCell4.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.xrTableCell4.Name = "xrTableCell4";
      this.xrTableCell4.StylePriority.UseFont = false;
      this.xrTableCell4.Text = "Situs";
      this.xrTableCell4.Weight = 1.5999999999999999D;
      // 
      // lblSitus
      // 
      this.lblSitus.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.lblSitus.Name = "lblSitus";
      this.lblSitus.StylePriority.UseFont = false;
      this.lblSitus.Text = "lblSitus";
      this.lblSitus.Weight = 5.0916668701171875D;
      // 
      // receiptRealEstateFull
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
      this.Font = new System.Drawing.Font("Verdana", 8F);
      this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
      this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.Version = "15.2";
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit dispose and only when one exists. The base
      // report is disposed in both cases.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
