/*
 * Computes the charges on delinquent tax bills: interest, clerk and collector fees, commission,
 * personal-property late and vehicle penalties, drainage charges, entity tax amounts and a
 * valuation-based late fee. Small static helpers turn a tax year and calculation date into month
 * counts, year counts and an interest rate, and the bill calculators build on them.
 * doFeesIntCalcReal is the base calculation, and the default and Butler drainage variants reuse
 * its interest and commission. Which sticker, penalty and drainage formulas apply is fixed by
 * application settings read once when the type is first used, so a changed setting takes effect
 * only after a restart.
 */
using System;

namespace MelriRia.calculation.providers
{
    public class moCalc2018
    {
        /// <summary>
        /// The decimal constructor's last argument is the scale, so these are 0.09, 5.00 and 5.00;
        /// both CERF fees apply only from tax year 2017 on.
        /// </summary>
        static private decimal DelinquentCommissionRate = new decimal(9, 0, 0, false, 2);
        static private decimal CollectorCERFFee = new decimal(500, 0, 0, false, 2);
        static private decimal ClerkCERFFee = new decimal(500, 0, 0, false, 2);
        static private int minimumCERFFeeTaxyear = 2017;

        /// <summary>
        /// Read at type initialization, so a missing "tracx" connection string makes the first use
        /// of any member of this class throw.
        /// </summary>
        static private string m_strConn = System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// A fixed 0.15 charged once per counted delinquent year in getCollFees.
        /// </summary>
        static public decimal annualClerkFee()
        {
            return new decimal(15, 0, 0, false, 2);
        }

        /// <summary>
        /// Scale 3 gives 0.015.
        /// </summary>
        public decimal collectorCommission()
        {

            return new decimal(15, 0, 0, false, 3);
        }

        /// <summary>
        /// Scale 2 gives 0.01.
        /// </summary>
        public decimal collectorDelinquentCommission()
        {
            return new decimal(1, 0, 0, false, 2);
        }

        /// <summary>
        /// Splits a collector commission into three parts in the ratio 2:5:2 of nine, rounding each
        /// to cents.
        /// </summary>
        static public melriRia.calculations.calculations.collCommission calculateCommission(decimal collComm)
        {
            var ninth = new decimal(9);
            var fith = new decimal(5);

            melriRia.calculations.calculations.collCommission comm = new melriRia.calculations.calculations.collCommission
            {
                per2 = Math.Round(collComm * ((new decimal(20, 0, 0, false, 1)) / ninth), 2, MidpointRounding.AwayFromZero),
                per3 = Math.Round(collComm * (fith / ninth), 2, MidpointRounding.AwayFromZero),
                tmf = Math.Round(collComm * ((new decimal(20, 0, 0, false, 1)) / ninth), 2, MidpointRounding.AwayFromZero)
            };

            // Rounding each share separately can miss the total by a cent, and per3 absorbs the
            // difference; e.g. 0.07 gives 0.02 + 0.04 + 0.02 = 0.08, so per3 drops to 0.03.
            if (comm.per2 + comm.per3 + comm.tmf != collComm)
            {
                comm.per3 += collComm - (comm.per2 + comm.per3 + comm.tmf);
            }
            return comm;
        }

