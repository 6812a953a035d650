/*
 * Builds a DevExpress print report of tax collections from one abstr object. It has a detail band
 * with one row per payment and per reversal, and a report footer of totals subreports. The
 * constructor fills a DataTable from abst.abstrItem and then abst.reversalItems, groups the sorted
 * tax entities into one district subreport per groupDesc, and calls createTotalsSummary for
 * regular, reversal and combined collections. Several designer label texts act as string.Format
 * templates, so InitializeComponent must run before they are formatted, and the per-row data
 * bindings are added last. The constructor flags hide bands, retitle labels and change the protest
 * notification text.
 */
namespace braleLin
{
  using DevExpress.XtraPrinting;
  using DevExpress.XtraReports.UI;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Linq;
  using braleLin.generic;
  using braleLin.renderer;
  using MelriRia;

  public class abstractRep : XtraReport
  {
    /// <summary>
    /// Dispose releases this only when it is non-null. InitializeComponent does not assign it.
    /// </summary>
    private IContainer components;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private ReportHeaderBand ReportHeader;
    private XRPageInfo pageInfoDate;
    private XRLabel lblTitle;
    private XRPageInfo pageInfoTime;
    private GroupHeaderBand GroupHeader1;
    private XRLabel lblNotification;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell lblTaxPaid;
    private XRTableCell m_cellTaxPaid;
    private XRLabel m_parcelNum;
    private XRLabel m_accountNum;
    private XRLabel m_name;
    private XRLabel m_taxYear;
    private XRLabel m_dateRange;
    private XRTableRow xrTableRow3;
    private XRTableCell lblTotal;
    private XRTableCell m_cellTotalPaid;
    private XRLine xrLine1;
    private XRLabel m_datePaid;
    private XRLabel m_transactionNum;
    private PageFooterBand PageFooter;
    private ReportFooterBand ReportFooter;
    private XRLabel lblTitleDetails;
    private XRLabel lblTitleTotals;
    private XRLabel m_taxYearFooter;
    private XRLabel m_dateRangeFooter;
    private XRLabel lblNotification2;
    private XRPageInfo pageInfoTime2;
    private XRPageInfo pageInfoDate2;
    private XRLabel lblTitleFooter;
    private XRLabel m_pageTitle;
    private XRPageInfo pageNumber;
    /// <summary>
    /// Each footer subreport gets its ReportSource in the constructor. Their Visible flags then
    /// depend on abst.searchType.
    /// </summary>
    private XRSubreport m_subLeveeCollections;
    private XRSubreport m_subPersonalProperty;
    private XRSubreport m_subRealEstate;
    private XRSubreport m_subTotal;
    private XRLabel m_detailTaxyear;
    private XRLabel m_miscType;
    private XRSubreport m_subMiscCollections;
    private XRPageBreak xrPageBreak1;
    private XRLabel m_dateRangeFooterB;
    private XRLabel m_taxYearFooterB;
    private XRLabel lblTitleTotalsB;
    private XRLabel lblNotification3;
    private XRLabel lblTitleFooterB;
    private XRPageInfo pageInfoDate3;
    private XRPageInfo pageInfoTime3;
    private XRTableRow xrTableRow4;
    private XRTableCell lblVehFee;
    private XRTableCell m_cellCityStkr;
    private XRTableRow xrTableRow5;
    private XRTableCell lblMerch;
    private XRTableCell m_cellMerch;
    private XRTableRow xrTableRow2;
    private XRTableCell lblInterest;
    private XRTableCell m_cellInterest;
    /// <summary>
    /// These hold the left and right district columns. Each wraps a list of per-district subreports
    /// in a totalItemWrapper.
    /// </summary>
    private XRSubreport m_subEntsR;
    private XRSubreport m_subEntsL;
    /// <summary>
    /// These two are filled only when reversals exist, and each is then moved 50 units down. In the
    /// designer layout they sit below m_subTotal, at 865 and 894.79.
    /// </summary>
    private XRSubreport m_reversalTotals;
    private XRSubreport m_totalsIncludingReversals;

    /// <summary>
    /// Builds the summary list of totals for one set of collections. Taxes, interest and commission
    /// are always listed. Clerk fee and collection fee are listed for REAL_ESTATE or COMBINED
    /// searches, or whenever either is non-zero. The vehicle, merchant and late-file lines are
    /// listed only for PERSONAL_PROPERTY or COMBINED searches.
    /// </summary>
    private totalCollectionsItem createTotalsSummary(abstr abst, itemizedCollections collections)
    {
      // Entries are added in print order, and the list is wrapped once into a totalCollectionsItem
      // at the end.
      List<taxEntityItem> entries = new List<taxEntityItem>();
      taxEntityItem item = new taxEntityItem {
        entityDesc = "Total Taxes",
        calcTax = collections.taxes
      };
      entries.Add(item);
      item = new taxEntityItem {
        entityDesc = "Total Interest",
        calcTax = collections.interest
      };
      entries.Add(item);
      item = new taxEntityItem {
        entityDesc = "Total Commission",
        calcTax = collections.commission
      };
      entries.Add(item);
      // As an example, a PP search with clerkFee 0.00 and collectionFee 3.00 passes this test, so
      // it lists both lines, including "Total Clerk Fee" at 0.00.
      if (((abst.searchType == SEARCH_TYPES.REAL) || (abst.searchType == SEARCH_TYPES.ALL)) || ((collections.clerkFee != decimal.Zero) || (collections.collectionFee != decimal.Zero)))
      {
        item = new taxEntityItem {
          entityDesc = "Total Clerk Fee",
          calcTax = collections.clerkFee
        };
        entries.Add(item);
        item = new taxEntityItem {
          entityDesc = "Total Coll. Fee",
          calcTax = collections.collectionFee
        };
        entries.Add(item);
        // Publication costs are checked only inside the clerk-fee block, so a non-zero pubcost is
        // omitted when that block is skipped.
        if (collections.pubcost != decimal.Zero)
        {
          item = new taxEntityItem {
            entityDesc = "Publication Costs",
            calcTax = collections.pubcost
          };
          entries.Add(item);
        }
      }
      // MISC, LEVEE and MISC_AND_LEVEE searches skip this block. They list only taxes, interest
      // and commission, plus the fee lines when either fee is non-zero.
      if ((abst.searchType == SEARCH_TYPES.PP) || (abst.searchType == SEARCH_TYPES.ALL))
      {
        if (collections.cityStkr != decimal.Zero)
        {
          // The vehicle-fee penalty line is listed only when the vehicle fee itself is non-zero.
          item = new taxEntityItem {
            entityDesc = consts.MISC_ENT_DESC_VEHFEE,
            calcTax = collections.cityStkr
          };
          entries.Add(item);
          item = new taxEntityItem {
            entityDesc = "Veh. Fee Penalty",
            calcTax = collections.cityStkrPen
          };
          entries.Add(item);
        }
        if (collections.merch != decimal.Zero)
        {
          item = new taxEntityItem {
            entityDesc = "Merch License",
            calcTax = collections.merch
          };
          entries.Add(item);
        }
        if (collections.miscMerch != decimal.Zero)
        {
          item = new taxEntityItem {
            entityDesc = "Misc ML collections",
            calcTax = collections.miscMerch
          };
          entries.Add(item);
        }
        // Unlike the vehicle and merchant lines, late file is listed for PP and COMBINED searches
        // even when it is zero.
        item = new taxEntityItem {
          entityDesc = "Total Late File",
          calcTax = collections.lateFile
        };
        entries.Add(item);
      }
      // Each amount is a decimal and is copied into its entry. Later changes to the collections
      // object therefore do not alter a summary that has already been built.
      return new totalCollectionsItem(entries);
    }

