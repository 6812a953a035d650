/*
 * Builds a surtax distribution report from a MySQL database. Surtax due and surtax interest on
 * posted transactions are summed per tax year over a date range. Each year's totals are split
 * among entities by that year's surtax rates, and commission, assessor fund and disbursement are
 * worked out for each entity. getSurtaxDistribution drives the whole run: it calls the private
 * loaders first, because the split reads surtaxDist and entities and the row loop checks entList.
 * Results stay in the public properties and in details, and any rounding remainder in a year's tax
 * and interest goes to that year's entity described as STATE.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using MelriRia;
using braleLin.generic;

namespace braleLin
{
    public class distributionSurtax
    {
        /// <summary>
        /// One row of the surtax table: the entitydetails id of an entity and the fraction of a
        /// year's surtax it receives.
        /// </summary>
        private struct surtaxEnt
        {
            public decimal rate;
            public int id;
        }

        public distributionSurtax()
        {

        }
        /// <summary>
        /// One entry per distinct tax year found in the query, each carrying its totals and its
        /// per-entity taxEntityItem rows.
        /// </summary>
        public List<distributionSingleYearDetails> details { get; set; }
        /// <summary>
        /// Running sums of surtax due and surtax interest over every query row whose surtax is
        /// nonzero, across all years.
        /// </summary>
        public decimal taxes { get; set; }
        public decimal interest { get; set; }
        /// <summary>
        /// Sums of the rounded per-entity commission, assessor fund and disbursement over every
        /// entity item of every year.
        /// </summary>
        public decimal calcCommission { get; set; }
        public decimal calcAssessmentFund { get; set; }
        public decimal calcDisbursment { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public SEARCH_TYPES searchType { get; set; }

        /// <summary>
        /// Like the other dictionaries, this one is cleared before loading, so calling the
        /// report twice on one instance does not add each year's rates again.
        /// </summary>
        private Dictionary<int, List<surtaxEnt>> surtaxDist = 
            new Dictionary<int, List<surtaxEnt>>();
        /// <summary>
        /// Entity catalogue keyed by entitydetails id, filled by getEntities and read when building
        /// each year's entity items.
        /// </summary>
        private Dictionary<int, entity> entities =
            new Dictionary<int, entity>();
        /// <summary>
        /// Keyed by entitycodes id, each list holds the entities named in that row's numbered
        /// columns, in column order.
        /// </summary>
        private Dictionary<int, List<entity>> entList =
            new Dictionary<int, List<entity>>();
        private Dictionary<int, decimal> assessorPct =
            new Dictionary<int, decimal>();


        /// <summary>
        /// Returns false if any query or read throws, and the connection is closed in finally
        /// either way. getSurtaxDistribution stops at once on false.
        /// </summary>
        private Boolean getSurtaxPercent()
        {
            bool quit = true;
            surtaxDist.Clear();
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand
                {
                    CommandType = CommandType.Text,
                })
                {
                    try
                    {
                        List<surtaxEnt> list;
                        comm.CommandText = "SELECT * FROM surtax";
                        comm.Connection = conn;
                        comm.Connection.Open();
                        MySqlDataReader rdr = comm.ExecuteReader();
                        while (rdr.Read())
                        {
                            surtaxEnt item = new surtaxEnt();
                            int year = rdr.GetInt32("taxyear");
                            item.id = rdr.GetInt32("entityID");
                            item.rate = rdr.GetDecimal("rate");
                            // Rows are grouped by tax year, so one year's list holds every entity
                            // with a rate for that year. A repeated entity id in a year is kept
                            // twice and would be paid twice.
                            if (!surtaxDist.TryGetValue(year, out list))
                            {
                                list = new List<surtaxEnt>();
                                surtaxDist.Add(year, list);
                            }
                            list.Add(item);
                        }
                        rdr.Close();

                        comm.CommandText = "SELECT * FROM annualrates";
                        rdr = comm.ExecuteReader();
                        while (rdr.Read())
                        {
                            decimal prop = rdr.GetDecimal("asst_per");
                        }
                    }
                    catch (Exception e)
                    {
                        quit = false;
                    }
                    finally
                    {
                        comm.Connection.Close();
                    }
                }
            }
            return quit;
        }

        /// <summary>
        /// Loads entitydetails into entities. A repeated id makes Dictionary.Add throw, and that
        /// throw makes the method return false.
        /// </summary>
        private Boolean getEntities()
        {
            bool success = true;
            entities.Clear();
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand
                {
                    CommandType = CommandType.Text,
                })
                {
                    try
                    {
                        comm.CommandText = "SELECT * FROM entitydetails";
                        comm.Connection = conn;
                        comm.Connection.Open();
                        MySqlDataReader rdr = comm.ExecuteReader();
                        while (rdr.Read())
                        {
                            entity ent = new entity();
                            ent.id = rdr.GetInt32("id");
                            ent.groupCode = rdr.GetString("groupCode");
                            ent.groupDesc = rdr.GetString("groupDesc");
                            ent.entityCode = rdr.GetString("entityCode");
                            ent.entityDesc = rdr.GetString("entityDesc");
                            entities.Add(ent.id, ent);
                        }
                    }
                    catch (Exception e)
                    {
                        success = false;
                    }
                    finally
                    {
                        comm.Connection.Close();
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Needs the entity catalogue to resolve ids, so it loads entities first and gives up if
        /// that fails.
        /// </summary>
        private Boolean getEntList()
        {
            List<entity> list;
            bool success = true;
            entList.Clear();
            if (!getEntities())
            {
                return false;
            }
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand
                {
                    CommandType = CommandType.Text,
                })
                {
                    try
                    {
                        comm.CommandText = "SELECT * FROM entitycodes ec";
                        comm.Connection = conn;
                        comm.Connection.Open();
                        MySqlDataReader rdr = comm.ExecuteReader();
                        while (rdr.Read())
                        {
                            int id = rdr.GetInt32("id");
                            if (!entList.TryGetValue(id, out list))
                            {
                                list = new List<entity>();
                                entList.Add(id, list);
                            }
                            // entitycodes has columns named "1" through "15". Each non-null one
                            // holds an entitydetails id. An id missing from entities throws, which
                            // the catch turns into a false result.
                            for (int i = 1; i < 16; i++)
                            {
                                if (rdr[i.ToString()] != DBNull.Value)
                                {
                                    entity ent;
                                    int entid = rdr.GetInt32(i.ToString());
                                    if (entities.TryGetValue(entid, out ent))
                                    {
                                        list.Add(ent);
                                    }
                                    else
                                    {
                                        throw new Exception(string.Format("Unknown entity {0} in list {1}", entid, id));
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        success = false;
                    }
                    finally
                    {
                        comm.Connection.Close();
                    }
                }
            }
            return success;
        }


        /// <summary>
        /// If either loader fails, the method returns before the result properties are touched, so
        /// earlier results remain. Past that point, details is replaced and the totals are reset.
        /// The taxyear argument must not be null: an empty string means all years, and otherwise
        /// only that year is selected.
        /// </summary>
        public void getSurtaxDistribution(DateTime start, DateTime end, string taxyear, SEARCH_TYPES type, bool resolvedProtest)
        {
            calculations ccalc = new calculations();
            if (!getSurtaxPercent())
            {
                return;
            }
            if (!getEntList())
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            dateStart = start;
            dateEnd = end;
            searchType = type;

            details = new List<distributionSingleYearDetails>();
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand comm = new MySqlCommand
                {
                    CommandType = CommandType.Text,
                })
                {
                    try
                    {
                        // Totals are reset inside the try, so a second call on the same instance
                        // starts from zero instead of adding to the first run.
                        taxes = 0m;
                        interest = 0m;
                        calcCommission = 0m;
                        calcAssessmentFund = 0m;
                        calcDisbursment = 0m;

                        details.Clear();

                        // The start date goes in as a string, and the end date is the last second of
                        // its day, so for a datetime post_date the whole end day is included.
                        comm.Parameters.AddWithValue("@date_start", dateStart.ToString("yyyy-MM-dd"));
                        comm.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(dateEnd));
                        // The account type is always bound but only used by the SQL when
                        // searchType is not ALL.
                        comm.Parameters.AddWithValue("@acctType", searchType);

                        sb.Append("SELECT ad.acct_type, d.id AS detail_id, d.taxYear, d.entityCode, dt.surtax AS 'surdue', dt.surint");
                        sb.Append(" FROM detail d JOIN detail_trans dt ON (d.id = dt.detail_id) JOIN trans t ON (dt.trans_id = t.id) JOIN acct_detail ad ON (d.id = ad.detail_id)");
                        sb.Append(" WHERE");
                        // Normal runs select by transaction post date and leave out protested
                        // details. A resolved-protest run selects by the protest resolution date
                        // instead.
                        if (!resolvedProtest)
                        {
                            sb.Append(" t.post_date >= @date_start AND t.post_date <= @date_end AND (d.protest = 0)");
                        }
                        else
                        {
                            sb.Append(" proResDate >= @date_start AND proResDate <= @date_end");
                        }
                        if (searchType != SEARCH_TYPES.ALL)
                        {
                            sb.Append(" AND ad.acct_type = @acctType");
                        }
                        if (taxyear.Length > 0)
                        {
                            sb.Append(" AND d.taxyear = @taxyear");
                            comm.Parameters.AddWithValue("@taxyear", taxyear);
                        }
                        // The builder goes by ref so tracxUtil.townshipCheck can add to the WHERE
                        // clause before the closing semicolon.
                        generic.tracxUtil.townshipCheck(ref sb);
                        sb.Append(";");

                        comm.CommandText = sb.ToString();
                        comm.Connection = conn;
                        comm.Connection.Open();
                        using (MySqlDataReader rdr = comm.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                int entityCode = 0;
                                decimal entityTax = 0;
                                decimal entityInt = 0;

                                distributionSingleYearDetails item = null;
                                // Linear search for this row's tax year. Rows for the same year
                                // add to one shared entry, whatever order they arrive in.
                                foreach (var detail in details)
                                {
                                    if (detail.taxYear == rdr.GetInt32("taxYear"))
                                    {
                                        item = detail;
                                        break;
                                    }
                                }
                                if (item == null)
                                {
                                    item = new distributionSingleYearDetails();
                                    if (rdr["taxYear"] != DBNull.Value)
                                    {
                                        item.taxYear = rdr.GetInt32("taxYear");
                                    }

                                    details.Add(item);
                                }

                                int? protestCode = null;
                                if (rdr["detail_id"] != DBNull.Value)
                                {
                                    protestCode = rdr.GetInt32("detail_id");
                                }

                                // due
                                if (rdr["surDue"] != DBNull.Value)
                                {
                                    entityTax = rdr.GetDecimal("surdue");
                                }

                                // interest
                                if (rdr["surInt"] != DBNull.Value)
                                {
                                    entityInt = rdr.GetDecimal("surint");
                                }
                                if (rdr["entityCode"] != DBNull.Value)
                                {
                                    entityCode = rdr.GetInt32("entityCode");
                                }

                                // A row with zero surtax adds nothing, not even its interest.
                                if (entityTax != 0)
                                {
                                    taxes += entityTax;
                                    interest += entityInt;

                                    List<entity> rList;
                                    // A row with a detail id whose entityCode has no list in
                                    // entList throws. The catch below then logs the error and
                                    // returns, leaving details partly filled.
                                    if (protestCode != null && !entList.TryGetValue(entityCode, out rList))
                                    {
                                        throw new Exception(string.Format("Could not find list of entities for code {0}.", entityCode));

                                    }

                                    item.yearTotalTax += entityTax;
                                    item.yearInterest += entityInt;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating surtax distribution: {0}", e.Message));
                        return;
                    }
                    finally
                    {
                        comm.Connection.Close();
                    }
                }
            }
            // because taxes are + or - interest
            // want to round to whole pennies
            foreach (var details in details)
            {
                // Every tax year in the results must have rates in surtaxDist. A missing year
                // makes the indexer throw here, outside any try, so the exception reaches the
                // caller.
                List<surtaxEnt> list = surtaxDist[details.taxYear];
                decimal entityTax = details.yearTotalTax;
                decimal entityInterest = details.yearInterest;

                foreach (surtaxEnt item in list)
                {
                    entity e = entities[item.id];
                    decimal calctax = 0m;
                    decimal calcInterest = 0m;
                    // Each entity's share is rounded to cents, halves away from zero. For example,
                    // 100.00 at rate 0.3333 gives 33.33.
                    calctax = Math.Round(entityTax * item.rate, 2, MidpointRounding.AwayFromZero);
                    calcInterest = Math.Round(entityInterest * item.rate, 2, MidpointRounding.AwayFromZero);

                    taxEntityItem entity;

                    // is it already in the list?
                    if (details.yearTaxEntityItems.Count(x => x.entityCode == e.entityCode && x.groupCode==int.Parse(e.groupCode)) > 0)
                    {
                        entity = details.yearTaxEntityItems.First(x => x.entityCode == e.entityCode && x.groupCode == int.Parse(e.groupCode));
                        entity.calcTax += calctax;
                        entity.calcInterest += calcInterest;
                    }

                    // nope
                    else
                    {
                        entity = new taxEntityItem();
                        entity.taxYear = details.taxYear;
                        entity.groupCode = int.Parse(e.groupCode);
                        entity.groupDesc = e.groupDesc;
                        entity.entityCode = e.entityCode;
                        entity.entityDesc = e.entityDesc;
                        entity.calcTax = (calctax);
                        entity.calcInterest = (calcInterest);

                        details.yearTaxEntityItems.Add(entity);
                    }

                    // yearCalcTax ends as the sum of the rounded shares and falls short of
                    // yearTotalTax by the rounding loss.
                    details.yearCalcTax += calctax;
                    details.yearCalcInterest += calcInterest;

                }
            }

            #region calculate_comm_assfund_to_surtax_summaries
            try
            {
                // calculate commission, etc.
                foreach (var details in details)
                {
                    decimal bName;
                    // The tax rounding remainder for the year. With three entities at 0.3333 on
                    // 100.00, the shares sum to 99.99, leaving 0.01 for the state item.
                    decimal yearPennies = details.yearTotalTax - details.yearCalcTax;

                    bName = 0;
                    // The year's calculated interest is rebuilt below from the per-entity interest
                    // returned by calculations.calculateEntityInterest, replacing the rate-based
                    // sum from the split loop.
                    details.yearCalcInterest = 0m;
                    bool blease = true;
                    // blease is false for the start date's own year, and also for the prior year
                    // when the start month is January. For example, a start in January 2024 gives
                    // false for 2023, while a start in March 2024 gives true for 2023. The flag is
                    // passed on to calculateCommission.
                    if (details.taxYear == start.Year ||
                        (details.taxYear == start.Year - 1 && start.Month < 2))
                    {
                        blease = false;
                    }

                    foreach (var e in details.yearTaxEntityItems)
                    {
                        decimal entInterest;
                        decimal entComm;
                        decimal entFund = 0m;
                        decimal entDisb;

                        // Interest for one entity comes from the year's tax plus late-file amount,
                        // the year's interest and the entity's share of tax, rounded to cents.
                        entInterest = Math.Round(calculations.calculateEntityInterest(details.yearTotalTax + details.yearLateFile, details.yearInterest, e.calcTax), 2, MidpointRounding.AwayFromZero);
                        entComm = Math.Round(ccalc.calculateCommission(e.calcTax, entInterest, e.taxYear, blease), 2, MidpointRounding.AwayFromZero);
                        // Entities described as STATE or COUNTY, in any letter case, get no
                        // assessor fund, so entFund stays 0 for them.
                        if (e.entityDesc.ToUpper() != "STATE" && e.entityDesc.ToUpper() != "COUNTY")
                        {
                            entFund = Math.Round(ccalc.calculateSurtaxAssessorFund(e.calcTax, entInterest, e.taxYear), 2, MidpointRounding.AwayFromZero);
                        }

                        // Disbursement comes from the entity's tax, interest, commission and fund,
                        // rounded to cents. It is saved on the item and added to the overall
                        // total.
                        entDisb = Math.Round(calculations.calculateDisbursment(e.calcTax, entInterest, entComm, entFund), 2,
                            MidpointRounding.AwayFromZero);
                        bName += e.calcTax;
                        details.yearCalcInterest += entInterest;
                        // subtotal the commission, etc
                        calcCommission += entComm;
                        calcAssessmentFund += entFund;
                        calcDisbursment += entDisb;

                        // The rate-based interest on the item is replaced here by the interest
                        // calculated for it.
                        e.calcInterest = entInterest;
                        e.calcCommission = entComm;
                        e.calcAssessmentFund = entFund;
                        e.calcDisbursment = entDisb;
                    }
                    // distributable gets the juice that was cut off for the state
                    taxEntityItem stateItem = details.yearTaxEntityItems.Find(x => x.entityDesc.ToUpper() == "STATE");
                    // The interest lost to per-entity rounding is added to the state item, so a
                    // year's entity interest adds up to yearInterest.
                    stateItem.calcInterest = stateItem.calcInterest + details.yearInterest - details.yearCalcInterest;
                    // Each year's state item gets only its own year's rounding remainder.
                    stateItem.calcTax += yearPennies;
                    // The state disbursement grows by the same interest and tax remainders,
                    // keeping its disbursement in line with the amounts just added.
                    stateItem.calcDisbursment = stateItem.calcDisbursment + (details.yearInterest - details.yearCalcInterest + yearPennies);
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged. Totals and items already updated for earlier years
                // are kept.
                MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating surtax distribution: {0}", ex.Message));
            }
            #endregion
        }
    }
}
