/*
 * Builds a consolidated distribution report over a posting date range by running one distribution
 * per tax year and account type and merging the results. The constructor first queries which tax
 * year and account type pairs have postings in the range. For each pair it calls
 * distribution.getDistribution and adds that slice's scalar totals into this object's properties.
 * It then folds the slice's per-entity rows into DistributionEntityList, with one
 * distributionEntity per entity and one distributionEntityItem per year and type, and merges misc
 * collections, reversals and city vehicle fees. When a single entity is chosen, getAccts also
 * loads that entity's accounts and its share of each payment; ExportToCSV writes the merged entity
 * rows afterwards, so it depends on the constructor having run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using MySql.Data.MySqlClient;
using MelriRia;
using System.Configuration;
using braleLin.generic;
using braleLin.Models;

namespace braleLin
{
    /// <summary>
    /// One tax entity's distribution rows across the tax years and account types it appears in,
    /// plus an entity record e that carries the entity's identity and its list of years.
    /// </summary>
    public class distributionEntity
    {
        public string entityCode;
        public string labelString { get; set; }
        public int groupCode { get; internal set; }
        public entity e;
        /// <summary>
        /// Keyed by entityCode + tax year + type string; for example, entity code "A", year 2021
        /// and "PP" give "A2021PP". Each key is therefore unique per entity, year and type, and
        /// within one entity the keys sort by year, then type.
        /// </summary>
        public SortedDictionary<string, distributionEntityItem> years;

        /// <summary>
        /// Starts as a copy of the first year's row; calculateTotals replaces it with the sum over
        /// all rows.
        /// </summary>
        public distributionEntityItem totals;
        public decimal citystkr = 0;
        public decimal citystkrpen = 0;

        public void sort()
        {
            for (int i = 0; i < years.Keys.Count; i++)
            {
                string key = years.Keys.ElementAt(i);
                years[key].setlabel();
            }
        }

        public distributionEntity() { }
        /// <summary>
        /// Creates the entity from its first taxEntityItem: that row becomes both the only entry in
        /// years and the initial totals, and e is filled with the item's description, id, group and
        /// year, with placeholder fee and rate.
        /// </summary>
        public distributionEntity(taxEntityItem tei, string searchTypeString, int searchtype)
        {
            SortedDictionary<string, distributionEntityItem> years = new SortedDictionary<string, distributionEntityItem>();
            this.entityCode = tei.entityCode;
            this.groupCode = tei.groupCode;

            totals = new distributionEntityItem()
            {
                taxyear = tei.taxYear,
                tax = tei.calcTax,
                acct_type = searchtype,
                assessment = tei.calcAssessmentFund,
                coll_commission = tei.calcCommission,
                disbursement = tei.calcDisbursment,
                interest = tei.calcInterest,
                type = searchTypeString,
                label = tei.taxYear.ToString() + " " + searchTypeString
            };

            years.Add(tei.entityCode + tei.taxYear.ToString() + searchTypeString, totals);
            this.years = years;

            this.e = new entity()
            {
                entityDesc = tei.entityDesc,
                id = tei.id,
                groupCode = tei.groupCode.ToString(),
                groupDesc = tei.groupDesc,
                fee = 0, //only used for the consolidated by tax entity (top entity) so not needed here
                calcAmt = tei.calcTax,
                curRate = 0.01M,
                curYear = tei.taxYear,
                entityCode = tei.entityCode
            };

        }//ctor

        /// <summary>
        /// Adds one more year/type row for this entity and records the year on e. A row whose key
        /// already exists makes years.Add throw; the empty catch swallows it, so the duplicate is
        /// dropped and e.addYear is not called for it.
        /// </summary>
        public void AddNewYear(taxEntityItem tei, string searchTypeString, int searchtype)
        {
            try
            {
                distributionEntityItem year = new distributionEntityItem()
                {
                    taxyear = tei.taxYear,
                    tax = tei.calcTax,
                    acct_type = searchtype,
                    assessment = tei.calcAssessmentFund,
                    coll_commission = tei.calcCommission,
                    disbursement = tei.calcDisbursment,
                    interest = tei.calcInterest,
                    type = searchTypeString,
                    label = tei.taxYear.ToString() + " " + searchTypeString
                };
                years.Add(tei.entityCode + tei.taxYear.ToString() + searchTypeString, year);
                entityYear ey = new entityYear()
                {
                    year = tei.taxYear,
                    rate = 0.01M //the value is not important since consolidated distribution does not shwo rates
                };
                e.addYear(ey);
            }
            catch (Exception) {
            }
        }//addYear

        /// <summary>
        /// Rebuilds totals from scratch as a "Total" row whose five amounts are sums over every
        /// entry in years, while taxyear and acct_type stay 0. AddNewYear does not update totals,
        /// so call this after all years are added.
        /// </summary>
        public void calculateTotals()
        {
            totals = new distributionEntityItem("Total");

            foreach(distributionEntityItem dei in years.Values)
            {
                totals.tax += dei.tax;
                totals.interest += dei.interest;
                totals.coll_commission += dei.coll_commission;
                totals.assessment += dei.assessment;
                totals.disbursement += dei.disbursement;
            }
        }//calculateTotals

    }//distributionEntity

    /// <summary>
    /// One row of the consolidated report: the amounts collected for one entity, tax year and
    /// account type.
    /// </summary>
    public struct distributionEntityItem
    {
        public int taxyear;
        public int acct_type;
        public string type;
        public string label;
        public decimal tax;
        public decimal interest;
        public decimal coll_commission;
        public decimal assessment;
        public decimal disbursement;

        /// <summary>
        /// Rebuilds label from the year and type: taxyear 2021 with type "PP" gives "2021 PP",
        /// while a taxyear of 0, as in a Total row, gives just the type.
        /// </summary>
        public void setlabel()
        {
            if (taxyear > 0)
                label = string.Format("{0} {1}", taxyear, type);
            else
                label = string.Format("{0}", type);
        }

        /// <summary>
        /// Starts a zeroed row carrying only a label; calculateTotals uses it with "Total" as the
        /// base for its sums.
        /// </summary>
        public distributionEntityItem(string label) {
            this.label = label;
            this.type = "";
            this.taxyear = 0;
            this.acct_type = 0;
            this.tax = this.interest = this.coll_commission = this.assessment = this.disbursement = 0.0M;
        }

    }//distributionEntityItem

    public class ConsolidatedDistribution
    {

        /// <summary>
        /// One distinct tax year and account type pair found in the date range; the constructor
        /// runs one distribution per pair.
        /// </summary>
        public class taxYearAcctType
        {
            public int _taxyear { get; set; }
            public int _acctType { get; set; }
        }
        public SortedDictionary<string, distributionEntity> DistributionEntityList { get; set; }

        public int singleEntityID;
        public string entCodeList;

        /// <summary>
        /// Shared by the constructor and getAccts, which each assign a new reader to it.
        /// </summary>
        MySqlDataReader reader;
        public List<taxYearAcctType> TaxYearAcctType;
        public List<ComparativeReportLineItem> ConsolidatedComparativeReport = new List<ComparativeReportLineItem>();
        /// <summary>
        /// Hold the last non-null tax year and account type read, so a row with a null column
        /// reuses the previous row's value (0 before any row).
        /// </summary>
        int tempTaxYear;
        int tempAcctType;

        public List<distribution> distList;
        public List<distribution> distributionByTypeAndYear { get; set; }
        public Dictionary<string, decimal> miscCollections { get; set; }
        public List<distribution.distReversal> reversals { get; set; }
        public decimal calcAssessmentFund { get; private set; }
        public decimal calcDisbursment { get; private set; }
        public decimal calcCommission { get; private set; }
        public List<VehicleFeeDistributionSection> cities { get; private set; }
        public List<VehicleFeeDistributionSection> citiesFees { get; private set; }
        public decimal cityStkr { get; private set; }
        public decimal cityStkrPen { get; private set; }
        public decimal clerk_fee { get; private set; }
        public decimal coll_comm { get; private set; }
        public decimal coll_fee { get; private set; }
        public decimal CERF { get; private set; }
        public string distyear { get; private set; }
        public decimal interest { get; private set; }
        public decimal laf { get; private set; }
        public decimal lfp { get; private set; }
        public decimal merch { get; private set; }
        public decimal miscMerch { get; private set; }
        public decimal pubcost { get; private set; }
        public decimal surint { get; private set; }
        public decimal surtax { get; private set; }
        public decimal taxes { get; private set; }

        public DateTime dateEnd { get; private set; }
        public DateTime dateStart { get; private set; }
        public SEARCH_TYPES searchType { get; private set; }
        public List<tracxItem> accts { get; private set; }

        /// <summary>
        /// singleEntity is either "" for all entities or a list position that gets translated to a
        /// database id. LeftHandGroup and RightHandGroup are passed unchanged to each
        /// getDistribution call.
        /// </summary>
        public ConsolidatedDistribution(DateTime _dateStart, DateTime _dateEnd, string singleEntity, bool resolvedProtest, string LeftHandGroup = "", string RightHandGroup = "")
        {
            DistributionEntityList = new SortedDictionary<string, distributionEntity>();
            singleEntityID = -1;

            // The position becomes a database id, and singleEntity is overwritten with that id as
            // a string, so getAccts and getDistribution receive the id rather than the position. A
            // non-numeric value makes Convert.ToInt32 throw, outside the try below.
            if (singleEntity != "") {
                EntityIndexToIDMapper entityIndexToIDMapper = new EntityIndexToIDMapper();
                singleEntityID = entityIndexToIDMapper.translateThisListPositionToADatabaseID(Convert.ToInt32((singleEntity)));
                singleEntity = singleEntityID.ToString();
            }

            using (MySqlConnection conn1 = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd1 = new MySqlCommand())
            {
                try
                {
                    cmd1.Connection = conn;
                    cmd1.CommandType = CommandType.Text;
                    cmd1.CommandTimeout = 300;
                    cmd1.Connection.Open();


                    // entCodeList is reset to empty here, so the entity filter below is not
                    // applied and the pair query covers all entities in the range.
                    entCodeList = "";

                    StringBuilder sb = new StringBuilder();
                    // The start date goes in as a string and the end date is the last second of its
                    // day, so the comparisons against post_date cover whole days.
                    cmd.Parameters.AddWithValue("@date_start", _dateStart.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(_dateEnd));

                    // Lists each distinct tax year and account type with postings in the range,
                    // leaving out rows with a non-zero pia.
                    sb.Append("SELECT d.taxYear, ad.acct_type");
                    sb.Append(" FROM trans t JOIN detail_trans dt ON (t.id = dt.trans_id) JOIN detail d ON (dt.detail_id = d.id)\n" +
                    "                        JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)\n" +
                    "                        WHERE pia = 0 AND t.post_date >= @date_start and t.post_date <= @date_end");

                    if (entCodeList.Length > 0)
                    {
                        sb.AppendFormat(" and d.entitycode in ({0})", entCodeList);
                    }

                    sb.Append(" group by d.taxyear, ad.acct_type");

                    cmd.CommandText = sb.ToString();

                    cmd.Connection = conn1;

                    cmd.Connection.Open();

                    TaxYearAcctType = new List<taxYearAcctType>();

                    reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        if (reader["taxyear"] != DBNull.Value)
                        {
                            tempTaxYear = reader.GetInt32("taxyear");
                        }

                        if (reader["acct_type"] != DBNull.Value)
                        {
                            tempAcctType = reader.GetInt32("acct_type");
                        }

                        taxYearAcctType tmp = new taxYearAcctType()
                        {
                            _acctType = tempAcctType,
                            _taxyear = tempTaxYear
                        };

                        this.TaxYearAcctType.Add(tmp);


                    }

                }
                catch (Exception ex)
                {
                    // Errors are logged, not rethrown; the rest of the constructor runs with the
                    // pairs gathered so far.
                    MelriRia.log.writeToLog(-1, MelriRia.LOGTYPES.REPORT_ERROR, "ConsolidatedDist line 134 " + ex.Message);
                }
            }
            dateEnd = _dateEnd;
            dateStart = _dateStart;

            searchType = SEARCH_TYPES.ALL;

            // Loads per-account detail only for a single-entity request; with singleEntity ""
            // getAccts returns at once and accts stays null.
            getAccts(this.dateStart, this.dateEnd, singleEntity);

            distList = new List<distribution>();
            miscCollections = new Dictionary<string, decimal>();
            reversals = new List<distribution.distReversal>();
            cities = new List<VehicleFeeDistributionSection>();
            citiesFees = new List<VehicleFeeDistributionSection>();

            // One distribution per tax year and account type pair; every result is folded into
            // this object's totals and lists below.
            foreach (taxYearAcctType taxYearAcctType in TaxYearAcctType)
            {
                distribution tmp = new distribution();
                SEARCH_TYPES searchType = new SEARCH_TYPES();
                string searchTypeString = "";
                // Account types 0 to 6 map to the search types REAL through ALL. Any other value
                // leaves the enum's zero value and an empty type string, which then appears in row
                // keys and labels.
                switch (taxYearAcctType._acctType)
                {
                    case 0:
                        searchType = SEARCH_TYPES.REAL;
                        searchTypeString = "REAL";
                        break;
                    case 1:
                        searchType = SEARCH_TYPES.PP;
                        searchTypeString = "PP";
                        break;
                    case 2:
                        searchType = SEARCH_TYPES.MISC;
                        searchTypeString = "MISC";
                        break;
                    case 3:
                        searchType = SEARCH_TYPES.LEVEE;
                        searchTypeString = "LEVEE";
                        break;
                    case 4:
                        searchType = SEARCH_TYPES.REALPP;
                        searchTypeString = "REALPP";
                        break;
                    case 5:
                        searchType = SEARCH_TYPES.REALLEVEE;
                        searchTypeString = "REALLEVEE";
                        break;
                    case 6:
                        searchType = SEARCH_TYPES.ALL;
                        searchTypeString = "ALL";
                        break;

                }

                tmp.getDistribution(this.dateStart, this.dateEnd, taxYearAcctType._taxyear.ToString(), searchType, resolvedProtest, false, false, singleEntity, LeftHandGroup, RightHandGroup);
                // Comparative report lines from every slice are appended to
                // ConsolidatedComparativeReport in loop order.
                CheckForComparativeReportOutputAndAddRangeToClassVariableForComparativeReport(tmp);

                cityStkr += tmp.cityStkr;
                cityStkrPen += tmp.cityStkrPen;
                clerk_fee += tmp.clerk_fee;
                coll_comm += tmp.coll_comm;
                coll_fee += tmp.coll_fee;
                CERF += tmp.CERF;
                // distyear is a string, so += concatenates each slice's distyear instead of adding
                // numbers.
                distyear += tmp.distyear;
                interest += tmp.interest;
                laf += tmp.laf;
                lfp += tmp.lfp;
                merch += tmp.merch;
                miscMerch += tmp.miscMerch;
                pubcost += tmp.pubcost;
                surint += tmp.surint;
                surtax += tmp.surtax;
                taxes += tmp.taxes;
                calcAssessmentFund += tmp.calcAssessmentFund;
                calcDisbursment += tmp.calcDisbursment;
                calcCommission += tmp.calcCommission;

                foreach (distributionSingleYearDetails singleYear in tmp.individualTaxYearLists)
                {
                    foreach (taxEntityItem ent in singleYear.yearTaxEntityItems)
                    {

                        // Late File rows take the tax year of the current pair, so their key and
                        // label follow the pair being processed.
                        if (ent.entityDesc == "Late File")
                        {
                            ent.taxYear = taxYearAcctType._taxyear;
                        }

                        // Entities are matched by id, not by the dictionary key. An existing
                        // entity gets a new year row; otherwise a new entry keyed by "groupDesc
                        // entityDesc" is created.
                        if (DistributionEntityList.Any(x => x.Value.e.id == ent.id) == true)
                        {
                            bool updated = false;
                            foreach (var dei in DistributionEntityList)
                            {
                                if (dei.Value.e.id == ent.id)
                                {
                                    dei.Value.AddNewYear(ent, searchTypeString, taxYearAcctType._acctType);
                                    updated = true;
                                }
                            }

                            //if we fall through, insure a new taxEntityItem happens
                            if (!updated)
                            {

                                distributionEntity newDist = new distributionEntity(ent, searchTypeString, taxYearAcctType._acctType);
                                newDist.labelString = ent.groupDesc + " " + ent.entityDesc;
                                DistributionEntityList.Add(ent.groupDesc + " " + ent.entityDesc, newDist);
                            }
                        }
                        else
                        {
                            distributionEntity newDist = new distributionEntity(ent, searchTypeString, taxYearAcctType._acctType);
                            newDist.labelString = ent.groupDesc + " " + ent.entityDesc;
                            // Two different ids with the same group and entity description produce
                            // the same key; SortedDictionary.Add then throws, and the second
                            // entity is logged and left out of the report.
                            try
                            {
                                DistributionEntityList.Add(ent.groupDesc + " " + ent.entityDesc, newDist);
                            }
                            catch (Exception e) {
                                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Adding entity ID {0} with labelstring {1} caused an error {3} in Consolidated Distribution for taxyear {2}",newDist.e.id,newDist.labelString,taxYearAcctType._taxyear,e.Message));
                            }
                        }
                    }
                }
                    
                // Misc collection amounts are summed by key across all slices.
                foreach (string key in tmp.miscCollections.Keys)
                {
                    if (miscCollections.ContainsKey(key))
                    {
                        miscCollections[key] += tmp.miscCollections[key];
                    }
                    else
                    {
                        miscCollections.Add(key, tmp.miscCollections[key]);
                    }
                }


                // A slice's reversals may be null and are then skipped; otherwise every reversal
                // is kept as is, with no merging.
                if (tmp.reversals != null)
                {
                    foreach (distribution.distReversal rev in tmp.reversals)
                    {
                        reversals.Add(rev);
                    }
                }

                // City vehicle fees are merged by entityCode: the first matching entry takes the
                // added amount. A new city gets its own copy, so later additions never change the
                // objects held in tmp.cities.
                foreach (VehicleFeeDistributionSection city in tmp.cities)
                {
                    bool updated = false;
                    foreach (VehicleFeeDistributionSection city2 in cities)
                    {
                        if (city2.entityCode == city.entityCode)
                        {
                            city2.collectedVehicleFees += city.collectedVehicleFees;
                            updated = true;
                            break;
                        }
                    }
                    if (!updated)
                    {
                        VehicleFeeDistributionSection city3 = new VehicleFeeDistributionSection()
                        {
                            cityName = city.cityName,
                            entityCode = city.entityCode,
                            collectedVehicleFees = city.collectedVehicleFees
                        };
                        cities.Add(city3);
                    }
                }

                // Same merge by entityCode for citiesFees, kept in a separate list from cities.
                foreach (VehicleFeeDistributionSection city in tmp.citiesFees)
                {
                    bool updated = false;
                    foreach (VehicleFeeDistributionSection city2 in citiesFees)
                    {
                        if (city2.entityCode == city.entityCode)
                        {
                            city2.collectedVehicleFees += city.collectedVehicleFees;
                            updated = true;
                            break;
                        }
                    }
                    if (!updated)
                    {
                        VehicleFeeDistributionSection city3 = new VehicleFeeDistributionSection()
                        {
                            cityName = city.cityName,
                            entityCode = city.entityCode,
                            collectedVehicleFees = city.collectedVehicleFees
                        };
                        citiesFees.Add(city3);
                    }
                }

                // Each slice stays available in distList after its figures are merged.
                distList.Add(tmp);
            }
           
        }

        /// <summary>
        /// Appends the slice's comparative report lines when it has a
        /// ComparativeDistributionObject; slices without one add nothing.
        /// </summary>
        private void CheckForComparativeReportOutputAndAddRangeToClassVariableForComparativeReport(distribution dist)
        {
            if (dist.ComparativeDistributionObject != null)
            {
                this.ConsolidatedComparativeReport.AddRange(dist.ComparativeDistributionObject?.ComparativeReportOutput);
            }
        }

            /// <summary>
            /// Loads every detail with postings in the range for the selected entity into accts,
            /// with that entity's share of the payment in fees, sorted by tax year, parcel and
            /// name. Does nothing for an empty singleEntity.
            /// </summary>
            private void getAccts(DateTime start, DateTime end, string singleEntity)
        {
            if (singleEntity == "")
            {
                return;
            }

            // Two connections are opened because cmd is used by the sqlCollector helpers while
            // cmd1's reader is still open, and a MySQL connection cannot run a second command
            // while a reader is open on it.
            using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand())
            using (MySqlConnection conn1 = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd1 = new MySqlCommand())
            {
                try
                {
                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    cmd1.Connection = conn1;
                    cmd1.CommandType = CommandType.Text;
                    cmd1.CommandTimeout = 300;
                    cmd1.Connection.Open();

                    StringBuilder sb = new StringBuilder();
                    cmd1.Parameters.AddWithValue("@date_start", start.ToString("yyyy-MM-dd"));
                    cmd1.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(end));

                    // The returned entity codes are placed into the SQL text for the IN clause,
                    // not bound as parameters.
                    entCodeList = sqlCollector.getEntityCodes(singleEntity, cmd);

                    if (entCodeList.Length > 0)
                    {
                        // One row per detail (GROUP BY d.id): pd is base plus surtax summed over
                        // the detail's transactions in the range, and surtax is that surtax alone.
                        // addr falls back to addr2 when addr1 is empty or contains "C/O" or "%".
                        sb.Append("SELECT d.id, d.taxyear, ad.name, ad.acct_id, ad.acct_type, \n" +
                            "                        calcValue(d.id, ad.acct_type, @date_end) as 'valuation',\n" +
                            "                        res_val, ag_val, comm_val, res_base, ag_base, comm_base, p.formattedparcel,\n" +
                            "                        if(((`ad`.`addr1` = '') or (locate('C/O',`ad`.`addr1`) > 0) or (locate('%',`ad`.`addr1`) > 0)),`ad`.`addr2`,`ad`.`addr1`) AS `addr`,\n" +
                            "                        ad.city, ad.state, ad.zip,\n" +
                            "                        calcOrigOverride(d.id) AS 'totaldue',\n" +
                            "                        t.post_date, sum(dt.base+dt.surtax) as 'pd', sum(dt.surtax) as 'surtax', d.pdfull, \n" +
                            "                        dt.priorentity, dt.priorvaluation, dt.paidentity, dt.paidvaluation,\n" +
                            "                        sum(dt.citystkr) as 'city', sum(dt.citystkrpen) as 'citystickerpen'\n" +
                            "                        FROM detail d \n" +
                            "                        JOIN detail_trans dt ON d.id = dt.detail_id\n" +
                            "                        JOIN trans t ON t.id = dt.trans_id  \n" +
                            "                        JOIN acct_detail ad ON d.id = ad.detail_id\n" +
                            "                        LEFT JOIN parcel p on p.id = d.parcel_id\n" +
                            "                        WHERE d.pia = 0 AND (t.post_date <= @date_end AND t.post_date >= @date_start)");

                        sb.AppendFormat(" AND d.entitycode IN ({0})", entCodeList);
                        sb.Append(" GROUP BY d.id;");
                    }

                    accts = new List<tracxItem>();

                    cmd1.CommandText = sb.ToString();
                    reader = cmd1.ExecuteReader();

                    while (reader.Read())
                    {
                        tracxItem tmp = new tracxItem();
                        int primaryDetailId = reader.GetInt32("id");
                        tmp.acctType = (ACCT_TYPES)reader.GetInt32("acct_type");
                        tmp.acctID = reader.GetInt32("acct_id");
                        tmp.taxYear = reader.GetInt32("taxyear");
                        tmp.name = reader.GetString("name");
                        tmp.addr1 = reader.GetString("addr");
                        tmp.city = reader.GetString("city");
                        tmp.state = reader.GetString("state");
                        tmp.zip = reader.GetString("zip");
                        tmp.parcelNum = reader["formattedParcel"] != DBNull.Value ? reader.GetString("formattedParcel") : "";
                        tmp.resBase = reader.GetInt32("res_base");
                        tmp.resValue = reader.GetInt32("res_val");
                        tmp.agBase = reader.GetInt32("ag_base");
                        tmp.agrValue = reader.GetInt32("ag_val");
                        tmp.comBase = reader.GetInt32("comm_base");
                        tmp.comValue = reader.GetInt32("comm_val");
                        tmp.amtDue = reader.GetDecimal("totaldue");
                        // A detail with no summed amount counts as 0.
                        tmp.amt = reader["pd"] != DBNull.Value ? reader.GetDecimal("pd") : 0.0M;
                        tmp.postDate = reader.GetDateTime("post_date");
                        // Only pdfull 2 counts as paid; every other value is unpaid.
                        tmp.pdFull = reader.GetInt32("pdfull") == 2 ? ACCT_STATUS.PAID : ACCT_STATUS.UNPAID;
                        int priorEnt = reader.GetInt32("priorentity");
                        int priorVal = reader.GetInt32("priorvaluation");
                        int paidEnt = reader.GetInt32("paidentity");
                        int paidVal = reader.GetInt32("paidvaluation");
                        decimal st = reader.GetDecimal("surtax");
                        // paid is the amount without surtax: pd 100 with surtax 10 gives paid 90.
                        decimal paid = tmp.amt - st;

                        // The comm value is passed as the adjustment only when the prior (or paid)
                        // valuation is non-zero; otherwise 0 is passed.
                        int resAdjSdr = priorVal == 0 ? 0 : (int)tmp.comValue;
                        int paidResAdjSdr = paidVal == 0 ? 0 : (int)tmp.comValue;

                        List<entity> entFees = sqlCollector.calcEntsDiff(primaryDetailId, priorVal, resAdjSdr, priorEnt, paidVal, paidResAdjSdr, paidEnt, st, tmp.taxYear, tmp.acctType, cmd);
                        decimal test = 0;
                        foreach (entity pt in entFees) {
                            test += pt.calcAmt;
                        }//foreach
                        // The split from calcEntsDiff is kept only if its entity amounts add up to
                        // paid + surtax, which equals pd. For example, a pd of 100 needs entity
                        // amounts summing to 100; otherwise the split is recomputed from the paid
                        // amount with newCalcEntsForAmt.
                        if (test != paid + st) {
                            entFees = sqlCollector.newCalcEntsForAmt(primaryDetailId, paid, paidVal, st, paidEnt, tmp.taxYear, (ACCT_TYPES)reader.GetInt32("acct_type"), cmd);
                        }
                        // fees keeps only the selected entity's share, found by comparing each
                        // entity id's string with singleEntity, which holds the database id set by
                        // the constructor.
                        tmp.fees = entFees.FirstOrDefault(x => x.id.ToString() == singleEntity).calcAmt;
                        accts.Add(tmp);

                    }
                    reader.Close();

                    // Final order: tax year, then parcel number, then name.
                    this.accts = accts.OrderBy(x => x.taxYear).ThenBy(x => x.parcelNum).ThenBy(x => x.name).ToList();

                }
                catch (Exception ex)
                {
                    // Errors are only logged; accts is left as it stood when the error happened,
                    // without the final sort.
                    MelriRia.log.writeToLog(-1, MelriRia.LOGTYPES.REPORT_ERROR, "ConsolidatedDist line 348 " + ex.Message);

                }
            }

        }

        /// <summary>
        /// Appends one CSV line per entity row, with entities ordered by e.id and a blank line
        /// after each entity. File.AppendAllLines creates the file if needed and otherwise adds to
        /// its end, so exporting twice to one path repeats the data. IO errors propagate; otherwise
        /// true is returned.
        /// </summary>
        public bool ExportToCSV(string PathAndFileNameToStore)
        {
            List<string> lines = new List<string>();
            string header = "TaxEntity, TaxYear, Tax, Interest, Commission, AF, Disbursement";

            lines.Add(header);

            foreach(distributionEntity dist in this.DistributionEntityList.Values.OrderBy(x=>x.e.id))
            {
                // Labels sort as strings, so "2020 PP" comes before "2020 REAL", and both come
                // before "2021 PP".
                foreach(distributionEntityItem der  in dist.years.Values.OrderBy(x=>x.label))
                {
                    string line = dist.e.entityDesc + ",";
                    line = line + der.label + ",";
                    // Amounts are written with decimal.ToString, so they follow the current
                    // culture's number format.
                    line = line + der.tax.ToString() + ",";
                    line = line + der.interest.ToString() + ",";
                    line = line + der.coll_commission.ToString() + ",";
                    line = line + der.assessment.ToString() + ",";
                    // Each line ends with a comma, so it carries an empty field after the seven
                    // header columns.
                    line = line + der.disbursement.ToString() + ",";
                    lines.Add(line);
                }
                lines.Add("");//blank year
            }

            File.AppendAllLines(PathAndFileNameToStore, lines);    

            return true;

        }//ExportToCSV

    }//ConsolidatedDistribution
}
