/*
 * Builds a DevExpress print report of court add-on accounts from a court object. The constructor
 * turns each addonItem into one all-string row of a DataTable that the detail labels are bound to,
 * and prepares one tax-entity subreport per row. While the report prints, onRowChanged swaps the
 * matching subreport into the Detail band, so counter and lxrCE must stay in step with the row
 * order. The report footer starts on its own page and holds a by-group totals subreport, built
 * from consecutive runs of tax entities, and a summary list whose lines depend on the search type.
 * Constructor flags can hide the detail bands to print totals only, and can hide the commissioner
 * signature panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using braleLin.renderer;
using MelriRia;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.Utils;

namespace braleLin {
	public class courtRep : XtraReport {
		private int counter;//placeholder index for account/entity sets
		/// <summary>
		/// Set once from the constructor's totalsOnly argument; onRowChanged reads it to skip all
		/// subreport swapping.
		/// </summary>
		private bool bTotalsOnly { set; get; }

		private IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private ReportHeaderBand ReportHeader;
		private GroupHeaderBand GroupHeader1;
		private GroupFooterBand GroupFooter1;
		private ReportFooterBand ReportFooter;
		private XRLabel lblTitleTotals;
		private XRLabel m_taxYearFooter;
		private XRLabel m_dateRangeFooter;
		private XRPageInfo pageInfoTime2;
		private XRPageInfo pageInfoDate2;
		private XRLabel lblTitleFooter;
		/// <summary>
		/// Gets a totalCollectionsItem built at the end of the constructor from the court-level
		/// totals.
		/// </summary>
		private XRSubreport m_subTotal;
		/// <summary>
		/// Gets a totalItemWrapper holding one totalDistrictItemValuated subreport per run of
		/// same-groupDesc entities.
		/// </summary>
		private XRSubreport m_subByType;
		private XRLine footerLine;
		private XRLabel m_dateRange;
		private XRLabel m_taxYear;
		private XRLabel lblTitleDetails;
		private XRPageInfo pageInfoTime;
		private XRPageInfo pageInfoDate;
		private XRLabel lblTitle;
		private XRSubreport m_subCourtEntities;
		private XRLine topLine;
		private XRPanel panelInfo;
		private XRLabel m_legalDesc2;
		private XRLabel m_legalDesc1;
		private XRLabel m_coords;
		private XRPanel panelOwnerInfo;
		private XRLabel m_name;
		private XRLabel m_address;
		private XRLabel m_cityState;
		private XRTable tblAccountInfo;
		private XRTableRow xrTableRow1;
		private XRTableCell m_accountNum;
		private XRTableCell m_datePaid;
		private XRTableCell m_parcelNum;
		private PageFooterBand PageFooter;
		private XRLabel m_pageTitle;
		private XRPageInfo pageNumber;
		private XRLabel m_valuation;
		private XRPanel pnlSignatures;
		private XRLabel xrLabel3;
		private XRLabel lblCountyCommissioner3;
		private XRLabel xrLabel5;
		private XRLabel xrLabel1;
		private XRLabel lblCountyCommissioner1;
		private XRLabel lblCountyCommissioner2;
		private XRLabel m_docID;
		private XRLabel m_courtID;

		/// <summary>
		/// courtList, its taxEntityItem and addonItem lists, and each item's ico and addr2 strings
		/// are read directly, so none of them may be null here.
		/// </summary>
		public courtRep(court courtList, string courtReportType, bool totalsOnly, bool printSignatureFooter)
		{//---------------TOTALS------------------start
			systemInfo sys = new MelriRia.systemInfo();//for CC names
			DataRow dr;
			DataTable ds = new DataTable();
			bTotalsOnly = totalsOnly;
			totalItemWrapper totals;//generic wrapper for totals subreport
			// Entities are sorted by groupCode and then entityCode so that members of one group
			// sit next to each other. The split below compares groupDesc, so it only forms one
			// block per group when groupDesc is the same for every entity in the group. For
			// example, groups A, A, B give two subreports, and A, B, A gives three.
			List<taxEntityItem> temp = courtList.taxEntityItem.OrderBy(te => te.groupCode).ThenBy(te => te.entityCode).ToList();
			// Collects the run of entities that share grpDesc; it is flushed into a subreport
			// whenever groupDesc changes.
			List<taxEntityItem> entSegment = new List<taxEntityItem>();
			List<XRSubreport> xrsSegmentList = new List<XRSubreport>();
			List<XRSubreport> xrsSegmentList2 = new List<XRSubreport>();
			string grpDesc = string.Empty;

			// Every control field is null until this call, so all the label formatting below must
			// come after it. It also hooks onRowChanged to DataSourceRowChanged.
			InitializeComponent();//--------------TOTALS--END

			string searchType;
			// Any search type other than REAL or PP is labelled "Combined", and it gets the
			// combined totals list further down.
			if (courtList.searchType == SEARCH_TYPES.REAL) {
				searchType = "Real";
			} else if (courtList.searchType == SEARCH_TYPES.PP) {
				searchType = "PersProp";
			} else {
				searchType = "Combined";
			}

			// The commissioner labels fill their {0} only when a countyName setting exists and
			// signatures are requested. Without signatures the panel is hidden below, so the raw
			// template never prints.
			foreach (systemValue sysVal in sys.SystemConfigurationProperty) {
				// Once a label is formatted, its text no longer has a {0}, so a second countyName
				// entry leaves it unchanged and the first match wins.
				if ((sysVal.name == "countyName") && (printSignatureFooter)) {
					lblCountyCommissioner1.Text = string.Format(lblCountyCommissioner1.Text, sysVal.value);
					lblCountyCommissioner2.Text = string.Format(lblCountyCommissioner2.Text, sysVal.value);
					lblCountyCommissioner3.Text = string.Format(lblCountyCommissioner3.Text, sysVal.value);
				}
			}

			// The designer text "{0} Report" becomes, for a courtReportType of "X", "X Report" in
			// both the header and the footer title.
			lblTitle.Text = string.Format(lblTitle.Text, courtReportType);
			lblTitleFooter.Text = string.Format(lblTitleFooter.Text, courtReportType);

			// An empty tax year prints as "ALL". This writes back into the caller's court object.
			if (courtList.taxYear == string.Empty) {
				courtList.taxYear = "ALL";
			}
			// With the default above, the designer template "Tax Year: {0}" prints "Tax Year:
			// ALL".
			m_taxYear.Text = string.Format(m_taxYear.Text, courtList.taxYear);
			// m_dateRangeFooter gets the unformatted template here, and line 117 overwrites it
			// with the formatted text. m_taxYearFooter copies m_taxYear after m_taxYear was
			// formatted on line 113.
			m_dateRangeFooter.Text = m_dateRange.Text;
			m_taxYearFooter.Text = m_taxYear.Text;
			// ToShortDateString follows the current culture, so the printed date order depends on
			// the machine running the report.
			m_dateRange.Text = string.Format(m_dateRange.Text, courtList.dateStart.ToShortDateString(), courtList.dateEnd.ToShortDateString());
			m_dateRangeFooter.Text = m_dateRange.Text;

			// When both dates are MinValue, no range was given. Both date labels are hidden,
			// though their text is still formatted above.
			if ((courtList.dateStart == DateTime.MinValue) && (courtList.dateEnd == DateTime.MinValue)) {
				m_dateRange.Visible = m_dateRangeFooter.Visible = false;
			}

			lblTitleDetails.Text = string.Format(lblTitleDetails.Text, searchType);
			lblTitleTotals.Text = string.Format(lblTitleTotals.Text, searchType);

			// Totals-only drops the header, group header and detail bands. Only the report footer,
			// which starts on a new page, and the page footer remain.
			Detail.Visible = GroupHeader1.Visible = ReportHeader.Visible = !totalsOnly;
			if (!printSignatureFooter) {
				pnlSignatures.Visible = false;
			}

			// DataColumn(name) defaults to string type, so every value stored below is already
			// formatted text and the labels only display it.
			ds.Columns.AddRange(new DataColumn[] { new DataColumn("acctID"),
																						 new DataColumn("docID"),
																						 new DataColumn("courtID"),
																						 new DataColumn("datePaid"),
																						 new DataColumn("parcelNum"),
																						 new DataColumn("name"),
																						 new DataColumn("address"),
																						 new DataColumn("valuation"),
																						 new DataColumn("location"),
																						 new DataColumn("coords"),
																						 new DataColumn("legalDesc1"),
																						 new DataColumn("legalDesc2")
																				 }
											);
			//broad base
			DataSource = ds;

			foreach (courtItem x in courtList.addonItem) {
				// The row is added to the table before it is filled. The later assignments still
				// land in the table, because dr refers to that same row.
				ds.Rows.Add(dr = ds.NewRow());

				// An acctID of 0 leaves the cell unset. A negative ID keeps its sign, so -42
				// prints as "Control # -42".
				if (x.acctID > 0) {
					dr["acctID"] = string.Format("Account # {0}", x.acctID);
				} else if (x.acctID < 0) {
					dr["acctID"] = string.Format("Control # {0}", x.acctID);
				}
				// The designer texts of the bound labels are used as format templates. They are
				// read here before the bindings below replace what each label shows.
				dr["docID"] = string.Format(m_docID.Text, x.docID);
				dr["courtID"] = string.Format(m_courtID.Text, x.courtID);
				// The "d" format is the culture's short date pattern, so it matches the header
				// date range style.
				dr["datePaid"] = string.Format(m_datePaid.Text, x.courtDate.ToString("d"));

				// A non-empty ico goes on a second line under the name, and addr2 likewise goes
				// under addr1. The name and address labels are Multiline so the line break
				// renders.
				dr["name"] = string.Format("{0}", x.ico.Length > 0 ? string.Format("{0}\r\n{1}", x.name, x.ico) : x.name);
				dr["address"] = string.Format("{0}", x.addr2.Length > 0 ? string.Format("{0}\r\n{1}", x.addr1, x.addr2) : x.addr1);
				// City, state and zip are always joined, so empty parts leave stray punctuation or
				// spaces, for example ", " when all three are empty.
				dr["location"] = string.Format("{0}, {1} {2}", x.city, x.state, x.zip);
				dr["legalDesc1"] = x.legalDesc1;
				dr["legalDesc2"] = x.legalDesc2;

				// Non-real accounts have no parcel or section/township/range. Their valuation is
				// shown in the parcel cell instead, and the coords and valuation columns are left
				// blank.
				if (x.acctType == ACCT_TYPES.REAL) {
					// Each template is the bound control's designer text, for example "Sec: {0}
					// Twn: {1} Rng: {2}" for m_coords.
					dr["parcelNum"] = string.Format(m_parcelNum.Text, x.parcelNum);
					dr["coords"] = string.Format(m_coords.Text, x.sec, x.twn, x.rng);
					dr["valuation"] = string.Format(m_valuation.Text, x.valuation.ToString());
				} else {
					dr["parcelNum"] = string.Format("Valuation: {0}", x.valuation);
					dr["coords"] = string.Empty;
					dr["valuation"] = string.Empty;
				}

				// Each row's subreport takes its position from the designer placeholder
				// m_subCourtEntities. That placeholder is never shown itself, because it is set to
				// Visible = false.
				XRSubreport xrSegment = new XRSubreport
				{
					ReportSource = new courtEntities(x.taxEntity),
					TopF = m_subCourtEntities.TopF,
					LeftF = m_subCourtEntities.LeftF
				};
				// The subreport is only stored here, in row order. onRowChanged places it into
				// Detail when its row prints.
				lxrCE.Add(xrSegment);
			}//addonItem

			//lets do some summin... summin else
			foreach (taxEntityItem te in temp) {
				if (entSegment.Count == 0) {
					grpDesc = te.groupDesc;
					entSegment.Add(te);
				} else {
					if (entSegment.Count > 0) {
						if (grpDesc == te.groupDesc) {
							entSegment.Add(te);
						} else {
							XRSubreport xrSegment = new XRSubreport
							{
								ReportSource = new totalDistrictItemValuated(entSegment)
							};
							// Closes the previous run before starting a new one with the current
							// entity, so the subreports keep the sorted group order.
							xrsSegmentList.Add(xrSegment);
							grpDesc = te.groupDesc;
							entSegment = new List<taxEntityItem>();
							entSegment.Add(te);
						}
					}//wash and go--> last block to finish run
				}
			}

			// Flushes the last run, which the loop never closes. When there are no entities,
			// nothing is added and the by-type totals subreport gets an empty list.
			if (entSegment.Count > 0) {
				XRSubreport xrSegment = new XRSubreport
				{
					ReportSource = new totalDistrictItemValuated(entSegment)
				};
				xrsSegmentList.Add(xrSegment);
			}

			//transcribe List<XRSubreport> to List<XRSubreport>
			foreach (XRSubreport item in xrsSegmentList) {
				xrsSegmentList2.Add(item);
			}
			// The wrapper gets the subreports in the same order as the runs, and it is empty when
			// courtList has no tax entities.
			totals = new totalItemWrapper(xrsSegmentList2);
			m_subByType.ReportSource = totals;

			// Line order for REAL is Taxes, Fees, optional CID, then Valuation. For example, with
			// cid = 0 the list has three lines.
			if (courtList.searchType == SEARCH_TYPES.REAL) {
				taxEntityItem tei;
				List<taxEntityItem> tList = new List<taxEntityItem>();

				tei = new taxEntityItem { entityDesc = "Total Taxes", calcTax = courtList.taxes };
				tList.Add(tei);
				tei = new taxEntityItem { entityDesc = "Fees & Interest", calcTax = courtList.fees };
				tList.Add(tei);
				// The CID, vehicle and merchant lines appear only when their total is above zero.
				// Taxes, fees and late file always appear.
				if (courtList.cid > 0) {
					tei = new taxEntityItem { entityDesc = "Total CID Fee", calcTax = courtList.cid };
					tList.Add(tei);
				}
				// Valuation is listed with summated and displayAsCurrency set to false, marking it
				// as a plain figure rather than a currency amount like the other lines.
				tei = new taxEntityItem { entityDesc = "Total Add-On Valuation", calcTax = courtList.valuation, summated = false, displayAsCurrency = false };
				tList.Add(tei);

				totalCollectionsItem tci = new totalCollectionsItem(tList);
				m_subTotal.ReportSource = tci;
			} else if (courtList.searchType == SEARCH_TYPES.PP) {
				taxEntityItem tei;
				List<taxEntityItem> tList = new List<taxEntityItem>();

				tei = new taxEntityItem { entityDesc = "Total Taxes", calcTax = courtList.taxes };
				tList.Add(tei);
				tei = new taxEntityItem { entityDesc = "Fees & Interest", calcTax = courtList.fees };
				tList.Add(tei);
				// The PP list has Late File as a fixed line. Vehicle and merchant lines are added
				// only when their totals are positive.
				tei = new taxEntityItem { entityDesc = "Total Late File", calcTax = courtList.lateFile };
				tList.Add(tei);
				if (courtList.cityStkr > 0) {
					tei = new taxEntityItem { entityDesc = "Total Vehicle Fee", calcTax = courtList.cityStkr };
					tList.Add(tei);
				}
				if (courtList.merch > 0) {
					tei = new taxEntityItem { entityDesc = "Total Merch. License", calcTax = courtList.merch };
					tList.Add(tei);
				}
				tei = new taxEntityItem { entityDesc = "Total Add-On Valuation", calcTax = courtList.valuation, summated = false, displayAsCurrency = false };
				tList.Add(tei);

				totalCollectionsItem tci = new totalCollectionsItem(tList);
				m_subTotal.ReportSource = tci;
			} else {
				taxEntityItem tei;
				List<taxEntityItem> tList = new List<taxEntityItem>();

				tei = new taxEntityItem { entityDesc = "Total Taxes", calcTax = courtList.taxes };
				tList.Add(tei);
				tei = new taxEntityItem { entityDesc = "Fees & Interest", calcTax = courtList.fees };
				tList.Add(tei);
				if (courtList.cid > 0) {
					tei = new taxEntityItem { entityDesc = "Total CID Fee", calcTax = courtList.cid };
					tList.Add(tei);
				}
				// The combined list merges both orders: Taxes, Fees, optional CID, Late File,
				// optional Vehicle, optional Merch, then Valuation.
				tei = new taxEntityItem { entityDesc = "Total Late File", calcTax = courtList.lateFile };
				tList.Add(tei);
				if (courtList.cityStkr > 0) {
					tei = new taxEntityItem { entityDesc = "Total Vehicle Fee", calcTax = courtList.cityStkr };
					tList.Add(tei);
				}
				if (courtList.merch > 0) {
					tei = new taxEntityItem { entityDesc = "Total Merch. License", calcTax = courtList.merch };
					tList.Add(tei);
				}
				tei = new taxEntityItem { entityDesc = "Total Addon Valuation", calcTax = courtList.valuation, summated = false, displayAsCurrency = false };
				tList.Add(tei);

				totalCollectionsItem tci = new totalCollectionsItem(tList);
				m_subTotal.ReportSource = tci;

			}

			#region Data bindings

			// The bindings point at the same ds that is set as DataSource, so each label follows
			// the current row.
			m_accountNum.DataBindings.Add("Text", ds, "acctID");
			m_docID.DataBindings.Add("Text", ds, "docID");
			m_courtID.DataBindings.Add("Text", ds, "courtID");
			m_datePaid.DataBindings.Add("Text", ds, "datePaid");
			m_parcelNum.DataBindings.Add("Text", ds, "parcelNum");
			m_valuation.DataBindings.Add("Text", ds, "valuation");

			m_name.DataBindings.Add("Text", ds, "name");
			m_address.DataBindings.Add("Text", ds, "address");
			m_cityState.DataBindings.Add("Text", ds, "location");
			m_coords.DataBindings.Add("Text", ds, "coords");
			m_legalDesc1.DataBindings.Add("Text", ds, "legalDesc1");
			m_legalDesc2.DataBindings.Add("Text", ds, "legalDesc2");
			#endregion
		}//ctor

		/// <summary>
		/// Shows the tax-entity subreport that belongs to the row now being printed. lxrCE is
		/// filled in the same loop that adds rows to ds, so lxrCE[counter] pairs with the
		/// counter-th row. Only one subreport sits in Detail at a time: the previous row's
		/// subreport is removed before the next is added. This relies on each row raising the event
		/// once, in order.
		/// </summary>
		void onRowChanged(object sender, DataSourceRowEventArgs e) {
			// In totals-only mode Detail is hidden, so no subreport is swapped in and counter
			// stays at 0.
			if (bTotalsOnly) {
				return;
			}

			//boom-boom-pow
			if (e.CurrentRow == 0) {
				// A new pass over the data starts at row 0 while counter still points past the
				// last row shown. For example, with three rows counter is 3, so lxrCE[2] is
				// removed and counter is reset before lxrCE[0] goes in.
				if (counter > 0) {
					Detail.Controls.Remove(lxrCE[counter - 1]);
				}
				counter = 0;
			}
			// Trace for rows 0, 1 and 2: row 0 adds lxrCE[0] and counter becomes 1. Row 1 removes
			// [0], adds [1] and counter becomes 2. Row 2 removes [1], adds [2] and counter becomes
			// 3.
			if (counter == 0) {
				Detail.Controls.Add(lxrCE[counter]);
			} else {
				Detail.Controls.Remove(lxrCE[counter - 1]);
				Detail.Controls.Add(lxrCE[counter]);
			}
			counter++;
		}//onRowChanged()

		/// <summary>
		/// One subreport per addonItem, in the same order as the rows of ds. onRowChanged reads it
		/// by row index.
		/// </summary>
		List<XRSubreport> lxrCE = new List<XRSubreport>();
		/// <summary>
		/// Disposes the designer components container when one exists, then lets XtraReport release
		/// its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Designer layout, in report units. Texts containing {0} are templates that the
		/// constructor formats or reads, so changing them here changes the printed output.
		/// ReportFooter uses PageBreak.BeforeBand, which puts the totals on a new page.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new DetailBand();
			this.panelInfo = new XRPanel();
			this.panelOwnerInfo = new XRPanel();
			this.m_docID = new XRLabel();
			this.m_valuation = new XRLabel();
			this.m_name = new XRLabel();
			this.m_address = new XRLabel();
			this.m_cityState = new XRLabel();
			this.tblAccountInfo = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.m_accountNum = new XRTableCell();
			this.m_datePaid = new XRTableCell();
			this.m_parcelNum = new XRTableCell();
			this.m_legalDesc2 = new XRLabel();
			this.m_legalDesc1 = new XRLabel();
			this.m_coords = new XRLabel();
			this.m_subCourtEntities = new XRSubreport();
			this.topLine = new XRLine();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.ReportHeader = new ReportHeaderBand();
			this.pageInfoTime = new XRPageInfo();
			this.pageInfoDate = new XRPageInfo();
			this.lblTitle = new XRLabel();
			this.GroupHeader1 = new GroupHeaderBand();
			this.m_dateRange = new XRLabel();
			this.m_taxYear = new XRLabel();
			this.lblTitleDetails = new XRLabel();
			this.GroupFooter1 = new GroupFooterBand();
			this.footerLine = new XRLine();
			this.ReportFooter = new ReportFooterBand();
			this.pnlSignatures = new XRPanel();
			this.xrLabel3 = new XRLabel();
			this.lblCountyCommissioner3 = new XRLabel();
			this.xrLabel5 = new XRLabel();
			this.xrLabel1 = new XRLabel();
			this.lblCountyCommissioner1 = new XRLabel();
			this.lblCountyCommissioner2 = new XRLabel();
			this.lblTitleTotals = new XRLabel();
			this.m_taxYearFooter = new XRLabel();
			this.m_dateRangeFooter = new XRLabel();
			this.pageInfoTime2 = new XRPageInfo();
			this.pageInfoDate2 = new XRPageInfo();
			this.lblTitleFooter = new XRLabel();
			this.m_subTotal = new XRSubreport();
			this.m_subByType = new XRSubreport();
			this.PageFooter = new PageFooterBand();
			this.m_pageTitle = new XRLabel();
			this.pageNumber = new XRPageInfo();
			this.m_courtID = new XRLabel();
			((ISupportInitialize)(this.tblAccountInfo)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			//
			// Detail
			//
			this.Detail.Controls.AddRange(new XRControl[] {
				this.panelInfo,
				this.m_subCourtEntities,
				this.topLine});
			this.Detail.HeightF = 148F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			//
			// panelInfo
			//
			this.panelInfo.Controls.AddRange(new XRControl[] {
				this.panelOwnerInfo,
				this.tblAccountInfo,
				this.m_legalDesc2,
				this.m_legalDesc1,
				this.m_coords});
			this.panelInfo.LocationFloat = new PointFloat(0F, 4.999987F);
			this.panelInfo.Name = "panelInfo";
			this.panelInfo.SizeF = new SizeF(525F, 140F);
			//
			// panelOwnerInfo
			//
			this.panelOwnerInfo.BorderColor = Color.Gainsboro;
			this.panelOwnerInfo.Borders = BorderSide.All;
			this.panelOwnerInfo.BorderWidth = 1F;
			this.panelOwnerInfo.Controls.AddRange(new XRControl[] {
				this.m_courtID,
				this.m_docID,
				this.m_valuation,
				this.m_name,
				this.m_address,
				this.m_cityState});
			this.panelOwnerInfo.LocationFloat = new PointFloat(0F, 14.99999F);
			this.panelOwnerInfo.Name = "panelOwnerInfo";
			this.panelOwnerInfo.SizeF = new SizeF(525.0001F, 79.99998F);
			this.panelOwnerInfo.StylePriority.UseBorderColor = false;
			this.panelOwnerInfo.StylePriority.UseBorders = false;
			this.panelOwnerInfo.StylePriority.UseBorderWidth = false;
			//
			// m_docID
			//
			this.m_docID.Borders = BorderSide.None;
			this.m_docID.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_docID.LocationFloat = new PointFloat(2F, 2F);
			this.m_docID.Name = "m_docID";
			this.m_docID.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_docID.SizeF = new SizeF(172F, 14F);
			this.m_docID.StylePriority.UseBorders = false;
			this.m_docID.StylePriority.UseFont = false;
			this.m_docID.StylePriority.UseTextAlignment = false;
			this.m_docID.Text = "Document # {0}";
			this.m_docID.TextAlignment = TextAlignment.MiddleLeft;
			//
			// m_valuation
			//
			this.m_valuation.Borders = BorderSide.None;
			this.m_valuation.LocationFloat = new PointFloat(351.6669F, 18F);
			this.m_valuation.Multiline = true;
			this.m_valuation.Name = "m_valuation";
			this.m_valuation.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_valuation.SizeF = new SizeF(172F, 20F);
			this.m_valuation.StylePriority.UseBorders = false;
			this.m_valuation.StylePriority.UseTextAlignment = false;
			this.m_valuation.Text = "Valuation: {0}";
			this.m_valuation.TextAlignment = TextAlignment.MiddleRight;
			//
			// m_name
			//
			this.m_name.Borders = BorderSide.None;
			this.m_name.LocationFloat = new PointFloat(10.0001F, 18F);
			this.m_name.Multiline = true;
			this.m_name.Name = "m_name";
			this.m_name.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_name.SizeF = new SizeF(341.6666F, 20F);
			this.m_name.StylePriority.UseBorders = false;
			this.m_name.Text = "Name";
			//
			// m_address
			//
			this.m_address.Borders = BorderSide.None;
			this.m_address.LocationFloat = new PointFloat(10.0001F, 38F);
			this.m_address.Multiline = true;
			this.m_address.Name = "m_address";
			this.m_address.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_address.SizeF = new SizeF(341.6667F, 20F);
			this.m_address.StylePriority.UseBorders = false;
			this.m_address.Text = "Address";
			//
			// m_cityState
			//
			this.m_cityState.Borders = BorderSide.None;
			this.m_cityState.LocationFloat = new PointFloat(10F, 58F);
			this.m_cityState.Name = "m_cityState";
			this.m_cityState.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_cityState.SizeF = new SizeF(341.6667F, 20F);
			this.m_cityState.StylePriority.UseBorders = false;
			this.m_cityState.Text = "City, State Zip";
			//
			// tblAccountInfo
			//
			this.tblAccountInfo.Font = new Font("Verdana", 8F);
			this.tblAccountInfo.LocationFloat = new PointFloat(0F, 0F);
			this.tblAccountInfo.Name = "tblAccountInfo";
			this.tblAccountInfo.Rows.AddRange(new XRTableRow[] {
				this.xrTableRow1});
			this.tblAccountInfo.SizeF = new SizeF(525F, 15F);
			this.tblAccountInfo.StylePriority.UseFont = false;
			//
			// xrTableRow1
			//
			this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
				this.m_accountNum,
				this.m_datePaid,
				this.m_parcelNum});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			//
			// m_accountNum
			//
			this.m_accountNum.Name = "m_accountNum";
			this.m_accountNum.Text = "Account # 9999999";
			this.m_accountNum.Weight = 1.3428571835472471D;
			//
			// m_datePaid
			//
			this.m_datePaid.Name = "m_datePaid";
			this.m_datePaid.Text = "Date: {0}";
			this.m_datePaid.Weight = 1.342857200985863D;
			//
			// m_parcelNum
			//
			this.m_parcelNum.Name = "m_parcelNum";
			this.m_parcelNum.Text = "Parcel # {0}";
			this.m_parcelNum.Weight = 2.01428561546689D;
			//
			// m_legalDesc2
			//
			this.m_legalDesc2.Font = new Font("Verdana", 8F);
			this.m_legalDesc2.LocationFloat = new PointFloat(0F, 125F);
			this.m_legalDesc2.Name = "m_legalDesc2";
			this.m_legalDesc2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_legalDesc2.SizeF = new SizeF(525F, 15F);
			this.m_legalDesc2.StylePriority.UseFont = false;
			this.m_legalDesc2.Text = "Legal Description 2";
			//
			// m_legalDesc1
			//
			this.m_legalDesc1.Font = new Font("Verdana", 8F);
			this.m_legalDesc1.LocationFloat = new PointFloat(0F, 110F);
			this.m_legalDesc1.Name = "m_legalDesc1";
			this.m_legalDesc1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_legalDesc1.SizeF = new SizeF(525.0001F, 14.99999F);
			this.m_legalDesc1.StylePriority.UseFont = false;
			this.m_legalDesc1.Text = "Legal Description 1";
			//
			// m_coords
			//
			this.m_coords.Font = new Font("Verdana", 8F);
			this.m_coords.LocationFloat = new PointFloat(0F, 95.00002F);
			this.m_coords.Name = "m_coords";
			this.m_coords.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_coords.SizeF = new SizeF(525F, 14.99999F);
			this.m_coords.StylePriority.UseFont = false;
			this.m_coords.Text = "Sec: {0} Twn: {1} Rng: {2}";
			//
			// m_subCourtEntities
			//
			this.m_subCourtEntities.LocationFloat = new PointFloat(550F, 4.999987F);
			this.m_subCourtEntities.Name = "m_subCourtEntities";
			this.m_subCourtEntities.SizeF = new SizeF(200F, 140F);
			this.m_subCourtEntities.Visible = false;
			//
			// topLine
			//
			this.topLine.LocationFloat = new PointFloat(0F, 0F);
			this.topLine.Name = "topLine";
			this.topLine.SizeF = new SizeF(750F, 2F);
			//
			// TopMargin
			//
			this.TopMargin.HeightF = 50F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			//
			// BottomMargin
			//
			this.BottomMargin.HeightF = 50F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			//
			// ReportHeader
			//
			this.ReportHeader.Controls.AddRange(new XRControl[] {
				this.pageInfoTime,
				this.pageInfoDate,
				this.lblTitle});
			this.ReportHeader.HeightF = 40F;
			this.ReportHeader.Name = "ReportHeader";
			//
			// pageInfoTime
			//
			this.pageInfoTime.Format = "{0:h:mm tt}";
			this.pageInfoTime.LocationFloat = new PointFloat(575F, 20F);
			this.pageInfoTime.Name = "pageInfoTime";
			this.pageInfoTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.pageInfoTime.PageInfo = PageInfo.DateTime;
			this.pageInfoTime.SizeF = new SizeF(175F, 19.99999F);
			this.pageInfoTime.StylePriority.UseTextAlignment = false;
			this.pageInfoTime.TextAlignment = TextAlignment.MiddleRight;
			//
			// pageInfoDate
			//
			this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
			this.pageInfoDate.LocationFloat = new PointFloat(575F, 0F);
			this.pageInfoDate.Name = "pageInfoDate";
			this.pageInfoDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.pageInfoDate.PageInfo = PageInfo.DateTime;
			this.pageInfoDate.SizeF = new SizeF(175F, 20F);
			this.pageInfoDate.StylePriority.UseTextAlignment = false;
			this.pageInfoDate.TextAlignment = TextAlignment.MiddleRight;
			//
			// lblTitle
			//
			this.lblTitle.Font = new Font("Verdana", 24F, FontStyle.Bold);
			this.lblTitle.LocationFloat = new PointFloat(0F, 0F);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTitle.SizeF = new SizeF(575F, 40F);
			this.lblTitle.StylePriority.UseFont = false;
			this.lblTitle.StylePriority.UseTextAlignment = false;
			this.lblTitle.Text = "{0} Report";
			this.lblTitle.TextAlignment = TextAlignment.MiddleLeft;
			//
			// GroupHeader1
			//
			this.GroupHeader1.Controls.AddRange(new XRControl[] {
				this.m_dateRange,
				this.m_taxYear,
				this.lblTitleDetails});
			this.GroupHeader1.HeightF = 35F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatEveryPage = true;
			//
			// m_dateRange
			//
			this.m_dateRange.LocationFloat = new PointFloat(175F, 0F);
			this.m_dateRange.Name = "m_dateRange";
			this.m_dateRange.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_dateRange.SizeF = new SizeF(280F, 20F);
			this.m_dateRange.Text = "Date Range: {0} - {1}";
			//
			// m_taxYear
			//
			this.m_taxYear.LocationFloat = new PointFloat(455F, 0F);
			this.m_taxYear.Name = "m_taxYear";
			this.m_taxYear.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_taxYear.SizeF = new SizeF(125F, 20F);
			this.m_taxYear.Text = "Tax Year: {0}";
			//
			// lblTitleDetails
			//
			this.lblTitleDetails.Font = new Font("Verdana", 12F, FontStyle.Bold);
			this.lblTitleDetails.LocationFloat = new PointFloat(0F, 0F);
			this.lblTitleDetails.Name = "lblTitleDetails";
			this.lblTitleDetails.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTitleDetails.SizeF = new SizeF(175F, 25F);
			this.lblTitleDetails.StylePriority.UseFont = false;
			this.lblTitleDetails.Text = "{0} Details";
			//
			// GroupFooter1
			//
			this.GroupFooter1.Controls.AddRange(new XRControl[] {
				this.footerLine});
			this.GroupFooter1.HeightF = 2F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.RepeatEveryPage = true;
			//
			// footerLine
			//
			this.footerLine.LocationFloat = new PointFloat(0F, 0F);
			this.footerLine.Name = "footerLine";
			this.footerLine.SizeF = new SizeF(750F, 2F);
			//
			// ReportFooter
			//
			this.ReportFooter.Controls.AddRange(new XRControl[] {
				this.pnlSignatures,
				this.lblTitleTotals,
				this.m_taxYearFooter,
				this.m_dateRangeFooter,
				this.pageInfoTime2,
				this.pageInfoDate2,
				this.lblTitleFooter,
				this.m_subTotal,
				this.m_subByType});
			this.ReportFooter.HeightF = 340F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.PageBreak = PageBreak.BeforeBand;
			//
			// pnlSignatures
			//
			this.pnlSignatures.Controls.AddRange(new XRControl[] {
				this.xrLabel3,
				this.lblCountyCommissioner3,
				this.xrLabel5,
				this.xrLabel1,
				this.lblCountyCommissioner1,
				this.lblCountyCommissioner2});
			this.pnlSignatures.LocationFloat = new PointFloat(0F, 265F);
			this.pnlSignatures.Name = "pnlSignatures";
			this.pnlSignatures.SizeF = new SizeF(750F, 65F);
			//
			// xrLabel3
			//
			this.xrLabel3.BorderDashStyle = BorderDashStyle.Dash;
			this.xrLabel3.Borders = BorderSide.Bottom;
			this.xrLabel3.LocationFloat = new PointFloat(250F, 10F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new SizeF(230F, 40F);
			this.xrLabel3.StylePriority.UseBorderDashStyle = false;
			this.xrLabel3.StylePriority.UseBorders = false;
			//
			// lblCountyCommissioner3
			//
			this.lblCountyCommissioner3.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCountyCommissioner3.LocationFloat = new PointFloat(500F, 50F);
			this.lblCountyCommissioner3.Name = "lblCountyCommissioner3";
			this.lblCountyCommissioner3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblCountyCommissioner3.SizeF = new SizeF(250F, 15F);
			this.lblCountyCommissioner3.StylePriority.UseFont = false;
			this.lblCountyCommissioner3.StylePriority.UseTextAlignment = false;
			this.lblCountyCommissioner3.Text = "{0} County Commissioner";
			this.lblCountyCommissioner3.TextAlignment = TextAlignment.TopLeft;
			//
			// xrLabel5
			//
			this.xrLabel5.BorderDashStyle = BorderDashStyle.Dash;
			this.xrLabel5.Borders = BorderSide.Bottom;
			this.xrLabel5.LocationFloat = new PointFloat(500F, 10F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new SizeF(230F, 40F);
			this.xrLabel5.StylePriority.UseBorderDashStyle = false;
			this.xrLabel5.StylePriority.UseBorders = false;
			//
			// xrLabel1
			//
			this.xrLabel1.BorderDashStyle = BorderDashStyle.Dash;
			this.xrLabel1.Borders = BorderSide.Bottom;
			this.xrLabel1.LocationFloat = new PointFloat(0F, 10F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new SizeF(230F, 40F);
			this.xrLabel1.StylePriority.UseBorderDashStyle = false;
			this.xrLabel1.StylePriority.UseBorders = false;
			//
			// lblCountyCommissioner1
			//
			this.lblCountyCommissioner1.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCountyCommissioner1.LocationFloat = new PointFloat(0F, 50F);
			this.lblCountyCommissioner1.Name = "lblCountyCommissioner1";
			this.lblCountyCommissioner1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblCountyCommissioner1.SizeF = new SizeF(250F, 15F);
			this.lblCountyCommissioner1.StylePriority.UseFont = false;
			this.lblCountyCommissioner1.StylePriority.UseTextAlignment = false;
			this.lblCountyCommissioner1.Text = "{0} County Commissioner";
			this.lblCountyCommissioner1.TextAlignment = TextAlignment.TopLeft;
			//
			// lblCountyCommissioner2
			//
			this.lblCountyCommissioner2.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCountyCommissioner2.LocationFloat = new PointFloat(250F, 50F);
			this.lblCountyCommissioner2.Name = "lblCountyCommissioner2";
			this.lblCountyCommissioner2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblCountyCommissioner2.SizeF = new SizeF(250F, 15F);
			this.lblCountyCommissioner2.StylePriority.UseFont = false;
			this.lblCountyCommissioner2.StylePriority.UseTextAlignment = false;
			this.lblCountyCommissioner2.Text = "{0} County Commissioner";
			this.lblCountyCommissioner2.TextAlignment = TextAlignment.TopLeft;
			//
			// lblTitleTotals
			//
			this.lblTitleTotals.Font = new Font("Verdana", 12F, FontStyle.Bold);
			this.lblTitleTotals.LocationFloat = new PointFloat(0F, 40F);
			this.lblTitleTotals.Name = "lblTitleTotals";
			this.lblTitleTotals.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTitleTotals.SizeF = new SizeF(175F, 25F);
			this.lblTitleTotals.StylePriority.UseFont = false;
			this.lblTitleTotals.Text = "{0} Totals";
			//
			// m_taxYearFooter
			//
			this.m_taxYearFooter.LocationFloat = new PointFloat(455F, 40F);
			this.m_taxYearFooter.Name = "m_taxYearFooter";
			this.m_taxYearFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_taxYearFooter.SizeF = new SizeF(125F, 20F);
			this.m_taxYearFooter.Text = "Tax Year: {0}";
			//
			// m_dateRangeFooter
			//
			this.m_dateRangeFooter.LocationFloat = new PointFloat(175F, 40F);
			this.m_dateRangeFooter.Name = "m_dateRangeFooter";
			this.m_dateRangeFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_dateRangeFooter.SizeF = new SizeF(280F, 20F);
			this.m_dateRangeFooter.Text = "Date Range: {0} - {1}";
			//
			// pageInfoTime2
			//
			this.pageInfoTime2.Format = "{0:h:mm tt}";
			this.pageInfoTime2.LocationFloat = new PointFloat(575F, 20.00001F);
			this.pageInfoTime2.Name = "pageInfoTime2";
			this.pageInfoTime2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.pageInfoTime2.PageInfo = PageInfo.DateTime;
			this.pageInfoTime2.SizeF = new SizeF(175F, 19.99999F);
			this.pageInfoTime2.StylePriority.UseTextAlignment = false;
			this.pageInfoTime2.TextAlignment = TextAlignment.MiddleRight;
			//
			// pageInfoDate2
			//
			this.pageInfoDate2.Format = "{0:MMMM dd, yyyy}";
			this.pageInfoDate2.LocationFloat = new PointFloat(575F, 0F);
			this.pageInfoDate2.Name = "pageInfoDate2";
			this.pageInfoDate2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.pageInfoDate2.PageInfo = PageInfo.DateTime;
			this.pageInfoDate2.SizeF = new SizeF(175F, 20F);
			this.pageInfoDate2.StylePriority.UseTextAlignment = false;
			this.pageInfoDate2.TextAlignment = TextAlignment.MiddleRight;
			//
			// lblTitleFooter
			//
			this.lblTitleFooter.Font = new Font("Verdana", 24F, FontStyle.Bold);
			this.lblTitleFooter.LocationFloat = new PointFloat(0F, 0F);
			this.lblTitleFooter.Name = "lblTitleFooter";
			this.lblTitleFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTitleFooter.SizeF = new SizeF(575F, 40F);
			this.lblTitleFooter.StylePriority.UseFont = false;
			this.lblTitleFooter.StylePriority.UseTextAlignment = false;
			this.lblTitleFooter.Text = "{0} Report";
			this.lblTitleFooter.TextAlignment = TextAlignment.MiddleLeft;
			//
			// m_subTotal
			//
			this.m_subTotal.LocationFloat = new PointFloat(225F, 165F);
			this.m_subTotal.Name = "m_subTotal";
			this.m_subTotal.SizeF = new SizeF(300F, 100F);
			//
			// m_subByType
			//
			this.m_subByType.LocationFloat = new PointFloat(165F, 65F);
			this.m_subByType.Name = "m_subByType";
			this.m_subByType.SizeF = new SizeF(425F, 100F);
			//
			// PageFooter
			//
			this.PageFooter.Controls.AddRange(new XRControl[] {
				this.m_pageTitle,
				this.pageNumber});
			this.PageFooter.HeightF = 23F;
			this.PageFooter.Name = "PageFooter";
			//
			// m_pageTitle
			//
			this.m_pageTitle.LocationFloat = new PointFloat(0F, 0F);
			this.m_pageTitle.Name = "m_pageTitle";
			this.m_pageTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_pageTitle.SizeF = new SizeF(375F, 20F);
			//
			// pageNumber
			//
			this.pageNumber.Format = "Page {0} of {1}";
			this.pageNumber.LocationFloat = new PointFloat(375F, 0F);
			this.pageNumber.Name = "pageNumber";
			this.pageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.pageNumber.SizeF = new SizeF(375F, 20F);
			this.pageNumber.StylePriority.UseTextAlignment = false;
			this.pageNumber.TextAlignment = TextAlignment.MiddleRight;
			//
			// m_courtID
			//
			this.m_courtID.Borders = BorderSide.None;
			this.m_courtID.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.m_courtID.LocationFloat = new PointFloat(351.6667F, 2F);
			this.m_courtID.Name = "m_courtID";
			this.m_courtID.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.m_courtID.SizeF = new SizeF(172F, 14F);
			this.m_courtID.StylePriority.UseBorders = false;
			this.m_courtID.StylePriority.UseFont = false;
			this.m_courtID.StylePriority.UseTextAlignment = false;
			this.m_courtID.Text = "Sequence # {0}";
			this.m_courtID.TextAlignment = TextAlignment.MiddleLeft;
			//
			// courtRep
			//
			this.Bands.AddRange(new Band[] {
				this.Detail,
				this.TopMargin,
				this.BottomMargin,
				this.ReportHeader,
				this.GroupHeader1,
				this.GroupFooter1,
				this.ReportFooter,
				this.PageFooter});
			this.Font = new Font("Verdana", 9.75F);
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.TextAlignment = TextAlignment.MiddleLeft;
			this.Version = "15.2";
			this.DataSourceRowChanged += new DataSourceRowEventHandler(this.onRowChanged);
			((ISupportInitialize)(this.tblAccountInfo)).EndInit();
			((ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
