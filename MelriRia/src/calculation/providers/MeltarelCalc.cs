/*
 * Implements IPenaltyCalculations so that interest is the only computed charge: clerk, collector
 * and commission amounts in the fee results are zero. getIntRate builds a rate of 2% per calendar
 * month, capped at 18%, plus 18% for each full year past the year after the tax year.
 * getIntOnTaxtotal applies that rate to the tax, or to the tax plus late penalty in
 * doFeesIntCalcPP, and rounds to cents. Drainage returns the tax unchanged, and calcEntity
 * delegates to moCalc.
 */
using System;
using System.Linq;
using static melriRia.calculations.calculations;

namespace MelriRia.calculation.providers
{
    public class meltarelCalc : IPenaltyCalculations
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
            // The month part is the month number times 2%, capped at 18%: March gives 0.06, and
            // September or any later month gives 0.18.
            decimal a = Math.Min(Decimal.Multiply(calcDate.Month, 0.02m), 0.18m);
            // Before January 15 the month part is dropped, so January 10 gives 0 and January 20
            // gives 0.02.
            if ((calcDate.Month == 1) && (calcDate.Day < 15)) a = 0;                    // fixes earlier day Jan calls.
            // annual Interest on after delinq year
            decimal b = Math.Max(0, calcDate.Year - taxyear - 1);
            // Example: taxyear 2020 and calcDate 2022-03-20 give b = 1 × 0.18 = 0.18 plus a =
            // 0.06, for a rate of 0.24.
            b *= 0.18m;
            // For a calcDate in or before the tax year the month part is cleared; b is already 0
            // there, so the whole rate is 0.
            if (calcDate.Year <= taxyear) a = 0;
            return a + b;
        }

        private static decimal getIntOnTaxtotal(int taxyear, decimal origTax, DateTime calcDate)
        {
            decimal rate = getIntRate(taxyear, calcDate);
            // Rounds half away from zero: 100.25 × 0.06 = 6.015 becomes 6.02.
            return System.Math.Round(origTax * rate, 2, MidpointRounding.AwayFromZero);
        }

        private static decimal DelinquentCommissionRate = 0.02m;

        /// <summary>
        /// Returns 0 for every input, so commission adds nothing to the real or doFeesIntCalcPP
        /// totals.
        /// </summary>
        public static decimal getCollectorCommission(int taxyear, decimal origTax, DateTime calcDate)
        {
            decimal amt = 0m;
            return amt;
        }

        public realFees doFeesIntCalcReal(int taxyear, decimal origTax, decimal drainage, decimal pubcost, DateTime calcDate)
        {
            realFees rv = new realFees();
            rv.interest = getIntOnTaxtotal(taxyear, origTax, calcDate);
            rv.clerk = rv.coll = 0;
            rv.commission = getCollectorCommission(taxyear, origTax, calcDate);
            rv.pubcost = pubcost;
            rv.receiptFeesInterest = rv.interest + rv.commission;
            rv.totalFees = rv.interest + rv.pubcost + rv.commission;
            rv.total = origTax + rv.totalFees;
            return rv;
        }

        public ppFees doFeesIntCalcPP(int taxyear, int entitycode, decimal origTax, decimal latePen, decimal vehFee, decimal merch, DateTime calcDate, int vehicles)
        {
            ppFees rv = new ppFees();
            // Interest is charged on the tax plus the late penalty, not on the tax alone.
            rv.interest = getIntOnTaxtotal(taxyear, origTax + latePen, calcDate);
            rv.clerk = rv.coll = 0;
            rv.commission = getCollectorCommission(taxyear, origTax + latePen, calcDate);
            rv.receiptFeesInterest = rv.interest + rv.commission;
            rv.lf = latePen;
            rv.merch = merch;
            rv.vehLateFee = vehFee;
            rv.vehCount = vehicles;
            // vehLateFee is stored on the result but is not part of totalFees or total.
            rv.totalFees = rv.interest + rv.commission + rv.lf + rv.merch;
            rv.total = origTax + rv.totalFees;
            return rv;
        }

        public drainFees doFeesIntCalcDrainage(int taxyear, decimal origTax, DateTime calcDate)
        {
            drainFees rv = new drainFees();
            // Only totalFees and total are set; drainage carries no interest or fees.
            rv.totalFees = 0;
            rv.total = origTax;
            return rv;
        }

        public int LateFeeForValuation(int valuation, int taxYear)
        {
            return 0;
        }

        public decimal calcEntity(int taxyear, long val, entity e)
        {
            // Entity amounts follow the moCalc rule, so they match the MOCounty provider.
            return moCalc.calculateEntity(taxyear, val, e);
        }

    }
}
