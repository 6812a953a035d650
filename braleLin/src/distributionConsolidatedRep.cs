/*
 * Builds the consolidated distribution report at run time on top of the designer layout. The
 * constructor copies the consolidated figures into a distribution object for the header subreport,
 * fills the title, page header and date texts from system configuration and the date range, then
 * stacks one compact entity subreport per distribution entity into the Detail band. A running
 * vertical offset places group dividers, subreports and vehicle fee lines one below another. The
 * report footer row finally shows all-entity totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Drawing;
using braleLin.renderer;
using MelriRia;
using braleLin.generic;
using braleLin.utility;

namespace braleLin
{
    public partial class distributionConsolidatedRep : DevExpress.XtraReports.UI.XtraReport
    {
        public distributionConsolidatedRep(ConsolidatedDistribution dist, bool resolvedProtest, int entityCode, bool pageBreakEachEntity = false)
        {
            systemInfo info = new systemInfo();
            XRSubreport con;
            float top = 0;

            InitializeComponent();

            // The header subreport takes a distribution, so the needed consolidated figures are
            // copied field by field; codeforcities and individualTaxYearLists are left null.
            distribution d = new distribution();
            d.calcAssessmentFund = dist.calcAssessmentFund;
            d.calcDisbursment = dist.calcDisbursment;
            d.calcCommission = dist.calcCommission;
            d.cities = dist.cities;
            d.citiesFees = dist.citiesFees;
            d.cityStkr = dist.cityStkr;
            d.cityStkrPen = dist.cityStkrPen;
            d.clerk_fee = dist.clerk_fee;
            d.codeforcities = null;
            d.coll_comm = dist.coll_comm;
            d.coll_fee = dist.coll_fee;
            d.CERF = dist.CERF;
            d.dateEnd = dist.dateEnd;
            d.dateStart = dist.dateStart;
            d.individualTaxYearLists = null;
            d.distyear = dist.distyear;
            d.interest = dist.interest;
            d.laf = dist.laf;
            d.lfp = dist.lfp;
            d.merch = dist.merch;
            d.miscMerch = dist.miscMerch;
            d.pubcost = dist.pubcost;
            d.searchType = dist.searchType;
            d.surint = dist.surint;
            d.surtax = dist.surtax;
            d.taxes = dist.taxes;
            d.miscCollections = dist.miscCollections;

            if (entityCode != -1)
            {
                m_subHeader.Visible = false;
            }
            else
            {
                m_subHeader.ReportSource = new distributionPersonalPropertyHeader(d);
            }

            // The designer text for this footer column is a single word; the two-line caption says
            // the footer taxes include the LF penalty, as summed in the footer totals below.
            lblTaxes.Text = string.Format("Taxes Plus{0}LF Penalty", Environment.NewLine);

            xrPageBreak1.Visible = xrSubreport1.Visible = false;


            // When several properties are named countyName the last one wins; with none, the title
            // keeps its designer text.
            foreach( systemValue p in info.SystemConfigurationProperty )
            {
                if( p.name == "countyName" )
                {
                    this.m_title.Text = p.value;
                }
            }

            // Must run after the title is set, since the county name fills {0} of the designer
            // format and the start and end dates fill {1} and {2}.
            this.lblPageHeader.Text = string.Format(this.lblPageHeader.Text, this.m_title.Text, dist.dateStart.ToString("MM/dd/yyyy"), dist.dateEnd.ToString("MM/dd/yyyy"));
            this.m_subTitle.Text = "Consolidated Distribution Report";
            this.m_pageTitle.Text = "";

            m_subHeader.Visible = true;

            // With a single entity the all-entity totals footer is hidden.
            if( dist.DistributionEntityList.Count == 1 )
            {
                this.ReportFooter.Visible = false;
            }

            if( resolvedProtest )
            {
                // Turns the designer sentence into "Protested Tax Collections only."
                this.lblHeaderInfo.Text = this.lblHeaderInfo.Text.Replace("are not included", "only");
            }

            this.m_dateRange.Text = string.Format(this.m_dateRange.Text, dist.dateStart.ToShortDateString(), dist.dateEnd.ToShortDateString());

            string group = "";

            // Narrows the list to entities whose id matches, keyed by label; SortedDictionary.Add
            // throws if two matches share a label. The caller's dist object is modified in place.
            if( entityCode != -1 )
            {
                SortedDictionary<string, distributionEntity> s = new SortedDictionary<string, distributionEntity>();

                foreach( distributionEntity ent in dist.DistributionEntityList.Values )
                {
                    if( ent.e.id == entityCode )
                    {
                        s.Add(ent.labelString, ent);
                    }
                }

                dist.DistributionEntityList = s;
            }


            // top is the running Y position in the Detail band; each added control advances it.
            foreach( distributionEntity e in dist.DistributionEntityList.Values.OrderBy(x=>x.groupCode) )
            {
                // A divider is drawn on each change of group description when more than one entity
                // remains, or before every entity when pageBreakEachEntity is set.
                if( (e.e.groupDesc != group && ( dist.DistributionEntityList.Count > 1) ) || pageBreakEachEntity )
                {
                    // group starts empty, so the extra 25-unit gap is added before every divider
                    // but the first.
                    if( group.Length > 0 )
                    {
                        top += 25;
                    }

                    group = e.e.groupDesc;

                    // The label sits between the two lines: lines span 0–250 and 400–750, the
                    // label 270–400.
                    XRLine line1 = new XRLine() { TopF = top, LeftF = 0, HeightF = 15, WidthF = 250, LineWidth = 2 };
                    XRLine line2 = new XRLine() { TopF = top, LeftF = 400, HeightF = 15, WidthF = 350, LineWidth = 2 };
                    XRLabel lbl = new XRLabel() { Text = group, TopF = top, LeftF = 270, HeightF = 15, WidthF = 130, Font = new Font("Verdana", 12, FontStyle.Bold) };

                    this.Detail.Controls.Add(line1);
                    this.Detail.Controls.Add(line2);
                    this.Detail.Controls.Add(lbl);

                    top += lbl.HeightF;
                }

                con = new XRSubreport() { ReportSource = new distributionEntitiesCompact(e, pageBreakEachEntity), TopF = top, LeftF = 0 };

                top += con.HeightF + 10;
                this.Detail.Controls.Add(con);

                // Example: base 100 and penalty 5 give "Total Vehicle Fee: 105.00", then Base
                // 100.00 and Penalty 5.00, with number formatting following the current culture.
                if( e.citystkr != decimal.Zero )
                {
                    string s = string.Format("Total Vehicle Fee: {0}\tBase: {1}", (e.citystkr + e.citystkrpen).ToString("n"), e.citystkr.ToString("n"));

                    if( e.citystkrpen != decimal.Zero )
                    {
                        s = string.Format("{0}\tPenalty: {1}", s, e.citystkrpen.ToString("n"));
                    }

                    XRLabel label = new XRLabel() { Text = s, TopF = top, LeftF = 40, HeightF = 15, WidthF = 700, Font = new Font("Verdana", 8) };
                    this.Detail.Controls.Add(label);

                    top += label.HeightF + 25;
                }

            }


            // Taxes total taxes, lfp and surtax; interest totals interest and surint; currency
            // format follows the current culture.
            this.m_taxes.Text = (dist.taxes + dist.lfp + dist.surtax).ToString("c");
            this.m_interest.Text = (dist.interest + dist.surint).ToString("c");
            this.m_commission.Text = dist.calcCommission.ToString("c");
            this.m_assessmentFund.Text = dist.calcAssessmentFund.ToString("c");
            this.m_disbursment.Text = dist.calcDisbursment.ToString("c");
        }
    }
}
