/*
 * Fills the header from one distribution record, after InitializeComponent has built the designer
 * layout. The commission split comes from the penalty calculator for the record's start year.
 * Per-city vehicle rows are added to the late-fee table and to tblOverall. Zero amounts hide their
 * captions. The misc-collection sum also feeds the grand total. The misc labels are then moved
 * below tblOverall's final extent.
 */
using System.Text;
using DevExpress.XtraReports.UI;
using melriRia.calculations;
using WebSvcTypes;

namespace braleLin.renderer
{
    public partial class distributionPersonalPropertyHeader
    {
        public distributionPersonalPropertyHeader(distribution dist)
        {
            // Counts the non-zero late-fee cities written so far. It selects between filling the
            // designer's first data row and inserting a new row.
            var vehicleFeesInterator = 0;

            InitializeComponent();

            int year = dist.dateStart.Year;
            // comm provides the per2, per3 and tmf amounts shown in the commission table.
            melriRia.calculations.calculations.collCommission comm = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().calculateCommission(dist.coll_comm, year);
            // Before 2018 the second commission row is captioned 3%; for example, 2017 shows
            // "Coll. Commission 3%". From 2018 on, the designer caption "5%" stays.
            if (year < 2018)
                lblCollComm3.Text = "Coll. Commission 3%";
            var vehicleCitiesFees = dist.cities;
            var vehicleCitiesLateFees = dist.citiesFees;
            var stringBuilderMiscCollections = new StringBuilder();
            var stringBuilderMiscAmounts = new StringBuilder();
            decimal tMiscCollections = 0;

            if (vehicleCitiesLateFees != null)
            {
                foreach (var vehicleCity in vehicleCitiesLateFees)
                {
                    // Cities with no collected fees get no row and do not advance the counter.
                    if (vehicleCity.collectedVehicleFees == 0)
                        continue;

                    if (vehicleFeesInterator == 0)
                    {
                        this.FirstVehicleLateFeeCity.Text = vehicleCity.entityCode;
                        this.FirstVehicleLateFee.Text = vehicleCity.collectedVehicleFees.ToString();
                        vehicleFeesInterator++;
                    } else
                    {
                        // Row 0 is the "Vehicle Late Fees By City" heading and row 1 the first
                        // city. A city counted as n is therefore written to Rows[n + 1]; the third
                        // non-zero city, with counter 2, lands in Rows[3].
                        xrTblVehicleLateFee.InsertRowBelow(null);
                        xrTblVehicleLateFee.Rows[vehicleFeesInterator + 1].Cells[0].Text = vehicleCity.entityCode;
                        xrTblVehicleLateFee.Rows[vehicleFeesInterator + 1].Cells[1].Text = vehicleCity.collectedVehicleFees.ToString();
                        vehicleFeesInterator++;
                    }
                }
            }
            if (dist.cities != null)
            {
                foreach (var vehicleFee in vehicleCitiesFees)
                {
                    if (vehicleFee.collectedVehicleFees == 0)
                        continue;

                    // Each non-zero city gets its own row in tblOverall, filled through LastRow.
                    tblOverall.InsertRowBelow(null);
                    tblOverall.Rows.LastRow.Cells[0].Text = vehicleFee.entityCode;
                    tblOverall.Rows.LastRow.Cells[1].Text = vehicleFee.collectedVehicleFees.ToString();

                }
            }

            // Left Side
            m_amtDue.Text = (dist.taxes + dist.surtax).ToString("c");
            // Surcharge amounts are folded into the tax and interest lines rather than shown
            // separately.
            m_interest.Text = (dist.interest + dist.surint).ToString("c");
            
            m_lateFile.Text = dist.lfp.ToString("c");

            // Veh Fee-Vehicle Late Fee On Center
            if (dist.cityStkr != 0)
            {
                // With no vehicle fee, only the captions are blanked. The value cells keep their
                // designer text, which is empty.
                m_cityStkr.Text = dist.cityStkr.ToString("c");
                m_cityStkrPen.Text = dist.cityStkrPen.ToString("c");
            }
            else
            {
                lblVehFee.Text = "";
                lblVehFeePen.Text = "";
            }
            //Merchant License Fee
            if (dist.merch != 0)
            {
                m_merch.Text = dist.merch.ToString("c");
            }
            else
            {
                lblMerch.Text = "";
            }
			//Misc Merchant License Fee
			if (dist.miscMerch != 0)
			{
				m_miscMerch.Text = dist.miscMerch.ToString("c");
			}
			else
			{
				lblMiscMerch.Text = "";
			}

			// Coll and Clerk Fee on Center
			if ((dist.coll_fee != 0) || (dist.clerk_fee !=0 ))
            {
                // Both rows are shown together when either fee is non-zero, so a zero in one still
                // prints as $0.00.
                m_collFee.Text = dist.coll_fee.ToString("c");
                m_clerkFee.Text = dist.clerk_fee.ToString("c");
            }
            else
            {
                lblClerkFee.Text = lblCollFee.Text = "";
            }


            // Pubcost on Center
            if (dist.pubcost != 0)
            {
                m_pubcost.Text = dist.pubcost.ToString("c");
            }
            else
            {
                lblPubCost.Text = "";
                // The value cell is cleared too, because the designer gives it the placeholder
                // text "m_pubcost".
                m_pubcost.Text = "";
            }


            m_collComm2.Text = comm.per2.ToString("c");
            m_collComm3.Text = comm.per3.ToString("c");
            m_tmf.Text = comm.tmf.ToString("c");
            m_CERF.Text = dist.CERF.ToString("c");
            m_commission.Text = dist.coll_comm.ToString("c");

            #region "Misc Collections Logic"

            if (dist?.miscCollections?.Count > 0)
            {
                stringBuilderMiscCollections.AppendLine("Misc Collections:");
                // The two builders stay line-aligned. This blank line pairs with the "Misc
                // Collections:" heading, so each amount sits beside its name.
                stringBuilderMiscAmounts.AppendLine("");
                foreach (string mcName in dist.miscCollections.Keys)
                {
                    stringBuilderMiscCollections.AppendLine(mcName);
                    stringBuilderMiscAmounts.AppendLine(dist.miscCollections[mcName].ToString("c"));
                    tMiscCollections += dist.miscCollections[mcName];
                }

                stringBuilderMiscCollections.AppendLine("Total Misc:");
                stringBuilderMiscAmounts.AppendLine(tMiscCollections.ToString("c"));

            }

            #endregion
            // The grand total includes laf, which has no row of its own here, and the
            // misc-collection sum, which stays 0 when there are none.
            m_totalCollected.Text = (dist.taxes + dist.interest + dist.surtax + dist.surint + dist.lfp + dist.coll_fee + dist.clerk_fee +
                dist.coll_comm + dist.laf + dist.CERF + dist.cityStkr + dist.cityStkrPen + dist.merch + dist.miscMerch + dist.pubcost + tMiscCollections).ToString("c");

            lblMiscTypes.Text = stringBuilderMiscCollections.ToString();
            lblMiscAmounts.Text = stringBuilderMiscAmounts.ToString();

            // Keeps the misc lists 10 units below tblOverall as it stands after the city rows were
            // added. With the designer sizes this gives 5 + 94 + 10 = 109.
            lblMiscTypes.TopF = tblOverall.TopF + tblOverall.HeightF + 10;
            lblMiscAmounts.TopF = lblMiscTypes.TopF;
        }
    }
}
