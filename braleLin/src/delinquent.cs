/*
 * Builds the delinquent tax book for a tax year, a cut-off date and a search type. getDelqBook
 * assembles one parameterized SQL query and reads it on one connection, while a second connection
 * serves the per-row entity lookups. Each detail row becomes a tracxItem whose amount is split
 * across tax entities, or put into a single drainage entity. As it goes, it adds to the class's
 * running money totals and to a two-level table of per-group, per-entity subtotals, which it
 * flattens into taxEntityItem at the end. filterDelqResults can run afterwards to narrow
 * tracxItList to the items that carry one given entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using MySql.Data.MySqlClient;
using System.Data;
using Collector.DataContracts;
using MelriRia;
using Tracx.Containers;
using AWSTracxLoader;
using RTFLib;
using DevExpress;
using braleLin.generic;
using System.Diagnostics;

namespace braleLin
{
    /// <summary>
    /// Holds both the results of a getDelqBook call and its running money totals; the totals are
    /// only ever added to, and getDelqBook does not zero them first, so a reused instance carries
    /// sums from earlier calls.
    /// </summary>
    public class delinquent
    {
        /// <summary>
        /// One item per delinquent detail id, sorted by parcel number and then by name once
        /// getDelqBook has finished reading.
        /// </summary>
        public List<tracxItem> tracxItList { get; set; }
        /// <summary>
        /// Flattened subtotals with one entry per entity description within each group, including
        /// the drainage entries built from levee rows.
        /// </summary>
        public List<taxEntityItem> taxEntityItem { get; set; }
        /// <summary>
        /// Sum of every kept entity amount across all rows, drainage amounts included.
        /// </summary>
        public decimal taxes { get; set; }
        public decimal pubcost { get; set; }
        /// <summary>
        /// Sum of each row's lfp column as read from the query.
        /// </summary>
        public decimal lateFile { get; set; }
        public decimal cityStkr { get; set; }
        /// <summary>
        /// Sum of each row's merch column; the property is reached through this.merch because the
        /// read loop declares a local of the same name.
        /// </summary>
        public decimal merch { get; set; }
        /// <summary>
        /// Keeps the year string exactly as passed, including a trailing '-', which getDelqBook
        /// strips only from its local copy.
        /// </summary>
        public string taxYear { get; set; }
        public DateTime cutOffDate { get; set; }
        public SEARCH_TYPES searchType { get; set; }

        /// <summary>
        /// year may be empty (every year up to the current one), a single year, or a year with a
        /// trailing '-' meaning that year and earlier. onlyEntity, when not empty, must parse as an
        /// integer entity id. onlyDrainage is used only by LEVEE searches. Failures are logged
        /// rather than thrown.
        /// </summary>
        public void getDelqBook(string year, DateTime cutOff, SEARCH_TYPES type, string onlyEntity, string onlyDrainage, bool onlyOutlaw)
        {
            MySqlDataReader reader;
            // Maps each group description to a Hashtable of entity description to either an entity
            // clone or, for drainage, a plain decimal; for most search types it is replaced by the
            // prepopulated table.
            Hashtable groupEntitys = new Hashtable();
            Hashtable entitys;
            tracxItem tracx;

            ACCT_TYPES acctType = ACCT_TYPES.REAL;

            // Declared outside the try so that the outer catch can include the last detail id read
            // in its log message.
            int? detailid = null;

            taxYear = year;
            cutOffDate = cutOff;
            searchType = type;

            tracxItList = new List<tracxItem>();
            taxEntityItem = new List<taxEntityItem>();
            string delqParentEntityFilter = string.Empty;

            // Output Building
            var errors = new StringBuilder();

            // These flags only decide whether groupEntitys is prepopulated; a plain LEVEE search
            // sets neither and starts with the empty table.
            bool personal = type == SEARCH_TYPES.PP || type == SEARCH_TYPES.ALL || type == SEARCH_TYPES.PERSONAL_LEVEE;
            bool real = type == SEARCH_TYPES.REAL || type == SEARCH_TYPES.ALL || type == SEARCH_TYPES.MINERAL || type == SEARCH_TYPES.PERSONAL_LEVEE;
            Dictionary<int, tracxItem> detailInfo = new Dictionary<int, tracxItem>();

            if (personal || real)
            {
                // set the groupEntity results into a hash table, for later use
                tracxUtil.prepopulateEntityGroups(type, out groupEntitys);
            }
            
            // ALL and MINERAL keep the REAL default, but the account type filter below is skipped
            // for both, so acctType only matters for the other search types.
            if (searchType == SEARCH_TYPES.REAL) { acctType = ACCT_TYPES.REAL; }
            else if (searchType == SEARCH_TYPES.PP || searchType == SEARCH_TYPES.PERSONAL_LEVEE) { acctType = ACCT_TYPES.PP; }
            else if (searchType == SEARCH_TYPES.LEVEE) { acctType = ACCT_TYPES.LEVEE; }

            int counter = 0;
            

            try
            {
                // Two connections are used because the open data reader holds outerConn for the
                // whole main query, and MySQL Connector allows one open reader per connection; the
                // per-row entity lookups therefore run on innerConn.
                using (MySqlConnection outerConn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand { CommandType = CommandType.Text })
                    {   
                        using (MySqlConnection innerConn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                        {
                            using (MySqlCommand cmdEntityGroup = new MySqlCommand { CommandType = CommandType.Text })
                            {
                                // This query will return all delinquent specific values necessary for the QDelinquentTaxBook.rpt
                                var sb = new StringBuilder();

                                cmd.Connection = outerConn;
                                // The 600-second command timeout covers the main query; the
                                // server-side net timeouts of 1200 seconds are set separately on
                                // the next line.
                                cmd.CommandTimeout = 600;
                                outerConn.Open();
                                // CommandText is still empty here, so += leaves only these session
                                // statements, which run on outerConn before the long main query.
                                cmd.CommandText += "set net_write_timeout=1200; set net_read_timeout=1200"; // add timeout 20 minutes for delinquent
                                cmd.ExecuteNonQuery();

                                cmdEntityGroup.Connection = innerConn;
                                innerConn.Open();

                                // With an entity filter, getEntityCodes yields a comma-separated
                                // list of codes, which the IN clause built below consumes.
                                if (onlyEntity.Length > 0)
                                {
                                    delqParentEntityFilter = sqlCollector.getEntityCodes(onlyEntity, cmdEntityGroup);
                                    sqlCollector.getEntityDetails(onlyEntity, cmdEntityGroup);
                                }

                                // The cut-off is bound once as a yyyy-MM-dd string and shared by
                                // every database function call in the select list and the WHERE
                                // clause.
                                cmd.Parameters.AddWithValue("@cutOffDate", cutOffDate.ToString("yyyy-MM-dd"));

                                // Every money and valuation column is computed in the database
                                // against @cutOffDate, so the book reflects balances as of the
                                // cut-off rather than the stored detail values alone; the sticker,
                                // merch and late fee columns subtract partial payments made before
                                // the cut-off.
                                sb.Append("SELECT d.id AS detailID, d.taxYear, d.entityCode, d.leveeCode, d.parcel_id, \r\n                        " +
                                                "(calcDelinquentBefore(d.id, @cutOffDate, 'base')) AS 'amtDue',\r\n                        " +
                                                "(calcDelinquentBefore(d.id, @cutOffDate, 'surtax')) AS 'surDue',\r\n                        " +
                                                "(`d`.`valuation` + calcCrtVal(d.id, @cutOffDate, 'pp')) AS `valuation`,\r\n                        " +
                                                "(`d`.`res_val` +  calcCrtVal(d.id, @cutOffDate, 'res')) AS `res_val`,\r\n                        " +
                                                "(`d`.`ag_val` +  calcCrtVal(d.id, @cutOffDate, 'ag')) AS `ag_val`,\r\n                        " +
                                                "(`d`.`comm_val` +  calcCrtVal(d.id, @cutOffDate, 'comm')) AS `comm_val`,\r\n                        " +
                                                "(d.lfp+d.laf + calcCrtField(d.id, @cutOffDate, 'latefee') -  calcPartialPaymentBefore(d.id, @cutOffDate, 'lf')) AS 'lfp', \r\n                        " +
                               
                                                // This is the dynamically calculated City Stickers, we need to remove amounts paid this year from the total as well
                                                "(getCityStkrFeesBefore(d.id, false, @cutoffDate) - calcPartialPaymentBefore(d.id, @cutOffDate, 'citystkr')) AS 'citystkr',\r\n                        " +
                                                "# this does not properly handle the cutoff date\r\n                        #(COALESCE(cityStkrOverride, citystkr) - calcPartialPaymentBefore(d.id, @cutOffDate, 'citystkr')) AS 'cityStkrOverride',\r\n                        " +
                                                "(d.citystkr + calcCrtField(d.id, @cutOffDate, 'citystkr') - calcPartialPaymentBefore(d.id, @cutOffDate, 'citystkr')) AS 'citystkrOverride',\r\n                        " +
                                               "(d.merch + calcCrtField(d.id, @cutOffDate, 'merch') - calcPartialPaymentBefore(d.id, @cutOffDate, 'merch')) AS 'merch', \r\n                        " + // includes merch_a
                                               "d.pub_cost AS 'pubcost', \r\n                        " +
                                                "#jalderen county hack\r\n                        d.cidfee1, d.cidfee2,\r\n                        " +
                                                "a.id AS acctID, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip");
                                                
                                // Parcel and drainage columns exist only for these search types;
                                // PP and PERSONAL_LEVEE rows lack them, which is why the read loop
                                // guards its parcel reads by search type.
                                if(searchType == SEARCH_TYPES.ALL || searchType == SEARCH_TYPES.REAL ||
                                    searchType == SEARCH_TYPES.MINERAL || searchType == SEARCH_TYPES.LEVEE)
                                {
                                    sb.Append(", p.formattedParcel, p.legdesc1, p.legdesc2, p.deedacre, p.sec, p.twn, p.rng, p.deedacre");
                                    sb.Append(", dr.name as 'leveeName', dr.code as 'leveeAbbr'");
                                }

                                // The acct join matches on both id and type, so an account row
                                // joins only when its type equals the acct_type stored on the
                                // link.
                                sb.Append(" FROM detail d JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)");

                                if (searchType == SEARCH_TYPES.ALL || searchType == SEARCH_TYPES.REAL || 
                                    searchType == SEARCH_TYPES.MINERAL || searchType == SEARCH_TYPES.LEVEE)
                                {
                                    sb.Append(" LEFT JOIN parcel p ON (d.parcel_id = p.id)");
                                    sb.Append(" LEFT JOIN drainage dr ON (dr.id = d.leveecode)");
                                }

                                // Keeps only details with pia = 0 that still owe something of any
                                // kind as of the cut-off.
                                sb.Append(" WHERE d.pia = 0 AND (calcDelinquentBefore(d.id, @cutOffDate, 'any') > 0) ");


                                // The outlaw search takes only pdfull = 3 and every other search
                                // takes values below 3, so the two sets never overlap.
                                if (onlyOutlaw)
                                {
                                    sb.Append(" AND d.pdfull = 3");
                                }
                                else
                                {
                                    sb.Append(" AND d.pdfull < 3");
                                }

                                // Example: "Y" yields d.taxYear = Y, while "Y-" is trimmed to Y
                                // and yields d.taxYear <= Y.
                                if (taxYear != string.Empty)
                                {
                                    bool lteq = false;
                                    if (year.EndsWith("-"))
                                    {
                                        lteq = true;
                                        year = year.TrimEnd(new char[] { '-' });
                                    }
                                    cmd.Parameters.AddWithValue("@taxYear", year);
                                    sb.Append(lteq ? " AND d.taxYear <= @taxYear" : " AND d.taxYear = @taxYear");
                                }
                                else
                                {
                                    // With no year given, every tax year up to the current one is
                                    // eligible.
                                    cmd.Parameters.AddWithValue("@currentTaxYear", sqlCollector.currentYear());
                                    sb.Append(" AND d.taxyear <= @currentTaxYear");
                                }


                                // Each code gets its own parameter; for example, a filter of
                                // "12,15" yields IN (@code1,@code2), bound to 12 and 15.
                                if (delqParentEntityFilter.Length > 0) {
                                    counter = 0;
                                    sb.Append(" AND d.entityCode IN (");
                                    foreach (var item in delqParentEntityFilter.Split(','))
                                    {
                                        if (counter > 0) { sb.Append(","); }
                                        counter += 1;
                                        string codeName = $"@code{counter}";
                                        sb.Append($"@code{counter}");
                                        cmd.Parameters.AddWithValue(codeName, item);
                                    }
                                    sb.Append(") ");
                                }


                                // The drainage filter applies only to LEVEE searches; for other
                                // types onlyDrainage is ignored.
                                if (searchType == SEARCH_TYPES.LEVEE && onlyDrainage.Length > 0) {
                                    cmd.Parameters.AddWithValue("@leveecode", onlyDrainage);
                                    sb.Append(" AND d.leveeCode = @leveeCode");
                                }

                                if (searchType != SEARCH_TYPES.ALL && searchType != SEARCH_TYPES.MINERAL)
                                {
                                    // PERSONAL_LEVEE searches filter on the PP account type chosen
                                    // earlier.
                                    cmd.Parameters.AddWithValue("@acctType", acctType);
                                    sb.Append(" AND a.type = @acctType");
                                }

                                // Only when no year was given are type 1 accounts limited to
                                // recent years; rows of other account types pass this condition
                                // unchanged.
                                if (taxYear.Length == 0)
                                {
                                    if (searchType == SEARCH_TYPES.PP || searchType == SEARCH_TYPES.ALL
                                        || searchType == SEARCH_TYPES.PERSONAL_LEVEE)
                                    {
                                        int minpp = sqlCollector.currentYear() - 5;
                                        // Get the PP cutoff from appSettings
                                        int ppYears = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_DELINQUENT_PERSPROP_YEARS)
                                            ? int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_DELINQUENT_PERSPROP_YEARS])
                                            : 5;
                                        // ppYears falls back to 5 when the setting is missing, and
                                        // a non-numeric value makes int.Parse throw into the outer
                                        // catch. With 5 and a current year N, a type 1 row needs a
                                        // taxyear above N - 5, so the last five years remain.
                                        minpp = sqlCollector.currentYear() - ppYears;
                                        cmd.Parameters.AddWithValue("@minPPyear", minpp);
                                        sb.AppendLine(" AND (if(a.type = 1, d.taxyear > @minPPyear, true))");
                                    }
                                }

                                if (searchType == SEARCH_TYPES.PP)
                                {
                                    cmd.CommandText += " ORDER BY a.name ASC;";
                                }

                                if (searchType == SEARCH_TYPES.REAL)
                                {
                                    cmd.CommandText += " ORDER BY p.formattedparcel ASC;";
                                }

                                if (searchType == SEARCH_TYPES.ALL)
                                {
                                    cmd.CommandText += " ORDER BY p.formattedparcel asc, a.name ASC;";
                                }
                                

                                // townshipCheck receives the builder by reference and may extend
                                // it, so it must run before the builder's text is copied into the
                                // command.
                                tracxUtil.townshipCheck(ref sb);
                                cmd.CommandText = sb.ToString();
                                cmd.Connection = outerConn;
                                // The reader stays open on outerConn for the whole loop, so every
                                // lookup inside the loop must go through cmdEntityGroup.
                                reader = cmd.ExecuteReader();
                                while (reader.Read())
                                {
                                    counter += 1;

                                    decimal totalLfp = 0.0M;
                                    tracx = null;

                                    detailid = null;
                                    // The id is read before anything else so the row can be
                                    // matched against earlier items before any column is parsed.
                                    if (reader["detailID"] != DBNull.Value) { detailid = reader.GetInt32("detailID"); }

                                    tracxItem existing;
                                    // A row reuses the earlier item for its detail when the search
                                    // is ALL or the account type matches, and the tax year also
                                    // matches unless no year was given. A reused item is not read
                                    // again, so repeated rows for one detail add nothing.
                                    if (detailid != null && detailInfo.ContainsKey(detailid.Value))
                                    {
                                        if (detailInfo.TryGetValue(detailid.Value, out existing))
                                        {
                                            if (searchType == SEARCH_TYPES.ALL || (int)existing.acctType == reader.GetInt32("type"))
                                            {
                                                // year here is the trimmed local copy, so a range
                                                // search such as "Y-" still compares tax years.
                                                if (year == string.Empty || existing.taxYear == reader.GetInt32("taxYear"))
                                                {
                                                    tracx = existing;
                                                }
                                            }
                                        }
                                    }

                                    // to have multiple items you need multiple tracx objects. (ie a single object is unique on account and taxyear)
                                    // we probably have to do multiples, but maybe not right now.
                                    if (tracx == null)
                                    {
                                        tracx = new tracxItem();

                                        // mineralVal is never read from the row, so it adds zero
                                        // to the valuation sum below.
                                        decimal mineralVal = 0.0M;
                                        decimal surtax = 0.0M;
                                        decimal merch = 0.0M;

                                        int nonPPvaluation = 0;

                                        int entityCode = 0;
                                        int? leveeCode = null;

                                        // Parcel columns are read only for ALL, REAL and LEVEE;
                                        // MINERAL selects them but leaves them unread and
                                        // leveeCode stays null, so mineral rows take the
                                        // entity-distribution path.
                                        if (searchType == SEARCH_TYPES.ALL || searchType == SEARCH_TYPES.REAL || searchType == SEARCH_TYPES.LEVEE)
                                        {
                                            if (reader["formattedParcel"] != DBNull.Value) { tracx.parcelNum = reader.GetString("formattedParcel"); }
                                            if (reader["legdesc1"] != DBNull.Value) { tracx.legalDesc1 = reader.GetString("legdesc1"); }
                                            if (reader["legdesc2"] != DBNull.Value) { tracx.legalDesc2 = reader.GetString("legdesc2"); }
                                            if (reader["deedacre"] != DBNull.Value) { tracx.deedAcres = reader.GetDecimal("deedacre"); }
                                            if (reader["sec"] != DBNull.Value) { tracx.sec = reader.GetString("sec"); }
                                            if (reader["twn"] != DBNull.Value) { tracx.twn = reader.GetString("twn"); }
                                            if (reader["rng"] != DBNull.Value) { tracx.rng = reader.GetString("rng"); }

                                            if (reader["leveeCode"] != DBNull.Value) { leveeCode = reader.GetInt32("leveeCode"); }
                                        }

                                        //to address the issue of the dups caused by the group by detail on Delinquent
                                        if (reader["detailID"] != DBNull.Value) { detailid = reader.GetInt32("detailID"); tracx.dID = detailid.Value; }
                                        // entityCode stays 0 when the column is null and is passed
                                        // as 0 to the entity calculations.
                                        if (reader["entityCode"] != DBNull.Value) { entityCode = reader.GetInt32("entityCode"); }

                                        tracx.taxYear = reader.GetInt32("taxYear");
                                        // These valuations feed nonPPvaluation, their sum
                                        // truncated to int: valuation 1000 plus res 200.5, with
                                        // zero ag and comm, gives 1200.
                                        if (reader["valuation"] != DBNull.Value) { tracx.valuation = reader.GetInt32("valuation"); } 
                                        if (reader["res_val"] != DBNull.Value) { tracx.resValue = reader.GetDecimal("res_val"); }
                                        if (reader["ag_val"] != DBNull.Value) { tracx.agrValue = reader.GetDecimal("ag_val"); }
                                        if (reader["comm_val"] != DBNull.Value) { tracx.comValue = reader.GetDecimal("comm_val"); }
                                        

                                        if (reader["amtDue"] != DBNull.Value) { tracx.amtDue = reader.GetDecimal("amtDue"); }
                                        // Surtax is kept apart from amtDue; the check below
                                        // expects the entity amounts to add up to amtDue plus
                                        // surtax.
                                        if (reader["surDue"] != DBNull.Value) { surtax = reader.GetDecimal("surDue"); }

                                        // T00907
                                        // Delinquent Taxbook includes minerals_val in valuation 
                                        nonPPvaluation = (int)(tracx.valuation + mineralVal + tracx.resValue + tracx.agrValue + tracx.comValue);

                                        tracx.acctID = reader.GetInt32("acctID");
                                        // The type column is cast straight to ACCT_TYPES, which
                                        // matches the integer comparison used when reusing items.
                                        tracx.acctType = (ACCT_TYPES)reader.GetInt32("type");
                                        tracx.name = reader.GetString("name");
                                        tracx.ico = reader.GetString("ico");
                                        tracx.addr1 = reader.GetString("addr1");
                                        tracx.addr2 = reader.GetString("addr2");
                                        tracx.city = reader.GetString("city");
                                        tracx.state = reader.GetString("state");
                                        tracx.zip = reader.GetString("zip");

                                        // totalLfp starts at zero for each row, so it equals this
                                        // row's lfp; it is kept so it can be passed as the late
                                        // fee to addPenaltyEntities.
                                        if (reader["lfp"] != DBNull.Value) { totalLfp = totalLfp + reader.GetDecimal("lfp"); lateFile = lateFile + totalLfp; tracx.lf = totalLfp; }
                                        if (reader["merch"] != DBNull.Value) { merch = reader.GetDecimal("merch"); tracx.merch = merch; this.merch += tracx.merch; } // includes merch_a
                                        if (reader["cityStkr"] != DBNull.Value) { tracx.cityStkr = reader.GetDecimal("cityStkr"); } // city stkr
                                        // A non-null citystkrOverride replaces the citystkr value;
                                        // when both are null, the item's existing cityStkr value
                                        // is what gets added to the total.
                                        if (reader["cityStkrOverride"] != DBNull.Value) { tracx.cityStkr = reader.GetDecimal("cityStkrOverride"); } // city stkr
                                        cityStkr = cityStkr + tracx.cityStkr;
                                        if (reader["pubcost"] != DBNull.Value) { tracx.pubcost = reader.GetDecimal("pubcost"); pubcost = pubcost + tracx.pubcost; }


                                        // Details without a levee code are split across tax
                                        // entities; rows with a levee code go to a single drainage
                                        // entity in the else branch.
                                        if (detailid != null && !leveeCode.HasValue)
                                        {
                                            List<entity> origPartialEntities = new List<entity>();

                                            //calculate as if the old payment were made
                                            transdetails td = new transdetails((int)detailid, cutOff, cmdEntityGroup);
                                            // When transdetails reports a paid valuation and
                                            // entity, the split that payment would have produced
                                            // is computed, so getEntitiesChange can net it against
                                            // the full split.
                                            if (td.paidvaluation > 0 && td.paidentity != 0) {
                                                origPartialEntities = sqlCollector.calculateEnts((int)detailid, td.paidvaluation, 0, td.paidentity, tracx.taxYear, cmdEntityGroup);
                                            }

                                            // Splits the full non-PP valuation, with commercial
                                            // value passed separately, across the detail's
                                            // entities; surtax entries are then zeroed so that
                                            // getEntitiesChange applies the row's own surtax
                                            // amount instead.
                                            tracx.taxEntity = sqlCollector.calculateEnts((int)detailid, nonPPvaluation, (int)tracx.comValue, entityCode, tracx.taxYear, cmdEntityGroup);
                                            foreach (var item in tracx.taxEntity)
                                            {
                                                if (item.entityDesc.ToUpper() == "SURTAX") { item.calcAmt = 0; }
                                            }

                                            tracx.taxEntity = entity.getEntitiesChange(origPartialEntities, tracx.taxEntity, surtax);

                                            //START verification of calculation
                                            decimal dCalcStateTotal = 0.0M;
                                            foreach (entity ent in tracx.taxEntity)
                                            {
                                                dCalcStateTotal += ent.calcAmt;
                                            }

                                            try
                                            {
                                                // The split is accepted only if its sum equals
                                                // amtDue plus surtax; for example, amtDue 100 and
                                                // surtax 5 need entity amounts totalling 105. On a
                                                // mismatch, the variance is recorded and the split
                                                // is recalculated from the amount.
                                                if (dCalcStateTotal != (tracx.amtDue + surtax))
                                                {

                                                    // The first mismatch writes the header; later ones
                                                    // append only the detail id and variance, and the
                                                    // whole text is logged once after the loop.
                                                    if (errors.Length == 0) { errors.Append("DELINQUENT TAXBOOK " + cutOffDate.ToString("MM/dd/yy") + $": \n unable to calculate distribution for: {detailid} Amount Variance is: {tracx.amtDue}-{dCalcStateTotal}={tracx.amtDue - dCalcStateTotal}"); }
                                                    else { errors.Append($",{Environment.NewLine}{detailid} Amount Variance is: {tracx.amtDue}-{dCalcStateTotal}={tracx.amtDue - dCalcStateTotal}"); }
                                                    // do fixed recalculation
                                                    tracx.taxEntity = sqlCollector.newCalcEntsForAmt((int)detailid, tracx.amtDue, nonPPvaluation, surtax, entityCode, tracx.taxYear, tracx.acctType, cmdEntityGroup);
                                                }
                                            }
                                            catch (Exception innErr)
                                            {
                                                // A failed recalculation is logged per detail and
                                                // does not stop the read loop.
                                                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, $"Error creating delinquent on did {detailid}  {innErr.Message}{innErr.StackTrace}{innErr.InnerException} detailid:{detailid}");
                                            }
                                            //END verification of calculation
                                            dCalcStateTotal = 0.0M;

                                            // An empty distribution leaves amtDue at zero after
                                            // the rebuild below, so the item shows only its fees.
                                            if (tracx.taxEntity.Count == 0)
                                            {
                                                if (errors.Length == 0) { errors.AppendLine($"DELINQUENT TAXBOOK: unable to calculate distribution for:"); }
                                                errors.AppendLine($"({tracx.amtDue} on detailID {detailid}, acct {tracx.acctID})");
                                            }

                                            List<entity> newTaxEnts = new List<entity>();

                                            // amtDue is rebuilt from the kept entity amounts; with
                                            // an entity filter, entities of 40 and 60 with the 40
                                            // one selected give amtDue 40.
                                            tracx.amtDue = 0.0M;

                                            // With onlyEntity set, Convert.ToInt32 requires a
                                            // numeric value, and entities with another id are
                                            // skipped entirely, adding nothing to taxes, amtDue or
                                            // the subtotals.
                                            foreach (entity ent in tracx.taxEntity)
                                            {
                                                // because each entity is already unique on the entity it self we don't need to differentiate by anything else

                                                // for single entity check: filter for only these entities if search is delingquent by single entity level alone
                                                if (onlyEntity.Length > 0)
                                                {
                                                    // by checking for an only entity, we can adjust how we do the group counting here
                                                    if (ent.id != Convert.ToInt32(onlyEntity)) { continue; }
                                                    newTaxEnts.Add(ent);
                                                }

                                                taxes = taxes + ent.calcAmt;
                                                tracx.amtDue = tracx.amtDue + ent.calcAmt;

                                                // The first occurrence stores a clone, so later
                                                // additions change the subtotal copy and not the
                                                // entity held by this item.
                                                if (groupEntitys.Contains(ent.groupDesc))
                                                {
                                                    entitys = (Hashtable)groupEntitys[ent.groupDesc];

                                                    if (entitys.Contains(ent.entityDesc))
                                                    {
                                                        ((entity)entitys[ent.entityDesc]).calcAmt = ((entity)entitys[ent.entityDesc]).calcAmt + ent.calcAmt;
                                                    }
                                                    else
                                                    {
                                                        entity tmpEnt = ent.Clone();
                                                        entitys.Add(ent.entityDesc, tmpEnt);
                                                    }
                                                }
                                                else
                                                {
                                                    entity tmpEnt = ent.Clone();
                                                    entitys = new Hashtable();
                                                    entitys.Add(ent.entityDesc, tmpEnt);
                                                    groupEntitys.Add(ent.groupDesc, entitys);
                                                }
                                            }

                                            // The list is replaced only when filtering, so the
                                            // item keeps just the selected entity.
                                            if (onlyEntity.Length > 0) { tracx.taxEntity = newTaxEnts; }

                                            // SV-284 found that we are adding penalties and interest twice for entities that have more than one fee type. So adding 0.00 for non largest penalty
                                            if (onlyEntity.Length == 0)
                                            {
                                                // Without an entity filter all fees are passed in;
                                                // with one, only the city sticker is, so late fee,
                                                // merch and publication cost are not shown against a
                                                // single entity.
                                                tracx.addPenaltyEntities(totalLfp, merch, tracx.cityStkr, tracx.pubcost);
                                            }
                                            else
                                            {
                                                tracx.addPenaltyEntities(0.00M, 0.00M, tracx.cityStkr, 0.00M);
                                            }
                                        }
                                        else
                                        {
                                            // A levee row becomes one drainage entity named from
                                            // its tax year and drainage abbreviation; for example,
                                            // abbreviation D1 gives "<taxYear> Drainage D1", and
                                            // its whole amtDue counts as drainage tax.
                                            if (leveeCode != null)
                                            {
                                                // need to make individual entities for levees
                                                string entityDesc = string.Format("{1} Drainage {0}", reader.GetString("leveeAbbr"), tracx.taxYear);

                                                entity ent = new entity();
                                                ent.groupDesc = "Drainage";
                                                ent.entityDesc = entityDesc;
                                                ent.entityCode = ((int)leveeCode).ToString();
                                                ent.calcAmt = tracx.amtDue;

                                                tracx.taxEntity.Add(ent);
                                                taxes = taxes + tracx.amtDue;

                                                // add the entity to the groupEntitys so that the subtotals work
                                                if (groupEntitys.Contains("Drainage"))
                                                {
                                                    // Drainage subtotals are stored as plain decimals
                                                    // rather than entity objects, and the flattening
                                                    // loop at the end tells the two kinds apart.
                                                    entitys = (Hashtable)groupEntitys["Drainage"];

                                                    if (entitys.Contains(entityDesc))
                                                    {
                                                        entitys[entityDesc] = Convert.ToDecimal(entitys[entityDesc]) + tracx.amtDue;
                                                    }
                                                    else
                                                    {
                                                        entitys.Add(entityDesc, tracx.amtDue);
                                                    }
                                                }
                                                else
                                                {
                                                    entitys = new Hashtable();
                                                    entitys.Add(entityDesc, tracx.amtDue);
                                                    groupEntitys.Add("Drainage", entitys);
                                                }
                                            }
                                            else
                                            {
                                                // A row with neither a levee code nor a detail id is
                                                // only logged and keeps its amtDue without any
                                                // entity split.
                                                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, $"DELINQUENT TAXBOOK: no detailID on amt {tracx.amtDue}, acct {tracx.acctID}");
                                            }
                                        }

                                        // Example: amtDue 100, late fee 5, sticker 10, merch 0 and
                                        // publication cost 2 give amt 117.
                                        tracx.amt = tracx.amtDue + tracx.lf + tracx.cityStkr + tracx.merch + tracx.pubcost;

                                        // Only the first item built for each detail id is stored,
                                        // and tracxItList is filled solely from these entries.
                                        if (!detailInfo.ContainsKey((int)detailid)) { detailInfo.Add((int)detailid, tracx); }
                                    }
                                }


                                foreach (var item in detailInfo.Values)
                                {
                                    tracxItList.Add(item);
                                }

                                // All distribution mismatches collected during the loop go into a
                                // single log entry.
                                if (errors.Length > 0) { log.writeToLog(-1, LOGTYPES.REPORT_ERROR, errors.ToString()); }

                                // The final order is set here in memory, by parcel number and then
                                // by name.
                                tracxItList = tracxItList.OrderBy(x => x.parcelNum).ThenBy(x => x.name).ToList();

                                // Flattens the group table: entity values carry their codes and
                                // group code, while decimal drainage values carry only their
                                // descriptions and amount.
                                foreach (string key1 in groupEntitys.Keys)
                                {
                                    entitys = (Hashtable)groupEntitys[key1];

                                    foreach (string key2 in entitys.Keys)
                                    {
                                        taxEntityItem tax = new taxEntityItem();

                                        if (entitys[key2] is entity)
                                        {
                                            entity ent = (entitys[key2] as entity);

                                            // entityCode falls back to the description when it is
                                            // null, and groupCode must parse as an integer.
                                            tax = new taxEntityItem { entityCode = ent.entityCode ?? ent.entityDesc, entityDesc = ent.entityDesc, groupCode = int.Parse(ent.groupCode), groupDesc = ent.groupDesc, calcTax = ent.calcAmt };
                                        }
                                        else
                                        {
                                            tax = new taxEntityItem { groupDesc = key1, entityDesc = key2, calcTax = (decimal)entitys[key2] };
                                        }

                                        taxEntityItem.Add(tax);
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                int logid = -1;
                string logType = LOGTYPES.REPORT_ERROR;

                // Any failure ends the whole build; if it happens while reading, tracxItList stays
                // empty while the running totals keep whatever was already added.
                log.writeToLog(logid, logType, "Error creating delinquent: {0} " + ex.Message + ex.StackTrace + ex.InnerException + " detailid:" + detailid);
            }
        }

		/// <summary>
		/// Keeps only the items that have an entity matching the given group code string and
		/// description, and cuts each kept item's entity list down to that one entity; the items
		/// are changed in place.
		/// </summary>
		internal void filterDelqResults(EntityIndexToIDMapper.extraEntityDetail extEntityDetail)
		{
            // An empty list returns at once.
            if (this.tracxItList?.Count == 0) { return; }

            // This local list shadows the property, so the property is read through this and
            // replaced only at the end.
            List<tracxItem> tracxItList = new List<tracxItem>();

            foreach (var item in this.tracxItList)
            {
                entity taxEntity = item.taxEntity.Find(x => extEntityDetail.group_code_str == x.groupCode && extEntityDetail.entity_desc == x.entityDesc);

                if (taxEntity != null)
                {
                    item.taxEntity.Clear();
                    item.taxEntity.Add(taxEntity);
                    tracxItList.Add(item);
                }
            }
            this.tracxItList = tracxItList;
        }
	}
}