        /// <summary>
        /// Each setting falls back to a default when its key is absent, but a present value that
        /// does not parse throws during type initialization; the override list is a comma-separated
        /// list of entity codes.
        /// </summary>
        private static PP_STICKER_CALC_TYPE m_PstickercalcType = (PP_STICKER_CALC_TYPE)(System.Linq.Enumerable.Contains<string>(System.Configuration.ConfigurationManager.AppSettings.AllKeys, consts.APP_SETTING_PPCITYSTICKERCALC) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_PPCITYSTICKERCALC]) : 0);
        private static System.Collections.Generic.List<int> m_pStickerPenaltyOverrideList = System.Linq.Enumerable.Contains<string>(System.Configuration.ConfigurationManager.AppSettings.AllKeys, consts.APP_SETTING_PPCITYSTICKERCALCOVERRIDETOPERCENTAGE) ? System.Linq.Enumerable.ToList<int>(System.Linq.Enumerable.Select(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_PPCITYSTICKERCALCOVERRIDETOPERCENTAGE].Split(new[] { ',' }), int.Parse)) : new System.Collections.Generic.List<int>();
        private static DRAINAGE_CALC_TYPE m_DrainageCalcType = (DRAINAGE_CALC_TYPE)(System.Linq.Enumerable.Contains<string>(System.Configuration.ConfigurationManager.AppSettings.AllKeys, consts.APP_SETTING_DRAINAGEFEETYPE) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_DRAINAGEFEETYPE]) : 0);
        private static decimal m_DrainageCERFRate = System.Linq.Enumerable.Contains<string>(System.Configuration.ConfigurationManager.AppSettings.AllKeys, consts.APP_SETTING_DRAINAGECERFRATE) ? decimal.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_DRAINAGECERFRATE]) : new decimal(0, 0, 0, false, 1);
        private static decimal m_RoundingError = System.Linq.Enumerable.Contains<string>(System.Configuration.ConfigurationManager.AppSettings.AllKeys, consts.APP_SETTING_ROUNDINGADJUST) ? decimal.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_ROUNDINGADJUST]) : new decimal(1, 0, 0, false, 4);

        /// <summary>
        /// YEAR_DIFF_MIN is the floor for year counts, and 0.18 caps the month-based part of a
        /// rate, which is also the rate added per full extra year.
        /// </summary>
        private const int YEAR_DIFF_MIN = 0;
        private const decimal MAX_RATE_DISPLACEMENT = 0.18m;

        /// <summary>
        /// The arithmetic reduces to calcDate.Year - taxyear - 1 when the calculation year is past
        /// baseYear + 1, and to calcDate.Year - taxyear otherwise, never below zero; e.g. taxyear
        /// 2020, curYear 2021: both 2022 and 2023 give 2.
        /// </summary>
        private static int getYearDiff(int taxyear, int curYear, DateTime calcDate, bool calcFromTaxYear)
        {
            int yearDiff;
            int baseYear = calcFromTaxYear ? taxyear : curYear;
            if (calcDate.Year > baseYear + 1)
            {
                yearDiff = baseYear - taxyear + (calcDate.Year - baseYear - 1);
            }
            else
            {
                yearDiff = calcDate.Year - taxyear;
            }
            return Math.Max(0, yearDiff);
        }

        /// <summary>
        /// Interest is 2% per calendar month of calcDate, capped at 18%, plus 18% for each full
        /// year between the tax year and the calculation year; e.g. taxyear 2020 on 2022-04 gives
        /// 0.08 + 0.18 = 0.26, and in November the month part caps at 0.18.
        /// </summary>
        static private decimal getIntRate(int taxyear, DateTime calcDate)
        {
            decimal dIntRateFromMonths = Math.Min((((decimal)calcDate.Month) * (new decimal(2, 0, 0, false, 2))), MAX_RATE_DISPLACEMENT);
            decimal dIntRateFromYears = Math.Max(YEAR_DIFF_MIN, (calcDate.Year - taxyear - 1));
            dIntRateFromYears *= (new decimal(18, 0, 0, false, 2));

            // No month-based interest while the calculation year has not passed the tax year.
            if (calcDate.Year <= taxyear)
            {
                dIntRateFromMonths = (decimal)0;
            }
            return dIntRateFromMonths + dIntRateFromYears;
        }

        private static PENALTY_CALC_TYPE m_PenaltyCalcType = (PENALTY_CALC_TYPE)(System.Linq.Enumerable.Contains<string>(System.Configuration.ConfigurationManager.AppSettings.AllKeys, consts.APP_SETTING_PENALTYFEETYPE) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_PENALTYFEETYPE]) : 0);

        /// <summary>
        /// e.g. taxyear 2020 on 2022-03 gives 12 + 3 = 15 months; any date in or before the tax
        /// year gives 0.
        /// </summary>
        public static int getMonthsDelinquent(int taxyear, DateTime calcDate)
        {
            if (calcDate.Year <= taxyear)
            {
                return 0;
            }
            return (Math.Max(YEAR_DIFF_MIN, (calcDate.Year - taxyear - 1)) * 12) + calcDate.Month;
        }

        private static decimal addCollectorCERF(int taxyear)
        {
            return taxyear < minimumCERFFeeTaxyear ? new decimal(0) : CollectorCERFFee;
        }

        private static decimal addClerkCERF(int taxyear)
        {
            return taxyear < minimumCERFFeeTaxyear ? new decimal(0) : ClerkCERFFee;
        }

        /// <summary>
        /// Counts years since the tax year, one fewer in January and February; with any count left,
        /// the clerk gets 0.15 per year and the collector 0.10, each plus its 5.00 CERF fee from
        /// 2017 on. For example taxyear 2020 on 2022-02 counts one year: clerk 5.15, coll 5.10.
        /// </summary>
        private static void getCollFees(int taxyear, DateTime calcDate, out decimal clerk, out decimal coll)
        {
            clerk = 0; coll = 0;
            int numyears = Math.Max(0, calcDate.Year - taxyear);
            if (calcDate.Month < 3)
            {
                numyears = Math.Max(0, numyears - 1);
            }
            if (numyears > 0)
            {
                clerk = (numyears) * (moCalc2018.annualClerkFee());
                clerk += addClerkCERF(taxyear);
                coll = new decimal(10, 0, 0, false, 2);
                coll += addCollectorCERF(taxyear);
            }
        }

        /// <summary>
        /// curYear is taken from sqlCollector on every call and used only to derive yearDiff.
        /// </summary>
        public static realFees doFeesIntCalcReal(int taxyear, decimal origTax, decimal drainage, decimal pubcost, DateTime calcDate)
        {
            realFees Fees = new realFees();
            int curYear = sqlCollector.currentYear();
            int yearDiff = getYearDiff(taxyear, curYear, calcDate, false);
            decimal calcIntRate;

            decimal clerk = 0;
            decimal coll = 0;
            decimal interest = 0;
            decimal commission;
            decimal taxesAfterGeneratingFees = origTax;

            // A zero tax returns all zeros at once, and pubcost is not copied onto Fees in this
            // case.
            if (taxesAfterGeneratingFees == 0)
            {
                Fees.clerk = 0;
                Fees.coll = 0;
                Fees.interest = 0;
                Fees.commission = 0;
                Fees.totalFees = 0;
                Fees.total = 0;
                return Fees;
            }

            getCollFees(taxyear, calcDate, out clerk, out coll);

            calcIntRate = getIntRate(taxyear, calcDate);

            interest = Math.Round(taxesAfterGeneratingFees * calcIntRate, 2, MidpointRounding.AwayFromZero);

            // Commission is 9% of clerk, collector, tax and interest, charged only when
            // getYearDiff reports at least one year.
            if (yearDiff <= 0)
            {
                commission = 0;
            }
            else
            {
                commission = Math.Round(((clerk + coll + taxesAfterGeneratingFees + interest) * DelinquentCommissionRate), 2, MidpointRounding.AwayFromZero);
            }

            Fees.clerk = clerk;
            Fees.coll = coll;
            Fees.interest = interest;
            Fees.commission = commission;

            Fees.pubcost = pubcost;

            Fees.totalFees = clerk + coll + interest + commission + pubcost;
            // receiptFeesInterest is every fee except the publication cost.
            Fees.receiptFeesInterest = Fees.totalFees - pubcost;

            Fees.total = Math.Round(origTax + Fees.totalFees, 2, MidpointRounding.AwayFromZero);

            return Fees;
        }

        /// <summary>
        /// Personal-property version: the late penalty and the vehicle late fee feed interest and
        /// commission in ways that depend on the sticker and penalty settings.
        /// </summary>
        public static ppFees doFeesIntCalcPP(int taxyear, int entitycode, decimal origTax, decimal latePen, decimal vehFee, decimal merch, DateTime calcDate, int vehicles)
        {
            ppFees Fees = new ppFees();
            int curYear = sqlCollector.currentYear();
            decimal intRateFromMonths = (decimal)calcDate.Month * (new decimal(2, 0, 0, false, 2));
            int yearDiff = getYearDiff(taxyear, curYear, calcDate, false);
            decimal calcIntRate;
            decimal LateFeeRateCut = new decimal(0);

            decimal lateFee = latePen;
            // A penalty ending in 3 or 8 has 3 removed before interest and commission are based on
            // it, and the 3 is added back to lf later; e.g. 18 is charged on as 15 but still
            // reported as 18.
            if ((latePen % 10 == 3) || (latePen % 10 == 8))
            {
                Fees.lf = lateFee - 3;
                latePen -= 3;
                LateFeeRateCut = 3;
            }
            else
            {
                Fees.lf = lateFee;
            }
            Fees.vehLateFee = vehFee;
            Fees.vehCount = vehicles;
            Fees.merch = merch;

            decimal clerk = 0;
            decimal coll = 0;
            decimal interest = 0;
            decimal commission;
            decimal taxesAfterGeneratingFees = origTax;

            // With neither tax nor vehicle fee there is nothing to charge on, so only merchandise
            // counts toward the total.
            if ((taxesAfterGeneratingFees == 0) && (vehFee == 0))
            {
                Fees.interest = 0;
                Fees.commission = 0;
                Fees.clerk = 0;
                Fees.coll = 0;
                Fees.lf = 0;
                Fees.totalFees = 0;
                Fees.total = Fees.merch;
                return Fees;
            }
            // In the first year only the late penalty and vehicle fee are owed, with no interest,
            // commission, clerk or collector fees.
            if (yearDiff == 0)
            {
                Fees.interest = 0;
                Fees.commission = 0;
                Fees.clerk = 0;
                Fees.coll = 0;
                Fees.lf = latePen + LateFeeRateCut;
                Fees.vehLateFee = vehFee;
                Fees.totalFees = Fees.lf + Fees.vehLateFee;
                Fees.total = taxesAfterGeneratingFees + Fees.totalFees + Fees.merch;
                return Fees;
            }


            //licenceplate calcs
            if (m_PstickercalcType == default(PP_STICKER_CALC_TYPE))
            {
                // Default sticker penalty: one unit per vehicle per month in the year after the
                // tax year, then twelve per vehicle.
                if ((calcDate.Year - taxyear) == 0)
                    Fees.vehLateFee += 0;
                else if ((calcDate.Year - taxyear) == 1)
                    Fees.vehLateFee += vehicles * calcDate.Month;
                else
                    Fees.vehLateFee += vehicles * 12;
                // For listed entity codes the count-based penalty is replaced by a percentage of
                // vehFee using the same month and year steps as getIntRate; e.g. vehFee 10,
                // taxyear 2020, 2022-05 gives 0.10 + 0.18, so 12.80.
                if (m_pStickerPenaltyOverrideList.Contains(entitycode))
                {
                    decimal licPercentage = 0;
                    Fees.vehLateFee = vehFee;
                    if (calcDate.Year > taxyear)
                    {
                        licPercentage += Math.Min(MAX_RATE_DISPLACEMENT, ((decimal)calcDate.Month) * (new decimal(2, 0, 0, false, 2)));
                    }
                    if ((calcDate.Year - taxyear) > 1)
                    {
                        licPercentage += MAX_RATE_DISPLACEMENT * (calcDate.Year - taxyear - 1);
                    }
                    Fees.vehLateFee += vehFee * licPercentage;
                }
            }
            else if (m_PstickercalcType == PP_STICKER_CALC_TYPE.PP_STICKER_FLAT_FEES)
            {
                // Flat-fee mode adds 25 × 0.1 = 2.50 per vehicle once calcDate is past February.
                if (calcDate.Month > 2)
                {
                    Fees.vehLateFee += vehicles * 25 * (new decimal(1, 0, 0, false, 1));
                }
            }

            calcIntRate = getIntRate(taxyear, calcDate);


            // Base interest and 9% commission use the tax plus the reduced late penalty; the
            // setting branches below can replace both.
            interest = Math.Round((taxesAfterGeneratingFees + latePen) * calcIntRate, 2, MidpointRounding.AwayFromZero);

            commission = Math.Round(((taxesAfterGeneratingFees + interest + latePen) * DelinquentCommissionRate), 2, MidpointRounding.AwayFromZero);

            // This mode also puts the vehicle fee into the interest and commission bases.
            if (m_PstickercalcType == PP_STICKER_CALC_TYPE.PP_STICKER_SYLATRA_FEES)
            {
                //add vl_fee to interest calculation
                interest = Math.Round((taxesAfterGeneratingFees + latePen + vehFee) * calcIntRate, 2, MidpointRounding.AwayFromZero);
                commission = Math.Round(((taxesAfterGeneratingFees + interest + vehFee + latePen) * DelinquentCommissionRate), 2, MidpointRounding.AwayFromZero);
            }
            // Checked last, so it overrides the sticker branch: commission is taken from the tax
            // alone, and interest is then charged on tax, late penalty and that commission.
            if (m_PenaltyCalcType == PENALTY_CALC_TYPE.PENALTY_DORMERIO)
            {
                commission = commission = Math.Round((taxesAfterGeneratingFees) * DelinquentCommissionRate, 2, MidpointRounding.AwayFromZero);
                interest = Math.Round((taxesAfterGeneratingFees + latePen + commission) * calcIntRate, 2, MidpointRounding.AwayFromZero);
            }

            Fees.interest = interest;
            Fees.commission = commission;
            Fees.lf = latePen + LateFeeRateCut;
            // The late penalty regains the 3 removed above before the totals are rebuilt from tax.
            Fees.RecalculateFeesAndTotal(taxesAfterGeneratingFees);
            return Fees;
        }

        /// <summary>
        /// Charges 1% per delinquent month, counting months from the system clock rather than from
        /// calcDate, with no commission; e.g. taxyear 2020 in March 2022 gives 15% of origTax.
        /// </summary>
        public static drainFees doFeesIntCalcDrainageDormerio(int taxyear, decimal origTax, DateTime calcDate)
        {
            drainFees Fees = new drainFees();
            int numYears = (System.DateTime.Now.Year - taxyear) - 1;
            int numMonths = System.DateTime.Now.Month;
            if (numYears < 0)
            {
                numYears = 0;
                numMonths = 0;
            }
            Fees.interest = Math.Round(((decimal)1 / 100) * (numYears * 12 + numMonths) * origTax, 2, MidpointRounding.AwayFromZero);
            Fees.commission = 0;
            Fees.totalFees = Fees.interest + Fees.commission;
            Fees.total = origTax + Fees.interest + Fees.commission;
            return Fees;
        }

        /// <summary>
        /// Takes only the interest of the real-property calculation and adds no clerk, collector or
        /// commission charges.
        /// </summary>
        public static drainFees doFeesIntCalcDrainageButler(int taxyear, decimal origTax, DateTime calcDate)
        {
            realFees initFees = doFeesIntCalcReal(taxyear, origTax, 0, 0, calcDate);


            drainFees Fees = new drainFees();
            Fees.clerk = 0;
            Fees.coll = 0;
            Fees.interest = initFees.interest;
            Fees.commission = 0;
            Fees.totalFees = Fees.clerk + Fees.coll + Fees.commission + Fees.interest;
            Fees.total = Fees.totalFees + origTax;
            return Fees;
        }

        /// <summary>
        /// Charges 1% per month from getMonthsDelinquent, then commission at the configured CERF
        /// rate (0.0 when unset) on tax plus interest; e.g. 100.00 tax, taxyear 2020, 2022-03 gives
        /// 15.00 interest.
        /// </summary>
        public static drainFees doFeesIntCalcDrainageCompliant(int taxyear, decimal origTax, DateTime calcDate)
        {
            drainFees Fees = new drainFees();

            var totalFees = getMonthsDelinquent(taxyear, calcDate) * (new decimal(1, 0, 0, false, 2));

            Fees.clerk = 0;
            Fees.coll = 0;
            Fees.interest = Math.Round(origTax * totalFees, 2, MidpointRounding.AwayFromZero);
            Fees.commission = Math.Round((origTax + Fees.interest) * m_DrainageCERFRate, 2, MidpointRounding.AwayFromZero);

            Fees.totalFees = Fees.clerk + Fees.coll + Fees.commission + Fees.interest;
            Fees.total = Fees.totalFees + origTax;
            return Fees;
        }

        /// <summary>
        /// Picks the drainage formula from the configured type; any other value uses the
        /// real-property interest with a 2% commission.
        /// </summary>
        public static drainFees doFeesIntCalcDrainage(int taxyear, decimal origTax, DateTime calcDate)
        {
            if (m_DrainageCalcType == DRAINAGE_CALC_TYPE.DRAINAGE_BUTLER)
            {
                return doFeesIntCalcDrainageButler(taxyear, origTax, calcDate);
            }
            if (m_DrainageCalcType == DRAINAGE_CALC_TYPE.DRAINAGE_STATUTECOMPLIANT)
            {
                return doFeesIntCalcDrainageCompliant(taxyear, origTax, calcDate);
            }
            realFees initFees = doFeesIntCalcReal(taxyear, origTax, 0, 0, calcDate);

            decimal feesSum = 0;


            drainFees Fees = new drainFees();
            Fees.clerk = 0;
            Fees.coll = 0;
            Fees.interest = initFees.interest;
            // The 2% commission applies only when the real-property calculation charged one; clerk
            // and coll are zeroed here, so feesSum adds nothing.
            if (initFees.commission > 0)
            {
                feesSum = Fees.clerk + Fees.coll;
                Fees.commission = Math.Round((origTax + Fees.interest + feesSum) * (new decimal(2, 0, 0, false, 2)), 2, MidpointRounding.AwayFromZero);
            }
            Fees.totalFees = Fees.clerk + Fees.coll + Fees.commission + Fees.interest;
            Fees.total = Fees.totalFees + origTax;
            return Fees;
        }

        public static decimal calcEntity(int taxyear, Int64 val, entity e)
        {
            //this is a real kludge, doing rounding here because entity years older than 2014 have BAD
            // floats which will cause the bills to be off.
            // but some of the conversions of values to decimal certainly expose floating pt errors
            // you cant do much math in ANSI C/C++ without expecting to deal with REAL math... hence COBOL rules
            decimal RoundingErrorValue = m_RoundingError;
            // From the val / 100 × rate arithmetic below, years up to 2016 get m_RoundingError
            // (0.0001 by default) added away from zero before rounding to cents, and later years
            // get none.
            int currentBillingYear;

            currentBillingYear = 2016;
            //if they are calculating a year 2000 bill, adjust the binary diffs to the final value in cents
            if (taxyear > currentBillingYear) RoundingErrorValue = 0;

            try
            {
                if (val == 0)
                {
                    return 0;
                }
                // The current-year rate comes from the entity itself, and other years come from
                // its year list.
                if (taxyear == e.curYear)
                {
                    return Math.Round(((e.curRate * ((decimal)val / 100)) + ((val > 0) ? RoundingErrorValue : -RoundingErrorValue)), 2, MidpointRounding.AwayFromZero);
                }
                foreach (entityYear year in e.years)
                {
                    if (taxyear == year.year)
                    {
                        return Math.Round(((year.rate * ((decimal)val / 100)) + ((val > 0) ? RoundingErrorValue : -RoundingErrorValue)), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // -1 marks a tax year with no matching rate; any exception during lookup, such as
                // a null entity, also returns -1.
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Brackets of 1000 in valuation: 15 for up to 1000, then 10 more per bracket, and 105
        /// above 9000; zero or negative gives 0, and e.g. 2500 gives 35.
        /// </summary>
        public static int LateFeeForValuation(int valuation, int taxyear)
        {
            int late = 0;
            if (valuation <= 0)
            {
                late = 0;
            }
            else if (valuation <= 1000)
            {
                late = 15;
            }
            else if (valuation <= 2000)
            {
                late = 25;
            }
            else if (valuation <= 3000)
            {
                late = 35;
            }
            else if (valuation <= 4000)
            {
                late = 45;
            }
            else if (valuation <= 5000)
            {
                late = 55;
            }
            else if (valuation <= 6000)
            {
                late = 65;
            }
            else if (valuation <= 7000)
            {
                late = 75;
            }
            else if (valuation <= 8000)
            {
                late = 85;
            }
            else if (valuation <= 9000)
            {
                late = 95;
            }
            else
            {
                late = 105;
            }
            return late;
        }
    }
}
