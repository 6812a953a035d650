/*
 * Implements IPenaltyCalculations with zero clerk and collector fees, interest from getIntRate,
 * and a 2% collector commission once the calculation date falls in a calendar year after the tax
 * year. The interest rate is 2% per calendar month plus 20% for each full year past the year after
 * the tax year. Interest and commission are rounded to cents on the tax, or on the tax plus late
 * penalty in doFeesIntCalcPP. Drainage carries no fees, and calcEntity delegates to moCalc.
 */
using System;
using System.Linq;
using static melriRia.calculations.calculations;

namespace MelriRia.calculation.providers
{
    public class syririxCalc : IPenaltyCalculations
    {
        public decimal annualClerkFee()
        {
            return 0;
        }

        public decimal collectorCommission()
        {
            return 0.0m;
        }

        public decimal collectorDelinquentCommission()
        {
            return 0.0m;
        }

        public collCommission calculateCommission(decimal collComm, int taxyear)
        {
            return new collCommission()
            {
                per2 = collComm,
                per3 = 0,
                tmf = 0m
            };
        }

        private static int getYearDiff(int taxyear, int curYear, DateTime calcDate, bool calcFromTaxYear)
        {
            int diff;
            int controlYear = calcFromTaxYear ? taxyear : curYear;
            if (calcDate.Year > (controlYear + 1))
            {
                diff = (controlYear - taxyear) + (calcDate.Year - controlYear - 1);
            }
            else
            {
                diff = calcDate.Year - taxyear;
            }
            return diff;
        }

        private static decimal getIntRate(int taxyear, DateTime calcDate)
        {
            // Unlike Meltarel, there is no cap and no early-January exemption, so December gives
            // 0.24.
            decimal monthDiff = (decimal)calcDate.Month * 0.02m;
            // Each full year beyond the year after the tax year adds 20%. Example: taxyear 2020
            // and calcDate 2022-12-05 give 0.24 + 1 × 0.20 = 0.44.
            decimal yearDiff = Math.Max(0, calcDate.Year - taxyear - 1);
            yearDiff *= 0.20m;
            // Within or before the tax year the month part is cleared and yearDiff is already 0,
            // so the rate is 0.
            if (calcDate.Year <= taxyear) monthDiff = 0;
            return monthDiff + yearDiff;
        }

        private static decimal getIntOnTaxtotal(int taxyear, decimal origTax, DateTime calcDate)
        {
            decimal rate = getIntRate(taxyear, calcDate);
            // Rounds half away from zero to two places, the same as the commission below.
            return System.Math.Round(origTax * rate, 2, MidpointRounding.AwayFromZero);
        }

        private static decimal DelinquentCommissionRate = 0.02m;

        // Collector Commission = Tax * (if(isDelinquent, 2%, 0));
        public static decimal getCollectorCommission(int taxyear, decimal origTax, DateTime calcDate)
        {
            decimal amt;
            amt = 0m;
            // Delinquency is judged by calendar year alone: taxyear 2023 with calcDate 2024-01-02
            // already takes 2%, so 1234.25 gives 24.685, which rounds to 24.69.
            if (taxyear < calcDate.Year)
            {
                amt = Math.Round(origTax * DelinquentCommissionRate, 2, MidpointRounding.AwayFromZero);
            }
            return amt;
        }

        public realFees doFeesIntCalcReal(int taxyear, decimal origTax, decimal drainage, decimal pubcost, DateTime calcDate)
        {
            realFees rv = new realFees();
            rv.interest = getIntOnTaxtotal(taxyear, origTax, calcDate);
            // Clerk and collector fees are fixed at zero for this provider.
            rv.clerk = rv.coll = 0;
            rv.commission = getCollectorCommission(taxyear, origTax, calcDate);
            rv.pubcost = pubcost;
            // receiptFeesInterest excludes pubcost, while totalFees below includes it.
            rv.receiptFeesInterest = rv.interest + rv.commission;
            rv.totalFees = rv.interest + rv.pubcost + rv.commission;
            rv.total = origTax + rv.totalFees;
            return rv;
        }

        public ppFees doFeesIntCalcPP(int taxyear, int entitycode, decimal origTax, decimal latePen, decimal vehFee, decimal merch, DateTime calcDate, int vehicles)
        {
            ppFees rv = new ppFees();
            rv.interest = getIntOnTaxtotal(taxyear, origTax + latePen, calcDate);
            rv.clerk = rv.coll = 0;
            // Commission, like interest above, is taken on the tax plus the late penalty.
            rv.commission = getCollectorCommission(taxyear, origTax + latePen, calcDate);
            rv.receiptFeesInterest = rv.interest + rv.commission;
            rv.lf = latePen;
            rv.merch = merch;
            rv.vehLateFee = vehFee;
            rv.vehCount = vehicles;
            // vehLateFee is recorded but left out of totalFees and total.
            rv.totalFees = rv.interest + rv.commission + rv.lf + rv.merch;
            rv.total = origTax + rv.totalFees;
            return rv;
        }

        public drainFees doFeesIntCalcDrainage(int taxyear, decimal origTax, DateTime calcDate)
        {
            drainFees rv = new drainFees();
            rv.total = origTax;
            // Every fee field is zeroed explicitly, so total equals origTax.
            rv.clerk = rv.coll = rv.commission = rv.interest = rv.pubcost = rv.receiptFeesInterest = rv.totalFees = 0;
            return rv;
        }

        public int LateFeeForValuation(int valuation, int taxYear)
        {
            return 0;
        }

        public decimal calcEntity(int taxyear, long val, entity e)
        {
            // Entity amounts use the moCalc rule, so they match the MOCounty provider.
            return moCalc.calculateEntity(taxyear, val, e);
        }

    }
}
