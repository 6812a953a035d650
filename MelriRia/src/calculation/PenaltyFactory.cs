/*
 * Chooses which IPenaltyCalculations implementation computes fees and interest. The parameterless
 * getPenaltyCalculator reads the penaltyCalculationMethod app setting, falls back to "MOCounty"
 * when the key is absent, and builds the provider through the string overload. It then caches the
 * result in a static field, so later calls get the same instance. The string overload matches
 * names case-insensitively and gives moCalc for any name it does not know.
 */
using System;
using System.Linq;
using System.Configuration;
using static melriRia.calculations.calculations;

namespace MelriRia.calculation
{
    public class PenaltyFactory
    {

        private static IPenaltyCalculations provider;
        public static IPenaltyCalculations getPenaltyCalculator()
        {
            // Once a provider is cached, a later change to the app setting has no effect on this
            // path.
            if (provider != null) return provider;
            string methodName = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("penaltyCalculationMethod") ?
                System.Configuration.ConfigurationManager.AppSettings["penaltyCalculationMethod"] : null;
            if (methodName == null) methodName = "MOCounty";
            provider = getPenaltyCalculator(methodName);
            return provider;
        }

        public static IPenaltyCalculations getPenaltyCalculator(string providername)
        {
            IPenaltyCalculations calc = null;
            // Lower-casing lets "MOCounty" and "mocounty" both match; a null providername throws
            // NullReferenceException here.
            switch (providername.ToLower())
            {
                case "mocounty":
                    calc = new MelriRia.calculation.providers.moCalc();
                    break;
                case "syririx":
                    calc = new MelriRia.calculation.providers.syririxCalc();
                    break;
                case "meltarel":
                    calc = new calculation.providers.meltarelCalc();
                    break;
                // An unrecognised name is not an error and silently yields the moCalc provider.
                default:
                    calc = new calculation.providers.moCalc();
                    break;
            }
            return calc;
        }
    }
}
