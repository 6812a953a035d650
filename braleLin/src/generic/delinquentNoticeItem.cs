/*
 * Builds the data for one delinquent notice. Tax-year items are added one at a time, each priced
 * through the PenaltyFactory calculator according to the account type, and a running combined
 * total is kept as they arrive. Once all years are in, one of the two formatting methods lays the
 * years out newest first into five year/amount string slots, with the fifth slot standing for all
 * older years together. The tax-sale version prints base amounts with a dollar sign and also sets
 * a sale code from the number of years. The formatting methods read the list as it stands, so they
 * belong after the last AddYear or AddToYear call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriRia;
using MelriRia.calculation;

namespace braleLin.generic
{
    public class delinquentNoticeItem
    {
        private List<taxYearItem> m_taxYearItem = new List<taxYearItem>();

        /// <summary>
        /// Blank strings let unused slots print empty when fewer than five years are laid out.
        /// </summary>
        public delinquentNoticeItem()
        {
            year5 = year4 = year3 = year2 = year1 = string.Empty;
            amount5 = amount4 = amount3 = amount2 = amount1 = string.Empty;
        }

        public tracxItem trxItem { get; set; }
        public string verboseType { get; set; }
        /// <summary>
        /// The setter replaces the list outright; the combined total is not recomputed from it.
        /// </summary>
        public List<taxYearItem> taxYearItem { get { return (m_taxYearItem); } set { m_taxYearItem = value; } }
        public string addr1 { get; set; }
        public string addr2 { get; set; }
        public decimal totalCombinedMinusPubcost { get; set; }
        // fine for all except tax sale codes 
        public decimal totalCombinedAmountIncludingPubcost { get; set; }
        public string acct_parcel { get; set; }
        public string year1 { get; set; }
        public string year2 { get; set; }
        public string year3 { get; set; }
        public string year4 { get; set; }
        public string year5 { get; set; }
        public string amount1 { get; set; }
        public string amount2 { get; set; }
        public string amount3 { get; set; }
        public string amount4 { get; set; }
        public string amount5 { get; set; }
        public string saleCode { get; set; }
        public decimal totalFeesAndInterestMinusPublicationCost { get; set; }
        public decimal totalCombinedPublicationCost { get; set; }

        /// <summary>
        /// Prices a new tax-year item and appends it. REAL accounts are recalculated from the base
        /// amount and publication cost. PP accounts start from the item's current total and take
        /// the lf, merchant license, vehicle fee and vehicle count arguments. LEVEE accounts add
        /// fees onto the existing total. Any other type is appended with its totals as they stand.
        /// </summary>
        public void AddYear(taxYearItem tyi, DateTime calcDate, ACCT_TYPES acct_type, decimal lf, decimal merchantLicense, decimal vehfee, int vehcount)
        {
            if (acct_type == ACCT_TYPES.REAL)
            {
                realFees rfees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(tyi.taxYear, tyi.yearBaseAmountWithoutFees, 0, tyi.yearPubcost, calcDate);
                tyi.yearTotalAmountDue = rfees.total;
                tyi.yearTotalFees = rfees.totalFees;
                // Subtracts the calculator's publication cost, not the item's earlier value,
                // because the next line overwrites yearPubcost with that same figure.
                tyi.yearTotalFeesWithoutPubcost = tyi.yearTotalFees - rfees.pubcost;
                tyi.yearPubcost = rfees.pubcost;
            }
            else if (acct_type == ACCT_TYPES.PP)
            {
                ppFees realFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(tyi.taxYear, tyi.entitycode, tyi.yearTotalAmountDue, lf, vehfee, merchantLicense, calcDate, vehcount);
                tyi.yearTotalAmountDue = realFees.total;
                tyi.merch = realFees.merch;
                // The lf argument is stored on the item as given, in addition to being passed to
                // the calculator.
                tyi.lf = lf;
            }
            else if (acct_type == ACCT_TYPES.LEVEE)
            {
                drainFees realFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(tyi.taxYear, tyi.yearTotalAmountDue, calcDate);
                tyi.yearTotalAmountDue += realFees.totalFees;
                tyi.yearTotalFees = realFees.totalFees;
            }
            // Nothing checks for an existing entry of the same year, so calling this twice for one
            // year gives two items. AddToYear is the path that merges into an existing year.
            this.taxYearItem.Add(tyi);
            // Feeds the combined total used on the notice; it only grows, since items are never
            // removed here.
            totalCombinedAmountIncludingPubcost += tyi.yearTotalAmountDue;
        }

        /// <summary>
        /// Prices an extra amount for a year and merges it into every existing item with the same
        /// tax year, rather than adding a new item. Only REAL and LEVEE types are recalculated;
        /// others merge as passed in. REAL publication cost accumulates here instead of being
        /// replaced as in AddYear.
        /// </summary>
        public void AddToYear(taxYearItem tyi, DateTime calcDate, ACCT_TYPES acct_type)
        {
            if (acct_type == ACCT_TYPES.REAL)
            {
                realFees rfees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(tyi.taxYear, tyi.yearBaseAmountWithoutFees, 0, tyi.yearPubcost, calcDate);
                tyi.yearTotalAmountDue = rfees.total;
                tyi.yearPubcost += rfees.pubcost;
                tyi.yearTotalFees = rfees.totalFees;
            }
            else if (acct_type == ACCT_TYPES.LEVEE)
            {
                drainFees realFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(tyi.taxYear, tyi.yearTotalAmountDue, calcDate);
                tyi.yearTotalAmountDue += realFees.totalFees;
                tyi.yearTotalFees = realFees.totalFees;
            }

            // If no item has this year, nothing in the list changes, yet the amount still enters
            // the combined total below. If two items share the year, each receives the full
            // amount.
            foreach (var ty in taxYearItem)
            {
                if (ty.taxYear == tyi.taxYear)
                {
                    ty.yearTotalAmountDue += tyi.yearTotalAmountDue;
                    ty.yearTotalFees += tyi.yearTotalFees;
                }
            }
            totalCombinedAmountIncludingPubcost += tyi.yearTotalAmountDue;
        }

        /// <summary>
        /// Fills the year and amount slots from yearTotalAmountDue, newest year first. Slots one to
        /// four get one year each. The fifth slot gets the fifth-newest year, marked with "+" when
        /// older years exist, and the sum of that year and all older ones. For seven years 2020 to
        /// 2014, year4 is "2017", year5 is "2016+", and amount5 is the total of 2016, 2015 and
        /// 2014.
        /// </summary>
        public void taxYearsToStrings()
        {
            int yearCount = 0;
            decimal extraYearsAmounts = 0;

            foreach (var thisTyi in taxYearItem.OrderByDescending(x => x.taxYear).ToList())
            {
                yearCount++;

                switch (yearCount)
                {
                    case 1:
                        this.year1 = thisTyi.taxYear.ToString();
                        this.amount1 = thisTyi.yearTotalAmountDue.ToString();
                        break;

                    case 2:
                        this.year2 = thisTyi.taxYear.ToString();
                        this.amount2 = thisTyi.yearTotalAmountDue.ToString();
                        break;

                    case 3:
                        this.year3 = thisTyi.taxYear.ToString();
                        this.amount3 = thisTyi.yearTotalAmountDue.ToString();
                        break;

                    case 4:
                        this.year4 = thisTyi.taxYear.ToString();
                        this.amount4 = thisTyi.yearTotalAmountDue.ToString();
                        break;

                    case 5:
                        this.year5 = thisTyi.taxYear.ToString();
                        extraYearsAmounts += thisTyi.yearTotalAmountDue;
                        break;

                    case 6:
                        // The "+" is appended once, at the sixth year; later years add only to the
                        // amount.
                        this.year5 += "+";
                        break;
                }

                if (yearCount > 5)
                {
                    extraYearsAmounts += thisTyi.yearTotalAmountDue;
                }
            }

            // A sum of zero or less leaves amount5 blank, while slots one to four show their
            // amounts whatever the sign.
            this.amount5 = (extraYearsAmounts > 0) ? extraYearsAmounts.ToString() : string.Empty;
        }

        /// <summary>
        /// Lays out the same five slots from yearBaseAmountWithoutFees with a "$" prefix, for
        /// tax-sale notices. The first two slots always show an amount; slots three, four and five
        /// are blank when the amount is zero. Unlike taxYearsToStrings, a negative fifth-slot sum
        /// is still shown.
        /// </summary>
        public void taxYearsToString_TaxSaleValues()
        {
            int yearCount = 0;

            decimal extraYearsAmounts = 0M;

            foreach (var thisTyi in taxYearItem.OrderByDescending(x => x.taxYear).ToList())
            {
                yearCount++;

                switch (yearCount)
                {
                    case 1:
                        this.year1 = thisTyi.taxYear.ToString();
                        this.amount1 = string.Format("${0}", thisTyi.yearBaseAmountWithoutFees.ToString());
                                                
                        break;

                    case 2:
                        this.year2 = thisTyi.taxYear.ToString();
                        this.amount2 = string.Format("${0}", thisTyi.yearBaseAmountWithoutFees.ToString());
                        
                        break;

                    case 3:
                        this.year3 = thisTyi.taxYear.ToString();
                        this.amount3 = (thisTyi.yearBaseAmountWithoutFees != 0M) ? string.Format("${0}", thisTyi.yearBaseAmountWithoutFees.ToString()) : string.Empty;
                        break;

                    case 4:
                        this.year4 = thisTyi.taxYear.ToString();
                        this.amount4 = (thisTyi.yearBaseAmountWithoutFees != 0M) ? string.Format("${0}", thisTyi.yearBaseAmountWithoutFees.ToString()) : string.Empty;
                        break;

                    case 5:
                        this.year5 = thisTyi.taxYear.ToString();
                        extraYearsAmounts += thisTyi.yearBaseAmountWithoutFees;
                        break;

                    case 6:
                        this.year5 += "+";
                        break;
                }

                if (yearCount > 5)
                {
                    extraYearsAmounts += thisTyi.yearBaseAmountWithoutFees;
                }

                // Recomputed on every pass, so after the loop it holds the sum of the fifth and
                // older years.
                amount5 = (extraYearsAmounts != 0M) ? string.Format("${0}", extraYearsAmounts.ToString()) : string.Empty;
                // Also evaluated on every pass, so the code left after the loop depends only on
                // how many years there are: one year gives "", two "A", three "B", four "C", and
                // five or more "X". With no items, the loop never runs and saleCode keeps its
                // previous value.
                switch (yearCount)
                {
                    case 1:
                        this.saleCode = "";
                        break;

                    case 2:
                        this.saleCode = "A";
                        break;

                    case 3:
                        this.saleCode = "B";
                        break;

                    case 4:
                        this.saleCode = "C";
                        break;

                    case 5:
                        this.saleCode = "X";
                        break;

                    // Six or more years keep the highest code, the same as five.
                    default:
                        this.saleCode = "X";
                        break;
                }
            }
        }
    }
}
