/*
 * Works out how one collected tax amount is split: an entity's share of interest in proportion to
 * its tax, collector commission, assessor fund, surtax assessor fund, and the amount left to
 * disburse. Commission rates come from the PenaltyFactory calculator. Assessor and surtax assessor
 * rates per tax year are read from the annualrates table through the "tracx" connection string and
 * kept in static dictionaries shared by every instance. Constructing an instance replaces those
 * static dictionaries with empty ones, so the next rate lookup after a new instance reads the
 * table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data;
using System.Configuration;
using MelriRia;
using MelriRia.calculation; // uses PenaltyFactory


namespace braleLin.generic
{
    public class calculations
    {        
        private decimal m_commissionPercentage { get; set; }

        /// <summary>
        /// Static per-tax-year commission rates, one table for current and one for delinquent
        /// amounts; findPercentageCommission reads them and falls back to a fixed rate on a miss.
        /// </summary>
        private static Dictionary<int, decimal> m_distCommissionPercentage { get; set; }
        private static Dictionary<int, decimal> m_distCommissionDelqPercentage { get; set; }

        // assessor fund (17% of annual taxes only as per tfc system)
        private decimal m_assessorPercentage { get; set; }

        //distribution Assessor Percentage
        private static Dictionary<int, decimal> m_distAssessorPercentage { get; set; }
        /// <summary>
        /// Static per-tax-year surtax assessor rates, filled from the surtax_asst_per column by
        /// percentageAssessorSurtaxDist on a cache miss.
        /// </summary>
        private static Dictionary<int, decimal> m_distAssessorSurtaxPct { get; set; }

        /// <summary>
        /// Sets the instance assessor rate, then resets all four static rate caches to empty,
        /// discarding rates cached by earlier instances.
        /// </summary>
        public calculations()
        {
            percentageAssessor();

            //initialize dist comm pct
            m_distCommissionPercentage = new Dictionary<int, decimal>();
            m_distCommissionDelqPercentage = new Dictionary<int, decimal>();

            //initialize dist assessor pct
            m_distAssessorPercentage = new Dictionary<int, decimal>();
            m_distAssessorSurtaxPct = new Dictionary<int, decimal>();
        }

        /// <summary>
        /// Looks up the commission rate for a tax year in the delinquent or non-delinquent cache,
        /// as chosen by the flag. Returns true with the cached rate, or false with .01 when that
        /// cache has no entry for the year.
        /// </summary>
        private bool findPercentageCommission(int taxyear, bool delinquent, out decimal comm)
        {
            if (!delinquent && m_distCommissionPercentage.ContainsKey(taxyear))
            {
                comm = m_distCommissionPercentage.First(x => x.Key == taxyear).Value;
                return true;
            }
            else if (delinquent && m_distCommissionDelqPercentage.ContainsKey(taxyear))
            {
                comm = m_distCommissionDelqPercentage.First(x => x.Key == taxyear).Value;
                return true;
            }
            else
            {
                comm = .01M;
                return false;
            }
        }

        /// <summary>
        /// Stores the fixed .17 rate in the instance field; the per-year lookup
        /// percentageAssessorDist is separate and does not read it.
        /// </summary>
        private void percentageAssessor()
        {
            decimal per = 0.0m;
            per = .17M;

            m_assessorPercentage = per;
        }

        /// <summary>
        /// Loads every year from annualrates into the cache on the first miss. A failed load is
        /// rethrown, and unknown years get 0.017.
        /// </summary>
        public static decimal percentageAssessorDist(int taxyear)
        {

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;

            // The cache is null before any instance is constructed and after a failed load, so a
            // null cache goes straight to a reload.
            if (m_distAssessorPercentage != null)
            {
                if (m_distAssessorPercentage.ContainsKey(taxyear))
                {
                    return m_distAssessorPercentage.First(x => x.Key == taxyear).Value;
                }
            }

            try
            {
                // A miss discards whatever was cached and rereads every row, so each lookup of a
                // year absent from annualrates queries the database again.
                m_distAssessorPercentage = new Dictionary<int, decimal>();

                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    cmd.CommandText = "SELECT * FROM annualrates";
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    MySqlDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        decimal per = reader.GetDecimal("asst_per");
                        int year = reader.GetInt32("year");
                        // Dictionary.Add throws on a second row with the same year; that exception
                        // reaches the catch below, which nulls the cache and rethrows.
                        m_distAssessorPercentage.Add(year, per);
                    }
                }
            }
            catch (Exception)
            {
                m_distAssessorPercentage = null;
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            if (m_distAssessorPercentage.ContainsKey(taxyear))
            {
                return m_distAssessorPercentage.FirstOrDefault(x => x.Key == taxyear).Value;
            }
            else
            {
                return 0.01700000m;
            }
        }

        /// <summary>
        /// Returns the surtax assessor rate for a tax year from the static cache, reading
        /// surtax_asst_per for every annualrates row on a miss. Unlike percentageAssessorDist, it
        /// keeps existing cache entries while loading and continues past any load error. Its final
        /// lookup uses First, so a year that is still absent ends in an InvalidOperationException.
        /// </summary>
        private decimal percentageAssessorSurtaxDist(int taxyear)
        {

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;

            if (m_distAssessorSurtaxPct.ContainsKey(taxyear))
            {
                return m_distAssessorSurtaxPct.First(x => x.Key == taxyear).Value;
            }

            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    cmd.CommandText = "SELECT * FROM annualrates";
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    MySqlDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        decimal per = reader.GetDecimal("surtax_asst_per");
                        int year = reader.GetInt32("year");
                        m_distAssessorSurtaxPct.Add(year, per);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                cmd.Connection.Close();
            }

            return m_distAssessorSurtaxPct.First(x => x.Key == taxyear).Value;
        }

        /// <summary>
        /// This is for calulating entity interest. Unless we have collected money for tfc, we pass back 0. Otherwise we interpolat eth
        /// interest share as a percentage of principal for the entity
        /// </summary>
        /// <param name="totalTax"></param>
        /// <param name="totalInterest"></param>
        /// <param name="entityTax"></param>
        /// <returns></returns>
        public static decimal calculateEntityInterest(decimal totalTax, decimal totalInterest, decimal entityTax)
        {    
            // Returns 0 when no tax was collected, which also keeps the division below from
            // dividing by zero.
            if (totalTax == 0M) return 0M;
            // Interest is shared in proportion to tax. For example, an entity tax of 200 out of a
            // 1000 total with 50 interest gives 200 × 50 / 1000 = 10.
            return (entityTax * totalInterest) / totalTax;
        }

        /// <summary>
        /// Applies the calculator's collector commission rate, or its delinquent commission rate
        /// when the flag is set, to tax plus interest. For example, 100 tax and 10 interest at a
        /// rate of 0.02 gives 2.20.
        /// </summary>
        public decimal calculateCommission(decimal entityTax, decimal entityInterest, int taxyear, bool delinquent)
        {
            decimal val = !delinquent ? PenaltyFactory.getPenaltyCalculator().collectorCommission() : PenaltyFactory.getPenaltyCalculator().collectorDelinquentCommission();

            return (entityTax + entityInterest) * val;
        }

        /// <summary>
        /// The assessor fund is tax plus interest times the year's rate from
        /// percentageAssessorDist, e.g. (100 + 10) × 0.017 = 1.87. A failed rate load propagates as
        /// an exception.
        /// </summary>
        public decimal calculateAssessorFund(decimal entityTax, decimal entityInterest, int taxyear)
        {
            return (entityTax + entityInterest) * percentageAssessorDist(taxyear);
        }

        /// <summary>
        /// The surtax assessor fund applies the year's surtax rate to the tax only, so interest
        /// adds nothing here.
        /// </summary>
        public decimal calculateSurtaxAssessorFund(decimal entityTax, decimal entityInterest, int taxyear)
        {
            return entityTax * percentageAssessorSurtaxDist(taxyear); ;
        }

        /// <summary>
        /// This returns disbursment of entity and interest. Does not include surtax calculation
        /// </summary>
        /// <param name="entityTax"></param>
        /// <param name="entityInterest"></param>
        /// <param name="commission"></param>
        /// <param name="assessmentFund"></param>
        /// <returns></returns>
        public static decimal calculateDisbursment(decimal entityTax, decimal entityInterest, decimal commission, decimal assessmentFund)
        {
            // For example, tax 100 and interest 10, less commission 2.20 and assessor fund 1.87,
            // leaves 105.93 to disburse.
            return (entityTax + entityInterest) - (commission + assessmentFund);
        }

        /// <summary>
        /// Same disbursement with no assessor fund deducted, e.g. 110 − 2.20 = 107.80.
        /// </summary>
        public static decimal calculateDisbursment(decimal entityTax, decimal entityInterest, decimal commission)
        {
            return (entityTax + entityInterest) - (commission);
        }





        // dummy class to keep collector commission, collector 3% commission, and collector tmf intact.
        public class collCommission
        {
            public decimal per2 { get; set; }
            public decimal per3 { get; set; }
            public decimal tmf { get; set; }             
        }

    }
}
