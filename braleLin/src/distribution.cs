/*
 * Builds a tax distribution for a date range and, optionally, one tax year, search type, protest
 * mode or prepay mode. getDistribution streams the rows of a search query and takes each row's
 * amounts either from its columns or, in prepay mode, from getPrepayTotals. It splits each row
 * across taxing entities and adds the results to per-tax-year buckets and to running totals on
 * this object. A second pass over the buckets works out each entity's interest, commission,
 * assessment fund and disbursement, using rate overrides cached from entity_commission_rates.
 * Leftover interest goes to a state entity or the first entity. listReversals and ExportToCSV read
 * the results, so getDistribution has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Data;
using MelriRia;
using MySql.Data.MySqlClient;
using braleLin.Models;

namespace braleLin
{
    /// <summary>
    /// Only taxes and interest are set back to zero at the start of getDistribution; the other
    /// decimal totals, CERF included, keep adding across repeated calls on the same instance.
    /// </summary>
    public class distribution
    {
        // Internal struct for getPrepayTotals to serf in taxes, interest, etc
        private struct distribitionTaxRecord
        {
            /// <summary>
            /// One row's money amounts, read from the search row or summed by getPrepayTotals; a
            /// new instance starts at zero, so a column that is skipped adds nothing to the totals.
            /// </summary>
            public decimal baseAmt;
            public decimal surtaxAmt;
            public decimal interest;
            public decimal surInt;
            public decimal LAF;
            public decimal LFP;
            public decimal cityStkr;
            public decimal cityStkrPen;
            public decimal merch;
            public decimal miscMerch;
            public decimal clerk_fee;
            public decimal coll_fee;
            public decimal coll_comm;
            public decimal pubcost;
            /// <summary>
            /// Set only on the prepay path, from MAX(paidvaluation) in detail_trans; a value above
            /// zero replaces the row's own paidvaluation when entities are calculated.
            /// </summary>
            public int paidvaluation;
        }
        /// <summary>
        /// One row of entity_commission_rates; a rate applies only when entity code, group code and
        /// tax year all match.
        /// </summary>
        private class EntityCommissionRate
        {
            public string EntityCode { get; set; }
            public int EntityGroupCode { get; set; }
            public string EntityDesc { get; set; }
            public Int32 TaxYear { get; set; }
            public Decimal CollectorCommission { get; set; }
            /// <summary>
            /// Chosen instead of CollectorCommission when the caller passes delinquent as true.
            /// </summary>
            public Decimal CollectorCommissionDelinquent { get; set; }
            /// <summary>
            /// Holds the column's value, or generic.calculations.percentageAssessorDist for the
            /// row's tax year when the column is zero or can't be read.
            /// </summary>
            public Decimal AssessmentCommission { get; set; }
        }
        /// <summary>
        /// Rebuilt at the start of every getDistribution call, and again by
        /// EntityHasCommissionOverride whenever it is null or empty.
        /// </summary>
        private List<EntityCommissionRate> _entityCommissionRates;
        /// <summary>
        /// Read once, when the type is first used; a missing key means false, and a value
        /// bool.Parse can't read makes the type initializer throw.
        /// </summary>
        private static bool includeTIFCalculationsOnExport = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(MelriRia.consts.APP_SETTING_SHOW_TIF_DIFFERENCE_ON_MONTHLY_DISTRIBUTION)
            ? bool.Parse(ConfigurationManager.AppSettings[MelriRia.consts.APP_SETTING_SHOW_TIF_DIFFERENCE_ON_MONTHLY_DISTRIBUTION])
            : false;
        /// <summary>
        /// The model is handed this instance and builds the search SQL for getDistribution.
        /// </summary>
        private readonly DistributionModel _distributionModel;
        public distribution() => _distributionModel = new DistributionModel(this);

        /// <summary>
        /// One entry per tax year seen in the search rows, sorted by taxYear after the first pass;
        /// each entry holds that year's totals and its entity items.
        /// </summary>
        public List<braleLin.generic.distributionSingleYearDetails> individualTaxYearLists { get; set; }
        /// <summary>
        /// City sticker totals keyed by city name; seeded from EntityCodeRetriever.GetCityCodes and
        /// extended when a row's code matches no entry.
        /// </summary>
        public List<VehicleFeeDistributionSection> cities { get; set; }
        /// <summary>
        /// Sums of amtDue per misctype, for rows that carry a misctype; those rows add nothing to
        /// the tax totals.
        /// </summary>
        public Dictionary<String, decimal> miscCollections { get; set; }
        /// <summary>
        /// City sticker penalty totals; unlike cities, only names already in the list are updated,
        /// so a penalty for an unknown code is not recorded here.
        /// </summary>
        public List<VehicleFeeDistributionSection> citiesFees { get; set; }

        /// <summary>
        /// A search row whose drawer is RV, kept for listing.
        /// </summary>
        public struct distReversal
        {
            public int transID;
            public int acctID;
            public decimal amt;
            public DateTime date;
        }
        /// <summary>
        /// Null until getDistribution sets it; hasReversals reads Count on it, so it needs
        /// getDistribution to have run first.
        /// </summary>
        public List<distReversal> reversals { get; set; }
        public bool hasReversals { get { return reversals.Count > 0; } }

        //--- distribution status reporting
        public string codeforcities = "";

        //--- self.setting console output --//
        public decimal taxes { get; set; }
        public decimal interest { get; set; }
        public decimal surtax { get; set; }
        public decimal surint { get; set; }
        /// <summary>
        /// These three totals are filled in the second pass of getDistribution, from the per-entity
        /// figures and the late-file and leftover interest amounts.
        /// </summary>
        public decimal calcCommission { get; set; }
        public decimal calcAssessmentFund { get; set; }
        public decimal calcDisbursment { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public decimal cityStkr { get; set; }
        public decimal cityStkrPen { get; set; }
        public decimal merch { get; set; }
        public decimal miscMerch { get; set; }
        public decimal clerk_fee { get; set; }
        public decimal coll_fee { get; set; }
        public decimal coll_comm { get; set; }
        /// <summary>
        /// Collects the half-cent slices that getDistribution takes off positive clerk and
        /// collector fees, less the half cents it gives back on negative ones.
        /// </summary>
        public decimal CERF { get; set; }
        public decimal pubcost { get; set; }

        //--- parameters used in reports
        public string distyear { get; set; }
        /// <summary>
        /// Set from the getDistribution arguments so reports can print the range and filters used.
        /// </summary>
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public SEARCH_TYPES searchType { get; set; }
        /// <summary>
        /// Created only when both comparison group names are non-empty; otherwise it stays null, or
        /// keeps the object from an earlier call.
        /// </summary>
        public braleLin.Models.ComparativeDistribution ComparativeDistributionObject;
       

        //----------------------- CODE ------//
        public string listReversals()
        {
            // Before getDistribution runs there is nothing to list, so an empty string comes back.
            if (reversals == null)
                return "";

            StringBuilder sb = new StringBuilder();

            foreach (distReversal rev in reversals)
            {
                // One tab-separated line per reversal, with the amount as currency in the current
                // culture and the date as month/day/year; each line ends in a newline.
                sb.AppendFormat("Trans #{0}\tAcct {1}\t\t{2}\t\t{3}\n", rev.transID, rev.acctID, rev.amt.ToString("c"), rev.date.ToString("MM/dd/yyyy"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets the financial details for and prepayment and accumulates them into a single
        /// result set.
        /// </summary>
        /// <param name="detailID">the detail_id for the prepayment</param>
        /// <param name="end">the date the prepayment was accepted</param>
        /// <param name="passcmd">the sql command used</param>
        /// <returns></returns>
        private distribitionTaxRecord getPrepayTotals(int detailID, DateTime end, MySqlCommand passcmd)
        {
            // Starts at zero, so LAF and any field the query doesn't fill stay zero.
            distribitionTaxRecord retdata = new distribitionTaxRecord();

            // cmd2 is reused for every prepay row, so the parameters from the previous call are
            // cleared first.
            passcmd.Parameters.Clear();
            passcmd.Parameters.AddWithValue("@detailID", detailID);
            // The end date goes through normalizeDateToEnd and becomes the upper bound on
            // post_date, so only transactions posted by then count.
            passcmd.Parameters.AddWithValue("@endDate", generic.tracxUtil.normalizeDateToEnd(end));
            // An aggregate with no GROUP BY returns one row even when nothing matches, in which
            // case the sums are NULL; the no-rows branch is reached only if the reader gets no row
            // at all.
            passcmd.CommandText = @"SELECT 
                    SUM(dt.base) AS 'baseamt',
                    SUM(dt.surtax) AS 'surtax',
                    SUM(dt.interest) AS 'interest',
                    SUM(dt.surint) AS 'surint',
                    SUM(dt.clerk) AS 'clerk',
                    SUM(dt.coll) AS 'coll',
                    SUM(dt.comm) AS 'comm',
                    SUM(dt.lf) AS 'lf',
                    SUM(dt.citystkr) AS 'citystkr',
                    SUM(dt.citystkrpen) AS 'citystkrpen',
                    SUM(dt.merch) AS 'merch',
                    SUM(dt.pubcost) AS 'pubcost',
                    MAX(dt.paidvaluation) AS 'paidvaluation'
                 FROM detail_trans dt JOIN trans t ON t.id = dt.trans_id
                 WHERE dt.detail_id = @detailID AND post_date <= @endDate;";
            // The reader is disposed before returning, which frees cmd2's connection for the next
            // command.
            using (MySqlDataReader rd = passcmd.ExecuteReader())
            {
                try
                {
                    if (rd.Read())
                    {
                        retdata.baseAmt = rd.GetDecimal("baseAmt");
                        retdata.surtaxAmt = rd.GetDecimal("surtax");
                        retdata.interest = rd.GetDecimal("interest");
                        retdata.surInt = rd.GetDecimal("surint");
                        retdata.clerk_fee = rd.GetDecimal("clerk");
                        retdata.coll_fee = rd.GetDecimal("coll");
                        retdata.coll_comm = rd.GetDecimal("comm");
                        retdata.LAF = 0;  // <== Leave LAF off prepayments because of double-charge concerns.
                        // The lf column becomes LFP, the late-file penalty used for the late-file
                        // totals; there is no misc merchant amount here.
                        retdata.LFP = rd.GetDecimal("lf");
                        retdata.cityStkr = rd.GetDecimal("citystkr");
                        retdata.cityStkrPen = rd.GetDecimal("citystkrpen");
                        retdata.merch = rd.GetDecimal("merch");
                        retdata.pubcost = rd.GetDecimal("pubcost");
                        retdata.paidvaluation = rd.GetInt32("paidvaluation");
                    }
                    else
                    {
                        // if no rows retrieved, throw an exception
                        throw new Exception("getPrepayTotals returned no rows in prepay distribution");
                    }
                }
                catch (Exception ex)
                {
                    // rethrow the exception. My opinion is that it's nicer to know there's a problem without losing the CURRENT stack trace
                    string msg = string.Format("Exception {1} caught reading prepay bill {0}", detailID, ex.Message);
                    // The failure is logged with the detail id and then rethrown wrapped, with the
                    // original as inner exception; getDistribution's catch logs it again and
                    // rethrows, which ends the whole run.
                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, msg);
                    throw new Exception(msg, ex);
                }
            }

            // A copy of the struct comes back, filled from the single aggregate row.
            return retdata;
        }

        public void getPrepayDistribution(DateTime start, DateTime end, string year, SEARCH_TYPES type)
        {
        }


        /// <summary>
        /// Two passes. The first reads the search rows and splits each one across entities into
        /// per-year items. The second works out interest, commission, assessment fund and
        /// disbursement per item. prepay switches the amount source to getPrepayTotals.
        /// partialProtest and resolvedProtest change which valuations feed calculateEnts and mark
        /// every year non-delinquent. When both comparison groups are given, the comparative report
        /// is built. singleEntityCode trims each year to the item with that id. A failure in the
        /// first pass is logged and rethrown; in the second pass it is logged and swallowed.
        /// </summary>
        public void getDistribution(DateTime start, DateTime end, string year, SEARCH_TYPES type, bool resolvedProtest, bool partialProtest, bool prepay, string singleEntityCode = "", string LeftHandComparisonGroup = "", string RightHandComparisonGroup = "")
        {
            // The cache is reloaded on every call, so rate changes in the table show up in the
            // next run.
            PopulateEntityCommissionRates();

            // ---

            if (LeftHandComparisonGroup != "" && RightHandComparisonGroup != "")
            {
                // Needs both names; the comparison hooks further down test the same two strings.
                ComparativeDistributionObject = new braleLin.Models.ComparativeDistribution(LeftHandComparisonGroup, RightHandComparisonGroup);
            }


            // declare local variables
            MySqlDataReader rd;
            generic.distributionSingleYearDetails taxYearFound = null;
            generic.taxEntityItem taxItem = null;
            // Instance used in the second pass for the standard commission and assessor-fund
            // formulas.
            generic.calculations calc = new generic.calculations();
            List<entity> ents = null;
            int? detailID = null;
            int rows = 0;
            // Surtax interest summed per tax year; in the second pass it becomes the surtax
            // entity's interest instead of a proportional share.
            Dictionary<int, decimal> yearSurint = new Dictionary<int, decimal>();

            // Kept on the object for the report headers; the delinquency rule in the second pass
            // also uses start.
            dateStart = start;
            dateEnd = end;
            searchType = type;
            distyear = year;

            // These collections are replaced on every call, so results from a previous run don't
            // carry over.
            individualTaxYearLists = new List<generic.distributionSingleYearDetails>();
            reversals = new List<distReversal>();
            // cities and citiesFees both start from GetCityCodes and then collect stickers and
            // sticker penalties separately.
            cities = EntityCodeRetriever.GetCityCodes();
            citiesFees = EntityCodeRetriever.GetCityCodes();
            miscCollections = new Dictionary<string, decimal>();

            // Detail ids already split in resolved-protest mode; when partialProtest is off, a
            // later row with the same id adds no entity amounts.
            List<int> protestedTranses = new List<int>(); // protested Sale
            decimal difference = 0;

            // connect to the database and make a command
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                // cmd runs the main search on conn and keeps its reader open for the whole first
                // pass.
                using (MySqlCommand cmd = new MySqlCommand { CommandType = CommandType.Text })
                {
                    // A second connection is needed because a MySQL connection allows one open
                    // reader at a time, and per-row queries (getPrepayTotals, newCalcEntsForAmt)
                    // run while the main reader is still open.
                    using (MySqlConnection conn2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                    {
                        using (MySqlCommand cmd2 = new MySqlCommand { CommandType = CommandType.Text })  // <== for prepays only, get the values at time of collection
                        {
                            try
                            {
                                // cmd is passed in with the filters, and the returned text becomes
                                // its command text.
                                StringBuilder sb = _distributionModel.BuildSearchQuerySb(year, resolvedProtest, partialProtest, prepay, cmd);
                                cmd.CommandText = sb.ToString();
                                cmd.Connection = conn;
                                // The search can run long, so the timeout is raised to 120
                                // seconds.
                                cmd.CommandTimeout = 120;
                                cmd2.Connection = conn2;

                                // clear out variables and start accumulating data
                                taxes = 0;
                                interest = 0;

                                conn.Open();
                                conn2.Open();

                                // The query returns two result sets: the detail rows read here,
                                // then misc merchant rows read after NextResult.
                                rd = cmd.ExecuteReader();

                                while (rd.Read())
                                {
                                    rows++;

                                    // These locals are reset for every row, so a null column
                                    // counts as zero rather than the previous row's value.
                                    int paidValue = 0; // paid Value is paid_valuation
                                    int mktValue = 0; // mkt_value is mkt_value
                                    int unprotestedValue = 0;
                                    int unprotestedCommercial = 0;
                                    int paidEntity = 0;
                                    int priorEntity = 0;
                                    int paidValuation = 0;
                                    int priorValuation = 0;
                                    int? entityCode = null;
                                    taxYearFound = null;
                                    detailID = null;

                                    // One bucket per tax year, made on first sight. A null taxYear
                                    // falls back to the current year for the lookup and the new
                                    // bucket, and the later reads take the bucket's year.
                                    foreach (generic.distributionSingleYearDetails di in individualTaxYearLists)
                                    {
                                        if (di.taxYear == (rd["taxYear"] != DBNull.Value ? rd.GetInt32("taxYear") : sqlCollector.currentYear()))
                                        {
                                            taxYearFound = di;
                                            break;
                                        }
                                    }

                                    if (taxYearFound == null)
                                    {
                                        taxYearFound = new generic.distributionSingleYearDetails();

                                        int taxYear = rd["taxYear"] != DBNull.Value ? rd.GetInt32("taxYear") : sqlCollector.currentYear();

                                        // The out parameter replaces the object made just above,
                                        // so the year is set on the object that comes back before
                                        // it is stored.
                                        generic.tracxUtil.prepopulateEntityGroups(type, taxYear, out taxYearFound);
                                        taxYearFound.taxYear = taxYear;

                                        individualTaxYearLists.Add(taxYearFound);
                                    }

                                    // In prepay mode detail_id is cast to int for getPrepayTotals,
                                    // so non-misc rows then need a detail_id.
                                    if (rd["detail_id"] != DBNull.Value)
                                    {
                                        detailID = rd.GetInt32("detail_id");
                                    }

                                    // codeforcities is a field and isn't reset per row, so a null
                                    // code leaves the previous row's code in place for the city
                                    // sticker lookups.
                                    if (rd["code"] != DBNull.Value)
                                    {
                                        codeforcities = rd.GetString("code");
                                    }

                                    if (rd["entityCode"] != DBNull.Value)
                                    {
                                        entityCode = rd.GetInt32("entityCode");
                                    }

                                    // This paid value feeds the resolved-protest split and
                                    // newCalcEntsForAmt.
                                    if (rd["valuation"] != DBNull.Value)
                                    {
                                        paidValue = rd.GetInt32("valuation");   // assigns the paid value
                                    }

                                    // special cases to filter out
                                    if (rd["drawer"] != DBNull.Value && rd.GetString("drawer") == "RV")
                                    {
                                        distReversal r = new distReversal();
                                        r.amt = rd.GetDecimal("totalAmt");
                                        r.transID = rd.GetInt32("trans_id");
                                        r.date = rd.GetDateTime("post_date");
                                        r.acctID = rd.GetInt32("acct_id");

                                        reversals.Add(r);
                                    }

                                    // miscellaneous collections from other account types
                                    if (rd["misctype"] != DBNull.Value)
                                    {
                                        string misctype = rd.GetString("misctype");
                                        decimal miscamt = rd.GetDecimal("amtDue");

                                        if (miscCollections.ContainsKey(misctype))
                                        {
                                            miscCollections[misctype] += miscamt;
                                        }
                                        else
                                        {
                                            miscCollections.Add(misctype, miscamt);
                                        }
                                    }
                                    else
                                    {

                                        // ------------
                                        // process GENERAL, CONDO, MACHINERY/EQUIPMENT
                                        // ------------
                                        distribitionTaxRecord tr = new distribitionTaxRecord();

                                        // Each column is read only when it is not NULL, so a NULL
                                        // column keeps the zero from the new struct.
                                        if (!prepay)
                                        {
                                            if (rd["amtDue"] != DBNull.Value) tr.baseAmt = rd.GetDecimal("amtDue");
                                            if (rd["interest"] != DBNull.Value) tr.interest = rd.GetDecimal("interest");
                                            if (rd["surtax"] != DBNull.Value) tr.surtaxAmt = rd.GetDecimal("surtax");
                                            if (rd["surint"] != DBNull.Value) tr.surInt = rd.GetDecimal("surint");
                                            if (rd["laf"] != DBNull.Value) tr.LAF = rd.GetDecimal("laf");
                                            if (rd["lfp"] != DBNull.Value) tr.LFP = rd.GetDecimal("lfp");
                                            if (rd["cityStkr"] != DBNull.Value) tr.cityStkr = rd.GetDecimal("cityStkr");
                                            if (rd["cityStkrPen"] != DBNull.Value) tr.cityStkrPen = rd.GetDecimal("cityStkrPen");
                                            if (rd["merch"] != DBNull.Value) tr.merch = rd.GetDecimal("merch");
                                            if (rd["clerk_fee"] != DBNull.Value) tr.clerk_fee = rd.GetDecimal("clerk_fee");
                                            if (rd["coll_fee"] != DBNull.Value) tr.coll_fee = rd.GetDecimal("coll_fee");
                                            if (rd["coll_comm"] != DBNull.Value) tr.coll_comm = rd.GetDecimal("coll_comm");
                                            if (rd["pubcost"] != DBNull.Value) tr.pubcost = rd.GetDecimal("pubcost");

                                            // Half a cent is taken off each clerk or collector fee
                                            // above 0.005 and added to CERF, and given back for
                                            // fees below -0.005. For example, a clerk fee of 2.00
                                            // becomes 1.995 with CERF up by 0.005, and -2.00
                                            // becomes -1.995 with CERF down by 0.005. Fees from
                                            // -0.005 to 0.005 are left alone, and prepay rows skip
                                            // this step.
                                            if (tr.clerk_fee > .005M)
                                            {
                                                tr.clerk_fee -= .005M;
                                                CERF += .005M;
                                            }

                                            if (tr.coll_fee > .005M)
                                            {
                                                tr.coll_fee -= .005M;
                                                CERF += .005M;
                                            }

                                            if (tr.clerk_fee < -.005M)
                                            {
                                                tr.clerk_fee += .005M;
                                                CERF -= .005M;
                                            }

                                            if (tr.coll_fee < -0.005M)
                                            {
                                                tr.coll_fee += 0.005M;
                                                CERF -= 0.005M;
                                            }

                                            // The unprotested values and comm_val are read only on
                                            // this path, so prepay rows calculate entities with
                                            // all three at zero.
                                            if (rd["unprotestedvalue"] != DBNull.Value) unprotestedValue = rd.GetInt32("unprotestedvalue");
                                            if (rd["unprotestedcommercial"] != DBNull.Value) unprotestedCommercial = rd.GetInt32("unprotestedcommercial");
                                            mktValue = rd.GetInt32("comm_val");

                                        }
                                        else
                                        {
                                            // ---
                                            // Prepayment section
                                            // In this case, we read the detail_trans table for a date less than the distribution end.
                                            // That way we get the data as if it was read on the date of the prepayment
                                            // The only columns available in the dataset are
                                            //      Clerks, Collectors, Commission, Late File, Merchants, City Stick, and Surtax
                                            // ---
                                            tr = getPrepayTotals((int)detailID, end, cmd2);
                                        }

                                        // ---
                                        // Capture city stickers/dog licenses
                                        // ---
                                        if (tr.cityStkr != 0)
                                        {
                                            // The sticker amount goes to the entry whose name
                                            // equals codeforcities. If no entry matches, a new one
                                            // is added using that code as both name and entity
                                            // code.
                                            bool hasCityFeeEntity = false;
                                            foreach (VehicleFeeDistributionSection cit in cities)
                                            {
                                                if (codeforcities == cit.cityName)
                                                {
                                                    cit.collectedVehicleFees = cit.collectedVehicleFees + tr.cityStkr;
                                                    hasCityFeeEntity = true;
                                                    break;
                                                }
                                            }
                                            if (!hasCityFeeEntity)
                                            {
                                                VehicleFeeDistributionSection cit = new VehicleFeeDistributionSection() { entityCode = codeforcities, cityName = codeforcities, collectedVehicleFees = tr.cityStkr };
                                                cities.Add(cit);
                                            }
                                        }

                                        // ---
                                        // Capture city sticker penalities
                                        // ---
                                        if (tr.cityStkrPen != 0)
                                        {
                                            // There is no break here, so every entry with a
                                            // matching name gets the penalty, and with no match
                                            // the penalty is not counted in citiesFees.
                                            foreach (VehicleFeeDistributionSection cit in citiesFees)
                                            {
                                                if (codeforcities == cit.cityName)
                                                {
                                                    cit.collectedVehicleFees = cit.collectedVehicleFees + tr.cityStkrPen;
                                                }
                                            }
                                        }

                                        // ---
                                        // Accumulate totals
                                        // ---
                                        taxYearFound.yearTotalTax += tr.baseAmt;
                                        // Base tax goes both into the bucket for the row's year
                                        // and into the object-wide total.
                                        taxes += tr.baseAmt;

                                        taxYearFound.yearInterest += tr.interest;  // <== will be reversed later
                                        interest += tr.interest;

                                        surtax += tr.surtaxAmt;
                                        surint += tr.surInt;
                                        // Keyed by the bucket's year, which is the current year
                                        // when the row has no taxYear.
                                        if (yearSurint.ContainsKey(taxYearFound.taxYear))
                                            yearSurint[taxYearFound.taxYear] += tr.surInt;
                                        else
                                            yearSurint.Add(taxYearFound.taxYear, tr.surInt);

                                        taxYearFound.yearLateFile += tr.LFP;
                                        taxYearFound.yearCitySticker += tr.cityStkr;
                                        taxYearFound.yearCityStickerPen += tr.cityStkrPen;

                                        // LAF, merchant, clerk, collector, commission and
                                        // publication amounts are kept only as object-wide totals,
                                        // not per year.
                                        laf += tr.LAF;
                                        lfp += tr.LFP;
                                        cityStkr += tr.cityStkr;
                                        cityStkrPen += tr.cityStkrPen;
                                        merch += tr.merch;
                                        clerk_fee += tr.clerk_fee;
                                        coll_fee += tr.coll_fee;
                                        coll_comm += tr.coll_comm;
                                        pubcost += tr.pubcost;

                                        // These columns are read for every non-misc row, in both
                                        // prepay and normal mode.
                                        if (rd["paidentity"] != DBNull.Value) paidEntity = rd.GetInt32("paidentity");
                                        if (rd["priorentity"] != DBNull.Value) priorEntity = rd.GetInt32("priorentity");
                                        if (rd["paidvaluation"] != DBNull.Value) paidValuation = rd.GetInt32("paidvaluation");
                                        if (rd["priorvaluation"] != DBNull.Value) priorValuation = rd.GetInt32("priorvaluation");
                                        if (tr.paidvaluation > 0) paidValuation = tr.paidvaluation;  // if we have stored the historical value, use it

                                        // acct_type is read without a null check; only REAL and PP
                                        // accounts go on to the entity split.
                                        ACCT_TYPES at = (ACCT_TYPES)rd.GetInt32("acct_type");

                                        // ---
                                        // now run calculations, etc.
                                        // ---
                                        if (detailID != null && entityCode != null && (at == ACCT_TYPES.REAL || at == ACCT_TYPES.PP))
                                        {
                                            ents = new List<entity>();
                                            List<entity> protestedEnts = new List<entity>();

                                            // ---
                                            // Regular distribution calculation
                                            // Only calc for normal trans. When calculating PROTESTED entities, we need to increase the
                                            // calc amt to reflect the entities we don't collect.
                                            // ---
                                            if (!partialProtest && !resolvedProtest)
                                            {
                                                // With a prior valuation and prior entity, a split
                                                // at the prior valuation is made too. It uses no
                                                // commercial value when a paid valuation exists, and
                                                // otherwise uses the market value with the paid
                                                // entity.
                                                if (priorValuation > 0 && priorEntity != 0)
                                                {
                                                    if (paidValuation != 0)
                                                        protestedEnts = sqlCollector.calculateEnts((int)detailID, priorValuation, 0, priorEntity, taxYearFound.taxYear);
                                                    else
                                                        protestedEnts = sqlCollector.calculateEnts((int)detailID, priorValuation, mktValue, paidEntity, taxYearFound.taxYear);
                                                }

                                                // ---
                                                // If there's paidValue, use it. Otherwise, act as though there is no protest
                                                // ---
                                                if (paidValuation != 0)
                                                    ents = sqlCollector.calculateEnts((int)detailID, paidValuation, mktValue, paidEntity, taxYearFound.taxYear);
                                                else
                                                    ents = sqlCollector.calculateEnts((int)detailID, paidValuation, 0, paidEntity, taxYearFound.taxYear);

                                                // Merges the prior split into the paid split with
                                                // the row's surtax; when no prior valuation applies,
                                                // protestedEnts is still the empty list.
                                                ents = entity.getEntitiesChange(protestedEnts, ents, tr.surtaxAmt);
                                            }


                                            // Partial protest replaces the split with one at the
                                            // unprotested values.
                                            if (partialProtest)
                                            {
                                                ents = sqlCollector.calculateEnts((int)detailID, unprotestedValue, unprotestedCommercial, paidEntity, taxYearFound.taxYear);
                                            }

                                            // Each detail id gets the resolved-protest split once
                                            // per call.
                                            if (resolvedProtest && !protestedTranses.Contains((int)detailID))
                                            {
                                                protestedTranses.Add((int)detailID);

                                                // The split at the unprotested values is the part
                                                // that was never protested.
                                                protestedEnts = sqlCollector.calculateEnts((int)detailID, unprotestedValue, unprotestedCommercial, paidEntity, taxYearFound.taxYear);

                                                entity se = sqlCollector.getSurtaxEntity();
                                                decimal surtaxNonProtest = 0;

                                                // The surtax already covered by the unprotested
                                                // split, or zero if that split has no surtax entity.
                                                if (protestedEnts.Find(x => x.id == se.id) != null)
                                                    surtaxNonProtest = protestedEnts.Find(x => x.id == se.id).calcAmt;

                                                // paidsurtax is read without a null check.
                                                decimal surtaxProtestDifference = rd.GetDecimal("paidsurtax");


                                                ents = sqlCollector.calculateEnts((int)detailID, paidValue, mktValue, paidEntity, taxYearFound.taxYear);

                                                // The full paid split is merged with the unprotested
                                                // split, using the surtax still owed beyond the
                                                // unprotested part.
                                                ents = entity.getEntitiesChange(protestedEnts, ents, surtaxProtestDifference - surtaxNonProtest);

                                                // Any surtax item in the merged list is swapped for
                                                // a fresh surtax entity carrying only the
                                                // difference. For example, paidsurtax 120 with an
                                                // unprotested surtax share of 100 leaves a surtax
                                                // item of 20. If no surtax item is present, Remove
                                                // gets null and nothing is removed.
                                                se = sqlCollector.getSurtaxEntity();
                                                ents.Remove(ents.FirstOrDefault(x => x.id == se.id));
                                                se.calcAmt = surtaxProtestDifference - surtaxNonProtest;
                                                ents.Add(se);
                                            }


                                            // ---
                                            // The code below is trying to match the calculated distribution with the
                                            // underlying values. Should not be needed.
                                            // ---

                                            decimal compareCalc = 0;

                                            if (tr.baseAmt < 0)
                                            {
                                                compareCalc = 0;
                                            }

                                            //-- match to original charge
                                            if (!partialProtest && !resolvedProtest)
                                            {
                                                decimal checkValue = 0;
                                                foreach (entity e in ents)
                                                {
                                                    checkValue += e.calcAmt;
                                                }

                                                if (checkValue != tr.baseAmt + tr.surtaxAmt)
                                                {
                                                    difference += (checkValue - (tr.baseAmt + tr.surtaxAmt));

                                                    // Gaps under five cents are spread over the existing
                                                    // split by adjustEntsForAmt, while larger gaps
                                                    // rebuild the split from the amounts through cmd2.
                                                    // For example, a sum of 100.03 against 100.00 is
                                                    // adjusted, while 100.05 or more off is rebuilt.
                                                    // Either way the mismatch is logged.
                                                    if (Math.Abs(checkValue - tr.baseAmt - tr.surtaxAmt) < 0.05M)
                                                    {
                                                        sqlCollector.adjustEntsForAmt((int)detailID, checkValue, tr.baseAmt + tr.surtaxAmt, ref ents);
                                                    }
                                                    else
                                                    {
                                                        ents = sqlCollector.newCalcEntsForAmt((int)detailID, tr.baseAmt, paidValue, tr.surtaxAmt, (int)entityCode, taxYearFound.taxYear, (ACCT_TYPES)rd.GetInt32("acct_type"), cmd2);
                                                    }

                                                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Distribution value problem: {0} expected {1}, actual value {4} {2} + {3}", detailID, checkValue, tr.baseAmt, tr.surtaxAmt, tr.baseAmt + tr.surtaxAmt));
                                                }
                                            }

                                            foreach (entity e in ents)
                                            {
                                                // compareCalc sums the entity amounts after any
                                                // adjustment and is checked against base plus surtax
                                                // below.
                                                compareCalc += e.calcAmt;

                                                // Entity amounts are added to the year's item with
                                                // the same id, or a new item is created on first
                                                // sight; valuation goes up by one for each repeat
                                                // hit.
                                                if (taxYearFound.yearTaxEntityItems.Where(x => x.id == e.id).Count() > 0)
                                                {
                                                    taxItem = taxYearFound.yearTaxEntityItems.First(x => x.id == e.id);
                                                    taxItem.calcTax += e.calcAmt;
                                                    taxItem.calcTIF += e.tifAmt;
                                                    taxItem.valuation += 1;
                                                }
                                                else
                                                {
                                                    taxItem = new generic.taxEntityItem();
                                                    taxItem.taxYear = taxYearFound.taxYear;
                                                    // groupCode comes as a string and is parsed; a
                                                    // non-numeric code throws and stops the run.
                                                    taxItem.groupCode = Int32.Parse(e.groupCode);
                                                    taxItem.id = e.id;
                                                    taxItem.groupDesc = e.groupDesc;
                                                    taxItem.entityCode = e.entityCode;
                                                    // City and school entities get their group in
                                                    // brackets, so entries with the same name in both
                                                    // groups can be told apart.
                                                    if (string.Compare(e.groupDesc, "city", true) == 0 || string.Compare(e.groupDesc, "school", true) == 0)
                                                    {
                                                        taxItem.entityDesc = string.Format("{0} ({1})", e.entityDesc, e.groupDesc);
                                                    }
                                                    else
                                                    {
                                                        taxItem.entityDesc = e.entityDesc;
                                                    }
                                                    taxItem.calcTax = e.calcAmt;
                                                    taxItem.calcTIF = e.tifAmt;

                                                    taxYearFound.yearTaxEntityItems.Add(taxItem);
                                                }
                                                // yearCalcTax totals what the split handed out,
                                                // which can differ from yearTotalTax.
                                                taxYearFound.yearCalcTax += e.calcAmt;
                                                // Each entity's interest share is set on the entity
                                                // object, with surint taken out and late file added
                                                // to the base; ents carries these objects into the
                                                // comparative report below.
                                                e.CalcInterest = Math.Round(generic.calculations.calculateEntityInterest(tr.baseAmt + tr.LFP, tr.interest - tr.surInt, e.calcAmt), 2, MidpointRounding.AwayFromZero);

                                                // With an override, the table's rates go on the
                                                // entity. Delinquency here is judged by the entity's
                                                // current year differing from the tax year, not by
                                                // the date rule of the second pass.
                                                if (EntityHasCommissionOverride(e.entityCode, Convert.ToInt32(e.groupCode), taxYearFound.taxYear))
                                                {
                                                    e.CommissionRate = GetCommissionRateForEntity(e.entityCode, Convert.ToInt32(e.groupCode), taxYearFound.taxYear, e.curYear != taxYearFound.taxYear);
                                                    e.AssessmentRate = GetAssessmentRateForEntity(e.entityCode, Convert.ToInt32(e.groupCode), taxYearFound.taxYear);
                                                }

                                            }

                                            // Comparative data is added only when the split
                                            // exactly matches base plus surtax, or in either
                                            // protest mode.
                                            if (compareCalc == tr.baseAmt + tr.surtaxAmt || partialProtest || resolvedProtest)
                                            {
                                                if (LeftHandComparisonGroup != "" && RightHandComparisonGroup != "")
                                                {
                                                    ACCT_TYPES currentAcctType = (ACCT_TYPES)rd.GetInt32("acct_type");
                                                    int taxyr = taxYearFound.taxYear;
                                                    ComparativeDistributionObject.ValidateAndAddIfInComparison(taxyr, currentAcctType, ents, rd.GetDateTime("post_date"));
                                                    ComparativeDistributionObject.AddToTotalTaxLateFileandInterest(tr.baseAmt, tr.LFP, tr.interest);
                                                }
                                            }
                                        }
                                    }
                                }

                                // ---
                                // read the misc section
                                // ---
                                rd.NextResult();

                                while (rd.Read())
                                {
                                    if (rd["miscMerch"] != DBNull.Value)
                                        miscMerch += rd.GetDecimal("miscMerch");
                                }

                                // ---
                                // final calculation - do a sort of the individualTaxYearLists to display the output correctly
                                // ---
                                individualTaxYearLists = individualTaxYearLists.OrderBy(diy => diy.taxYear).ToList();
                                
                            }
                            catch (Exception ex)
                            {
                                // On failure the error is logged and passed on to the caller.
                                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, $"Error creating distribution: {ex.Message}");
                                // The error is rethrown with its stack trace kept, and the using
                                // blocks close both connections on the way out.
                                throw;
                            }
                        }
                    }
                }
            }

            // -------------------
            // transition to the next part
            // -------------------
            
            try
            {
                // Second pass: works out each bucket's per-entity figures from the totals gathered
                // above.
                foreach (generic.distributionSingleYearDetails di in individualTaxYearLists)
                {
                    // The late-file share of the year's interest, split with the same
                    // calculateEntityInterest call used for entities, with yearLateFile as the
                    // part.
                    decimal lfAndInterestAmount = Math.Round(generic.calculations.calculateEntityInterest(di.yearTotalTax + di.yearLateFile, di.yearInterest, di.yearLateFile), 2, MidpointRounding.AwayFromZero);
                    // These locals hide the properties of the same names and stay zero; they only
                    // fill the late-file item, while this. reaches the object totals.
                    decimal calcCommission = 0;
                    decimal calcAssessmentFund = 0;
                    // Late file plus its interest share is added straight to the total
                    // disbursement, with no commission or fund taken.
                    decimal calcDisbursment = di.yearLateFile + lfAndInterestAmount;
                    this.calcDisbursment += calcDisbursment;

                    // Starts at zero and gathers every non-surtax item's interest, so the leftover
                    // can be worked out after the loop.
                    di.yearCalcInterest = 0;   // will accumulate
                    bool isDelinquent = true;

                    // Checks taxYear of year in progress along with the prior tax year through the end of February
                    if (di.taxYear == start.Year || (di.taxYear == (start.Year - 1) && start.Month <= 2))
                    {
                        isDelinquent = false;
                    }

                    // Protest runs use the current rates for every year.
                    if (partialProtest || resolvedProtest)
                    {
                        isDelinquent = false;
                    }

                    foreach (generic.taxEntityItem ie in di.yearTaxEntityItems)
                    {
                        decimal itemInterest = 0;
                        decimal itemCommission = 0;
                        decimal itemAssessmentFund = 0;
                        decimal itemDisbursment = 0;

                        // ---
                        // calculate the per-entity items
                        // ---
                        itemInterest = Math.Round(generic.calculations.calculateEntityInterest(di.yearTotalTax + di.yearLateFile, di.yearInterest, ie.calcTax), 2, MidpointRounding.AwayFromZero);
                        itemCommission = Math.Round(calc.calculateCommission(ie.calcTax, itemInterest, ie.taxYear, isDelinquent), 2, MidpointRounding.AwayFromZero);

                        // Entities described as STATE or CID get no assessor fund unless a later
                        // rule sets one.
                        if (ie.entityDesc.ToUpper() != "STATE" && ie.entityDesc.ToUpper() != "CID")
                        {
                            itemAssessmentFund = Math.Round(calc.calculateAssessorFund(ie.calcTax, 0, ie.taxYear), 2, MidpointRounding.AwayFromZero);
                        }

                        // Surtax replaces the shares computed above. It takes the surint
                        // collected for this tax year.
                        if (ie.entityDesc.ToUpper() == "SURTAX")
                        {
                            // surint
                            itemInterest = yearSurint.ContainsKey(di.taxYear) ? yearSurint[di.taxYear] : 0;
                            itemCommission = Math.Round(calc.calculateCommission(ie.calcTax, itemInterest, ie.taxYear, isDelinquent), 2, MidpointRounding.AwayFromZero);
                            // Surtax uses its own assessor fund formula, which is given the surtax
                            // interest.
                            itemAssessmentFund = Math.Round(calc.calculateSurtaxAssessorFund(ie.calcTax, itemInterest, ie.taxYear), 2, MidpointRounding.AwayFromZero);
                        }

                        // The PB city entity's assessor fund is figured on tax plus interest
                        // instead of tax alone.
                        if (ie.entityCode != null && ie.groupDesc != null && ie.entityCode.ToUpper() == "PB" && ie.groupDesc.ToUpper() == "CITY")
                        {
                            itemAssessmentFund = Math.Round(calc.calculateAssessorFund(ie.calcTax + itemInterest, 0, ie.taxYear), 2, MidpointRounding.AwayFromZero);
                        }

                        // A table override replaces both figures. For example, tax 1000, interest
                        // 50 and a rate of 0.02 give a commission of 21.00. The assessment fund is
                        // tax times its rate, with interest added only when the
                        // distributionEntityAssessorsFeeIncludesInterest setting is true; that
                        // setting is read for each item.
                        if (EntityHasCommissionOverride(ie.entityCode, ie.groupCode, ie.taxYear))
                        {
                            var commissionRate = GetCommissionRateForEntity(ie.entityCode, ie.groupCode, ie.taxYear, isDelinquent);
                            itemCommission = Math.Round(((ie.calcTax + itemInterest) * commissionRate), 2, MidpointRounding.AwayFromZero);

                            var assessmentFundRate = GetAssessmentRateForEntity(ie.entityCode, ie.groupCode, ie.taxYear);
                            var tax = ie.calcTax;
                            var taxContainsInterest = ConfigurationManager.AppSettings.AllKeys.Contains("distributionEntityAssessorsFeeIncludesInterest")
                                                            ? bool.Parse((ConfigurationManager.AppSettings["distributionEntityAssessorsFeeIncludesInterest"]))
                                                            : false;
                            if (taxContainsInterest)
                            {
                                tax += itemInterest;
                            }
                            itemAssessmentFund = Math.Round((tax * assessmentFundRate), 2, MidpointRounding.AwayFromZero);
                        }

                        // For the left comparison group both figures start at zero and take the
                        // values of the last comparative row whose left tax and year match this
                        // item; with no match they stay zero.
                        if (ie.groupCode.ToString() == LeftHandComparisonGroup && ComparativeDistributionObject != null)
                        {
                            itemAssessmentFund = new decimal(0);
                            itemCommission = new decimal(0);

                            foreach (var value in ComparativeDistributionObject.ComparativeReportOutput)
                            {
                                // Get matching tax record to Left Hand Tax
                                if (value.LeftHandTax == ie.calcTax && value.TaxYear == ie.taxYear)
                                {
                                    itemAssessmentFund = value.LeftHandAssessorCommission;
                                    itemCommission = value.LeftHandCommission;
                                }
                            }
                        }

                        // For the right comparison group both figures are the totals over all
                        // comparative rows, whatever their year.
                        if (ie.groupCode.ToString() == RightHandComparisonGroup && ComparativeDistributionObject != null)
                        {
                            itemCommission = ComparativeDistributionObject.ComparativeReportOutput.Sum(x => x.RightHandCommission);
                            itemAssessmentFund = ComparativeDistributionObject.ComparativeReportOutput.Sum(x => x.RightHandAssessorCommission);
                        }

                        // Disbursement is worked out from the final tax, interest, commission and
                        // fund values.
                        itemDisbursment = Math.Round(generic.calculations.calculateDisbursment(ie.calcTax, itemInterest, itemCommission, itemAssessmentFund), 2, MidpointRounding.AwayFromZero);

                        // Surtax interest is left out of yearCalcInterest, so it stays inside the
                        // leftover interest worked out after this loop.
                        if (ie.entityDesc.ToUpper() != "SURTAX")
                        {
                            di.yearCalcInterest += itemInterest;
                        }

                        ie.calcInterest = itemInterest;
                        ie.calcCommission = itemCommission;
                        ie.calcAssessmentFund = itemAssessmentFund;
                        ie.calcDisbursment = itemDisbursment;

                        // accumulators on the main object
                        this.calcCommission += itemCommission;
                        this.calcAssessmentFund += itemAssessmentFund;
                        this.calcDisbursment += itemDisbursment; // this calc DOES NOT include the surint gathered below
                    }

                    // The late-file item uses fixed ids and codes and is added after the entity
                    // loop, so it gets no commission or assessment fund of its own.
                    if (di.yearLateFile > 0)
                    {
                        // normally, calcs like this are done in the SP, but I'm not going to go mess
                        // with it to get late file entities
                        generic.taxEntityItem tei = new generic.taxEntityItem()
                        {
                            id = 999999,
                            groupCode = 9999,
                            groupDesc = "Late File",
                            entityCode = "9999",
                            entityDesc = "Late File",
                            calcTax = di.yearLateFile,
                            calcInterest = lfAndInterestAmount,
                            calcCommission = calcCommission,
                            calcAssessmentFund = calcAssessmentFund,
                            calcDisbursment = calcDisbursment
                        };
                        di.yearTaxEntityItems.Add(tei);
                    }

                    // ---
                    // determine where to add the remaining interest. Right now this is just the state entity,
                    // because we use the GL code later to push it to the state. If that ever changes, this
                    // logic will need to be extended.
                    // ---
                    generic.taxEntityItem taxEntityItemToAddRemainingInterestTo = null;
                    // The leftover interest goes to the item described as STATE. Without one it
                    // goes to the first item, and a year with no items at all makes the index
                    // throw, which the catch below logs.
                    if (di.yearTaxEntityItems.Exists(x => x.entityDesc.ToUpper() == "STATE"))
                    {
                        taxEntityItemToAddRemainingInterestTo = di.yearTaxEntityItems.Find(x => x.entityDesc.ToUpper() == "STATE");
                    }
                    else
                    {
                        taxEntityItemToAddRemainingInterestTo = di.yearTaxEntityItems[0];
                    }

                    // Whatever interest isn't handed out goes onto the chosen item. For example,
                    // year interest 100, entity interest 90 and late-file interest 4 add 6 to that
                    // item's interest, its disbursement and the total disbursement.
                    decimal vladValue = di.yearInterest - di.yearCalcInterest - lfAndInterestAmount;
                    taxEntityItemToAddRemainingInterestTo.calcInterest += vladValue;
                    taxEntityItemToAddRemainingInterestTo.calcDisbursment += vladValue;
                    this.calcDisbursment += vladValue;
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and not rethrown; the figures worked out so far remain,
                // and the single-entity filter is skipped.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, $"Error B creating distribution: {ex.Message}");
                return;
            }

            // isolate output to a single entity in the XtraReportSingleEntity.cs to allow a monthly subreport
            // on each individual entity in the XtraReportDistribution.cs
            if (!string.IsNullOrEmpty(singleEntityCode))
            {
                foreach (generic.distributionSingleYearDetails di in individualTaxYearLists)
                {
                    List<generic.taxEntityItem> temp = new List<generic.taxEntityItem>();
                    generic.taxEntityItem result = di.yearTaxEntityItems.Find(x => x.id.ToString() == singleEntityCode);
                    if (result != null)
                    {
                        temp.Add(result);
                    }
                    di.yearTaxEntityItems = temp;
                }
            }
        }


        /// <summary>
        /// Reloads the cache if it is empty, then looks for a row matching code, group and year
        /// exactly. EntityCode uses a case-sensitive string Equals.
        /// </summary>
        private bool EntityHasCommissionOverride(string entityCode, int groupCode, int year)
        {
            // First check to see if we are import entity commissions, import if not
            if (_entityCommissionRates == null || _entityCommissionRates.Count == 0)
            {
                PopulateEntityCommissionRates();
            }

            // A failed load leaves only the placeholder row, so the list isn't empty and no reload
            // is tried again.
            if (_entityCommissionRates == null || _entityCommissionRates.Count == 0)
            {
                return false;
            }

            return _entityCommissionRates.Any(r =>
            {
                if (r.EntityCode.Equals(entityCode))
                    if (r.EntityGroupCode.Equals(groupCode))
                        return r.TaxYear.Equals(year);

                return false;
            });
        }

        /// <summary>
        /// First throws when nothing matches, so callers check EntityHasCommissionOverride with the
        /// same key first.
        /// </summary>
        private decimal GetCommissionRateForEntity(string entityCode, int groupCode, int year, bool delinquent)
        {
            var commissionRate = _entityCommissionRates
                .First(r => r.EntityCode.Equals(entityCode) && r.EntityGroupCode.Equals(groupCode) && r.TaxYear.Equals(year));

            return !delinquent ? commissionRate.CollectorCommission : commissionRate.CollectorCommissionDelinquent;
        }

        /// <summary>
        /// Same lookup as the commission rate, returning the assessment rate, which may be the
        /// default set at load time.
        /// </summary>
        private decimal GetAssessmentRateForEntity(string entityCode, int groupCode, int year)
        {
            var commissionRate = _entityCommissionRates
                .First(r => r.EntityCode.Equals(entityCode) && r.EntityGroupCode.Equals(groupCode) && r.TaxYear.Equals(year));

            return commissionRate.AssessmentCommission;
        }

        /// <summary>
        /// Populates a local cache of entity commissions
        /// </summary>
        private void PopulateEntityCommissionRates()
        {
            // The list is replaced before the query, so a failure leaves any rows read before it
            // plus the placeholder.
            _entityCommissionRates = new List<EntityCommissionRate>();

            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand { CommandType = CommandType.Text })
                    {
                        cmd.CommandText = @"SELECT * FROM entity_commission_rates";
                        cmd.Connection = conn;
                        cmd.Connection.Open();

                        var rd = cmd.ExecuteReader();

                        while (rd.Read())
                        {
                            int year = rd.GetInt32("tax_year");
                            decimal assessmentCommission = 0;
                            // Default assessment rate for the row's year, used when the table
                            // gives no usable value.
                            decimal percentageAssessmentDist = generic.calculations.percentageAssessorDist(year);

                            // A missing or unreadable assessment column is caught, and the finally
                            // step then uses the default; an explicit 0 in the table also becomes
                            // the default. For example, a 0 for a year whose default is 0.01 is
                            // stored as 0.01.
                            try
                            {
                                assessmentCommission = rd.GetDecimal("assessment");
                            }
                            catch (Exception)
                            {
                                // continue on because the value will default to the assessor distribution percentage
                            }
                            finally
                            {
                                if(assessmentCommission == 0)
                                {
                                    assessmentCommission = percentageAssessmentDist;
                                }
                            }


                            // tax_year is read a second time here for the stored key.
                            var newRate = new EntityCommissionRate
                            {
                                EntityCode = rd.GetString("entity_code"),
                                EntityGroupCode = rd.GetInt32("entity_group_code"),
                                TaxYear = rd.GetInt32("tax_year"),
                                CollectorCommission = rd.GetDecimal("commission"),
                                CollectorCommissionDelinquent = rd.GetDecimal("commission_late"),
                                AssessmentCommission = assessmentCommission
                            };

                            _entityCommissionRates.Add(newRate);
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any failure while loading adds a placeholder row with zero rates and an entity
                // code no real entity is expected to use, which keeps the list from being empty.
                var dummyEntity = new EntityCommissionRate
                {
                    EntityCode = "Invalid",
                    EntityGroupCode = -1,
                    TaxYear = 2000,
                    CollectorCommission = 0,
                    CollectorCommissionDelinquent = 0,
                    AssessmentCommission = 0
                };
                _entityCommissionRates.Add(dummyEntity);
            }
        }

        /// <summary>
        /// Adds a header and one line per entity item for every year to the file and returns true;
        /// file errors are not caught. It needs getDistribution to have filled
        /// individualTaxYearLists.
        /// </summary>
        public bool ExportToCSV(string PathAndFileNameToStore)
        {
            List<string> ExportCollection = new List<string>();
            // header line
            string importLine = "TaxEntity, TaxYear, Tax, Interest, Commission, AF, Disbursement";

            // The TIF column appears only when the static setting read at startup is true.
            if (includeTIFCalculationsOnExport)
            {
                importLine += ", Tax to TIF districts";
            }

            ExportCollection.Add(importLine);
            foreach (generic.distributionSingleYearDetails di in individualTaxYearLists)
            {
                foreach (generic.taxEntityItem eitem in di.yearTaxEntityItems)
                {
                    // The description is written with its group code in brackets and is not
                    // quoted, so a comma inside a description would shift the columns.
                    importLine = $"{eitem.entityDesc} ({eitem.groupCode}),";
                    importLine += eitem.taxYear.ToString() + ",";
                    importLine += eitem.calcTax.ToString() + ",";
                    importLine += eitem.calcInterest.ToString() + ",";
                    importLine += eitem.calcCommission.ToString() + ",";
                    importLine += eitem.calcAssessmentFund.ToString() + ",";
                    // Each data line ends with a trailing comma after its last value.
                    importLine += eitem.calcDisbursment.ToString() + ",";

                    if (includeTIFCalculationsOnExport)
                    {
                        importLine += eitem.calcTIF.ToString() + ",";
                    }

                    ExportCollection.Add(importLine);
                    // An empty line follows every data line.
                    ExportCollection.Add(""); // end of line
                }
            }

            // AppendAllLines creates the file if needed and otherwise adds to its end, so
            // exporting twice to one path leaves both exports in the file.
            System.IO.File.AppendAllLines(PathAndFileNameToStore, ExportCollection);

            return true;
        }
    }
}
