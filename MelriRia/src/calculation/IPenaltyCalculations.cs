/*
 * Declares the fee, interest, commission and penalty calculations for real estate, personal
 * property and drainage bills. PenaltyFactory supplies the implementation.
 */
using MelriRia.businessobjects;
using MelriRia.businessobjects.penalties;

namespace MelriRia.calculation
{
    /// <summary>
    /// Full calculation package interface for clerk and collector
    /// </summary>
    public interface IPenaltyCalculations
    {
        decimal annualClerkFee();
        decimal collectorCommission();
        decimal collectorDelinquentCommission();
        melriRia.calculations.calculations.collCommission calculateCommission(decimal collComm, int taxyear);

        realFees doFeesIntCalcReal(int taxyear, decimal origTax, decimal drainage, decimal pubcost, System.DateTime calcDate);
        ppFees doFeesIntCalcPP(int taxyear, int entitycode, decimal origTax, decimal latePen, decimal vehFee, decimal merch, System.DateTime calcDate, int vehicles);
        /// <summary>
        /// drainageAcct.sqlLoad calls this with the bill's tax year, its stored amount due and the
        /// current time, and keeps only the returned total.
        /// </summary>
        drainFees doFeesIntCalcDrainage(int taxyear, decimal origTax, System.DateTime calcDate);
        int LateFeeForValuation(int valuation, int taxYear);
        decimal calcEntity(int taxyear, long val, entity e);
    }
}
