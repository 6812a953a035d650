/*
 * Splits tax collections into amounts: an entity's share of interest, commission and assessor-fund
 * deductions, and the remaining disbursement. The instance methods depend on the constructor
 * having set the 7% commission and 17% assessor rates. The static methods need no instance. A
 * second calculateCommission splits a commission 2:3:2 into cents, and any rounding remainder goes
 * into tmf.
 */
using System;

namespace melriRia.calculations
{
    public class calculations
    {
        /// <summary>
        /// Holds 0.07 once the constructor has run.
        /// </summary>
        private decimal m_commissionPercentage { get; set; }
        /// <summary>
        /// Holds 0.17 once the constructor has run.
        /// </summary>
        private decimal m_assessorPercentage { get; set; }     


        public calculations()
        {
            percentageAssessor();
            percentageCommission();
        }

        private void percentageCommission()
        {
            decimal commissionPercentage = 0;

            commissionPercentage = 7.00m / 100;

            m_commissionPercentage = commissionPercentage;
        }

        private void percentageAssessor()
        {
            decimal assessorPercentage = 0;

            assessorPercentage = 17.0m / 100;

            m_assessorPercentage = assessorPercentage;
        }

       
        /// <summary>
        /// The entity gets interest in proportion to its share of tax. For example, totalTax 1000,
        /// totalInterest 50 and entityTax 200 give 10. A zero total returns 0 instead of throwing
        /// DivideByZeroException.
        /// </summary>
        public static decimal calculateEntityInterest(decimal totalTax, decimal totalInterest, decimal entityTax)
        {
            if (totalTax == 0)
            {
                return 0;
            }

            return (entityTax * totalInterest) / totalTax;
        }             


        /// <summary>
        /// For example, tax 200 and interest 10 give 210 × 0.07 = 14.70.
        /// </summary>
        public decimal calculateCommission(decimal entityTax, decimal entityInterest)
        {
            return ((entityTax + entityInterest) * m_commissionPercentage);
        }


        /// <summary>
        /// For example, tax 200 and interest 10 give 210 × 0.17 = 35.70.
        /// </summary>
        public decimal calculateAssessorFund(decimal entityTax, decimal entityInterest)
        {
            return ((entityTax + entityInterest) * m_assessorPercentage);
        }

        
        /// <summary>
        /// Continuing the example, 210 − (14.70 + 35.70) = 159.60.
        /// </summary>
        public static decimal calculateDisbursment(decimal entityTax, decimal entityInterest, decimal commission, decimal assessmentFund)
        {
            return (entityTax + entityInterest) - (commission + assessmentFund);
        }


        /// <summary>
        /// This overload is for cases with no assessor-fund deduction.
        /// </summary>
        public static decimal calculateDisbursment(decimal entityTax, decimal entityInterest, decimal commission)
        {
            return (entityTax + entityInterest) - (commission);
        }

        public class collCommission
        {
            public decimal per2 { get; set; }
            public decimal per3 { get; set; }
            public decimal tmf { get; set; }
        }

        /// <summary>
        /// Each part is rounded to cents away from zero. For example, 10 gives 2.86, 4.29 and 2.86,
        /// which sum to 10.01.
        /// </summary>
        public static collCommission calculateCommission(decimal collComm)
        {
            decimal commTotSplit = 7;
            collCommission collCrossover = new collCommission
            {
                per2 = Math.Round(collComm * (2 / commTotSplit), 2, MidpointRounding.AwayFromZero),
                per3 = Math.Round(collComm * (3 / commTotSplit), 2, MidpointRounding.AwayFromZero),
                tmf = Math.Round(collComm * (2 / commTotSplit), 2, MidpointRounding.AwayFromZero)
            };

            //deal with any rounding here!

            if (collCrossover.per2 + collCrossover.per3 + collCrossover.tmf != collComm)
            {
                // tmf absorbs the difference, 10 − 10.01, becoming 2.85, so the three parts always
                // add up exactly to collComm.
                collCrossover.tmf += (collComm - (collCrossover.per2 + collCrossover.per3 + collCrossover.tmf));
            }

            return collCrossover;
        }
    }
}
