/*
 * Builds a one-page real-estate tax statement as a DevExpress report and fills every control in
 * the constructor from a tax item and a list of system settings. The constructor first lets
 * InitializeComponent lay out the controls, then overwrites their placeholder text, often by
 * formatting a "{0}" template the designer left in the label. Most values are written twice: once
 * to a statement label and once to its twin on the tear-off stub, whose name usually ends in "b".
 * Both copies must change together. The penalty schedule is drawn as two rich-text columns on the
 * statement and two plain labels on the stub. A helper fills the district-code table last.
 */
namespace braleLin.renderer
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Text;
	using System.Web;

	using DevExpress.XtraReports.UI;

	using braleLin.generic;
	using braleLin.renderer.statement.fullpagev2;

	using MelriRia;

	using RTF;

	/// <summary>
	/// One-page real-estate tax statement. The upper part is the owner's copy; everything below the
	/// dashed line is the detachable stub, which repeats account, parcel, owner, collector, penalty
	/// schedule and barcode.
	/// </summary>
	public class statementRealEstateQuadavex : XtraReport
	{
		#region Base Member

		/// <summary>
		/// Stays null unless something assigns it, and Dispose skips it while null.
		/// </summary>
		private IContainer components = null;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private XRTable xrTable2;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell3;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell6;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell9;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell11;
		/// <summary>
		/// The picture is loaded from a file path at construction, and StretchImage forces it into
		/// the 100 by 100 box whatever its size.
		/// </summary>
		private XRPictureBox countylogo;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell16;
		private XRTableCell lblResVal;
		private XRTableCell lblAgVal;
		private XRTableCell lblComVal;
		private XRTableCell lblTotalVal;
		private XRLabel lblParcel;
		private XRLabel xrLabel1;
		private XRPageInfo xrPageInfo1;
		private XRLabel lblSitus;
		private XRLabel lblLegal;
		private XRLabel lblSecTwnRng;
		private XRLabel xrLabel2;
		private XRLabel lblCustomerInfo;
		private XRLabel HeaderTaxyear;
		private XRLabel HeaderCounty;
		private XRLabel m_collectorAddress2;
		private XRLabel m_collectorName;
		private XRLabel m_collectorPhone;
		private XRLabel m_collectorAddress1;
		private XRLine xrLine1;
		private XRLabel lblDelinquentYears;
		private XRLabel lblBoilerplate;
		private XRLabel lblPenaltyTitle;
		private XRLabel xrLabel7;
		private XRLabel lblParcelb;
		private XRLabel lblCustomerInfob;
		private XRLabel xrLabel6;
		private XRLabel m_bCollectorAddress1;
		private XRLabel m_bcollectorName;
		private XRLabel m_bCollectorAddress2;
		private XRLabel xrLabel15;
		private XRLabel lblPenAmountb;
		private XRLabel lblPenMonthB;
		private XRLabel lblPenaltyTitleFooter;
		private XRLabel lblLender;
		private XRLabel lblLenderb;
		private XRLabel xrLabel10;
		private XRLabel lblDelinquentb;
		/// <summary>
		/// The month and amount rich-text columns share the same top and sit side by side. Row n of
		/// one lines up with row n of the other only while both are built from one schedule list in
		/// one pass.
		/// </summary>
		private XRRichText lblPenaltyMonthRTF;
		private XRRichText lblPenaltyAmtRTF;
		private XRSubreport subreportTaxLevies;
		/// <summary>
		/// Statement barcode. xrBarCode1 below is its stub twin.
		/// </summary>
		private XRBarCode bcAccount;
		private XRBarCode xrBarCode1;
		private XRLabel lblTaxyearb;
		private XRLabel xrLabel3;
		private XRLabel TearOff_Due;
		private XRLabel m_bCollectorPhone;
		private XRLabel xrLabel4;
		private XRLabel lblAcct;
		private XRLabel xrLabel5;
		private XRLabel xrLabel8;
		private XRLabel xrLabel9;
		private XRLabel lblAcctb;
		private XRLabel xrLabel12;
		private XRLabel lblAcres;
		private XRLabel xrLabel11;
		private XRTable xrTable1;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell12;
		private XRTableCell xrTableCell15;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell20;
		private XRTableRow xrTableRow3;
		/// <summary>
		/// Second row of xrTable1, in the same left-to-right order as the header cells City,
		/// School, Road, Fire, Lib, TIF, IMP. Each lookup overwrites the designer's "-", whether or
		/// not it finds a match.
		/// </summary>
		private XRTableCell lblCodeCity;
		private XRTableCell lblCodeSch;
		private XRTableCell lblCodeRoad;
		private XRTableCell lblCodeFire;
		private XRTableCell lblCodeLib;
		private XRTableCell lblCodeTIF;
		private XRTableCell lblCodeNID;

		/// <summary>
		/// The container is released only on an explicit Dispose, not from a finalizer, and the
		/// base report always runs afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Fills every label from the item and system settings at construction time, so the report
		/// needs no data binding. The boilerplate must not be null.
		/// </summary>
		public statementRealEstateQuadavex(tracxItem ti, systemInfo sysInfo, bool lenderTaxStatement, string boilerplate)
		{
			string collectorName = string.Empty;
			string countyName = string.Empty;
			string stateName = string.Empty;

			// Must run first, because every later step reads or overwrites text set here, such as
			// the "{0}" templates. Before this call the control fields are null.
			this.InitializeComponent();

			// The tear-off amount is the amount due plus surtax, fees and publication cost, e.g.
			// 900 + 10 + 25 + 5 = 940, printed in the current culture's currency format.
			decimal statementTotal = (ti.amtDue + ti.surtax + ti.fees + ti.pubcost);
			TearOff_Due.Text = statementTotal.ToString("C");

			// Needs a live HTTP request, because the path is resolved through HttpContext.Current.
			this.countylogo.ImageUrl = $@"{HttpContext.Current.Server.MapPath("~")}\images\receiptWatermarkSmall.jpg";

			// Names are matched exactly and case-sensitively, and unknown names are ignored. A
			// setting missing from the list leaves the designer text, for example "Address1", on
			// both copies.
			foreach (systemValue sv in sysInfo.SystemConfigurationProperty)
			{
				switch (sv.name)
				{
					case "collectorName":
						collectorName = sv.value;
						// The designer text holds a "{0}" placeholder that this Format uses up. A
						// second collectorName setting would leave the text unchanged.
						this.m_collectorName.Text = string.Format(this.m_collectorName.Text, collectorName).ToUpper();
						this.m_bcollectorName.Text = this.m_collectorName.Text;
						break;
					case "countyName":
						// The designer template "{0} COUNTY" is replaced outright, not formatted,
						// so the header shows only the upper-cased county value.
						this.HeaderCounty.Text = sv.value.ToUpper();
						countyName = sv.value;
						break;
					case "countyState":
						stateName = sv.value;
						break;
					case "collectorAddress1":
						this.m_collectorAddress1.Text = sv.value;
						this.m_bCollectorAddress1.Text = sv.value;
						break;
					case "collectorAddress2":
						this.m_collectorAddress2.Text = sv.value;
						this.m_bCollectorAddress2.Text = sv.value;
						break;
					case "collectorPhoneNumber":
						// The chained assignment gives the statement and the stub the same text,
						// "Ph " followed by the setting value.
						this.m_collectorPhone.Text = this.m_bCollectorPhone.Text = $"Ph {sv.value}";
						break;
				}
			}

			// Fills the "REAL PROPERTY {0}" template. The stub shows the bare year instead.
			this.HeaderTaxyear.Text = string.Format(this.HeaderTaxyear.Text, ti.taxYear);
			this.lblTaxyearb.Text = ti.taxYear.ToString();

			// The penalty list must have at least one entry. The title year is taken from its
			// first schedule, not from ti.taxYear.
			int currentTaxBillYear = ti.penalty[0].taxyear;
			this.lblPenaltyTitle.Text = string.Format(this.lblPenaltyTitle.Text, currentTaxBillYear);
			this.lblPenaltyTitleFooter.Text = string.Format(this.lblPenaltyTitleFooter.Text, currentTaxBillYear);

			// Code 39 value without a check digit: "R", then tax year, then account. Tax year 2023
			// and account 1234 give "R20231234". Both barcodes must carry the same value.
			this.bcAccount.Text = string.Format("R{0}{1}", ti.taxYear, ti.acctID);
			this.xrBarCode1.Text = string.Format("R{0}{1}", ti.taxYear, ti.acctID);
			this.lblAcct.Text = this.lblAcctb.Text = ti.acctID.ToString();

			StringBuilder customerInfo = new StringBuilder();
			// Built even when parts are empty. A null city, state and zip still give ",  " because
			// interpolation turns null into an empty string.
			var city = $"{ti.city}, {ti.state} {ti.zip}";

			// AppendLine ends every line, the last one included, with a newline. Both address
			// labels are 90 units tall and cannot grow.
			customerInfo.AppendLine(ti.name);
			// Blank care-of and address lines are skipped so the mailing block has no gaps. The
			// care-of line counts as present even if it is only spaces.
			if (ti.ico?.Length > 0) { customerInfo.AppendLine(ti.ico); }
			if (ti.addr1?.Trim()?.Length > 0) { customerInfo.AppendLine(ti.addr1); }
			if (ti.addr2?.Trim()?.Length > 0) { customerInfo.AppendLine(ti.addr2); }
			customerInfo.AppendLine(city);

			this.lblCustomerInfo.Text = this.lblCustomerInfob.Text = customerInfo.ToString();
			// Formats the "SITUS {0}" template, so a null situs address prints as "SITUS ".
			this.lblSitus.Text = string.Format(this.lblSitus.Text, ti.situsAddr);

			// An empty boilerplate keeps the text set in the designer.
			if (boilerplate.Length > 0)
			{
				this.lblBoilerplate.Text = boilerplate;
				// The label cannot grow and is 175 units tall. More than eight lines switch it to
				// a smaller font so the text still fits.
				if (boilerplate.Split(new char[] { '\n' }).Length > 8)
				{
					// The new font replaces the designer's bold 7.875-point Verdana, so the
					// smaller text also loses its bold weight.
					var font = new Font("Verdana", 7.25F);
					this.lblBoilerplate.Font = font;
				}
			}

			// Without a lender code, both lender labels are hidden instead of showing an empty
			// "Lender:".
			if (ti.lenderCode?.Length > 0)
			{
				// Both lender labels start from the designer template "Lender: {0}".
				this.lblLender.Text = string.Format(this.lblLender.Text, ti.lenderCode);
				this.lblLenderb.Text = string.Format(this.lblLenderb.Text, ti.lenderCode);
			}
			else
			{
				this.lblLender.Visible = this.lblLenderb.Visible = false;
			}

			decimal totalPen = 0;
			decimal entityTotal = 0;

			foreach (entity ent in ti.taxEntity)
			{
				if (ent.groupDesc != "" && ent.groupDesc != "Fees" && ent.calcAmt != 0) { entityTotal += ent.calcAmt; }
			}

			totalPen += entityTotal + ti.fees + ti.pubcost;

			// Load subreports
			this.subreportTaxLevies.ReportSource = new fullpageEntityListQuadavex(ti);

			// Setup Overdue Payment schedule
			StringBuilder sbPenaltyMonths = new StringBuilder();
			StringBuilder sbPenaltyAmts = new StringBuilder();
			RTFBuilder rtfMonth = new RTFBuilder();
			RTFBuilder rtfAmt = new RTFBuilder();

			// Both columns use fixed-width 9-point Courier New. Months are left-aligned and
			// amounts right-aligned, so the digits stack in columns.
			rtfMonth.Font(RTF.RTFFont.CourierNew).FontSize(9F).Alignment(StringAlignment.Near).FormatLock();
			rtfAmt.Font(RTF.RTFFont.CourierNew).FontSize(9F).Alignment(StringAlignment.Far).FormatLock();

			foreach (penaltySchedule sched in ti.penalty)
			{
				// Each schedule adds one row to all four columns at once, so the two rich-text
				// columns and the two stub columns always have equal row counts. Amounts use
				// "0.00", with no currency sign or group separator, so 1234.5 prints as "1234.50".
				rtfMonth.AppendLine(sched.month.ToUpper());
				rtfAmt.AppendLine(sched.amount.ToString("0.00"));

				sbPenaltyMonths.AppendLine(sched.month.ToUpper());
				sbPenaltyAmts.AppendLine(sched.amount.ToString("0.00"));
			}

			// Adds 1.5-line spacing (\sl360 with \slmult1) after every paragraph start. The month
			// and amount columns are built the same way, so their rows line up side by side.
			this.lblPenaltyMonthRTF.Text = rtfMonth.ToString().Replace(@"\pard\", @"\pard\sl360\slmult1\");
			this.lblPenaltyAmtRTF.Text = rtfAmt.ToString().Replace(@"\pard\", @"\pard\sl360\slmult1\");

			// The stub columns are plain labels 218 units tall that cannot grow. They fully
			// replace the designer's sample month list.
			this.lblPenMonthB.Text = sbPenaltyMonths.ToString();
			this.lblPenAmountb.Text = sbPenaltyAmts.ToString();

			// Add list of delinquent years
			StringBuilder sbDelq = new StringBuilder();

			// An empty list hides both delinquent boxes, on the statement and on the stub.
			if ((ti.delinquentYears?.Count ?? 0) == 0)
			{
				// The text is still assigned below; hiding only stops it from printing.
				this.lblDelinquentYears.Visible = this.lblDelinquentb.Visible = false;
			}
			else
			{
				sbDelq.AppendLine("Delinquent years:");
			}

			// Lists at most eight years, then a notice in place of the rest. With 10 years: the
			// first eight, each followed by ", ", then "See collector for add'l yrs".
			int i = 0;
			// The fallback makes a null list run zero times, which leaves the text empty.
			foreach (taxYearItem ya in ti.delinquentYears ?? Enumerable.Empty<taxYearItem>())
			{
				i++;
				if (i == 9)
				{
					sbDelq.Append("See collector for add'l yrs");
					break;
				}

				sbDelq.Append(ya.taxYear);
				// With exactly eight years the eighth gets no comma and the notice never prints.
				// The list is not null here, because a null list skips the loop.
				if (i < ti.delinquentYears.Count) { sbDelq.Append(", "); }
			}

			this.lblDelinquentYears.Text = this.lblDelinquentb.Text = sbDelq.ToString();

			// The same parcel number goes to the statement and the stub.
			this.lblParcel.Text = this.lblParcelb.Text = ti.parcelNum;

			this.lblLegal.Text = ti.legalDesc1;

			// The second legal line goes on its own line only when a first line exists.
			if (ti.legalDesc2.Length > 0)
			{
				// Length is read directly, so both legal-description fields must be non-null. An
				// empty first line with a second line "LOT 4" prints just "LOT 4".
				if (ti.legalDesc1.Length > 0) { this.lblLegal.Text += Environment.NewLine; }
				this.lblLegal.Text += ti.legalDesc2;
			}

			this.lblSecTwnRng.Text = $"Sec {ti.sec} Twp {ti.twn} Rng {ti.rng}";
			this.lblAcres.Text = ti.deedAcres.ToString();
			// N0 prints whole units with the current culture's group separators, so 125000 prints
			// as "125,000" under en-US.
			this.lblResVal.Text = ti.resValue.ToString("N0");
			this.lblAgVal.Text = ti.agrValue.ToString("N0");
			this.lblComVal.Text = ti.comValue.ToString("N0");
			// The total is computed here from the three values rather than read from the item.
			this.lblTotalVal.Text = (ti.resValue + ti.agrValue + ti.comValue).ToString("N0");

			// Quadavex codes
			this.assignQuadavexEntityCodeLabels(ti.taxEntity);
		}

		/// <summary>
		/// Puts one code per taxing-district group into the code table. Group names are compared in
		/// upper case. The TIF cell shows the description, not the code. A group that is absent
		/// leaves its cell empty. A SCHOOL group that is absent, or an entity whose group is null,
		/// throws, and the catch then hides the whole table.
		/// </summary>
		private void assignQuadavexEntityCodeLabels(List<entity> ents)
		{
			// Each Find returns the first match in list order, so with two CITY entities only the
			// first code shows. Cells filled before an exception keep their text, but the whole
			// table is hidden anyway.
			try
			{
				// City
				this.lblCodeCity.Text = ents.Find(x => x.groupDesc.ToUpper() == "CITY")?.entityCode;
				// School
				this.lblCodeSch.Text = ents.Find(x => x.groupDesc.ToUpper() == "SCHOOL").entityCode;
				// Road
				this.lblCodeRoad.Text = ents.Find(x => x.groupDesc.ToUpper() == "RD")?.entityCode;
				// Fire
				this.lblCodeFire.Text = ents.Find(x => x.groupDesc.ToUpper() == "FIRE")?.entityCode;
				// Library
				this.lblCodeLib.Text = ents.Find(x => x.groupDesc.ToUpper() == "LIBR")?.entityCode;
				// TIF
				this.lblCodeTIF.Text = ents.Find(x => x.groupDesc.ToUpper() == "TIF")?.entityDesc;
				// NID / CID 
				this.lblCodeNID.Text = ents.Find(x => x.groupDesc.ToUpper() == "CID FEE")?.entityCode;
			}
			catch (Exception)
			{
				// if any of these loaded incorrectly, just hide the entity summary.
				this.xrTable1.Visible = false;
			}
		}

		#region Designer generated code

		/// <summary>
		/// Designer layout on a single Detail band 1010 units tall. Everything below the line at y
		/// 695 forms the stub. Both barcodes use Code 39 with no checksum and a wide-to-narrow
		/// ratio of 2.2, and the constructor overwrites their sample text. Keep each statement
		/// control and its stub twin in step when editing here.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator1 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
			DevExpress.XtraPrinting.BarCode.Code39Generator code39Generator2 = new DevExpress.XtraPrinting.BarCode.Code39Generator();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(statementRealEstateQuadavex));
			this.Detail = new DetailBand();
			this.xrTable1 = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell2 = new XRTableCell();
			this.xrTableCell4 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.xrTableCell12 = new XRTableCell();
			this.xrTableCell15 = new XRTableCell();
			this.xrTableCell18 = new XRTableCell();
			this.xrTableCell20 = new XRTableCell();
			this.xrTableRow3 = new XRTableRow();
			this.lblCodeCity = new XRTableCell();
			this.lblCodeSch = new XRTableCell();
			this.lblCodeRoad = new XRTableCell();
			this.lblCodeFire = new XRTableCell();
			this.lblCodeLib = new XRTableCell();
			this.lblCodeTIF = new XRTableCell();
			this.lblCodeNID = new XRTableCell();
			this.xrLabel12 = new XRLabel();
			this.lblAcres = new XRLabel();
			this.xrLabel11 = new XRLabel();
			this.xrLabel9 = new XRLabel();
			this.lblAcctb = new XRLabel();
			this.xrLabel5 = new XRLabel();
			this.xrLabel8 = new XRLabel();
			this.m_bCollectorPhone = new XRLabel();
			this.xrLabel4 = new XRLabel();
			this.lblAcct = new XRLabel();
			this.xrLabel3 = new XRLabel();
			this.TearOff_Due = new XRLabel();
			this.lblTaxyearb = new XRLabel();
			this.xrBarCode1 = new XRBarCode();
			this.bcAccount = new XRBarCode();
			this.subreportTaxLevies = new XRSubreport();
			this.lblPenaltyAmtRTF = new XRRichText();
			this.lblPenaltyMonthRTF = new XRRichText();
			this.lblLenderb = new XRLabel();
			this.xrLabel10 = new XRLabel();
			this.lblDelinquentb = new XRLabel();
			this.xrLabel15 = new XRLabel();
			this.lblPenAmountb = new XRLabel();
			this.lblPenMonthB = new XRLabel();
			this.lblPenaltyTitleFooter = new XRLabel();
			this.lblLender = new XRLabel();
			this.lblDelinquentYears = new XRLabel();
			this.lblBoilerplate = new XRLabel();
			this.lblPenaltyTitle = new XRLabel();
			this.xrLabel7 = new XRLabel();
			this.lblParcelb = new XRLabel();
			this.lblCustomerInfob = new XRLabel();
			this.xrLabel6 = new XRLabel();
			this.m_bCollectorAddress1 = new XRLabel();
			this.m_bcollectorName = new XRLabel();
			this.m_bCollectorAddress2 = new XRLabel();
			this.xrLine1 = new XRLine();
			this.HeaderTaxyear = new XRLabel();
			this.HeaderCounty = new XRLabel();
			this.m_collectorAddress2 = new XRLabel();
			this.m_collectorName = new XRLabel();
			this.m_collectorPhone = new XRLabel();
			this.m_collectorAddress1 = new XRLabel();
			this.lblCustomerInfo = new XRLabel();
			this.xrPageInfo1 = new XRPageInfo();
			this.lblSitus = new XRLabel();
			this.lblLegal = new XRLabel();
			this.lblSecTwnRng = new XRLabel();
			this.xrLabel2 = new XRLabel();
			this.lblParcel = new XRLabel();
			this.xrLabel1 = new XRLabel();
			this.countylogo = new XRPictureBox();
			this.xrTable2 = new XRTable();
			this.xrTableRow10 = new XRTableRow();
			this.xrTableCell14 = new XRTableCell();
			this.xrTableCell16 = new XRTableCell();
			this.xrTableRow5 = new XRTableRow();
			this.xrTableCell3 = new XRTableCell();
			this.lblResVal = new XRTableCell();
			this.xrTableRow6 = new XRTableRow();
			this.xrTableCell6 = new XRTableCell();
			this.lblAgVal = new XRTableCell();
			this.xrTableRow7 = new XRTableRow();
			this.xrTableCell9 = new XRTableCell();
			this.lblComVal = new XRTableCell();
			this.xrTableRow8 = new XRTableRow();
			this.xrTableCell11 = new XRTableCell();
			this.lblTotalVal = new XRTableCell();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPenaltyAmtRTF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPenaltyMonthRTF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new XRControl[] {
			this.xrTable1,
			this.xrLabel12,
			this.lblAcres,
			this.xrLabel11,
			this.xrLabel9,
			this.lblAcctb,
			this.xrLabel5,
			this.xrLabel8,
			this.m_bCollectorPhone,
			this.xrLabel4,
			this.lblAcct,
			this.xrLabel3,
			this.TearOff_Due,
			this.lblTaxyearb,
			this.xrBarCode1,
			this.bcAccount,
			this.subreportTaxLevies,
			this.lblPenaltyAmtRTF,
			this.lblPenaltyMonthRTF,
			this.lblLenderb,
			this.xrLabel10,
			this.lblDelinquentb,
			this.xrLabel15,
			this.lblPenAmountb,
			this.lblPenMonthB,
			this.lblPenaltyTitleFooter,
			this.lblLender,
			this.lblDelinquentYears,
			this.lblBoilerplate,
			this.lblPenaltyTitle,
			this.xrLabel7,
			this.lblParcelb,
			this.lblCustomerInfob,
			this.xrLabel6,
			this.m_bCollectorAddress1,
			this.m_bcollectorName,
			this.m_bCollectorAddress2,
			this.xrLine1,
			this.HeaderTaxyear,
			this.HeaderCounty,
			this.m_collectorAddress2,
			this.m_collectorName,
			this.m_collectorPhone,
			this.m_collectorAddress1,
			this.lblCustomerInfo,
			this.xrPageInfo1,
			this.lblSitus,
			this.lblLegal,
			this.lblSecTwnRng,
			this.xrLabel2,
			this.lblParcel,
			this.xrLabel1,
			this.countylogo,
			this.xrTable2});
			this.Detail.HeightF = 1010F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.StylePriority.UseTextAlignment = false;
			// 
			// xrTable1
			// 
			this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable1.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(90F, 155F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new XRTableRow[] {
			this.xrTableRow2,
			this.xrTableRow3});
			this.xrTable1.SizeF = new System.Drawing.SizeF(315F, 30F);
			this.xrTable1.StylePriority.UseBorders = false;
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
			this.xrTableCell2,
			this.xrTableCell4,
			this.xrTableCell5,
			this.xrTableCell12,
			this.xrTableCell15,
			this.xrTableCell18,
			this.xrTableCell20});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Text = "City";
			this.xrTableCell2.Weight = 1D;
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.Text = "School";
			this.xrTableCell4.Weight = 1D;
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.Text = "Road";
			this.xrTableCell5.Weight = 1D;
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Text = "Fire";
			this.xrTableCell12.Weight = 1D;
			// 
			// xrTableCell15
			// 
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.Text = "Lib";
			this.xrTableCell15.Weight = 1D;
			// 
			// xrTableCell18
			// 
			this.xrTableCell18.Name = "xrTableCell18";
			this.xrTableCell18.Text = "TIF";
			this.xrTableCell18.Weight = 1D;
			// 
			// xrTableCell20
			// 
			this.xrTableCell20.Name = "xrTableCell20";
			this.xrTableCell20.Text = "IMP";
			this.xrTableCell20.Weight = 1D;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
			this.lblCodeCity,
			this.lblCodeSch,
			this.lblCodeRoad,
			this.lblCodeFire,
			this.lblCodeLib,
			this.lblCodeTIF,
			this.lblCodeNID});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1D;
			// 
			// lblCodeCity
			// 
			this.lblCodeCity.Name = "lblCodeCity";
			this.lblCodeCity.Text = "-";
			this.lblCodeCity.Weight = 1D;
			// 
			// lblCodeSch
			// 
			this.lblCodeSch.Name = "lblCodeSch";
			this.lblCodeSch.Text = "-";
			this.lblCodeSch.Weight = 1D;
			// 
			// lblCodeRoad
			// 
			this.lblCodeRoad.Name = "lblCodeRoad";
			this.lblCodeRoad.Text = "-";
			this.lblCodeRoad.Weight = 1D;
			// 
			// lblCodeFire
			// 
			this.lblCodeFire.Name = "lblCodeFire";
			this.lblCodeFire.Text = "-";
			this.lblCodeFire.Weight = 1D;
			// 
			// lblCodeLib
			// 
			this.lblCodeLib.Name = "lblCodeLib";
			this.lblCodeLib.Text = "-";
			this.lblCodeLib.Weight = 1D;
			// 
			// lblCodeTIF
			// 
			this.lblCodeTIF.Name = "lblCodeTIF";
			this.lblCodeTIF.Text = "-";
			this.lblCodeTIF.Weight = 1D;
			// 
			// lblCodeNID
			// 
			this.lblCodeNID.Name = "lblCodeNID";
			this.lblCodeNID.Text = "-";
			this.lblCodeNID.Weight = 1D;
			// 
			// xrLabel12
			// 
			this.xrLabel12.CanGrow = false;
			this.xrLabel12.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 650F);
			this.xrLabel12.Multiline = true;
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel12.SizeF = new System.Drawing.SizeF(634.9999F, 44.99976F);
			this.xrLabel12.StylePriority.UseFont = false;
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "IF YOUR TAXES ARE ESCROWED, YOU MUST SEND THIS STATEMENT \r\nTO YOUR LENDING AGENCY IMMEDIATELY";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// lblAcres
			// 
			this.lblAcres.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.lblAcres.CanGrow = false;
			this.lblAcres.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcres.LocationFloat = new DevExpress.Utils.PointFloat(85.0001F, 450F);
			this.lblAcres.Name = "lblAcres";
			this.lblAcres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblAcres.SizeF = new System.Drawing.SizeF(364.9998F, 15F);
			this.lblAcres.StylePriority.UseBorders = false;
			this.lblAcres.StylePriority.UseFont = false;
			this.lblAcres.StylePriority.UseTextAlignment = false;
			this.lblAcres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.lblAcres.WordWrap = false;
			// 
			// xrLabel11
			// 
			this.xrLabel11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrLabel11.CanGrow = false;
			this.xrLabel11.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 450F);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel11.SizeF = new System.Drawing.SizeF(85.00001F, 15F);
			this.xrLabel11.StylePriority.UseBorders = false;
			this.xrLabel11.StylePriority.UseFont = false;
			this.xrLabel11.StylePriority.UseTextAlignment = false;
			this.xrLabel11.Text = "Acres:";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrLabel11.WordWrap = false;
			// 
			// xrLabel9
			// 
			this.xrLabel9.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0.0001296997F, 734.9998F);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel9.SizeF = new System.Drawing.SizeF(85F, 18F);
			this.xrLabel9.StylePriority.UseFont = false;
			this.xrLabel9.StylePriority.UseTextAlignment = false;
			this.xrLabel9.Text = "ACCOUNT:";
			this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblAcctb
			// 
			this.lblAcctb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcctb.LocationFloat = new DevExpress.Utils.PointFloat(85.0001F, 734.9998F);
			this.lblAcctb.Name = "lblAcctb";
			this.lblAcctb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblAcctb.SizeF = new System.Drawing.SizeF(200F, 18F);
			this.lblAcctb.StylePriority.UseFont = false;
			this.lblAcctb.StylePriority.UseTextAlignment = false;
			this.lblAcctb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("Verdana", 9F);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(545F, 919F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(90F, 25F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "Amount Paid";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrLabel8
			// 
			this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel8.Font = new System.Drawing.Font("Verdana", 9F);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(634.9999F, 919F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(150F, 25F);
			this.xrLabel8.StylePriority.UseBorders = false;
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// m_bCollectorPhone
			// 
			this.m_bCollectorPhone.CanGrow = false;
			this.m_bCollectorPhone.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_bCollectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 992.0001F);
			this.m_bCollectorPhone.Name = "m_bCollectorPhone";
			this.m_bCollectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_bCollectorPhone.SizeF = new System.Drawing.SizeF(275F, 18F);
			this.m_bCollectorPhone.StylePriority.UseFont = false;
			this.m_bCollectorPhone.StylePriority.UseTextAlignment = false;
			this.m_bCollectorPhone.Text = "Phone";
			this.m_bCollectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_bCollectorPhone.WordWrap = false;
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 102F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(85F, 23F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "ACCOUNT:";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblAcct
			// 
			this.lblAcct.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcct.LocationFloat = new DevExpress.Utils.PointFloat(85.0001F, 102F);
			this.lblAcct.Name = "lblAcct";
			this.lblAcct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblAcct.SizeF = new System.Drawing.SizeF(200F, 23F);
			this.lblAcct.StylePriority.UseFont = false;
			this.lblAcct.StylePriority.UseTextAlignment = false;
			this.lblAcct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("Verdana", 9F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(545F, 875F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(113.9582F, 34.375F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Text = "Amount Due By December 31";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// TearOff_Due
			// 
			this.TearOff_Due.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.TearOff_Due.LocationFloat = new DevExpress.Utils.PointFloat(658.96F, 875F);
			this.TearOff_Due.Name = "TearOff_Due";
			this.TearOff_Due.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.TearOff_Due.SizeF = new System.Drawing.SizeF(112.5F, 34.375F);
			this.TearOff_Due.StylePriority.UseFont = false;
			this.TearOff_Due.StylePriority.UseTextAlignment = false;
			this.TearOff_Due.Text = "TearOff_Due";
			this.TearOff_Due.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// lblTaxyearb
			// 
			this.lblTaxyearb.Font = new System.Drawing.Font("Verdana", 16.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxyearb.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 741F);
			this.lblTaxyearb.Multiline = true;
			this.lblTaxyearb.Name = "lblTaxyearb";
			this.lblTaxyearb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTaxyearb.SizeF = new System.Drawing.SizeF(109.9998F, 30F);
			this.lblTaxyearb.StylePriority.UseFont = false;
			this.lblTaxyearb.StylePriority.UseTextAlignment = false;
			this.lblTaxyearb.Text = "2000";
			this.lblTaxyearb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrBarCode1
			// 
			this.xrBarCode1.AutoModule = true;
			this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 734.9998F);
			this.xrBarCode1.Name = "xrBarCode1";
			this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
			this.xrBarCode1.ShowText = false;
			this.xrBarCode1.SizeF = new System.Drawing.SizeF(390.0001F, 27F);
			this.xrBarCode1.StylePriority.UseTextAlignment = false;
			code39Generator1.CalcCheckSum = false;
			code39Generator1.WideNarrowRatio = 2.2F;
			this.xrBarCode1.Symbology = code39Generator1;
			this.xrBarCode1.Text = "R201012345678901";
			this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// bcAccount
			// 
			this.bcAccount.AutoModule = true;
			this.bcAccount.LocationFloat = new DevExpress.Utils.PointFloat(459.9999F, 135F);
			this.bcAccount.Name = "bcAccount";
			this.bcAccount.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
			this.bcAccount.ShowText = false;
			this.bcAccount.SizeF = new System.Drawing.SizeF(325F, 35F);
			this.bcAccount.StylePriority.UseTextAlignment = false;
			code39Generator2.CalcCheckSum = false;
			code39Generator2.WideNarrowRatio = 2.2F;
			this.bcAccount.Symbology = code39Generator2;
			this.bcAccount.Text = "R201012345678901";
			this.bcAccount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// subreportTaxLevies
			// 
			this.subreportTaxLevies.LocationFloat = new DevExpress.Utils.PointFloat(460.0002F, 180F);
			this.subreportTaxLevies.Name = "subreportTaxLevies";
			this.subreportTaxLevies.SizeF = new System.Drawing.SizeF(174.9998F, 465.0001F);
			// 
			// lblPenaltyAmtRTF
			// 
			this.lblPenaltyAmtRTF.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPenaltyAmtRTF.LocationFloat = new DevExpress.Utils.PointFloat(700F, 210F);
			this.lblPenaltyAmtRTF.Name = "lblPenaltyAmtRTF";
			this.lblPenaltyAmtRTF.SerializableRtfString = resources.GetString("lblPenaltyAmtRTF.SerializableRtfString");
			this.lblPenaltyAmtRTF.SizeF = new System.Drawing.SizeF(85.00012F, 375.0003F);
			this.lblPenaltyAmtRTF.StylePriority.UseFont = false;
			// 
			// lblPenaltyMonthRTF
			// 
			this.lblPenaltyMonthRTF.CanGrow = false;
			this.lblPenaltyMonthRTF.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPenaltyMonthRTF.LocationFloat = new DevExpress.Utils.PointFloat(635F, 210F);
			this.lblPenaltyMonthRTF.Name = "lblPenaltyMonthRTF";
			this.lblPenaltyMonthRTF.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
			this.lblPenaltyMonthRTF.SerializableRtfString = resources.GetString("lblPenaltyMonthRTF.SerializableRtfString");
			this.lblPenaltyMonthRTF.SizeF = new System.Drawing.SizeF(65F, 375.0002F);
			this.lblPenaltyMonthRTF.StylePriority.UseFont = false;
			this.lblPenaltyMonthRTF.StylePriority.UsePadding = false;
			// 
			// lblLenderb
			// 
			this.lblLenderb.CanGrow = false;
			this.lblLenderb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLenderb.ForeColor = System.Drawing.Color.Black;
			this.lblLenderb.LocationFloat = new DevExpress.Utils.PointFloat(544.9999F, 955F);
			this.lblLenderb.Multiline = true;
			this.lblLenderb.Name = "lblLenderb";
			this.lblLenderb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblLenderb.SizeF = new System.Drawing.SizeF(100.0001F, 55F);
			this.lblLenderb.StylePriority.UseFont = false;
			this.lblLenderb.StylePriority.UseForeColor = false;
			this.lblLenderb.StylePriority.UseTextAlignment = false;
			this.lblLenderb.Text = "Lender: {0}";
			this.lblLenderb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel10
			// 
			this.xrLabel10.CanGrow = false;
			this.xrLabel10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(545F, 798F);
			this.xrLabel10.Multiline = true;
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(240F, 48.75006F);
			this.xrLabel10.StylePriority.UseFont = false;
			this.xrLabel10.StylePriority.UsePadding = false;
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "DUE UPON RECEIPT\r\nDelinquent if not paid by\r\nDecember 31 of tax year.";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// lblDelinquentb
			// 
			this.lblDelinquentb.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.lblDelinquentb.BorderWidth = 2F;
			this.lblDelinquentb.CanGrow = false;
			this.lblDelinquentb.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDelinquentb.LocationFloat = new DevExpress.Utils.PointFloat(644.9999F, 955F);
			this.lblDelinquentb.Multiline = true;
			this.lblDelinquentb.Name = "lblDelinquentb";
			this.lblDelinquentb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDelinquentb.SizeF = new System.Drawing.SizeF(140F, 55F);
			this.lblDelinquentb.StylePriority.UseBorders = false;
			this.lblDelinquentb.StylePriority.UseBorderWidth = false;
			this.lblDelinquentb.StylePriority.UseFont = false;
			this.lblDelinquentb.StylePriority.UseTextAlignment = false;
			this.lblDelinquentb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel15
			// 
			this.xrLabel15.CanGrow = false;
			this.xrLabel15.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 903F);
			this.xrLabel15.Multiline = true;
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel15.SizeF = new System.Drawing.SizeF(274.9998F, 31.99994F);
			this.xrLabel15.StylePriority.UseFont = false;
			this.xrLabel15.StylePriority.UseTextAlignment = false;
			this.xrLabel15.Text = "TAX PAYMENTS MAILED TO:";
			this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrLabel15.WordWrap = false;
			// 
			// lblPenAmountb
			// 
			this.lblPenAmountb.CanGrow = false;
			this.lblPenAmountb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPenAmountb.LocationFloat = new DevExpress.Utils.PointFloat(445F, 791.9998F);
			this.lblPenAmountb.Multiline = true;
			this.lblPenAmountb.Name = "lblPenAmountb";
			this.lblPenAmountb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPenAmountb.SizeF = new System.Drawing.SizeF(100F, 218F);
			this.lblPenAmountb.StylePriority.UseFont = false;
			this.lblPenAmountb.StylePriority.UseTextAlignment = false;
			this.lblPenAmountb.Text = "100,000.99";
			this.lblPenAmountb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.lblPenAmountb.WordWrap = false;
			// 
			// lblPenMonthB
			// 
			this.lblPenMonthB.CanGrow = false;
			this.lblPenMonthB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPenMonthB.LocationFloat = new DevExpress.Utils.PointFloat(395F, 791.9998F);
			this.lblPenMonthB.Multiline = true;
			this.lblPenMonthB.Name = "lblPenMonthB";
			this.lblPenMonthB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPenMonthB.SizeF = new System.Drawing.SizeF(50F, 218F);
			this.lblPenMonthB.StylePriority.UseFont = false;
			this.lblPenMonthB.StylePriority.UseTextAlignment = false;
			this.lblPenMonthB.Text = "JAN\r\nFEB\r\nMAR\r\nAPR\r\nMAY\r\nJUN\r\nJUL\r\nAUG\r\nSEP\r\n\r\n\r\nOCT\r\nNOV\r\nDEC";
			this.lblPenMonthB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.lblPenMonthB.WordWrap = false;
			// 
			// lblPenaltyTitleFooter
			// 
			this.lblPenaltyTitleFooter.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPenaltyTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(394.9999F, 761.9998F);
			this.lblPenaltyTitleFooter.Multiline = true;
			this.lblPenaltyTitleFooter.Name = "lblPenaltyTitleFooter";
			this.lblPenaltyTitleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPenaltyTitleFooter.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
			this.lblPenaltyTitleFooter.StylePriority.UseFont = false;
			this.lblPenaltyTitleFooter.StylePriority.UseTextAlignment = false;
			this.lblPenaltyTitleFooter.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
			this.lblPenaltyTitleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lblLender
			// 
			this.lblLender.CanGrow = false;
			this.lblLender.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLender.ForeColor = System.Drawing.Color.Black;
			this.lblLender.LocationFloat = new DevExpress.Utils.PointFloat(560.0001F, 65.66667F);
			this.lblLender.Multiline = true;
			this.lblLender.Name = "lblLender";
			this.lblLender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblLender.SizeF = new System.Drawing.SizeF(225F, 56.33333F);
			this.lblLender.StylePriority.UseFont = false;
			this.lblLender.StylePriority.UseForeColor = false;
			this.lblLender.StylePriority.UseTextAlignment = false;
			this.lblLender.Text = "Lender: {0}";
			this.lblLender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// lblDelinquentYears
			// 
			this.lblDelinquentYears.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.lblDelinquentYears.BorderWidth = 2F;
			this.lblDelinquentYears.CanGrow = false;
			this.lblDelinquentYears.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDelinquentYears.LocationFloat = new DevExpress.Utils.PointFloat(640F, 590.0001F);
			this.lblDelinquentYears.Multiline = true;
			this.lblDelinquentYears.Name = "lblDelinquentYears";
			this.lblDelinquentYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDelinquentYears.SizeF = new System.Drawing.SizeF(140F, 55F);
			this.lblDelinquentYears.StylePriority.UseBorders = false;
			this.lblDelinquentYears.StylePriority.UseBorderWidth = false;
			this.lblDelinquentYears.StylePriority.UseFont = false;
			this.lblDelinquentYears.StylePriority.UseTextAlignment = false;
			this.lblDelinquentYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// lblBoilerplate
			// 
			this.lblBoilerplate.CanGrow = false;
			this.lblBoilerplate.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBoilerplate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 470F);
			this.lblBoilerplate.Multiline = true;
			this.lblBoilerplate.Name = "lblBoilerplate";
			this.lblBoilerplate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblBoilerplate.SizeF = new System.Drawing.SizeF(445F, 175F);
			this.lblBoilerplate.StylePriority.UseFont = false;
			this.lblBoilerplate.StylePriority.UseTextAlignment = false;
			this.lblBoilerplate.Text = "Credit and Debit Cards accepted in the office.\r\nYou can pay online at www.taxoffice.example/collector\r\nConvenience fees applied on all cards\r\n** NO CHECKS ACCEPTED FOR DELINQUENT TAX PAYMENTS **";
			this.lblBoilerplate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.lblBoilerplate.WordWrap = false;
			// 
			// lblPenaltyTitle
			// 
			this.lblPenaltyTitle.Font = new System.Drawing.Font("Verdana", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPenaltyTitle.LocationFloat = new DevExpress.Utils.PointFloat(635F, 180F);
			this.lblPenaltyTitle.Multiline = true;
			this.lblPenaltyTitle.Name = "lblPenaltyTitle";
			this.lblPenaltyTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblPenaltyTitle.SizeF = new System.Drawing.SizeF(150F, 29.99998F);
			this.lblPenaltyTitle.StylePriority.UseFont = false;
			this.lblPenaltyTitle.StylePriority.UseTextAlignment = false;
			this.lblPenaltyTitle.Text = "AMOUNT TO PAY IF\r\nPAID IN {0}";
			this.lblPenaltyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel7
			// 
			this.xrLabel7.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(6.866455E-05F, 753F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(65F, 18F);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.Text = "Parcel:";
			// 
			// lblParcelb
			// 
			this.lblParcelb.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParcelb.LocationFloat = new DevExpress.Utils.PointFloat(65F, 753F);
			this.lblParcelb.Name = "lblParcelb";
			this.lblParcelb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblParcelb.SizeF = new System.Drawing.SizeF(220F, 18F);
			this.lblParcelb.StylePriority.UseFont = false;
			this.lblParcelb.Text = "00-0.0-000-0.0-000-000.000";
			this.lblParcelb.WordWrap = false;
			// 
			// lblCustomerInfob
			// 
			this.lblCustomerInfob.CanGrow = false;
			this.lblCustomerInfob.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerInfob.LocationFloat = new DevExpress.Utils.PointFloat(10F, 795F);
			this.lblCustomerInfob.Multiline = true;
			this.lblCustomerInfob.Name = "lblCustomerInfob";
			this.lblCustomerInfob.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblCustomerInfob.SizeF = new System.Drawing.SizeF(350F, 90F);
			this.lblCustomerInfob.StylePriority.UseFont = false;
			this.lblCustomerInfob.StylePriority.UseTextAlignment = false;
			this.lblCustomerInfob.Text = "Name";
			this.lblCustomerInfob.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.lblCustomerInfob.WordWrap = false;
			// 
			// xrLabel6
			// 
			this.xrLabel6.Font = new System.Drawing.Font("Verdana", 7.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 714.9998F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(785F, 20F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "Detach bottom portion and return with payment.";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// m_bCollectorAddress1
			// 
			this.m_bCollectorAddress1.CanGrow = false;
			this.m_bCollectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_bCollectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 954F);
			this.m_bCollectorAddress1.Name = "m_bCollectorAddress1";
			this.m_bCollectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_bCollectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
			this.m_bCollectorAddress1.StylePriority.UseFont = false;
			this.m_bCollectorAddress1.StylePriority.UseTextAlignment = false;
			this.m_bCollectorAddress1.Text = "Address1";
			this.m_bCollectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_bCollectorAddress1.WordWrap = false;
			// 
			// m_bcollectorName
			// 
			this.m_bcollectorName.CanGrow = false;
			this.m_bcollectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_bcollectorName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 935F);
			this.m_bcollectorName.Name = "m_bcollectorName";
			this.m_bcollectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_bcollectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
			this.m_bcollectorName.StylePriority.UseFont = false;
			this.m_bcollectorName.StylePriority.UseTextAlignment = false;
			this.m_bcollectorName.Text = "{0}, Collector";
			this.m_bcollectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_bcollectorName.WordWrap = false;
			// 
			// m_bCollectorAddress2
			// 
			this.m_bCollectorAddress2.CanGrow = false;
			this.m_bCollectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_bCollectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 972F);
			this.m_bCollectorAddress2.Name = "m_bCollectorAddress2";
			this.m_bCollectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_bCollectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
			this.m_bCollectorAddress2.StylePriority.UseFont = false;
			this.m_bCollectorAddress2.StylePriority.UseTextAlignment = false;
			this.m_bCollectorAddress2.Text = "Address2";
			this.m_bCollectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_bCollectorAddress2.WordWrap = false;
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 694.9998F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(785F, 20F);
			// 
			// HeaderTaxyear
			// 
			this.HeaderTaxyear.CanGrow = false;
			this.HeaderTaxyear.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HeaderTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(225F, 0F);
			this.HeaderTaxyear.Multiline = true;
			this.HeaderTaxyear.Name = "HeaderTaxyear";
			this.HeaderTaxyear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.HeaderTaxyear.SizeF = new System.Drawing.SizeF(400F, 25F);
			this.HeaderTaxyear.StylePriority.UseFont = false;
			this.HeaderTaxyear.StylePriority.UseTextAlignment = false;
			this.HeaderTaxyear.Text = "REAL PROPERTY {0}";
			this.HeaderTaxyear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// HeaderCounty
			// 
			this.HeaderCounty.CanGrow = false;
			this.HeaderCounty.Font = new System.Drawing.Font("Verdana", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HeaderCounty.LocationFloat = new DevExpress.Utils.PointFloat(225F, 25F);
			this.HeaderCounty.Multiline = true;
			this.HeaderCounty.Name = "HeaderCounty";
			this.HeaderCounty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.HeaderCounty.SizeF = new System.Drawing.SizeF(400F, 25F);
			this.HeaderCounty.StylePriority.UseFont = false;
			this.HeaderCounty.StylePriority.UseTextAlignment = false;
			this.HeaderCounty.Text = "{0} COUNTY";
			this.HeaderCounty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// m_collectorAddress2
			// 
			this.m_collectorAddress2.CanGrow = false;
			this.m_collectorAddress2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_collectorAddress2.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 86F);
			this.m_collectorAddress2.Name = "m_collectorAddress2";
			this.m_collectorAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_collectorAddress2.SizeF = new System.Drawing.SizeF(275F, 18F);
			this.m_collectorAddress2.StylePriority.UseFont = false;
			this.m_collectorAddress2.StylePriority.UseTextAlignment = false;
			this.m_collectorAddress2.Text = "Address2";
			this.m_collectorAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_collectorAddress2.WordWrap = false;
			// 
			// m_collectorName
			// 
			this.m_collectorName.CanGrow = false;
			this.m_collectorName.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_collectorName.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 50F);
			this.m_collectorName.Name = "m_collectorName";
			this.m_collectorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_collectorName.SizeF = new System.Drawing.SizeF(275F, 18F);
			this.m_collectorName.StylePriority.UseFont = false;
			this.m_collectorName.StylePriority.UseTextAlignment = false;
			this.m_collectorName.Text = "{0}, Collector";
			this.m_collectorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_collectorName.WordWrap = false;
			// 
			// m_collectorPhone
			// 
			this.m_collectorPhone.CanGrow = false;
			this.m_collectorPhone.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_collectorPhone.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 104F);
			this.m_collectorPhone.Name = "m_collectorPhone";
			this.m_collectorPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_collectorPhone.SizeF = new System.Drawing.SizeF(275.0001F, 18F);
			this.m_collectorPhone.StylePriority.UseFont = false;
			this.m_collectorPhone.StylePriority.UseTextAlignment = false;
			this.m_collectorPhone.Text = "Phone Number";
			this.m_collectorPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_collectorPhone.WordWrap = false;
			// 
			// m_collectorAddress1
			// 
			this.m_collectorAddress1.CanGrow = false;
			this.m_collectorAddress1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.m_collectorAddress1.LocationFloat = new DevExpress.Utils.PointFloat(285.0001F, 68F);
			this.m_collectorAddress1.Name = "m_collectorAddress1";
			this.m_collectorAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.m_collectorAddress1.SizeF = new System.Drawing.SizeF(275F, 18F);
			this.m_collectorAddress1.StylePriority.UseFont = false;
			this.m_collectorAddress1.StylePriority.UseTextAlignment = false;
			this.m_collectorAddress1.Text = "Address1";
			this.m_collectorAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.m_collectorAddress1.WordWrap = false;
			// 
			// lblCustomerInfo
			// 
			this.lblCustomerInfo.CanGrow = false;
			this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(90F, 200F);
			this.lblCustomerInfo.Multiline = true;
			this.lblCustomerInfo.Name = "lblCustomerInfo";
			this.lblCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblCustomerInfo.SizeF = new System.Drawing.SizeF(350F, 90F);
			this.lblCustomerInfo.StylePriority.UseFont = false;
			this.lblCustomerInfo.StylePriority.UseTextAlignment = false;
			this.lblCustomerInfo.Text = "Name";
			this.lblCustomerInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.lblCustomerInfo.WordWrap = false;
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.Format = "Printed: {0:d}";
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 990F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(120F, 20F);
			// 
			// lblSitus
			// 
			this.lblSitus.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.lblSitus.CanGrow = false;
			this.lblSitus.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSitus.LocationFloat = new DevExpress.Utils.PointFloat(0F, 430F);
			this.lblSitus.Name = "lblSitus";
			this.lblSitus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSitus.SizeF = new System.Drawing.SizeF(450F, 20F);
			this.lblSitus.StylePriority.UseBorders = false;
			this.lblSitus.StylePriority.UseFont = false;
			this.lblSitus.StylePriority.UseTextAlignment = false;
			this.lblSitus.Text = "SITUS {0}";
			this.lblSitus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.lblSitus.WordWrap = false;
			// 
			// lblLegal
			// 
			this.lblLegal.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.lblLegal.CanGrow = false;
			this.lblLegal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLegal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 345F);
			this.lblLegal.Multiline = true;
			this.lblLegal.Name = "lblLegal";
			this.lblLegal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblLegal.SizeF = new System.Drawing.SizeF(300F, 85F);
			this.lblLegal.StylePriority.UseBorders = false;
			this.lblLegal.StylePriority.UseFont = false;
			this.lblLegal.StylePriority.UseTextAlignment = false;
			this.lblLegal.Text = "lblLegal";
			this.lblLegal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// lblSecTwnRng
			// 
			this.lblSecTwnRng.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.lblSecTwnRng.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecTwnRng.LocationFloat = new DevExpress.Utils.PointFloat(0F, 330F);
			this.lblSecTwnRng.Name = "lblSecTwnRng";
			this.lblSecTwnRng.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblSecTwnRng.SizeF = new System.Drawing.SizeF(450F, 15F);
			this.lblSecTwnRng.StylePriority.UseBorders = false;
			this.lblSecTwnRng.StylePriority.UseFont = false;
			this.lblSecTwnRng.Text = "sectwprng";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel2.BorderWidth = 2F;
			this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 310F);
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
			// lblParcel
			// 
			this.lblParcel.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParcel.LocationFloat = new DevExpress.Utils.PointFloat(65.00006F, 125F);
			this.lblParcel.Name = "lblParcel";
			this.lblParcel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblParcel.SizeF = new System.Drawing.SizeF(220F, 23F);
			this.lblParcel.StylePriority.UseFont = false;
			this.lblParcel.Text = "00-0.0-000-0.0-000-000.000";
			this.lblParcel.WordWrap = false;
			// 
			// xrLabel1
			// 
			this.xrLabel1.Font = new System.Drawing.Font("Verdana", 10.125F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(65F, 23F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.Text = "Parcel:";
			// 
			// countylogo
			// 
			this.countylogo.BorderColor = System.Drawing.Color.Silver;
			this.countylogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.countylogo.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
			this.countylogo.Name = "countylogo";
			this.countylogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.countylogo.SizeF = new System.Drawing.SizeF(100F, 100F);
			this.countylogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.countylogo.StylePriority.UseBorderColor = false;
			this.countylogo.StylePriority.UseBorders = false;
			this.countylogo.StylePriority.UsePadding = false;
			// 
			// xrTable2
			// 
			this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(300F, 344.9999F);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new XRTableRow[] {
			this.xrTableRow10,
			this.xrTableRow5,
			this.xrTableRow6,
			this.xrTableRow7,
			this.xrTableRow8});
			this.xrTable2.SizeF = new System.Drawing.SizeF(150F, 70.83341F);
			this.xrTable2.StylePriority.UseBorders = false;
			// 
			// xrTableRow10
			// 
			this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
			this.xrTableCell14,
			this.xrTableCell16});
			this.xrTableRow10.Name = "xrTableRow10";
			this.xrTableRow10.Weight = 1D;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.Weight = 2.0214411071673646D;
			// 
			// xrTableCell16
			// 
			this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell16.Name = "xrTableCell16";
			this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
			this.xrTableCell16.StylePriority.UseBorders = false;
			this.xrTableCell16.StylePriority.UseFont = false;
			this.xrTableCell16.StylePriority.UsePadding = false;
			this.xrTableCell16.StylePriority.UseTextAlignment = false;
			this.xrTableCell16.Text = "VALUATION";
			this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell16.Weight = 4.042882112026277D;
			// 
			// xrTableRow5
			// 
			this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
			this.xrTableCell3,
			this.lblResVal});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 1D;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StylePriority.UseFont = false;
			this.xrTableCell3.Text = "RES";
			this.xrTableCell3.Weight = 2.0214411071673646D;
			// 
			// lblResVal
			// 
			this.lblResVal.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.lblResVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResVal.Name = "lblResVal";
			this.lblResVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
			this.lblResVal.StylePriority.UseBorders = false;
			this.lblResVal.StylePriority.UseFont = false;
			this.lblResVal.StylePriority.UsePadding = false;
			this.lblResVal.StylePriority.UseTextAlignment = false;
			this.lblResVal.Text = "lblResVal";
			this.lblResVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.lblResVal.Weight = 4.042882112026277D;
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
			this.xrTableCell6,
			this.lblAgVal});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Weight = 1D;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.Text = "AGR";
			this.xrTableCell6.Weight = 2.0214411071673646D;
			// 
			// lblAgVal
			// 
			this.lblAgVal.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.lblAgVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAgVal.Name = "lblAgVal";
			this.lblAgVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
			this.lblAgVal.StylePriority.UseBorders = false;
			this.lblAgVal.StylePriority.UseFont = false;
			this.lblAgVal.StylePriority.UsePadding = false;
			this.lblAgVal.StylePriority.UseTextAlignment = false;
			this.lblAgVal.Text = "lblAgVal";
			this.lblAgVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.lblAgVal.Weight = 4.042882112026277D;
			// 
			// xrTableRow7
			// 
			this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
			this.xrTableCell9,
			this.lblComVal});
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Weight = 1D;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.StylePriority.UseFont = false;
			this.xrTableCell9.Text = "COM";
			this.xrTableCell9.Weight = 2.0214411071673646D;
			// 
			// lblComVal
			// 
			this.lblComVal.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.lblComVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComVal.Name = "lblComVal";
			this.lblComVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
			this.lblComVal.StylePriority.UseBorders = false;
			this.lblComVal.StylePriority.UseFont = false;
			this.lblComVal.StylePriority.UsePadding = false;
			this.lblComVal.StylePriority.UseTextAlignment = false;
			this.lblComVal.Text = "lblComVal";
			this.lblComVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.lblComVal.Weight = 4.042882112026277D;
			// 
			// xrTableRow8
			// 
			this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
			this.xrTableCell11,
			this.lblTotalVal});
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Weight = 1D;
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.StylePriority.UseFont = false;
			this.xrTableCell11.Text = "TOTAL";
			this.xrTableCell11.Weight = 2.0214411071673646D;
			// 
			// lblTotalVal
			// 
			this.lblTotalVal.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.lblTotalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalVal.Name = "lblTotalVal";
			this.lblTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
			this.lblTotalVal.StylePriority.UseBorders = false;
			this.lblTotalVal.StylePriority.UseFont = false;
			this.lblTotalVal.StylePriority.UsePadding = false;
			this.lblTotalVal.StylePriority.UseTextAlignment = false;
			this.lblTotalVal.Text = "lblTotalVal";
			this.lblTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.lblTotalVal.Weight = 4.042882112026277D;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 35F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 40F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// statementRealEstateQuadavex
			// 
			this.Bands.AddRange(new Band[] {
			this.Detail,
			this.TopMargin,
			this.BottomMargin});
			this.Font = new System.Drawing.Font("Verdana", 8F);
			this.Margins = new System.Drawing.Printing.Margins(25, 40, 35, 40);
			this.SnapGridSize = 10F;
			this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
			this.Version = "15.2";
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPenaltyAmtRTF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPenaltyMonthRTF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