    /// <summary>
    /// Fills one row per payment, then one per reversal, and wires the footer subreports.
    /// totalsOnly hides the header, group header and detail bands, leaving only the footer totals.
    /// </summary>
    public abstractRep(abstr abst, bool totalsOnly, bool printAsDistribution, bool refundOnly, PROTEST_REPORTING_TYPE protest, string optionalDescription)
    {
      DataRow row;
      // A single untyped table backs every detail row. It is the report's DataSource and the
      // target of each label binding. All its columns are strings, so amounts are stored already
      // formatted.
      DataTable dataSource = new DataTable();
      // Sorting by groupCode then entityCode keeps each district's entities next to each other.
      // The grouping loop below starts a new district whenever groupDesc changes, so entities of
      // one group that are not adjacent would be split into separate subreports.
      List<taxEntityItem> sortedEntities = abst.taxEntityItem.OrderBy<taxEntityItem, int>(te => te.groupCode).ThenBy<taxEntityItem, string>(te => te.entityCode).ToList<taxEntityItem>();
      // groupItems collects the entities of the district being read. groupReports receives one
      // subreport per finished district, in sorted order.
      List<taxEntityItem> groupItems = new List<taxEntityItem>();
      List<XRSubreport> groupReports = new List<XRSubreport>();
      List<XRSubreport> leftReports = new List<XRSubreport>();
      List<XRSubreport> rightReports = new List<XRSubreport>();
      string currentGroup = string.Empty;
      // These flags are set while rows are filled, including reversal rows. When a flag stays
      // false, its table row is removed from the detail layout for the whole report.
      bool hasMerch = false;
      bool hasCityStkr = false;
      // This runs first because it creates every control used below and sets the template texts
      // that string.Format reads.
      InitializeComponent();
      // The designer text "Date Range:  {0} - {1}" serves as the format template. Formatting a
      // second time would find no placeholders, so each label is formatted exactly once.
      this.m_dateRange.Text = string.Format(this.m_dateRange.Text, abst.dateStart.ToShortDateString(), abst.dateEnd.ToShortDateString());
      // An empty tax year is written back to abst as "ALL", so the caller's object is changed.
      if (abst.taxYear == string.Empty)
      {
        abst.taxYear = "ALL";
      }
      // As an example, an empty taxYear becomes "ALL" and gives "Tax Year: ALL".
      this.m_taxYear.Text = string.Format(this.m_taxYear.Text, abst.taxYear);
      // The footer labels get copies of the already formatted header texts, so their own "{0}"
      // templates are never used.
      this.m_dateRangeFooter.Text = this.m_dateRangeFooterB.Text = this.m_dateRange.Text;
      this.m_taxYearFooter.Text = this.m_taxYearFooterB.Text = this.m_taxYear.Text;
      // This only restyles lblTitleFooter. If refundOnly is also true, the next block overwrites
      // the text, but the 20-point font stays.
      if (printAsDistribution)
      {
        this.lblTitleFooter.Text = "Misc Collections Distribution Report";
        this.lblTitleFooter.Font = new Font("Verdana", 20f, FontStyle.Bold);
      }
      if (refundOnly)
      {
        this.lblTitle.Text = "Refunds Report";
        this.lblTitleFooter.Text = this.lblTitleFooterB.Text = "Refunds Report";
      }
      // For any other protest type, the notification labels keep their designer text "Protested
      // Tax Collections are not included".
      if (protest != PROTEST_REPORTING_TYPE.RESOLVED_PROTEST)
      {
        if (protest == PROTEST_REPORTING_TYPE.UNRESOLVED_PROTEST)
        {
          this.lblNotification.Text = this.lblNotification2.Text = this.lblNotification3.Text = "Unresolved protests are shown";
        }
      }
      else
      {
        this.lblNotification.Text = this.lblNotification2.Text = this.lblNotification3.Text = "Resolved protests are shown";
      }
      // The footer band is never hidden, so totalsOnly still prints every total. ReportHeader
      // starts hidden in the designer, so it shows only when totalsOnly is false.
      this.Detail.Visible = this.GroupHeader1.Visible = this.ReportHeader.Visible = !totalsOnly;
      dataSource.Columns.AddRange(new DataColumn[] { new DataColumn("name"), new DataColumn("acctID"), new DataColumn("parcelNum"), new DataColumn("taxYear"), new DataColumn("transID"), new DataColumn("datePaid"), new DataColumn("amtDue"), new DataColumn("fees"), new DataColumn("merch"), new DataColumn("citystkr"), new DataColumn("totalPaid"), new DataColumn("misctype") });
      base.DataSource = dataSource;
      // Reversals are appended after the paid items, so they always print after all payments in
      // the detail section.
      List<abstrItem> allItems = new List<abstrItem>();
      foreach (abstrItem paidItem in abst.abstrItem)
      {
        allItems.Add(paidItem);
      }
      foreach (abstrItem reversalItem in abst.reversalItems)
      {
        allItems.Add(reversalItem);
      }
      foreach (abstrItem entry in allItems)
      {
        // The row is added before its fields are set. The assignments that follow still land in
        // the table because they write to the same row object.
        dataSource.Rows.Add(row = dataSource.NewRow());
        row["name"] = entry.name;
        // An acctID of zero leaves the column unset, so no account line prints. Negative ids keep
        // their sign, for example "Control # -12".
        if (entry.acctID > 0)
        {
          row["acctID"] = $"Account # {entry.acctID}";
        }
        else if (entry.acctID < 0)
        {
          row["acctID"] = $"Control # {entry.acctID}";
        }
        // The label's designer text is used as a format template here, before the DataBindings at
        // the end of the constructor replace its text per row. Moving the bindings earlier would
        // change the template text these lines read.
        row["parcelNum"] = string.Format(this.m_parcelNum.Text, entry.parcelNum);
        row["transID"] = string.Format(this.m_transactionNum.Text, entry.transID);
        // The tax year is written without a template. The binding later replaces the designer
        // placeholder text "2010" on each row.
        row["taxYear"] = entry.taxYear.ToString();
        row["datePaid"] = string.Format(this.m_datePaid.Text, entry.postDate.ToString("d"));
        // The "c" format uses the current culture's currency symbol and decimals.
        row["amtDue"] = entry.amtDue.ToString("c");
        row["merch"] = entry.merch.ToString("c");
        row["citystkr"] = entry.citystkr.ToString("c");
        row["fees"] = entry.fees.ToString("c");
        // The row total is tax + fees + vehicle fee + merchant license. For example 100.00 + 5.00
        // + 20.00 + 0 gives $125.00.
        row["totalPaid"] = (entry.amtDue + (entry.fees + (entry.citystkr + entry.merch))).ToString("c");
        row["misctype"] = entry.miscType;
        // One non-zero value in any payment or reversal row keeps the matching table row for all
        // rows.
        if (entry.merch != decimal.Zero)
        {
          hasMerch = true;
        }
        if (entry.citystkr != decimal.Zero)
        {
          hasCityStkr = true;
        }
      }
      if (!hasCityStkr)
      {
        // Each removed row shifts the divider line and shrinks the detail band by that row's
        // height. If each of the five equal-weight rows in the 95-high table is 19, the line moves
        // from 95 to 76 and the band shrinks from 97 to 78.
        float rowHeight = this.xrTableRow4.HeightF;
        this.xrTable1.DeleteRow(this.xrTableRow4);
        this.xrLine1.TopF -= rowHeight;
        this.Detail.HeightF -= rowHeight;
      }
      // When both rows go, the two shifts add up. With 19-high rows, the line moves from 95 to 57
      // and the band shrinks from 97 to 59.
      if (!hasMerch)
      {
        float rowHeight = this.xrTableRow5.HeightF;
        this.xrTable1.DeleteRow(this.xrTableRow5);
        this.xrLine1.TopF -= rowHeight;
        this.Detail.HeightF -= rowHeight;
      }
      // This relies on the sorted order. For districts A, A, B, the first A starts a group, the
      // second A joins it, and B closes [A, A] into a subreport and starts [B].
      foreach (taxEntityItem entity in sortedEntities)
      {
        if (groupItems.Count == 0)
        {
          currentGroup = entity.groupDesc;
          groupItems.Add(entity);
        }
        else if (groupItems.Count > 0)
        {
          if (currentGroup == entity.groupDesc)
          {
            groupItems.Add(entity);
          }
          else
          {
            // A new list is made for the next district instead of clearing this one, so each
            // totalDistrictItem keeps its own entities.
            totalDistrictItem source = new totalDistrictItem(groupItems);
            XRSubreport subreport = new XRSubreport {
              ReportSource = source
            };
            groupReports.Add(subreport);
            currentGroup = entity.groupDesc;
            groupItems = new List<taxEntityItem>();
            groupItems.Add(entity);
          }
        }
      }
      // Adds the final group, which the loop never adds because no later district change triggers
      // it. If there are no entities, no district subreport is created.
      if (groupItems.Count > 0)
      {
        totalDistrictItem lastDistrict = new totalDistrictItem(groupItems);
        XRSubreport lastSubreport = new XRSubreport {
          ReportSource = lastDistrict
        };
        groupReports.Add(lastSubreport);
      }
      foreach (XRSubreport sr in groupReports)
      {
        // The first three district subreports fill the left column and all later ones go to the
        // right column. With five districts, three print on the left and two on the right.
        if (leftReports.Count < 3)
        {
          leftReports.Add(sr);
        }
        else
        {
          rightReports.Add(sr);
        }
      }
      // For LEVEE searches the district subreports get no source, so the district columns are left
      // empty.
      if (abst.searchType != SEARCH_TYPES.LEVEE)
      {
        // The split lists are wrapped only here. Any district past the third lands in the right
        // column.
        this.m_subEntsL.ReportSource = new totalItemWrapper(leftReports);
        this.m_subEntsR.ReportSource = new totalItemWrapper(rightReports);
      }
      // Sources are set for every search type. The searchType block near the end then hides the
      // property-year sections that do not apply.
      this.m_subRealEstate.ReportSource = new listRealEstateYears(abst);
      this.m_subPersonalProperty.ReportSource = new listPersonalPropertyYears(abst);
      this.m_subLeveeCollections.ReportSource = new listMiscItems(abst, ACCT_TYPES.LEVEE, "Drainage Districts");
      this.m_subMiscCollections.ReportSource = new listMiscItems(abst, ACCT_TYPES.MISC, "Miscellaneous");
      // The drainage section shows for MISC_AND_LEVEE, COMBINED and LEVEE searches. The
      // miscellaneous section shows for MISC, MISC_AND_LEVEE and COMBINED searches.
      this.m_subLeveeCollections.Visible = ((abst.searchType == SEARCH_TYPES.MISC_AND_LEVEE) || (abst.searchType == SEARCH_TYPES.ALL)) || (abst.searchType == SEARCH_TYPES.LEVEE);
      this.m_subMiscCollections.Visible = ((abst.searchType == SEARCH_TYPES.MISC) || (abst.searchType == SEARCH_TYPES.MISC_AND_LEVEE)) || (abst.searchType == SEARCH_TYPES.ALL);
      // This summary reads abst.collections before the reversal block adds reversal amounts into
      // the same object.
      totalCollectionsItem totals = this.createTotalsSummary(abst, abst.collections);
      this.m_subTotal.ReportSource = totals;
      // Reversal sections are filled only when reversals exist; otherwise both reversal subreports
      // keep no source.
      if (abst.reversalItems.Count > 0)
      {
        // The label sits 40 units below the bottom of m_subTotal. With the designer layout that is
        // 752.08 + 100 + 40 = 892.08. The two reversal subreports are pushed down 50 each to make
        // room for it.
        XRLabel reversalLabel = new XRLabel {
          SizeF = new SizeF(740f, 40f),
          Text = "Reversals in this span (not included in previous totals)",
          TopF = this.m_subTotal.BottomF + 40f,
          LeftF = 5f,
          Font = new Font("Verdana", 10f),
          Borders = BorderSide.None,
          TextAlignment = TextAlignment.TopCenter,
          Padding = new PaddingInfo(2, 2, 0, 0),
          WordWrap = false
        };
        this.ReportFooter.Controls.Add(reversalLabel);
        // The reversal summary follows the same searchType line rules as the regular one, applied
        // to the reversal amounts.
        totalCollectionsItem reversalTotals = this.createTotalsSummary(abst, abst.reversalCollections);
        this.m_reversalTotals.ReportSource = reversalTotals;
        this.m_reversalTotals.TopF += 50f;
        // As an example, taxes of 1000.00 plus reversal taxes of -200.00 give "Total Taxes" 800.00
        // in the summary that includes reversals.
        itemizedCollections combined = abst.collections;
        itemizedCollections reversals = abst.reversalCollections;
        // Reversal amounts are added field by field onto the regular collections to build the
        // totals that include reversals. Any new field added to itemizedCollections must also be
        // added here, or it will show only its non-reversal value in that summary.
        combined.CID += reversals.CID;
        combined.cityStkr += reversals.cityStkr;
        combined.cityStkrPen += reversals.cityStkrPen;
        combined.clerkFee += reversals.clerkFee;
        combined.collectionFee += reversals.collectionFee;
        combined.commission += reversals.commission;
        combined.interest += reversals.interest;
        combined.lateFile += reversals.lateFile;
        combined.merch += reversals.merch;
        combined.miscMerch += reversals.miscMerch;
        combined.pubcost += reversals.pubcost;
        combined.taxes += reversals.taxes;
        // This runs after every field is summed, so each line of this summary holds the regular
        // amount plus the reversal amount.
        totalCollectionsItem combinedTotals = this.createTotalsSummary(abst, combined);
        this.m_totalsIncludingReversals.ReportSource = combinedTotals;
        this.m_totalsIncludingReversals.TopF += 50f;
      }
      // txt fills the "{0}" in the "{0} Details" and "{0} Totals" titles. Search types not listed
      // here leave it empty. LEVEE uses the caller's optionalDescription.
      string txt = "";
      // Each searchType value matches at most one branch. MISC_AND_LEVEE matches none, so both
      // property-year sections stay visible.
      if (abst.searchType == SEARCH_TYPES.PP)
      {
        txt = "PersProp";
        this.m_subRealEstate.Visible = false;
      }
      if (abst.searchType == SEARCH_TYPES.REAL)
      {
        txt = "Real";
        this.m_subPersonalProperty.Visible = false;
      }
      if (abst.searchType == SEARCH_TYPES.ALL)
      {
        txt = "Combined";
      }
      if (abst.searchType == SEARCH_TYPES.MISC)
      {
        txt = "Misc";
        this.m_subRealEstate.Visible = false;
        this.m_subPersonalProperty.Visible = false;
      }
      if (abst.searchType == SEARCH_TYPES.LEVEE)
      {
        txt = optionalDescription;
        this.m_subRealEstate.Visible = false;
        this.m_subPersonalProperty.Visible = false;
      }
      // As an example, a PP search gives "PersProp Details" and "PersProp Totals". The B copy of
      // the totals title, on the second footer page, gets the same text.
      this.lblTitleDetails.Text = string.Format(this.lblTitleDetails.Text, txt);
      this.lblTitleTotals.Text = this.lblTitleTotalsB.Text = string.Format(this.lblTitleTotals.Text, txt);
      // The bindings come after all template reads. At print time they replace each label's text
      // with the current row's column value.
      this.m_name.DataBindings.Add("Text", dataSource, "name");
      this.m_accountNum.DataBindings.Add("Text", dataSource, "acctID");
      this.m_parcelNum.DataBindings.Add("Text", dataSource, "parcelNum");
      this.m_transactionNum.DataBindings.Add("Text", dataSource, "transID");
      this.m_detailTaxyear.DataBindings.Add("Text", dataSource, "taxYear");
      this.m_datePaid.DataBindings.Add("Text", dataSource, "datePaid");
      this.m_cellTaxPaid.DataBindings.Add("Text", dataSource, "amtDue");
      // The "fees" column feeds the cell labelled "Fees & Interest".
      this.m_cellInterest.DataBindings.Add("Text", dataSource, "fees");
      this.m_cellMerch.DataBindings.Add("Text", dataSource, "merch");
      this.m_cellCityStkr.DataBindings.Add("Text", dataSource, "citystkr");
      this.m_cellTotalPaid.DataBindings.Add("Text", dataSource, "totalPaid");
      this.m_miscType.DataBindings.Add("Text", dataSource, "miscType");
    }

