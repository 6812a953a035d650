/*
 * Builds a tax distribution report from MySQL: it reads the transactions posted in a date window,
 * or the details whose protest was resolved in that window, and totals their amounts by account
 * type and tax year. It then splits each paid item among taxing entities and, in a second pass,
 * works out each entity's interest, commission, assessor fund and disbursement per year, giving
 * the State entity the interest not handed out elsewhere. Call getDistribution first. It resets
 * and fills entities, accts, reversals and the decimal totals, which listReversals, hasReversals
 * and ExportToCSV then read. The two passes share a per-year dictionary keyed by account type and
 * tax year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using System.Data;
using MySql.Data.MySqlClient;

using MelriRia;
using braleLin.generic;

namespace braleLin {
    public class distributionConsolidated {
        #region Declarations
        /// <summary>
        /// Maps a detail id to the summed calcAmt of the single entity asked for in onlyEntity. It
        /// is filled only when onlyEntity is given, and the second result set reads it back as each
        /// account's fees.
        /// </summary>
        Dictionary<int, decimal> entValues;
        #endregion
        #region Functions
        /// <summary>
        /// Returns one tab-separated line per captured reversal, with the amount in the current
        /// culture's currency format. It returns an empty string when reversals is still null
        /// because getDistribution has not run.
        /// </summary>
        public string listReversals() {
            if (reversals == null) {
                return "";
            } else {
                StringBuilder output = new StringBuilder();

                foreach (distReversal rev in reversals) {
                    output.AppendFormat("Trans #{0}\tAcct {1}\t\t{2}\t\t{3}\n", rev.transID, rev.acctID, rev.amt.ToString("c"), rev.date.ToString("MM/dd/yyyy"));
                }

                return output.ToString();
            }            
        }

        /// <summary>
        /// Runs in two phases. The first reads the rows and splits them into entities and years;
        /// the second computes commission, assessor fund and disbursement from the totals the first
        /// phase gathered. Errors are logged, not thrown. A failure in the first phase returns
        /// early and skips the second. A failure in the second phase stops it partway, leaving
        /// entities with whatever was already written and in unsorted order.
        /// </summary>
        public void getDistribution(DateTime start, DateTime end, string onlyEntity, bool resolvedProtest) {
            // Keyed by "acctType+taxYear", for example "1+2022". The key must match the keys of
            // each entity's years dictionary, because the second phase looks them up in this
            // dictionary.
            Dictionary<string, distributionSingleYearDetails> yearlyDetails = new Dictionary<string, distributionSingleYearDetails>();
            distributionSingleYearDetails yearDetail;

            calculations calc = new calculations();

            string ents = "";
            List<entity> calcEnts;
            int? detailID = null;

            // Stays -1 when no single entity is asked for. No calculated entity id is expected to
            // equal -1, so entValues then stays empty.
            int entityForDisbursementsOnly = -1;
            int c = 0;

            // Scalar totals, reversals, entities and entValues are all rebuilt below, so an
            // earlier run leaves nothing behind.
            dateStart = start;
            dateEnd = end;
            // Reset on every call so repeated runs do not carry over earlier results. The scalar
            // totals such as surtax and laf are reset here as well.
            surtax = surint = laf = lfp = cityStkr = cityStkrPen = decimal.Zero;
            merch = clerk_fee = coll_fee = coll_comm = pubcost = decimal.Zero;
            calcCommission = calcAssessmentFund = decimal.Zero;
            reversals = new List<distReversal>();
            entities = new List<distributionEntity>();
            entValues = new Dictionary<int, decimal>();

            // Two connections are used because the reader on conn stays open while the row loop
            // runs more commands through cmdEnt. A MySQL connection allows only one open reader at
            // a time.
            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand()) {
                using (MySqlConnection conn2 = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmdEnt = new MySqlCommand()) {
                    try {
                        cmdEnt.Connection = conn2;
                        // A timeout of 300 seconds, since the query calls calcValue and transFees
                        // for every row.
                        cmdEnt.CommandTimeout = 300;
                        cmdEnt.Connection.Open();

                        // With a single entity, ents receives the entity codes that are placed
                        // into the second statement's IN list. A non-numeric onlyEntity throws;
                        // the catch below logs it and ends the method.
                        if (onlyEntity.Length > 0) {
                            ents = sqlCollector.getEntityCodes(onlyEntity, cmdEnt);

                            if (!int.TryParse(onlyEntity, out entityForDisbursementsOnly)) {
                                throw new Exception("Cannot parse single entity code ID in distribution report");
                            }
                        }

                        StringBuilder query = new StringBuilder();

                        // The time of day of start and end is ignored: the start goes in as a date
                        // string, and the end is the last second of its day so it is included in full.
                        cmd.Parameters.AddWithValue("@date_start", dateStart.ToString("yyyy-MM-dd"));
                        cmd.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(dateEnd));
                        cmd.Parameters.AddWithValue("@acctType", searchType);

                        // The first result set has one row per transaction and detail pair. The
                        // refdate subquery gives the post date of the transaction this one refers
                        // to, and that date is used to detect reversals of earlier postings.
                        query.Append("SELECT t.id AS trans_id, t.tranType AS transtype, t.date_pd, t.post_date, t.calcDate, t.drawer,\r\n" +
                            "                            ad.acct_type, a.id AS acct_id, ad.name, a.type, \r\n" +
                            "                            d.id AS detail_id, d.entitycode, d.taxYear, calcValue(d.id, ad.acct_type, t.post_date) AS 'valuation',\r\n" +
                            "                            dt.amt AS 'totalAmt', (dt.base) AS amtDue, transFees(d.id, t.id) AS totalFees, dt.surtax, dt.surint,\r\n" +
                            "                            dt.interest AS interest, dt.clerk AS clerk_fee, dt.coll AS coll_fee, dt.comm as 'coll_comm', dt.lf AS 'lfp', 0 as 'laf', \r\n" +
                            "                            dt.cityStkr, dt.citystkrpen, dt.merch, dt.pubcost,\r\n" +
                            "                            dt.priorbasepayment, dt.priorentity, dt.priorvaluation, dt.paidentity, dt.paidvaluation,\r\n" +
                            "                            (SELECT t2.post_date from trans t2 where t2.id = t.reftrans) AS 'refdate'");
                        query.Append(" FROM trans t JOIN detail_trans dt ON (t.id = dt.trans_id) JOIN detail d ON (dt.detail_id = d.id)\r\n                        " +
                            "JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)");

                        // Normal runs take transactions posted in the window whose detail has no
                        // protest date, or has the 1899-12-30 value that is treated the same as
                        // none. Resolved-protest runs instead filter on proResDate, with no
                        // post_date limit.
                        if (!resolvedProtest) {
                            query.Append(" WHERE t.post_date >= @date_start AND t.post_date <= @date_end AND (d.proDate is null or d.prodate = '1899-12-30')");
                        } else {
                            query.Append(" WHERE proResDate >= @date_start and proResDate <= @date_end");
                        }

                        query.Append(" AND pia = 0");

                        // Passed by ref so it can change the shared query text. It runs before the
                        // closing semicolon so that anything it adds stays part of the first
                        // statement.
                        tracxUtil.townshipCheck(ref query);

                        query.Append(";");

                        // The second statement, sent in the same command, returns one grouped row
                        // per detail for the chosen entity codes. It yields a second result set,
                        // which is read after the main loop.
                        if (ents.Length > 0) {
                            query.Append("SELECT d.id, d.taxyear, ad.name, ad.acct_id, ad.acct_type, \r\n" +
                                "                            calcValue(d.id, ad.acct_type, @date_end) as 'valuation',\r\n" +
                                "                            res_val, ag_val, comm_val, res_base, ag_base, comm_base, p.formattedparcel,\r\n" +
                                "                            if(((`ad`.`addr1` = '') or (locate('C/O',`ad`.`addr1`) > 0) or (locate('%',`ad`.`addr1`) > 0)),`ad`.`addr2`,`ad`.`addr1`) AS `addr`,\r\n" +
                                "                            ad.city, ad.state, ad.zip,\r\n" +
                                "                            calcOrigOverride(d.id) AS 'totaldue',\r\n" +
                                "                            t.post_date, sum(dt.base+dt.surtax) as 'pd', d.pdfull,\r\n" +
                                "                            sum(dt.citystkr) as 'city', sum(dt.citystkrpen) as 'citystickerpen'\r\n" +
                                "                            FROM detail d \r\n" +
                                "                            JOIN detail_trans dt ON d.id = dt.detail_id\r\n" +
                                "                            JOIN trans t ON t.id = dt.trans_id  \r\n" +
                                "                            JOIN acct_detail ad ON d.id = ad.detail_id\r\n" +
                                "                            LEFT JOIN parcel p on p.id = d.parcel_id\r\n" +
                                "                            WHERE (t.post_date <= @date_end AND t.post_date >= @date_start)");
                            // ents is inserted directly into the SQL text, not bound as a
                            // parameter.
                            query.AppendFormat(" AND d.entitycode IN ({0})", ents);
                            query.Append(" GROUP BY d.id;");
                        }

                        cmd.CommandText = query.ToString();

                        cmd.Connection = conn;
                        cmd.Connection.Open();

                        // taxes and interest are reset here and not with the other totals above;
                        // they are accumulated in the row loop.
                        taxes = decimal.Zero;
                        interest = decimal.Zero;

                        MySqlDataReader reader = cmd.ExecuteReader();

                        while (reader.Read()) {
                            c++;

                            int assessedValue = 0;

                            int acctType;
                            int? entCode = null;
                            int priorEntCode = 0, paidvaluation = 0;
                            int clientValuation = 0;
                            int priorValuation = 0;

                            // detailID is declared outside the loop, so a row with a null
                            // detail_id keeps the value from the previous row.
                            if (reader["detail_id"] != DBNull.Value) {
                                detailID = reader.GetInt32("detail_id");
                            }

                            if (reader["entityCode"] != DBNull.Value) {
                                entCode = reader.GetInt32("entityCode");
                            }

                            if (reader["valuation"] != DBNull.Value) {
                                assessedValue = reader.GetInt32("valuation");
                            }

                            /* * Capture all reversals * */
                            if (reader["refdate"] != DBNull.Value) {
                                if (reader.GetDateTime("refdate") < dateStart) {
                                    distReversal rev = new distReversal();
                                    rev.amt = reader.GetDecimal("totalAmt");
                                    rev.transID = reader.GetInt32("trans_id");
                                    rev.date = reader.GetDateTime("post_date");
                                    rev.acctID = reader.GetInt32("acct_id");
                                    reversals.Add(rev);
                                }
                            }

                            /* * Capture basic detailed transaction item information * */
                            distItem it = new distItem();

                            if (reader["taxyear"] != DBNull.Value) {
                                it.taxyear = reader.GetInt32("taxyear");
                            }

                            if (reader["amtDue"] != DBNull.Value) {
                                it.baseAmt = reader.GetDecimal("amtDue");
                            }

                            if (reader["interest"] != DBNull.Value) {
                                it.interest = reader.GetDecimal("interest");
                            }

                            if (reader["surtax"] != DBNull.Value) {
                                it.surtaxAmt = reader.GetDecimal("surtax");
                            }

                            if (reader["surint"] != DBNull.Value) {
                                it.surInt = reader.GetDecimal("surint");
                            }

                            if (reader["laf"] != DBNull.Value) {
                                it.LAF = reader.GetDecimal("laf");
                            }

                            if (reader["lfp"] != DBNull.Value) {
                                it.LFP = reader.GetDecimal("lfp");
                            }

                            if (reader["cityStkr"] != DBNull.Value) {
                                it.cityStkr = reader.GetDecimal("cityStkr");
                            }

                            if (reader["cityStkrPen"] != DBNull.Value) {
                                it.cityStkrPen = reader.GetDecimal("cityStkrPen");
                            }

                            if (reader["merch"] != DBNull.Value) {
                                it.merch = reader.GetDecimal("merch");
                            }

                            if (reader["clerk_fee"] != DBNull.Value) {
                                it.clerk_fee = reader.GetDecimal("clerk_fee");
                            }

                            if (reader["coll_fee"] != DBNull.Value) {
                                it.coll_fee = reader.GetDecimal("coll_fee");
                            }

                            if (reader["coll_comm"] != DBNull.Value) {
                                it.coll_comm = reader.GetDecimal("coll_comm");
                            }

                            if (reader["pubcost"] != DBNull.Value) {
                                it.pubcost = reader.GetDecimal("pubcost");
                            }

                            acctType = reader.GetInt32("acct_type");

                            // For example, a personal account (type 1) for tax year 2022 gives the
                            // key "1+2022".
                            string key = string.Format("{0}+{1}", acctType, it.taxyear);

                            if (yearlyDetails.Keys.Contains(key)) {
                                yearDetail = yearlyDetails[key];
                            } else {
                                yearDetail = new distributionSingleYearDetails();
                                yearDetail.taxYear = it.taxyear;
                                yearlyDetails.Add(key, yearDetail);
                            }

                            // Per-year sums feed the second phase's interest split; the
                            // class-level sums feed the report totals. Surtax and city sticker
                            // amounts are kept in both places only where shown here.
                            yearDetail.yearTotalTax += it.baseAmt;
                            taxes += it.baseAmt;

                            yearDetail.yearInterest += it.interest;
                            interest += it.interest;

                            surtax += it.surtaxAmt;
                            surint += it.surInt;
                            yearDetail.yearSurInt += it.surInt;

                            laf += it.LAF;
                            yearDetail.yearLateFile += it.LFP;
                            lfp += it.LFP;

                            yearDetail.yearCitySticker += it.cityStkr;
                            cityStkr += it.cityStkr;

                            yearDetail.yearCityStickerPen += it.cityStkrPen;
                            cityStkrPen += it.cityStkrPen;

                            merch += it.merch;
                            clerk_fee += it.clerk_fee;
                            coll_fee += it.coll_fee;
                            coll_comm += it.coll_comm;
                            pubcost += it.pubcost;

                            yearlyDetails[key] = yearDetail;

                            // The paidentity column is read into clientValuation and passed to
                            // calculateEnts as its entity code argument, beside paidvaluation.
                            if (reader["paidentity"] != DBNull.Value) {
                                clientValuation = reader.GetInt32("paidentity");
                            }

                            if (reader["priorentity"] != DBNull.Value) {
                                priorEntCode = reader.GetInt32("priorentity");
                            }

                            if (reader["paidvaluation"] != DBNull.Value) {
                                paidvaluation = reader.GetInt32("paidvaluation");
                            }

                            if (reader["priorvaluation"] != DBNull.Value) {
                                priorValuation = reader.GetInt32("priorvaluation");
                            }

                            if (it.paidvaluation > 0) {
                                paidvaluation = it.paidvaluation;
                            }

                            // Only rows with a detail, an entity code and a paid or prior
                            // valuation are split among entities. Other rows still count in the
                            // totals above but add nothing to any entity.
                            if (detailID.HasValue && entCode.HasValue) {
                                if (paidvaluation > 0 || priorValuation > 0) {
                                    calcEnts = new List<entity>();

                                    List<entity> priorents = new List<entity>();

                                    // The prior-entity split is computed only when both a prior
                                    // valuation and a prior entity code exist; otherwise
                                    // getEntitiesChange receives an empty list.
                                    if (priorValuation > 0 && priorEntCode != 0) {
                                        priorents = sqlCollector.calculateEnts(detailID.Value, priorValuation, 0, priorEntCode, yearDetail.taxYear, null);
                                    }

                                    calcEnts = sqlCollector.calculateEnts(detailID.Value, paidvaluation, 0, clientValuation, yearDetail.taxYear, null);
                                    calcEnts = entity.getEntitiesChange(priorents, calcEnts, it.surtaxAmt);

                                    decimal newCalcAmt = decimal.Zero;

                                    /* if the calc'ed entity amounts don't add up to the paid amount,
                                     *      recalculate the entity distribution for the item using the fixed amount.
                                     */

                                    foreach (entity item in calcEnts) {
                                        newCalcAmt += item.calcAmt;
                                    }

                                    // If the entity amounts do not sum exactly to base plus
                                    // surtax, the split is rebuilt from the paid amount itself.
                                    // For example, with base 100.00 and surtax 5.00, entity
                                    // amounts summing to 104.99 trigger the rebuild.
                                    if (newCalcAmt != it.baseAmt + it.surtaxAmt) {
                                        calcEnts = sqlCollector.newCalcEntsForAmt(detailID.Value, it.baseAmt, assessedValue, it.surtaxAmt, entCode.Value, yearDetail.taxYear, (ACCT_TYPES)reader.GetInt32("acct_type"), cmdEnt);

                                    }

                                    foreach (entity item in calcEnts) {

                                        // Collects the chosen entity's share per detail so that
                                        // the account list below can show it.
                                        if (item.id == entityForDisbursementsOnly) {
                                            if (entValues.Keys.Contains(detailID.Value)) {
                                                entValues[detailID.Value] += item.calcAmt;
                                            } else {
                                                entValues.Add(detailID.Value, item.calcAmt);
                                            }
                                        }

                                        // Entities are matched by entityCode. The first item seen
                                        // supplies the cloned entity that later labels it and sets
                                        // its rules in the second phase.
                                        if (!entities.Any(x => x.entityCode == item.entityCode)) {
                                            distributionEntity dis = new distributionEntity();
                                            dis.entityCode = item.entityCode;
                                            dis.e = item.Clone();

                                            dis.years = new SortedDictionary<string, distributionEntityItem>();

                                            entities.Add(dis);
                                        }
                                        distributionEntity current = entities.Find(x => x.entityCode == item.entityCode);

                                        // Each entity gets one year item per key. Account types
                                        // other than 0 and 1 leave type unset before setlabel
                                        // runs.
                                        if (!current.years.Keys.Contains(key)) {
                                            distributionEntityItem d = new distributionEntityItem();

                                            d.taxyear = it.taxyear;
                                            d.acct_type = acctType;

                                            if (acctType == 0) {
                                                d.type = "REAL";
                                            } else if (acctType == 1) {
                                                d.type = "PERS";
                                            }

                                            d.setlabel();

                                            current.years.Add(key, d);
                                        }

                                        // The row's interest is shared using base plus late-filing
                                        // penalty as the whole, and the entity's calcAmt as its
                                        // part. The surtax entity instead takes the row's full
                                        // surtax interest.
                                        decimal distInt = Math.Round(calculations.calculateEntityInterest(it.baseAmt + it.LFP, it.interest, item.calcAmt), 2, MidpointRounding.AwayFromZero);

                                        if (item.entityDesc == "SURTAX") {
                                            distInt = it.surInt;
                                        }

                                        distributionEntityItem di = current.years[key];

                                        di.tax += item.calcAmt;
                                        di.interest += distInt;

                                        // City sticker amounts go only to entities in the CITY
                                        // group, and are added once for each such entity on the
                                        // row.
                                        if (item.groupDesc.ToUpper() == "CITY") {
                                            if (it.cityStkr != decimal.Zero) {
                                                current.citystkr += it.cityStkr;
                                                current.citystkrpen += it.cityStkrPen;
                                            }
                                        }

                                        // Writing the item back keeps this code correct whether
                                        // distributionEntityItem is a class or a struct.
                                        current.years[key] = di;
                                    }

                                }
                            }

                        }

                        // With a single entity, the second result set is read into accts: one line
                        // per detail, with address, parcel and valuation figures.
                        if (onlyEntity.Length > 0) {

                            reader.NextResult();

                            accts = new List<tracxItem>();
                            while (reader.Read()) {
                                tracxItem ti = new tracxItem();

                                int detailIDCalc = reader.GetInt32("id");

                                ti.acctType = (ACCT_TYPES)reader.GetInt32("acct_type");
                                ti.acctID = reader.GetInt32("acct_id");
                                ti.taxYear = reader.GetInt32("taxyear");
                                ti.name = reader.GetString("name");
                                // The SQL picks addr2 when addr1 is blank or contains "C/O" or
                                // "%".
                                ti.addr1 = reader.GetString("addr");
                                ti.city = reader.GetString("city");
                                ti.state = reader.GetString("state");
                                ti.zip = reader.GetString("zip");

                                ti.parcelNum = reader["formattedParcel"] != DBNull.Value ? reader.GetString("formattedParcel") : "";
                                ti.resBase = reader.GetInt32("res_base");
                                ti.resValue = reader.GetInt32("res_val");
                                ti.agBase = reader.GetInt32("ag_base");
                                ti.agrValue = reader.GetInt32("ag_val");
                                ti.comBase = reader.GetInt32("comm_base");
                                ti.comValue = reader.GetInt32("comm_val");

                                ti.amtDue = reader.GetDecimal("totaldue");
                                ti.amt = reader["pd"] != DBNull.Value ? reader.GetDecimal("pd") : decimal.Zero;
                                // Fees here are the chosen entity's distributed share for this
                                // detail, taken from entValues, and 0 when none was recorded.
                                ti.fees = entValues.Keys.Contains(detailIDCalc) ? entValues[detailIDCalc] : decimal.Zero;

                                ti.postDate = reader.GetDateTime("post_date");
                                // A pdfull value of 2 marks the account as paid; every other value
                                // marks it unpaid.
                                ti.pdFull = reader.GetInt32("pdfull") == 2 ? ACCT_STATUS.PAID : ACCT_STATUS.UNPAID;

                                accts.Add(ti);
                            }

                            // The list is sorted by tax year, then parcel number, then name, for
                            // the report.
                            accts = accts.OrderBy(x => x.taxYear).ThenBy(x => x.parcelNum).ThenBy(x => x.name).ToList();
                        }

                    } catch (Exception ex) {
                        // Logging and returning skips the whole second phase, so entities keeps
                        // only what the row loop had built.
                        log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating distribution: {0}", ex.Message));
                        return;
                    }
                }
            }

            /* * * * * * * * * * *
             * Start of calculations from the main distribution data
             * * * * * * * * * * * * */
            try {
                foreach (distributionEntity dis in entities) {
                    // These locals shadow the class properties; the property totals are reached
                    // through this. further down. calcAf is set per entity, not per year, so for
                    // STATE and CID it stays 0 unless the SURTAX or PB rule below sets it.
                    decimal endInterest = 0, calcCommission = 0, calcAf = 0, distDisbursement = 0;
                    string entityLabel = dis.e.entityDesc;

                    for (int i = 0; i < dis.years.Keys.Count; i++) {

                        string yearKey = dis.years.Keys.ElementAt(i);
                        distributionEntityItem di = dis.years[yearKey];
                        distributionSingleYearDetails severalYears = yearlyDetails[yearKey];

                        bool isPrior = true;

                        // && binds before ||, so a year is current if it equals the start year, or
                        // is the year before while the start month is January. With a start of
                        // 2024-01-15, tax year 2023 is current; with a start of 2024-03-01 it is
                        // prior.
                        if (di.taxyear == start.Year || di.taxyear == start.Year - 1 && start.Month < 2) {
                            isPrior = false;
                        }

                        // Interest is recomputed from the whole year's totals instead of the
                        // per-row sums, and it replaces the interest gathered in the first phase
                        // when stored below.
                        endInterest = Math.Round(calculations.calculateEntityInterest(severalYears.yearTotalTax + severalYears.yearLateFile, severalYears.yearInterest, di.tax), 2, MidpointRounding.AwayFromZero);
                        calcCommission = Math.Round(calc.calculateCommission(di.tax, endInterest, di.taxyear, isPrior), 2, MidpointRounding.AwayFromZero);

                        // STATE and CID entities get no assessor fund from the general rule.
                        if (entityLabel.ToUpper() != "STATE" && entityLabel.ToUpper() != "CID") {
                            calcAf = Math.Round(calc.calculateAssessorFund(di.tax, 0, di.taxyear), 2, MidpointRounding.AwayFromZero);
                        }

                        // The surtax entity uses the year's surtax interest and its own assessor
                        // fund rule, overriding the values just computed.
                        if (entityLabel.ToUpper() == "SURTAX") {
                            endInterest = severalYears.yearSurInt;
                            calcCommission = Math.Round(calc.calculateCommission(di.tax, endInterest, di.taxyear, isPrior), 2, MidpointRounding.AwayFromZero);
                            calcAf = Math.Round(calc.calculateSurtaxAssessorFund(di.tax, endInterest, di.taxyear), 2, MidpointRounding.AwayFromZero);

                        }

                        if (dis.e.entityCode != null && dis.e.groupDesc != null) {
                            // Entity code PB in the CITY group takes a flat 2% commission on tax
                            // plus interest. For example, tax 100.00 and interest 5.00 give 2.10,
                            // and its assessor fund is also based on tax plus interest.
                            if (dis.e.entityCode.ToUpper() == "PB" && dis.e.groupDesc.ToUpper() == "CITY") {
                                calcCommission = Math.Round((di.tax + endInterest) * (decimal).02, 2, MidpointRounding.AwayFromZero);                                
                                calcAf = Math.Round(calc.calculateAssessorFund(di.tax + endInterest, decimal.Zero, di.taxyear), 2, MidpointRounding.AwayFromZero);
                            }
                        }

                        // Each figure is rounded to cents away from zero before it is stored, so
                        // the totals below sum rounded values.
                        distDisbursement = Math.Round(calculations.calculateDisbursment(di.tax, endInterest, calcCommission, calcAf), 2, MidpointRounding.AwayFromZero);

                        di.interest = endInterest;
                        di.coll_commission = calcCommission;
                        di.assessment = calcAf;
                        di.disbursement = distDisbursement;

                        this.calcCommission += calcCommission;
                        this.calcAssessmentFund += calcAf;

                        dis.years[yearKey] = di;

                        // Records how much of the year's interest has been handed out. The State
                        // step below gives the remainder to the State entity.
                        severalYears.yearCalcInterest += endInterest;
                        yearlyDetails[yearKey] = severalYears;
                    }
                }

                // If no entity has the description STATE, Find returns null and the loop below
                // throws into the catch, which skips the sort and filter that follow.
                distributionEntity state = entities.Find(x => x.e.entityDesc.ToUpper() == "STATE");

                for (int i = 0; i < state.years.Keys.Count; i++) {
                    string yearKey = state.years.Keys.ElementAt(i);
                    distributionEntityItem di = state.years[yearKey];
                    distributionSingleYearDetails severalYears = yearlyDetails[yearKey];
                    decimal lafAmount = decimal.Zero;

                    // For personal accounts, the part of the year's interest that matches the
                    // late-filing penalty is held back from the State's remainder.
                    if (di.acct_type == 1) {
                        lafAmount = Math.Round(calculations.calculateEntityInterest(severalYears.yearTotalTax + severalYears.yearLateFile, severalYears.yearInterest, severalYears.yearLateFile), 2, MidpointRounding.AwayFromZero);
                    }

                    // For example, with year interest of 10.00, 9.97 already handed out, no
                    // late-filing share and no surtax interest, the State gets an extra 0.03 in
                    // both interest and disbursement.
                    decimal stateInterest = severalYears.yearInterest - severalYears.yearCalcInterest - lafAmount + severalYears.yearSurInt;

                    di.interest += stateInterest;
                    di.disbursement += stateInterest;

                    state.years[yearKey] = di;
                }

                // A full run orders entities by id. A single-entity run keeps only the entity
                // whose id, as text, equals onlyEntity; First throws into the catch if there is
                // none.
                if (onlyEntity.Length == 0) {
                    entities = entities.OrderBy(ent => ent.e.id).ToList();
                } else {
                    distributionEntity filteredEntity = entities.First(ent => ent.e.id.ToString() == onlyEntity);

                    entities = new List<distributionEntity>();
                    entities.Add(filteredEntity);
                }
            } catch (Exception ex) {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error B creating distribution: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Appends to the file instead of overwriting it, and returns true whenever no exception is
        /// thrown. It reads entities, so getDistribution must have run first.
        /// </summary>
        public bool ExportToCSV(string PathAndFileNameToStore) {
            List<string> output = new List<string>();
            string headerRow = "TaxEntity, TaxYear, Tax, Interest, Commission, AF, Disbursement";

            headerRow += "UnformattedParcelNumber, Personal Valuation, Res Value, Ag Value, Comm Value";

            output.Add(headerRow);

            // Rows are ordered by entity id and then by year label. Each line ends with a comma
            // and is followed by an empty line.
            foreach (distributionEntity ent in entities.OrderBy(x => x.e.id)) {
                foreach (distributionEntityItem item in ent.years.Values.OrderBy(x => x.label)) {
                    string line = ent.e.entityDesc + ",";
                    line += item.label + ",";
                    line += item.tax.ToString() + ",";
                    line += item.interest.ToString() + ",";
                    line += item.coll_commission.ToString() + ",";
                    line += item.assessment.ToString() + ",";
                    line += item.disbursement.ToString() + ",";

                    output.Add(line);
                    output.Add("");
                }
            }

            // AppendAllLines creates the file if it does not exist.
            File.AppendAllLines(PathAndFileNameToStore, output);

            return true;
        }
        #endregion

        #region Vars
        public List<distributionEntity> entities { get; set; }

        /// <summary>
        /// Set only by getDistribution, so it is null before the first call.
        /// </summary>
        List<distReversal> reversals { get; set; }

        /// <summary>
        /// Throws if read before getDistribution has set reversals.
        /// </summary>
        public bool hasReversals {
            get { return reversals.Count > 0; }
        }

        /// <summary>
        /// Filled only when getDistribution is given a single entity. A full run leaves it as it
        /// was.
        /// </summary>
        public List<tracxItem> accts { get; set; }

        #endregion

        #region Props
        /// <summary>
        /// These report totals are reset and summed by getDistribution. calcCommission and
        /// calcAssessmentFund come from the second phase; the rest come from the row loop.
        /// </summary>
        public decimal taxes { get; set; }
        public decimal interest { get; set; }
        public decimal surtax { get; set; }
        public decimal surint { get; set; }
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
        public decimal pubcost { get; set; }

        public string distyear { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }

        public SEARCH_TYPES searchType { get; set; }

        #endregion

        #region Subclasses
        /*
         * 
         * struct
         * 
         * used internally for quick collection of detail items.
         * 
         */

        struct distItem {

            /// <summary>
            /// Holds one row's amounts, with zero standing for a null column. It is used only
            /// inside the row loop.
            /// </summary>
            public int taxyear;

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

            public int paidvaluation;
        }

        /// <summary>
        /// A transaction in the window that refers to one posted before the window starts.
        /// </summary>
        struct distReversal {
            public int transID;
            public int acctID;
            public decimal amt;

            public DateTime date;
        }
        #endregion
    }
}
