/*
 * Fills a borderless currency summary from one distribution record. The constructor builds the
 * layout, then writes each amount cell as currency text. Tax and interest cells add in their
 * surcharge fields. The commission rows come from a calculator keyed on the start year.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using MelriRia;
using MelriRia.calculation;
using static melriRia.calculations.calculations;

namespace braleLin.renderer
    {
    public partial class distributionRealEstateHeader : XtraReport
        {
        public distributionRealEstateHeader(distribution dist)
            {
            // Must run first, since it creates the cells whose Text is set below.
            InitializeComponent();

            var intYear = dist.dateStart.Date.Year;
            // Before 2018 only this label changes; its amount still comes from per3.
            if (intYear < 2018)
                {
                lblCollComm3.Text = "Coll. Commission 3%";
                }

            collCommission comm = PenaltyFactory.getPenaltyCalculator().calculateCommission(dist.coll_comm, intYear);


            m_amtDue.Text       = (dist.taxes + dist.surtax).ToString("c");
            m_interest.Text     = (dist.interest + dist.surint).ToString("c");

            m_collFee.Text      = dist.coll_fee.ToString("c");
            m_clerkFee.Text     = dist.clerk_fee.ToString("c");
            m_pubCost.Text      = dist.pubcost.ToString("c");

            m_collComm2.Text    = comm.per2.ToString("c");
            m_collComm3.Text    = comm.per3.ToString("c");
            m_tmf.Text          = comm.tmf.ToString("c");
            
            m_CERF.Text         = dist.CERF.ToString("c");
            m_commission.Text   = dist.coll_comm.ToString("c");


            // The total adds laf and lfp, which have no cell of their own. It counts coll_comm
            // once rather than its per2, per3 and tmf parts.
            m_totalCollected.Text = (dist.taxes + dist.interest + dist.surtax + dist.surint + dist.laf + dist.coll_fee + dist.clerk_fee + dist.coll_comm + dist.CERF + dist.lfp + dist.pubcost).ToString("c");
            }
        }
    }
