/*
 * Holds one tax year's delinquency totals for one account type, filled from a single row of a
 * summary query.
 */
using System;
using MelriRia;

namespace braleLin.generic
{
    public class delinquentYearSummary
    {
        public int taxyear;
        public ACCT_TYPES type;

        public decimal baseDue { get; set; }
        public decimal addons { get; set; }
        public decimal abatements { get; set; }
        public decimal payments { get; set; }
        public decimal feesinterest { get; set; }
        public decimal delinquents { get; set; }
        public int delinqeuentCount { get; set; }

        /// <summary>
        /// Reads one row. Null money columns and a null delqCount become zero, but taxyear and type
        /// have no null check, so a null in either throws from GetInt32.
        /// </summary>
        public void loadFromReader(MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            try
            {
                taxyear = reader.GetInt32("taxyear");
                type = (ACCT_TYPES)reader.GetInt32("type");

                baseDue = (reader["base"] != System.DBNull.Value) ? reader.GetDecimal("base") : 0M;
                addons = (reader["addons"] != System.DBNull.Value) ? reader.GetDecimal("addons") : 0M;
                abatements = (reader["abatements"] != System.DBNull.Value) ? reader.GetDecimal("abatements") : 0M;
                payments = (reader["payments"] != System.DBNull.Value) ? reader.GetDecimal("payments") : 0M;
                feesinterest = (reader["fees"] != System.DBNull.Value) ? reader.GetDecimal("fees") : 0M;
                delinqeuentCount = (reader["delqCount"] != System.DBNull.Value) ? reader.GetInt32("delqCount") : 0;

                // Abatements are added, not subtracted, so the sign stored in that column decides
                // their effect. Fees and interest are not part of this figure.
                delinquents = baseDue + addons + abatements - payments;
            }
            catch (Exception x)
            {
                throw x;
            }
        }                    
    }
}