    /// <summary>
    /// This follows the designer dispose pattern. Components are released only on an explicit
    /// dispose, and the base report is always disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// This is the designer layout that the constructor's position math depends on. The detail band
    /// is 97 high, with a five-row, 95-high table and a divider line at 95. The footer holds the
    /// totals header at the top, the district columns near 110, a page break at 520.08 followed by
    /// a repeated title block, the property, levee and misc sections from 620 to 710, m_subTotal at
    /// 752.08, and the two reversal subreports at the bottom.
    /// </summary>
    private void InitializeComponent()
    {
      this.Detail = new DetailBand();
      this.m_miscType = new XRLabel();
      this.m_detailTaxyear = new XRLabel();
      this.xrLine1 = new XRLine();
      this.m_datePaid = new XRLabel();
      this.m_transactionNum = new XRLabel();
      this.xrTable1 = new XRTable();
      this.xrTableRow1 = new XRTableRow();
      this.lblTaxPaid = new XRTableCell();
      this.m_cellTaxPaid = new XRTableCell();
      this.xrTableRow4 = new XRTableRow();
      this.lblVehFee = new XRTableCell();
      this.m_cellCityStkr = new XRTableCell();
      this.xrTableRow5 = new XRTableRow();
      this.lblMerch = new XRTableCell();
      this.m_cellMerch = new XRTableCell();
      this.xrTableRow2 = new XRTableRow();
      this.lblInterest = new XRTableCell();
      this.m_cellInterest = new XRTableCell();
      this.xrTableRow3 = new XRTableRow();
      this.lblTotal = new XRTableCell();
      this.m_cellTotalPaid = new XRTableCell();
      this.m_parcelNum = new XRLabel();
      this.m_accountNum = new XRLabel();
      this.m_name = new XRLabel();
      this.TopMargin = new TopMarginBand();
      this.BottomMargin = new BottomMarginBand();
      this.ReportHeader = new ReportHeaderBand();
      this.pageInfoTime = new XRPageInfo();
      this.pageInfoDate = new XRPageInfo();
      this.lblTitle = new XRLabel();
      this.GroupHeader1 = new GroupHeaderBand();
      this.lblTitleDetails = new XRLabel();
      this.m_taxYear = new XRLabel();
      this.m_dateRange = new XRLabel();
      this.lblNotification = new XRLabel();
      this.PageFooter = new PageFooterBand();
      this.pageNumber = new XRPageInfo();
      this.m_pageTitle = new XRLabel();
      this.ReportFooter = new ReportFooterBand();
      this.m_reversalTotals = new XRSubreport();
      this.m_subEntsR = new XRSubreport();
      this.m_subEntsL = new XRSubreport();
      this.m_dateRangeFooterB = new XRLabel();
      this.m_taxYearFooterB = new XRLabel();
      this.lblTitleTotalsB = new XRLabel();
      this.lblNotification3 = new XRLabel();
      this.lblTitleFooterB = new XRLabel();
      this.pageInfoDate3 = new XRPageInfo();
      this.pageInfoTime3 = new XRPageInfo();
      this.xrPageBreak1 = new XRPageBreak();
      this.m_subMiscCollections = new XRSubreport();
      this.m_subTotal = new XRSubreport();
      this.m_subLeveeCollections = new XRSubreport();
      this.m_subPersonalProperty = new XRSubreport();
      this.m_subRealEstate = new XRSubreport();
      this.lblTitleTotals = new XRLabel();
      this.m_taxYearFooter = new XRLabel();
      this.m_dateRangeFooter = new XRLabel();
      this.lblNotification2 = new XRLabel();
      this.pageInfoTime2 = new XRPageInfo();
      this.pageInfoDate2 = new XRPageInfo();
      this.lblTitleFooter = new XRLabel();
      this.m_totalsIncludingReversals = new XRSubreport();
      ((ISupportInitialize)this.xrTable1).BeginInit();
      ((ISupportInitialize)this).BeginInit();
      this.Detail.Controls.AddRange(new XRControl[] { this.m_miscType, this.m_detailTaxyear, this.xrLine1, this.m_datePaid, this.m_transactionNum, this.xrTable1, this.m_parcelNum, this.m_accountNum, this.m_name });
      this.Detail.HeightF = 97f;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      this.m_miscType.Font = new Font("Verdana", 8f);
      this.m_miscType.LocationFloat = new DevExpress.Utils.PointFloat(100f, 38f);
      this.m_miscType.Name = "m_miscType";
      this.m_miscType.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_miscType.SizeF = new SizeF(175f, 19f);
      this.m_miscType.StylePriority.UseFont = false;
      this.m_miscType.Text = "{0}";
      this.m_detailTaxyear.Font = new Font("Verdana", 8f, FontStyle.Bold);
      this.m_detailTaxyear.LocationFloat = new DevExpress.Utils.PointFloat(300f, 0f);
      this.m_detailTaxyear.Name = "m_detailTaxyear";
      this.m_detailTaxyear.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_detailTaxyear.SizeF = new SizeF(40f, 19f);
      this.m_detailTaxyear.StylePriority.UseFont = false;
      this.m_detailTaxyear.Text = "2010";
      this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 95f);
      this.xrLine1.Name = "xrLine1";
      this.xrLine1.SizeF = new SizeF(750f, 2f);
      this.m_datePaid.AnchorVertical = VerticalAnchorStyles.Top;
      this.m_datePaid.Font = new Font("Verdana", 8f);
      this.m_datePaid.LocationFloat = new DevExpress.Utils.PointFloat(300f, 37f);
      this.m_datePaid.Name = "m_datePaid";
      this.m_datePaid.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_datePaid.SizeF = new SizeF(175f, 20f);
      this.m_datePaid.StylePriority.UseFont = false;
      this.m_datePaid.Text = "Date Posted: {0}";
      this.m_transactionNum.Font = new Font("Verdana", 8f);
      this.m_transactionNum.LocationFloat = new DevExpress.Utils.PointFloat(300f, 18.99999f);
      this.m_transactionNum.Name = "m_transactionNum";
      this.m_transactionNum.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_transactionNum.SizeF = new SizeF(175f, 18.00001f);
      this.m_transactionNum.StylePriority.UseFont = false;
      this.m_transactionNum.Text = "Transaction # {0}";
      this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(500f, 0f);
      this.xrTable1.Name = "xrTable1";
      this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow4, this.xrTableRow5, this.xrTableRow2, this.xrTableRow3 });
      this.xrTable1.SizeF = new SizeF(250f, 95f);
      this.xrTable1.StylePriority.UseTextAlignment = false;
      this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
      this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.lblTaxPaid, this.m_cellTaxPaid });
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.Weight = 1.0;
      this.lblTaxPaid.Font = new Font("Verdana", 8f);
      this.lblTaxPaid.Name = "lblTaxPaid";
      this.lblTaxPaid.StylePriority.UseFont = false;
      this.lblTaxPaid.Text = "Tax Paid";
      this.lblTaxPaid.Weight = 1.5;
      this.m_cellTaxPaid.Font = new Font("Verdana", 8f);
      this.m_cellTaxPaid.Name = "m_cellTaxPaid";
      this.m_cellTaxPaid.StylePriority.UseFont = false;
      this.m_cellTaxPaid.StylePriority.UseTextAlignment = false;
      this.m_cellTaxPaid.TextAlignment = TextAlignment.MiddleRight;
      this.m_cellTaxPaid.Weight = 1.0;
      this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.lblVehFee, this.m_cellCityStkr });
      this.xrTableRow4.Name = "xrTableRow4";
      this.xrTableRow4.Weight = 1.0;
      this.lblVehFee.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.lblVehFee.Name = "lblVehFee";
      this.lblVehFee.StylePriority.UseFont = false;
      this.lblVehFee.Text = "Vehicle fee";
      this.lblVehFee.Weight = 1.5;
      this.m_cellCityStkr.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.m_cellCityStkr.Name = "m_cellCityStkr";
      this.m_cellCityStkr.StylePriority.UseFont = false;
      this.m_cellCityStkr.StylePriority.UseTextAlignment = false;
      this.m_cellCityStkr.TextAlignment = TextAlignment.MiddleRight;
      this.m_cellCityStkr.Weight = 1.0;
      this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.lblMerch, this.m_cellMerch });
      this.xrTableRow5.Name = "xrTableRow5";
      this.xrTableRow5.Weight = 1.0;
      this.lblMerch.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.lblMerch.Name = "lblMerch";
      this.lblMerch.StylePriority.UseFont = false;
      this.lblMerch.Text = "Merchant License";
      this.lblMerch.Weight = 1.5;
      this.m_cellMerch.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.m_cellMerch.Name = "m_cellMerch";
      this.m_cellMerch.StylePriority.UseFont = false;
      this.m_cellMerch.StylePriority.UseTextAlignment = false;
      this.m_cellMerch.TextAlignment = TextAlignment.MiddleRight;
      this.m_cellMerch.Weight = 1.0;
      this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.lblInterest, this.m_cellInterest });
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.Weight = 1.0;
      this.lblInterest.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.lblInterest.Name = "lblInterest";
      this.lblInterest.StylePriority.UseFont = false;
      this.lblInterest.Text = "Fees & Interest";
      this.lblInterest.Weight = 1.5;
      this.m_cellInterest.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.m_cellInterest.Name = "m_cellInterest";
      this.m_cellInterest.StylePriority.UseFont = false;
      this.m_cellInterest.StylePriority.UseTextAlignment = false;
      this.m_cellInterest.TextAlignment = TextAlignment.MiddleRight;
      this.m_cellInterest.Weight = 1.0;
      this.xrTableRow3.BorderColor = Color.Gainsboro;
      this.xrTableRow3.Borders = BorderSide.Top;
      this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.lblTotal, this.m_cellTotalPaid });
      this.xrTableRow3.Name = "xrTableRow3";
      this.xrTableRow3.StylePriority.UseBorderColor = false;
      this.xrTableRow3.StylePriority.UseBorders = false;
      this.xrTableRow3.Weight = 1.0;
      this.lblTotal.Font = new Font("Verdana", 8f);
      this.lblTotal.Name = "lblTotal";
      this.lblTotal.StylePriority.UseFont = false;
      this.lblTotal.Text = "Total Paid";
      this.lblTotal.Weight = 1.5;
      this.m_cellTotalPaid.Font = new Font("Verdana", 8f);
      this.m_cellTotalPaid.Name = "m_cellTotalPaid";
      this.m_cellTotalPaid.StylePriority.UseFont = false;
      this.m_cellTotalPaid.StylePriority.UseTextAlignment = false;
      this.m_cellTotalPaid.TextAlignment = TextAlignment.MiddleRight;
      this.m_cellTotalPaid.Weight = 1.0;
      this.m_parcelNum.AnchorVertical = VerticalAnchorStyles.Top;
      this.m_parcelNum.Font = new Font("Verdana", 8f);
      this.m_parcelNum.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05f, 37.99998f);
      this.m_parcelNum.Name = "m_parcelNum";
      this.m_parcelNum.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_parcelNum.SizeF = new SizeF(99.99997f, 19f);
      this.m_parcelNum.StylePriority.UseFont = false;
      this.m_parcelNum.Text = "Parcel # {0}";
      this.m_accountNum.Font = new Font("Verdana", 8f);
      this.m_accountNum.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05f, 18.99999f);
      this.m_accountNum.Name = "m_accountNum";
      this.m_accountNum.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_accountNum.SizeF = new SizeF(275f, 19f);
      this.m_accountNum.StylePriority.UseFont = false;
      this.m_accountNum.Text = "Account #";
      this.m_name.Font = new Font("Verdana", 8f);
      this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05f, 0f);
      this.m_name.Name = "m_name";
      this.m_name.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_name.SizeF = new SizeF(275f, 19f);
      this.m_name.StylePriority.UseFont = false;
      this.m_name.Text = "Name";
      this.TopMargin.HeightF = 50f;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      this.TopMargin.TextAlignment = TextAlignment.TopLeft;
      this.BottomMargin.HeightF = 50f;
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
      this.ReportHeader.Controls.AddRange(new XRControl[] { this.pageInfoTime, this.pageInfoDate, this.lblTitle });
      this.ReportHeader.HeightF = 40f;
      this.ReportHeader.Name = "ReportHeader";
      this.ReportHeader.Visible = false;
      this.pageInfoTime.Format = "{0:h:mm tt}";
      this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(575f, 20.00001f);
      this.pageInfoTime.Name = "pageInfoTime";
      this.pageInfoTime.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.pageInfoTime.PageInfo = PageInfo.DateTime;
      this.pageInfoTime.SizeF = new SizeF(175f, 19.99999f);
      this.pageInfoTime.StylePriority.UseTextAlignment = false;
      this.pageInfoTime.TextAlignment = TextAlignment.MiddleRight;
      this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
      this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(575f, 0f);
      this.pageInfoDate.Name = "pageInfoDate";
      this.pageInfoDate.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.pageInfoDate.PageInfo = PageInfo.DateTime;
      this.pageInfoDate.SizeF = new SizeF(175f, 20f);
      this.pageInfoDate.StylePriority.UseTextAlignment = false;
      this.pageInfoDate.TextAlignment = TextAlignment.MiddleRight;
      this.lblTitle.Font = new Font("Verdana", 24f, FontStyle.Bold);
      this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblTitle.SizeF = new SizeF(575f, 40f);
      this.lblTitle.StylePriority.UseFont = false;
      this.lblTitle.StylePriority.UseTextAlignment = false;
      this.lblTitle.Text = "Collections Abstract Report";
      this.lblTitle.TextAlignment = TextAlignment.MiddleLeft;
      this.GroupHeader1.Controls.AddRange(new XRControl[] { this.lblTitleDetails, this.m_taxYear, this.m_dateRange, this.lblNotification });
      this.GroupHeader1.HeightF = 50f;
      this.GroupHeader1.Name = "GroupHeader1";
      this.GroupHeader1.RepeatEveryPage = true;
      this.lblTitleDetails.Font = new Font("Verdana", 12f, FontStyle.Bold);
      this.lblTitleDetails.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05f, 0f);
      this.lblTitleDetails.Name = "lblTitleDetails";
      this.lblTitleDetails.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblTitleDetails.SizeF = new SizeF(175f, 25f);
      this.lblTitleDetails.StylePriority.UseFont = false;
      this.lblTitleDetails.Text = "{0} Details";
      this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(455f, 0f);
      this.m_taxYear.Name = "m_taxYear";
      this.m_taxYear.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_taxYear.SizeF = new SizeF(125f, 20f);
      this.m_taxYear.Text = "Tax Year: {0}";
      this.m_dateRange.LocationFloat = new DevExpress.Utils.PointFloat(175f, 0f);
      this.m_dateRange.Name = "m_dateRange";
      this.m_dateRange.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_dateRange.SizeF = new SizeF(280f, 20f);
      this.m_dateRange.Text = "Date Range:  {0} - {1}";
      this.lblNotification.Font = new Font("Verdana", 8f, FontStyle.Italic);
      this.lblNotification.LocationFloat = new DevExpress.Utils.PointFloat(0f, 25f);
      this.lblNotification.Name = "lblNotification";
      this.lblNotification.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblNotification.SizeF = new SizeF(275f, 15f);
      this.lblNotification.StylePriority.UseFont = false;
      this.lblNotification.Text = "Protested Tax Collections are not included";
      this.PageFooter.Controls.AddRange(new XRControl[] { this.pageNumber, this.m_pageTitle });
      this.PageFooter.HeightF = 20f;
      this.PageFooter.Name = "PageFooter";
      this.PageFooter.PrintOn = PrintOnPages.NotWithReportHeader;
      this.pageNumber.Format = "Page {0} of {1}";
      this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(375f, 0f);
      this.pageNumber.Name = "pageNumber";
      this.pageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.pageNumber.SizeF = new SizeF(375f, 20f);
      this.pageNumber.StylePriority.UseTextAlignment = false;
      this.pageNumber.TextAlignment = TextAlignment.MiddleRight;
      this.m_pageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
      this.m_pageTitle.Name = "m_pageTitle";
      this.m_pageTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_pageTitle.SizeF = new SizeF(375f, 20f);
      this.ReportFooter.Controls.AddRange(new XRControl[] { this.m_totalsIncludingReversals, this.m_reversalTotals, this.m_subEntsR, this.m_subEntsL, this.m_dateRangeFooterB, this.m_taxYearFooterB, this.lblTitleTotalsB, this.lblNotification3, this.lblTitleFooterB, this.pageInfoDate3, this.pageInfoTime3, this.xrPageBreak1, this.m_subMiscCollections, this.m_subTotal, this.m_subLeveeCollections, this.m_subPersonalProperty, this.m_subRealEstate, this.lblTitleTotals, this.m_taxYearFooter, this.m_dateRangeFooter, this.lblNotification2, this.pageInfoTime2, this.pageInfoDate2, this.lblTitleFooter });
      this.ReportFooter.HeightF = 909.7917f;
      this.ReportFooter.Name = "ReportFooter";
      this.ReportFooter.PageBreak = PageBreak.BeforeBand;
      this.m_reversalTotals.LocationFloat = new DevExpress.Utils.PointFloat(225f, 865f);
      this.m_reversalTotals.Name = "m_reversalTotals";
      this.m_reversalTotals.SizeF = new SizeF(300f, 15f);
      this.m_subEntsR.CanShrink = true;
      this.m_subEntsR.LocationFloat = new DevExpress.Utils.PointFloat(390f, 111.33f);
      this.m_subEntsR.Name = "m_subEntsR";
      this.m_subEntsR.SizeF = new SizeF(360f, 410.75f);
      this.m_subEntsL.CanShrink = true;
      this.m_subEntsL.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05f, 109.3334f);
      this.m_subEntsL.Name = "m_subEntsL";
      this.m_subEntsL.SizeF = new SizeF(360f, 410.75f);
      this.m_dateRangeFooterB.LocationFloat = new DevExpress.Utils.PointFloat(175f, 562.08f);
      this.m_dateRangeFooterB.Name = "m_dateRangeFooterB";
      this.m_dateRangeFooterB.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_dateRangeFooterB.SizeF = new SizeF(280f, 20f);
      this.m_dateRangeFooterB.Text = "Date Range:  {0} - {1}";
      this.m_taxYearFooterB.LocationFloat = new DevExpress.Utils.PointFloat(455f, 562.08f);
      this.m_taxYearFooterB.Name = "m_taxYearFooterB";
      this.m_taxYearFooterB.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_taxYearFooterB.SizeF = new SizeF(125f, 20f);
      this.m_taxYearFooterB.Text = "Tax Year: {0}";
      this.lblTitleTotalsB.Font = new Font("Verdana", 12f, FontStyle.Bold);
      this.lblTitleTotalsB.LocationFloat = new DevExpress.Utils.PointFloat(0f, 562.08f);
      this.lblTitleTotalsB.Name = "lblTitleTotalsB";
      this.lblTitleTotalsB.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblTitleTotalsB.SizeF = new SizeF(175f, 25f);
      this.lblTitleTotalsB.StylePriority.UseFont = false;
      this.lblTitleTotalsB.Text = "{0} Totals";
      this.lblNotification3.Font = new Font("Verdana", 8f, FontStyle.Italic);
      this.lblNotification3.LocationFloat = new DevExpress.Utils.PointFloat(0f, 587.08f);
      this.lblNotification3.Name = "lblNotification3";
      this.lblNotification3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblNotification3.SizeF = new SizeF(275f, 15f);
      this.lblNotification3.StylePriority.UseFont = false;
      this.lblNotification3.Text = "Protested Tax Collections are not included";
      this.lblTitleFooterB.Font = new Font("Verdana", 24f, FontStyle.Bold);
      this.lblTitleFooterB.LocationFloat = new DevExpress.Utils.PointFloat(0f, 522.08f);
      this.lblTitleFooterB.Name = "lblTitleFooterB";
      this.lblTitleFooterB.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblTitleFooterB.SizeF = new SizeF(575f, 40f);
      this.lblTitleFooterB.StylePriority.UseFont = false;
      this.lblTitleFooterB.StylePriority.UseTextAlignment = false;
      this.lblTitleFooterB.Text = "Collections Abstract Report";
      this.lblTitleFooterB.TextAlignment = TextAlignment.MiddleLeft;
      this.pageInfoDate3.Format = "{0:MMMM dd, yyyy}";
      this.pageInfoDate3.LocationFloat = new DevExpress.Utils.PointFloat(575f, 522.08f);
      this.pageInfoDate3.Name = "pageInfoDate3";
      this.pageInfoDate3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.pageInfoDate3.PageInfo = PageInfo.DateTime;
      this.pageInfoDate3.SizeF = new SizeF(175f, 20f);
      this.pageInfoDate3.StylePriority.UseTextAlignment = false;
      this.pageInfoDate3.TextAlignment = TextAlignment.MiddleRight;
      this.pageInfoTime3.Format = "{0:h:mm tt}";
      this.pageInfoTime3.LocationFloat = new DevExpress.Utils.PointFloat(575f, 542.08f);
      this.pageInfoTime3.Name = "pageInfoTime3";
      this.pageInfoTime3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.pageInfoTime3.PageInfo = PageInfo.DateTime;
      this.pageInfoTime3.SizeF = new SizeF(175f, 19.99999f);
      this.pageInfoTime3.StylePriority.UseTextAlignment = false;
      this.pageInfoTime3.TextAlignment = TextAlignment.MiddleRight;
      this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 520.08f);
      this.xrPageBreak1.Name = "xrPageBreak1";
      this.m_subMiscCollections.LocationFloat = new DevExpress.Utils.PointFloat(0f, 710f);
      this.m_subMiscCollections.Name = "m_subMiscCollections";
      this.m_subMiscCollections.SizeF = new SizeF(750f, 20f);
      this.m_subTotal.LocationFloat = new DevExpress.Utils.PointFloat(222.92f, 752.08f);
      this.m_subTotal.Name = "m_subTotal";
      this.m_subTotal.SizeF = new SizeF(300f, 100f);
      this.m_subLeveeCollections.LocationFloat = new DevExpress.Utils.PointFloat(0f, 680f);
      this.m_subLeveeCollections.Name = "m_subLeveeCollections";
      this.m_subLeveeCollections.SizeF = new SizeF(750f, 20f);
      this.m_subPersonalProperty.LocationFloat = new DevExpress.Utils.PointFloat(0f, 650f);
      this.m_subPersonalProperty.Name = "m_subPersonalProperty";
      this.m_subPersonalProperty.SizeF = new SizeF(750f, 20f);
      this.m_subRealEstate.LocationFloat = new DevExpress.Utils.PointFloat(0f, 620f);
      this.m_subRealEstate.Name = "m_subRealEstate";
      this.m_subRealEstate.SizeF = new SizeF(750f, 20f);
      this.lblTitleTotals.Font = new Font("Verdana", 12f, FontStyle.Bold);
      this.lblTitleTotals.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05f, 45f);
      this.lblTitleTotals.Name = "lblTitleTotals";
      this.lblTitleTotals.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblTitleTotals.SizeF = new SizeF(175f, 25f);
      this.lblTitleTotals.StylePriority.UseFont = false;
      this.lblTitleTotals.Text = "{0} Totals";
      this.m_taxYearFooter.LocationFloat = new DevExpress.Utils.PointFloat(455f, 45f);
      this.m_taxYearFooter.Name = "m_taxYearFooter";
      this.m_taxYearFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_taxYearFooter.SizeF = new SizeF(125f, 20f);
      this.m_taxYearFooter.Text = "Tax Year: {0}";
      this.m_dateRangeFooter.LocationFloat = new DevExpress.Utils.PointFloat(175f, 45f);
      this.m_dateRangeFooter.Name = "m_dateRangeFooter";
      this.m_dateRangeFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.m_dateRangeFooter.SizeF = new SizeF(280f, 20f);
      this.m_dateRangeFooter.Text = "Date Range:  {0} - {1}";
      this.lblNotification2.Font = new Font("Verdana", 8f, FontStyle.Italic);
      this.lblNotification2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 70f);
      this.lblNotification2.Name = "lblNotification2";
      this.lblNotification2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblNotification2.SizeF = new SizeF(275f, 15f);
      this.lblNotification2.StylePriority.UseFont = false;
      this.lblNotification2.Text = "Protested Tax Collections are not included";
      this.pageInfoTime2.Format = "{0:h:mm tt}";
      this.pageInfoTime2.LocationFloat = new DevExpress.Utils.PointFloat(575f, 20f);
      this.pageInfoTime2.Name = "pageInfoTime2";
      this.pageInfoTime2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.pageInfoTime2.PageInfo = PageInfo.DateTime;
      this.pageInfoTime2.SizeF = new SizeF(175f, 19.99999f);
      this.pageInfoTime2.StylePriority.UseTextAlignment = false;
      this.pageInfoTime2.TextAlignment = TextAlignment.MiddleRight;
      this.pageInfoDate2.Format = "{0:MMMM dd, yyyy}";
      this.pageInfoDate2.LocationFloat = new DevExpress.Utils.PointFloat(575f, 0f);
      this.pageInfoDate2.Name = "pageInfoDate2";
      this.pageInfoDate2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.pageInfoDate2.PageInfo = PageInfo.DateTime;
      this.pageInfoDate2.SizeF = new SizeF(175f, 20f);
      this.pageInfoDate2.StylePriority.UseTextAlignment = false;
      this.pageInfoDate2.TextAlignment = TextAlignment.MiddleRight;
      this.lblTitleFooter.Font = new Font("Verdana", 24f, FontStyle.Bold);
      this.lblTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
      this.lblTitleFooter.Name = "lblTitleFooter";
      this.lblTitleFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      this.lblTitleFooter.SizeF = new SizeF(575f, 40f);
      this.lblTitleFooter.StylePriority.UseFont = false;
      this.lblTitleFooter.StylePriority.UseTextAlignment = false;
      this.lblTitleFooter.Text = "Collections Abstract Report";
      this.lblTitleFooter.TextAlignment = TextAlignment.MiddleLeft;
      this.m_totalsIncludingReversals.LocationFloat = new DevExpress.Utils.PointFloat(225f, 894.7917f);
      this.m_totalsIncludingReversals.Name = "m_totalsIncludingReversals";
      this.m_totalsIncludingReversals.SizeF = new SizeF(300f, 15f);
      base.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader, this.GroupHeader1, this.PageFooter, this.ReportFooter });
      this.Font = new Font("Verdana", 9.75f);
      base.Margins = new Margins(50, 50, 50, 50);
      this.TextAlignment = TextAlignment.MiddleLeft;
      base.Version = "15.2";
      ((ISupportInitialize)this.xrTable1).EndInit();
      ((ISupportInitialize)this).EndInit();
    }
  }
}
