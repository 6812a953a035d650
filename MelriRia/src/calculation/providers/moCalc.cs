using System;
using System.Configuration;
using System.Linq;
using static melriRia.calculations.calculations;

namespace MelriRia.calculation.providers
{
    public class moCalc : IPenaltyCalculations
    {

        /// <summary>
        /// -1 marks the clerk fee as not yet loaded; it is read from the database once and then
        /// kept for the life of the process.
        /// </summary>
        static private decimal m_ClerkFee = -1;
        static private decimal m_RoundingError = Enumerable.Contains(ConfigurationManager.AppSettings.AllKeys, consts.APP_SETTING_ROUNDINGADJUST) ? decimal.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_ROUNDINGADJUST]) : new decimal(1, 0, 0, false, 4);

        

        public decimal annualClerkFee()
        {
            if (m_ClerkFee == -1)
            {
                m_ClerkFee = sqlCollector.annualClerkFee();
            }
            return m_ClerkFee;
        }
        public decimal collectorCommission()
        {

            return new decimal(15, 0, 0, false, 3);
        }

        public decimal collectorDelinquentCommission()
        {
            return new decimal(1, 0, 0, false, 2);
        }

        /// <summary>
        /// Bills worked out in 2018 or later use the revised rules; the choice goes by the
        /// calculation date, not the tax year.
        /// </summary>
        public realFees doFeesIntCalcReal(int taxyear, decimal origTax, decimal drainage, decimal pubcost, DateTime calcDate)
        {
            if (calcDate.Year > 2017)
            {
                return moCalc2018.doFeesIntCalcReal(taxyear, origTax, drainage, pubcost, calcDate);
            }
            return moCalcDeprecated.doFeesIntCalcReal(taxyear, origTax, drainage, pubcost, calcDate);
        }
        
        public ppFees doFeesIntCalcPP(int taxyear, int entitycode, decimal origTax, decimal latePen, decimal vehFee, decimal merch, DateTime calcDate, int vehicles)
        {
            
            if (calcDate.Year > 2017)
            {
                return moCalc2018.doFeesIntCalcPP(taxyear, entitycode, origTax, latePen, vehFee, merch, calcDate, vehicles);
            }
            return moCalcDeprecated.doFeesIntCalcPP(taxyear, entitycode, origTax, latePen, vehFee, merch, calcDate, vehicles);
        }
        

        public drainFees doFeesIntCalcDrainage(int taxyear, decimal origTax, DateTime calcDate)
        {
            if (calcDate.Year > 2017)
            {
                return moCalc2018.doFeesIntCalcDrainage(taxyear, origTax, calcDate);
            }
            return moCalcDeprecated.doFeesIntCalcDrainage(taxyear, origTax, calcDate);
        }

        

        /// <summary>
        /// Unlike the fee methods, this choice goes by tax year, from 2018 onward.
        /// </summary>
        public int LateFeeForValuation(int valuation, int taxyear)
        {
            if (taxyear >= 2018)
            {
                return moCalc2018.LateFeeForValuation(valuation, taxyear);
            }
            return moCalcDeprecated.LateFeeForValuation(valuation, taxyear);
        }

        /// <summary>
        /// The commission split also switches on tax year, so older years keep their earlier split.
        /// </summary>
        public melriRia.calculations.calculations.collCommission calculateCommission(decimal collComm, int taxyear)
        {
            //only implement calculations after certain amount of years..  Putting this here to
            //avoid regression
            if (taxyear >= 2018)
            {
                return moCalc2018.calculateCommission(collComm);
            }
            else
            {
                return moCalcDeprecated.calculateCommission(collComm);
            }
        }

        public decimal calcEntity(int taxyear, Int64 val, entity e)
        {
            return moCalc.calculateEntity(taxyear, val, e);
        }


        /// <summary>
        /// Tax is the rate per 100 of value, with the rounding nudge added away from zero only for
        /// tax years up to 2016. Example: rate 5.00 on value 1000 gives 50.00 plus 0.0001, rounding
        /// to 50.00.
        /// </summary>
        public static decimal calculateEntity(int taxyear, Int64 val, entity e)
        {
            //this is a real kludge, doing rounding here because entity years older than 2014 have BAD
            // floats which will cause the bills to be off.
            // but some of the conversions of values to decimal certainly expose floating pt errors
            // you cant do much math in ANSI C/C++ without expecting to deal with REAL math... hence COBOL rules
            decimal RoundingErrorValue = m_RoundingError;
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
                if (taxyear == e.curYear)
                {
                    return Math.Round(((e.curRate * ((decimal)val / 100)) + ((val > 0) ? RoundingErrorValue : -RoundingErrorValue)), 2, MidpointRounding.AwayFromZero);
                }

                // When no entry matches taxyear, Find returns null and the rate lookup throws a
                // NullReferenceException to the caller, instead of returning -1.
                return Math.Round(((e.years.Find(x => x.year == taxyear).rate * ((decimal)val / 100)) + ((val > 0) ? RoundingErrorValue : -RoundingErrorValue)), 2, MidpointRounding.AwayFromZero);

            }
            catch (Exception e1)
            {
                // Rethrowing with throw e1 resets the stack trace to this line.
                throw e1;
            }

        }
    }


}
