/*
 * Builds a printable abatement report from one abatemnt object. The constructor formats the header
 * labels from their designer templates and fills a DataTable of preformatted strings, one row per
 * abated item, that the detail labels bind to. For each item it also prepares a subreport, and it
 * builds grouped-district and grand-total subreports for the report footer. While the report walks
 * the rows, onRowChanged attaches the matching per-item subreport to the Detail band and detaches
 * the previous one. The totalsOnly flag hides the detail bands and turns onRowChanged into a
 * no-op, which leaves only the footer summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using braleLin.generic;
using MelriRia;
	
namespace braleLin
{
    /// <summary>
    /// All fields below are designer controls created in InitializeComponent. Several labels carry
    /// "{0}" templates in their Text, which the constructor reads as format strings.
    /// </summary>
    public class abatementRep : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblTitleDetails;
        /// <summary>
        /// Designer text "Tax Year: {0}" is formatted once in the constructor. m_taxYearFooter then
        /// copies the result.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_taxYear;
        private DevExpress.XtraReports.UI.XRLabel m_dateRange;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime2;
        private DevExpress.XtraReports.UI.XRLabel m_dateRangeFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTitleTotals;
        private DevExpress.XtraReports.UI.XRLabel m_taxYearFooter;
        /// <summary>
        /// Receives a totalItemWrapper holding one totalDistrictItemValuated subreport per run of
        /// equal district descriptions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subByType;
        /// <summary>
        /// Receives the totals list built for the search type. Only the footer shows it, so it
        /// prints in both modes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subTotal;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate2;
        private DevExpress.XtraReports.UI.XRLabel lblTitleFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell lblAgrVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell lblComVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell lblAbatedVal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalVal;
        /// <summary>
        /// Hidden designer placeholder. The constructor only reads its LeftF and TopF to position
        /// each per-item subreport; it never gets a ReportSource.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport m_subCourtEntities;
        private DevExpress.XtraReports.UI.XRTableCell m_resVal;
        private DevExpress.XtraReports.UI.XRTableCell m_agrVal;
        private DevExpress.XtraReports.UI.XRTableCell m_comVal;
        private DevExpress.XtraReports.UI.XRTableCell m_abaVal;
        private DevExpress.XtraReports.UI.XRTableCell m_totalVal;
        private DevExpress.XtraReports.UI.XRTableCell lblResVal;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// Its designer text "Document # {0}" doubles as the template for the documentNum column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_documentNum;
        private DevExpress.XtraReports.UI.XRLabel m_parcelNum;
        private DevExpress.XtraReports.UI.XRLabel m_accountNum;
        private DevExpress.XtraReports.UI.XRLabel m_name;
        private DevExpress.XtraReports.UI.XRLine topLine;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumber;
        private DevExpress.XtraReports.UI.XRLabel m_pageTitle;
        private DevExpress.XtraReports.UI.XRLabel m_reason;
        private DevExpress.XtraReports.UI.XRPanel pnlSignatures;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblCountyCommissioner3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblCountyCommissioner1;
        private DevExpress.XtraReports.UI.XRLabel lblCountyCommissioner2;
        private DevExpress.XtraReports.UI.XRLabel m_datePaid;
        /// <summary>
        /// Its designer text "Sequence # {0}" is the template for the courtID column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel m_courtID;

        /// <summary>
        /// abate and its taxEntityItem and abatemntItem collections must be non-null, because
        /// OrderBy and foreach both throw on a null source. abate.taxYear may be changed by this
        /// constructor.
        /// </summary>
        public abatementRep(abatemnt abate, bool totalsOnly)
            : base()
        {
            bTotalsOnly = totalsOnly;
			
            // OrderBy/ThenBy is a stable sort, so entities with equal groupCode and entityCode
            // keep their input order. This order drives the grouping loop below.
            List<taxEntityItem> xTaxEntities = abate.taxEntityItem.OrderBy(te => te.groupCode).ThenBy(te => te.entityCode).ToList();
            List<taxEntityItem> xTaxEntityGrp = new List<taxEntityItem>();
            // srByType gets one subreport per group. srTotTaxEntity is filled from it further
            // down.
            List<XRSubreport> srByType = new List<XRSubreport>();
            List<XRSubreport> srTotTaxEntity = new List<XRSubreport>();
            // Holds the groupDesc of the group currently being collected.
            string strGroupDesc = string.Empty;

            // Must run before the label texts are read below. The designer Text values such as
            // "Tax Year: {0}" act as format templates. After the first string.Format the
            // placeholder is gone, so formatting them a second time would not insert a value.
            InitializeComponent();
			
            string strSearchType = string.Empty;
            // Any searchType other than REAL or PP is labelled "Combined". That same fall-through
            // selects the combined totals list further down.
            switch (abate.searchType)
            {
                case MelriRia.SEARCH_TYPES.REAL:
                    strSearchType = "Real";
                    break;
                case MelriRia.SEARCH_TYPES.PP:
                    strSearchType = "PersProp";
                    break;
                default:
                    strSearchType = "Combined";
                    break;
            }
            // ToShortDateString follows the current culture. With US settings, a range of 1 Jan to
            // 31 Mar 2020 gives "Date Range:  1/1/2020 - 3/31/2020".
            m_dateRange.Text = string.Format(m_dateRange.Text, abate.dateStart.ToShortDateString(), abate.dateEnd.ToShortDateString());
            // This writes "ALL" back into the caller's abate object, not just onto the label.
            if (abate.taxYear == string.Empty)
                abate.taxYear = "ALL";
            m_taxYear.Text = string.Format(m_taxYear.Text, abate.taxYear);
            // The footer labels copy the already formatted header text instead of formatting their
            // own templates.
            m_dateRangeFooter.Text = m_dateRange.Text;
            m_taxYearFooter.Text = m_taxYear.Text;
			
            // With searchType PP, "{0} Details" becomes "PersProp Details" and "{0} Totals"
            // becomes "PersProp Totals".
            lblTitleDetails.Text = string.Format(lblTitleDetails.Text, strSearchType);
            lblTitleTotals.Text = string.Format(lblTitleTotals.Text, strSearchType);
            // ReportFooter and its summary subreports stay visible in totals-only mode. It always
            // starts on a new page because of PageBreak.BeforeBand.
            Detail.Visible = GroupHeader1.Visible = ReportHeader.Visible = !totalsOnly;

            // All columns are untyped and hold preformatted strings. Any numeric formatting must
            // therefore be done here, not in the bindings.
            System.Data.DataTable tbl = new System.Data.DataTable();
            // Columns are matched to labels by name in the bindings at the end of the constructor,
            // so their order here does not matter.
            tbl.Columns.AddRange(new System.Data.DataColumn[] {
				new System.Data.DataColumn("name"),
				new System.Data.DataColumn("acctID"),
				new System.Data.DataColumn("parcelNum"),
				new System.Data.DataColumn("documentNum"),
				new System.Data.DataColumn("courtID"),
				new System.Data.DataColumn("datePaid"),
				new System.Data.DataColumn("resValue"),
				new System.Data.DataColumn("agrValue"),
				new System.Data.DataColumn("comValue"),
				new System.Data.DataColumn("abateValue"),
				new System.Data.DataColumn("totalValue"),
				new System.Data.DataColumn("reason") 
			});
			
            // The table is attached before its rows exist. It is the same object the loop fills,
            // so the report sees every row added afterwards.
            base.DataSource = tbl;
			
            DataRow newRow;
			
            foreach (courtItem c in abate.abatemntItem)
            {
                // The row is added to the table first and filled afterwards. Every field is set
                // through the same newRow reference.
                tbl.Rows.Add(newRow = tbl.NewRow());
                // Prefixes the item's tax year to the owner name, for example "2019 Smith".
                newRow["name"] = string.Format("{0} {1}", c.taxyear, c.name);
                // An acctID of zero sets neither text, so the account line prints empty. Negative
                // ids keep their minus sign, for example "Control # -42".
                if (c.acctID > 0)
                {
                    // For example, acctID 1234 gives "Account # 1234".
                    newRow["acctID"] = string.Format("Account # {0}", c.acctID);
                }
                else if (c.acctID < 0)
                {
                    newRow["acctID"] = string.Format("Control # {0}", c.acctID);
                }
                // The designer label texts are used as row templates here. The bound value then
                // replaces the label text for each row.
                newRow["parcelNum"] = string.Format(m_parcelNum.Text, c.parcelNum);
                // The template "Document # {0}" with docID 77 gives "Document # 77".
                newRow["documentNum"] = string.Format(m_documentNum.Text, c.docID);
                newRow["courtID"] = string.Format(m_courtID.Text, c.courtID);
                // The "d" format is the culture's short date pattern, so "Date Abated: {0}" reads
                // as, say, "Date Abated: 3/15/2020".
                newRow["datePaid"] = string.Format(m_datePaid.Text, c.courtDate.ToString("d"));
                // "N" adds group separators and the culture's default decimals. For example,
                // 12345.5 becomes "12,345.50".
                newRow["resValue"] = c.resValue.ToString("N");
                newRow["agrValue"] = c.agrValue.ToString("N");
                newRow["comValue"] = c.comValue.ToString("N");
                newRow["abateValue"] = c.valuation.ToString("N");
                // The total adds the abated valuation to the three class values. For example, 1000
                // + 0 + 500 + 200 gives "1,700.00" under the "N" format in a culture using two
                // decimals.
                newRow["totalValue"] = (c.resValue + c.agrValue + c.comValue + c.valuation).ToString("N");
                newRow["reason"] = string.Format(m_reason.Text, c.reason);
				
                // Each item gets its own subreport placed where the hidden designer placeholder
                // m_subCourtEntities sits. It is only attached to the band when its row is
                // printed.
                XRSubreport srCourtEntity = new XRSubreport { ReportSource = new courtEntities(c.taxEntity), LeftF = m_subCourtEntities.LeftF, TopF = m_subCourtEntities.TopF };
                // lxrCE gets exactly one entry per table row, in row order. onRowChanged depends
                // on that pairing.
                lxrCE.Add(srCourtEntity);
            }

            // Groups consecutive entities that share a groupDesc. The list is sorted by groupCode,
            // not groupDesc, so groups only merge when equal descriptions are adjacent. For
            // example, descriptions A, A, B, A give three subreports: AA, B, A.
            foreach (taxEntityItem te in xTaxEntities)
            {
                // On the first entity this opens a group. After that the list is never empty, so
                // the else-if branch always runs.
                if (xTaxEntityGrp.Count == 0)
                {
                    strGroupDesc = te.groupDesc;
                    xTaxEntityGrp.Add(te);
                }
                else if (xTaxEntityGrp.Count > 0)
                {
                    if (strGroupDesc == te.groupDesc)
                    {
                        xTaxEntityGrp.Add(te);
                    }
                    else
                    {
                        // A fresh list is created for the next group rather than clearing the old
                        // one. Clearing would empty the list that the subreport just created still
                        // holds.
                        XRSubreport srGroup = new XRSubreport { ReportSource = new totalDistrictItemValuated(xTaxEntityGrp) };
                        srByType.Add(srGroup);
                        strGroupDesc = te.groupDesc;
                        xTaxEntityGrp = new List<taxEntityItem>();
                        xTaxEntityGrp.Add(te);
                    }
                }
            }

            // Flushes the last open group, which the loop never emits. An empty entity list
            // produces no group subreport.
            if (xTaxEntityGrp.Count > 0)
            {
                XRSubreport srGroup = new XRSubreport { ReportSource = new totalDistrictItemValuated(xTaxEntityGrp) };
                srByType.Add(srGroup);
            }

            // srTotTaxEntity ends up with the same subreports in the same order as srByType.
            foreach (XRSubreport sr in srByType)
            {
                srTotTaxEntity.Add(sr);
            }
            // The by-type summary shows one subreport per district group, in group order.
            totalItemWrapper totalCollectionItems = new totalItemWrapper(srTotTaxEntity);
            m_subByType.ReportSource = totalCollectionItems;
			
            // Totals
            if (abate.searchType == SEARCH_TYPES.REAL)
            {
                // Real-property totals list: Total Taxes, then Total CID Fee only when non-zero,
                // then Total Abated Value.
                List<taxEntityItem> taxEntities = new List<taxEntityItem>();
                taxEntityItem xTTax = new taxEntityItem { entityDesc = "Total Taxes", calcTax = abate.taxes };
                taxEntities.Add(xTTax);
                // A CID amount of exactly zero leaves out the line entirely, rather than printing
                // a zero.
                if(abate.cid != 0)
                {
                    xTTax = new taxEntityItem { entityDesc = "Total CID Fee", calcTax = abate.cid };
                    taxEntities.Add(xTTax);
                }
                // The abated value is a valuation, not money. It is excluded from summation and
                // shown without a currency format.
                xTTax = new taxEntityItem { entityDesc = "Total Abated Value", calcTax = abate.abateVal, summated = false, displayAsCurrency = false };
                taxEntities.Add(xTTax);
                braleLin.renderer.totalCollectionsItem totalCollectionsItem = new braleLin.renderer.totalCollectionsItem(taxEntities);
                m_subTotal.ReportSource = totalCollectionsItem;
            }
            else if (abate.searchType == SEARCH_TYPES.PP)
            {
                // Personal-property totals always list Taxes and Late File. Vehicle Fee and Merch.
                // License are added only when non-zero, followed by Abated Value.
                List<taxEntityItem> taxEntities = new List<taxEntityItem>();
                taxEntityItem xTTax = new taxEntityItem { entityDesc = "Total Taxes", calcTax = abate.taxes };
                taxEntities.Add(xTTax);
                xTTax = new taxEntityItem { entityDesc = "Total Late File", calcTax = abate.lateFile };
                taxEntities.Add(xTTax);
                if(abate.cityStkr != 0)
                {
                    xTTax = new taxEntityItem { entityDesc = "Total Vehicle Fee", calcTax = abate.cityStkr };
                    taxEntities.Add(xTTax);
                }
                if(abate.merch != 0)
                {
                    xTTax = new taxEntityItem { entityDesc = "Total Merch. License", calcTax = abate.merch };
                    taxEntities.Add(xTTax);
                }
                // The abated value is excluded from the summation and printed without a currency
                // format, as in the real-property branch.
                xTTax = new taxEntityItem { entityDesc = "Total Abated Value", calcTax = abate.abateVal, summated = false, displayAsCurrency = false };
                taxEntities.Add(xTTax);
                braleLin.renderer.totalCollectionsItem totalCollectionsItem = new braleLin.renderer.totalCollectionsItem(taxEntities);
                m_subTotal.ReportSource = totalCollectionsItem;
            }
            else
            {
                // Combined totals merge both lists in this order: Taxes, Late File, then the
                // non-zero Vehicle Fee, Merch. License and CID Fee, then Abated Value.
                List<taxEntityItem> taxEntities = new List<taxEntityItem>();
                
				taxEntityItem xTTax = new taxEntityItem { entityDesc = "Total Taxes", calcTax = abate.taxes };
                taxEntities.Add(xTTax);
                xTTax = new taxEntityItem { entityDesc = "Total Late File", calcTax = abate.lateFile };
                taxEntities.Add(xTTax);

                if(abate.cityStkr != 0)
                {
                    xTTax = new taxEntityItem { entityDesc = "Total Vehicle Fee", calcTax = abate.cityStkr };
                    taxEntities.Add(xTTax);
                }
                
				if(abate.merch != 0)
                {
                    xTTax = new taxEntityItem { entityDesc = "Total Merch. License", calcTax = abate.merch };
                    taxEntities.Add(xTTax);
                }
                if(abate.cid != 0)
                {
                    xTTax = new taxEntityItem { entityDesc = "Total CID Fee", calcTax = abate.cid };
                    taxEntities.Add(xTTax);
                }
				
                // Abated Value stays last in every branch, after all summated money lines.
                xTTax = new taxEntityItem { entityDesc = "Total Abated Value", calcTax = abate.abateVal, summated = false, displayAsCurrency = false };
                taxEntities.Add(xTTax);

                braleLin.renderer.totalCollectionsItem totalCollectionsItem = new braleLin.renderer.totalCollectionsItem(taxEntities);
                m_subTotal.ReportSource = totalCollectionsItem;
            }
			
            #region bind data
            // Bindings read the same DataTable that is set as the report's DataSource, so each
            // label follows the current row.
            m_name.DataBindings.Add("Text", tbl, "name");
            // These bindings are added after the row loop, which has already read each label's
            // designer Text as its template.
            m_parcelNum.DataBindings.Add("Text", tbl, "parcelNum");
            m_accountNum.DataBindings.Add("Text", tbl, "acctID");
            m_documentNum.DataBindings.Add("Text", tbl, "documentNum");
            m_courtID.DataBindings.Add("Text", tbl, "courtID");
            m_datePaid.DataBindings.Add("Text", tbl, "datePaid");
            m_resVal.DataBindings.Add("Text", tbl, "resValue");
            m_agrVal.DataBindings.Add("Text", tbl, "agrValue");
            m_comVal.DataBindings.Add("Text", tbl, "comValue");
            m_abaVal.DataBindings.Add("Text", tbl, "abateValue");
            m_totalVal.DataBindings.Add("Text", tbl, "totalValue");
            m_reason.DataBindings.Add("Text", tbl, "reason");
            #endregion
        }

        /// <summary>
        /// Set once in the constructor. onRowChanged reads it to skip subreport swapping when the
        /// Detail band is hidden.
        /// </summary>
        private bool bTotalsOnly { get; set; }

        /// <summary>
        /// Index into lxrCE of the subreport for the row being entered. After row k it equals k +
        /// 1, so lxrCE[counter - 1] is the one still attached.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// Filled by the constructor, one entry per abated item. Indexed by counter in
        /// onRowChanged.
        /// </summary>
        private List<XRSubreport> lxrCE = new List<XRSubreport>();
        /// <summary>
        /// Runs once per data row. It swaps the district-split subreport in the Detail band so that
        /// each row shows its own split. It relies on lxrCE holding exactly one subreport per table
        /// row, in the same order, because both are built in one loop over abate.abatemntItem. The
        /// previous row's subreport is removed before the next is added, so only the current one is
        /// rendered.
        /// </summary>
        private void onRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // In totals-only mode the Detail band is hidden, so no subreport is attached and
            // counter stays at zero.
            if (bTotalsOnly)
                return;
            
            // CurrentRow 0 marks the start of a pass over the data, for example when the document
            // is built again. The subreport left over from the previous pass is removed before
            // counter restarts.
            if (e.CurrentRow == 0)
            {
                // For example, after a three-row pass counter is 3, so lxrCE[2] is detached here.
                if (counter > 0)
                    Detail.Controls.Remove(lxrCE[counter - 1]);
                counter = 0;
            }
			// First row: nothing is attached yet, so only lxrCE[0] is added.
			if (counter == 0)
            {
                Detail.Controls.Add(lxrCE[counter]);
            }
            else
            {
                // Later rows: the previous row's subreport is detached before the current one is
                // added, so the Detail band never holds two of them.
                Detail.Controls.Remove(lxrCE[counter - 1]);
                Detail.Controls.Add(lxrCE[counter]);
            }
            // Advances to the next row's subreport. With more change events than rows,
            // lxrCE[counter] would be out of range.
            counter++;
        }

        /// <summary>
        /// Only the designer container is disposed here. Subreports created in the constructor are
        /// owned by the report's controls or by lxrCE.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The Detail band is laid out in three columns across 750 units: the identity panel at x 0
        /// (width 275), the value table at x 275 (width 250) and the subreport placeholder at x 550
        /// (width 200). GroupHeader1 and GroupFooter1 repeat on every page, and ReportFooter starts
        /// on a new page. DataSourceRowChanged is wired to onRowChanged at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.m_reason = new DevExpress.XtraReports.UI.XRLabel();
            this.topLine = new DevExpress.XtraReports.UI.XRLine();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.m_documentNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_parcelNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_accountNum = new DevExpress.XtraReports.UI.XRLabel();
            this.m_name = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subCourtEntities = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblResVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_resVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblAgrVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_agrVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblComVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_comVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblAbatedVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_abaVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotalVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.m_totalVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.m_taxYear = new DevExpress.XtraReports.UI.XRLabel();
            this.m_dateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.pnlSignatures = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCountyCommissioner3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCountyCommissioner1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCountyCommissioner2 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoTime2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_dateRangeFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitleTotals = new DevExpress.XtraReports.UI.XRLabel();
            this.m_taxYearFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.m_subByType = new DevExpress.XtraReports.UI.XRSubreport();
            this.m_subTotal = new DevExpress.XtraReports.UI.XRSubreport();
            this.pageInfoDate2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTitleFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.m_pageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.m_datePaid = new DevExpress.XtraReports.UI.XRLabel();
            this.m_courtID = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_datePaid,
            this.m_reason,
            this.topLine,
            this.xrPanel1,
            this.m_subCourtEntities,
            this.xrTable1});
            this.Detail.Font = new System.Drawing.Font("Verdana", 9F);
            this.Detail.HeightF = 128F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            // 
            // m_reason
            // 
            this.m_reason.LocationFloat = new DevExpress.Utils.PointFloat(275F, 105F);
            this.m_reason.Name = "m_reason";
            this.m_reason.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_reason.SizeF = new System.Drawing.SizeF(275F, 20F);
            this.m_reason.Text = "Reason: {0}";
            // 
            // topLine
            // 
            this.topLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.topLine.Name = "topLine";
            this.topLine.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // xrPanel1
            // 
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_courtID,
            this.m_documentNum,
            this.m_parcelNum,
            this.m_accountNum,
            this.m_name});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999987F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(275F, 100F);
            this.xrPanel1.StylePriority.UseBackColor = false;
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // m_documentNum
            // 
            this.m_documentNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.00002F);
            this.m_documentNum.Name = "m_documentNum";
            this.m_documentNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_documentNum.SizeF = new System.Drawing.SizeF(275F, 19.99998F);
            this.m_documentNum.Text = "Document # {0}";
            // 
            // m_parcelNum
            // 
            this.m_parcelNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.00001F);
            this.m_parcelNum.Name = "m_parcelNum";
            this.m_parcelNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_parcelNum.SizeF = new System.Drawing.SizeF(275F, 20F);
            this.m_parcelNum.Text = "Parcel # {0}";
            // 
            // m_accountNum
            // 
            this.m_accountNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40.00001F);
            this.m_accountNum.Name = "m_accountNum";
            this.m_accountNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_accountNum.SizeF = new System.Drawing.SizeF(275F, 20F);
            this.m_accountNum.Text = "Account #";
            // 
            // m_name
            // 
            this.m_name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.335144E-05F);
            this.m_name.Name = "m_name";
            this.m_name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_name.SizeF = new System.Drawing.SizeF(275F, 20F);
            this.m_name.Text = "Name";
            // 
            // m_subCourtEntities
            // 
            this.m_subCourtEntities.LocationFloat = new DevExpress.Utils.PointFloat(550F, 4.999987F);
            this.m_subCourtEntities.Name = "m_subCourtEntities";
            this.m_subCourtEntities.SizeF = new System.Drawing.SizeF(200F, 120F);
            this.m_subCourtEntities.Visible = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 4.999987F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable1.SizeF = new System.Drawing.SizeF(250F, 100F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblResVal,
            this.m_resVal});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblResVal
            // 
            this.lblResVal.Name = "lblResVal";
            this.lblResVal.Text = "Residential Value:";
            this.lblResVal.Weight = 1.5D;
            // 
            // m_resVal
            // 
            this.m_resVal.Name = "m_resVal";
            this.m_resVal.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAgrVal,
            this.m_agrVal});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lblAgrVal
            // 
            this.lblAgrVal.Name = "lblAgrVal";
            this.lblAgrVal.Text = "Agricultural Value:";
            this.lblAgrVal.Weight = 1.5D;
            // 
            // m_agrVal
            // 
            this.m_agrVal.Name = "m_agrVal";
            this.m_agrVal.Weight = 1D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblComVal,
            this.m_comVal});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // lblComVal
            // 
            this.lblComVal.Name = "lblComVal";
            this.lblComVal.Text = "Commercial Value:";
            this.lblComVal.Weight = 1.5D;
            // 
            // m_comVal
            // 
            this.m_comVal.Name = "m_comVal";
            this.m_comVal.Weight = 1D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAbatedVal,
            this.m_abaVal});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // lblAbatedVal
            // 
            this.lblAbatedVal.Name = "lblAbatedVal";
            this.lblAbatedVal.Text = "Abated Value:";
            this.lblAbatedVal.Weight = 1.5D;
            // 
            // m_abaVal
            // 
            this.m_abaVal.Name = "m_abaVal";
            this.m_abaVal.Weight = 1D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotalVal,
            this.m_totalVal});
            this.xrTableRow5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.StylePriority.UseBorders = false;
            this.xrTableRow5.StylePriority.UseFont = false;
            this.xrTableRow5.Weight = 1D;
            // 
            // lblTotalVal
            // 
            this.lblTotalVal.Name = "lblTotalVal";
            this.lblTotalVal.Text = "Total Abated Value:";
            this.lblTotalVal.Weight = 1.5D;
            // 
            // m_totalVal
            // 
            this.m_totalVal.Name = "m_totalVal";
            this.m_totalVal.Weight = 1D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoTime,
            this.pageInfoDate,
            this.lblTitle});
            this.ReportHeader.HeightF = 40F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Format = "{0:h:mm tt}";
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "Abatement Report";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_taxYear,
            this.m_dateRange,
            this.lblTitleDetails});
            this.GroupHeader1.HeightF = 35F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // m_taxYear
            // 
            this.m_taxYear.LocationFloat = new DevExpress.Utils.PointFloat(455F, 0F);
            this.m_taxYear.Name = "m_taxYear";
            this.m_taxYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYear.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.m_taxYear.Text = "Tax Year: {0}";
            // 
            // m_dateRange
            // 
            this.m_dateRange.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.m_dateRange.Name = "m_dateRange";
            this.m_dateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_dateRange.SizeF = new System.Drawing.SizeF(280F, 20F);
            this.m_dateRange.Text = "Date Range:  {0} - {1}";
            // 
            // lblTitleDetails
            // 
            this.lblTitleDetails.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitleDetails.Name = "lblTitleDetails";
            this.lblTitleDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleDetails.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.lblTitleDetails.StylePriority.UseFont = false;
            this.lblTitleDetails.Text = "{0} Details";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlSignatures,
            this.pageInfoTime2,
            this.m_dateRangeFooter,
            this.lblTitleTotals,
            this.m_taxYearFooter,
            this.m_subByType,
            this.m_subTotal,
            this.pageInfoDate2,
            this.lblTitleFooter});
            this.ReportFooter.HeightF = 330F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // pnlSignatures
            // 
            this.pnlSignatures.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.lblCountyCommissioner3,
            this.xrLabel5,
            this.xrLabel1,
            this.lblCountyCommissioner1,
            this.lblCountyCommissioner2});
            this.pnlSignatures.LocationFloat = new DevExpress.Utils.PointFloat(0F, 265F);
            this.pnlSignatures.Name = "pnlSignatures";
            this.pnlSignatures.SizeF = new System.Drawing.SizeF(750F, 65F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(250F, 10F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(230F, 40F);
            this.xrLabel3.StylePriority.UseBorderDashStyle = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            // 
            // lblCountyCommissioner3
            // 
            this.lblCountyCommissioner3.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountyCommissioner3.LocationFloat = new DevExpress.Utils.PointFloat(500F, 50F);
            this.lblCountyCommissioner3.Name = "lblCountyCommissioner3";
            this.lblCountyCommissioner3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCountyCommissioner3.SizeF = new System.Drawing.SizeF(250F, 15F);
            this.lblCountyCommissioner3.StylePriority.UseFont = false;
            this.lblCountyCommissioner3.StylePriority.UseTextAlignment = false;
            this.lblCountyCommissioner3.Text = "{0} County Commissioner";
            this.lblCountyCommissioner3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(500F, 10F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(230F, 40F);
            this.xrLabel5.StylePriority.UseBorderDashStyle = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(230F, 40F);
            this.xrLabel1.StylePriority.UseBorderDashStyle = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            // 
            // lblCountyCommissioner1
            // 
            this.lblCountyCommissioner1.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountyCommissioner1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.lblCountyCommissioner1.Name = "lblCountyCommissioner1";
            this.lblCountyCommissioner1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCountyCommissioner1.SizeF = new System.Drawing.SizeF(250F, 15F);
            this.lblCountyCommissioner1.StylePriority.UseFont = false;
            this.lblCountyCommissioner1.StylePriority.UseTextAlignment = false;
            this.lblCountyCommissioner1.Text = "{0} County Commissioner";
            this.lblCountyCommissioner1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCountyCommissioner2
            // 
            this.lblCountyCommissioner2.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountyCommissioner2.LocationFloat = new DevExpress.Utils.PointFloat(250F, 50F);
            this.lblCountyCommissioner2.Name = "lblCountyCommissioner2";
            this.lblCountyCommissioner2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCountyCommissioner2.SizeF = new System.Drawing.SizeF(250F, 15F);
            this.lblCountyCommissioner2.StylePriority.UseFont = false;
            this.lblCountyCommissioner2.StylePriority.UseTextAlignment = false;
            this.lblCountyCommissioner2.Text = "{0} County Commissioner";
            this.lblCountyCommissioner2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageInfoTime2
            // 
            this.pageInfoTime2.Format = "{0:h:mm tt}";
            this.pageInfoTime2.LocationFloat = new DevExpress.Utils.PointFloat(575F, 20.00001F);
            this.pageInfoTime2.Name = "pageInfoTime2";
            this.pageInfoTime2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTime2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime2.SizeF = new System.Drawing.SizeF(175F, 19.99999F);
            this.pageInfoTime2.StylePriority.UseTextAlignment = false;
            this.pageInfoTime2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_dateRangeFooter
            // 
            this.m_dateRangeFooter.LocationFloat = new DevExpress.Utils.PointFloat(175F, 40F);
            this.m_dateRangeFooter.Name = "m_dateRangeFooter";
            this.m_dateRangeFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_dateRangeFooter.SizeF = new System.Drawing.SizeF(280F, 20F);
            this.m_dateRangeFooter.Text = "Date Range:  {0} - {1}";
            // 
            // lblTitleTotals
            // 
            this.lblTitleTotals.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.lblTitleTotals.Name = "lblTitleTotals";
            this.lblTitleTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleTotals.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.lblTitleTotals.StylePriority.UseFont = false;
            this.lblTitleTotals.Text = "{0} Totals";
            // 
            // m_taxYearFooter
            // 
            this.m_taxYearFooter.LocationFloat = new DevExpress.Utils.PointFloat(455F, 40F);
            this.m_taxYearFooter.Name = "m_taxYearFooter";
            this.m_taxYearFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_taxYearFooter.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.m_taxYearFooter.Text = "Tax Year: {0}";
            // 
            // m_subByType
            // 
            this.m_subByType.LocationFloat = new DevExpress.Utils.PointFloat(165F, 65F);
            this.m_subByType.Name = "m_subByType";
            this.m_subByType.SizeF = new System.Drawing.SizeF(425F, 100F);
            // 
            // m_subTotal
            // 
            this.m_subTotal.LocationFloat = new DevExpress.Utils.PointFloat(225F, 165F);
            this.m_subTotal.Name = "m_subTotal";
            this.m_subTotal.SizeF = new System.Drawing.SizeF(300F, 100F);
            // 
            // pageInfoDate2
            // 
            this.pageInfoDate2.Format = "{0:MMMM dd, yyyy}";
            this.pageInfoDate2.LocationFloat = new DevExpress.Utils.PointFloat(575F, 0F);
            this.pageInfoDate2.Name = "pageInfoDate2";
            this.pageInfoDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate2.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.pageInfoDate2.StylePriority.UseTextAlignment = false;
            this.pageInfoDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTitleFooter
            // 
            this.lblTitleFooter.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitleFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitleFooter.Name = "lblTitleFooter";
            this.lblTitleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitleFooter.SizeF = new System.Drawing.SizeF(575F, 40F);
            this.lblTitleFooter.StylePriority.UseFont = false;
            this.lblTitleFooter.StylePriority.UseTextAlignment = false;
            this.lblTitleFooter.Text = "Abatement Report";
            this.lblTitleFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLine});
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.RepeatEveryPage = true;
            // 
            // footerLine
            // 
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.m_pageTitle,
            this.pageNumber});
            this.PageFooter.HeightF = 20F;
            this.PageFooter.Name = "PageFooter";
            // 
            // m_pageTitle
            // 
            this.m_pageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.m_pageTitle.Name = "m_pageTitle";
            this.m_pageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_pageTitle.SizeF = new System.Drawing.SizeF(375F, 20F);
            // 
            // pageNumber
            // 
            this.pageNumber.Format = "Page {0} of {1}";
            this.pageNumber.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumber.SizeF = new System.Drawing.SizeF(375F, 20F);
            this.pageNumber.StylePriority.UseTextAlignment = false;
            this.pageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // m_datePaid
            // 
            this.m_datePaid.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105F);
            this.m_datePaid.Name = "m_datePaid";
            this.m_datePaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_datePaid.SizeF = new System.Drawing.SizeF(275F, 20F);
            this.m_datePaid.Text = "Date Abated: {0}";
            // 
            // m_courtID
            // 
            this.m_courtID.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            this.m_courtID.Name = "m_courtID";
            this.m_courtID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m_courtID.SizeF = new System.Drawing.SizeF(275F, 19.99998F);
            this.m_courtID.Text = "Sequence # {0}";
            // 
            // abatementRep
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.ReportFooter,
            this.GroupFooter1,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "15.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.onRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
