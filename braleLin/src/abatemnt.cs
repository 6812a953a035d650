/*
 * Builds an abatement report for a date range from court records that lower what an account owes,
 * optionally limited by tax year and account type. Each matching court row becomes a courtItem,
 * and its tax amount is split among tax entities by the sqlCollector helpers. Those shares feed
 * the item, the report totals, and a per-group, per-entity summary. The single public method fills
 * the public properties on this instance, so callers read them only after it returns. Each call
 * resets the properties first, so the same instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using braleLin.generic;

using MelriRia;

using MySql.Data.MySqlClient;

namespace braleLin
{
    /// <summary>
    /// Results live on the instance, so a second getAbatement call replaces the first call's items
    /// and totals.
    /// </summary>
    public class abatemnt
    {

        /// <summary>
        /// Runs one report query, reading rows with one connection while a second connection serves
        /// the per-row entity calculations. It then sorts the items and flattens the entity summary
        /// into taxEntityItem. A year of "" or "0" applies no year filter, and a year ending in "-"
        /// selects that year and every earlier one. Any exception is logged and rethrown, so the
        /// properties may hold a partly built result.
        /// </summary>
        public void getAbatement(string year, DateTime start, DateTime end, SEARCH_TYPES type, bool sortByAlpha)
        {
            //Run the reader report, gets the data from the table
            MySqlDataReader sqlReader;

            // Reused for each row; a fresh courtItem is created per row, so the items in the list
            // stay distinct.
            courtItem ci;

            // Maps group description to entity description to a running total. This instance is
            // replaced by the out argument of prepopulateEntityGroups below.
            Dictionary<string, Dictionary<string, ent>> drpDown = new Dictionary<string, Dictionary<string, ent>>();

            //setup passed params for report access

            taxYear = year;
            // The date range is kept on the instance and bound as query parameters further down.
            dateStart = start;
            dateEnd = end;
            searchType = type;

            //Create the list

            abatemntItem = new List<courtItem>();
            taxEntityItem = new List<taxEntityItem>();

            // All running totals are reset here so repeated calls on the same instance
            // start from zero.
            lateFile = 0;
            // These totals only ever grow inside the row loop, so they must be zeroed here before
            // it.
            cityStkr = 0;
            taxes = 0;
            merch = 0;
            cid = 0;
            abateVal = 0;
            // Counts rows read. It is local and is not copied to any property.
            int count = 0;

            //prefill all of the entities and entitygroups for this typeand create a dictionary to hold their running total
            tracxUtil.prepopulateEntityGroups(type, out drpDown);

            // The catch only logs and rethrows, so the caller still sees the original exception.
            try
            {
                //grab the detail by the taxyear and the date
                using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;

                    // A second connection is needed because the main reader keeps conn busy until
                    // it is disposed. The sqlCollector calls made inside the loop query through
                    // subcmd on this connection.
                    using (MySqlConnection subconn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                        using (MySqlCommand subcmd = new MySqlCommand())
                        {
                            // subcmd gets no text here; the sqlCollector methods receive it and
                            // use it for their own queries.
                            subcmd.CommandType = System.Data.CommandType.Text;

                            //==============================
                            //court change section
                            //===============================

                            StringBuilder sb = new StringBuilder();

                            //abatment
                            cmd.Parameters.AddWithValue("@courtTypeAbate", COURT_TYPES.ABATE);
                            cmd.Parameters.AddWithValue("@courtTypeRevert", COURT_TYPES.REVERT);
                            // Bound as MySqlDbType.Date, so any time-of-day part of start and end
                            // is dropped before comparison.
                            cmd.Parameters.Add("@date_start", MySqlDbType.Date).Value = dateStart;
                            cmd.Parameters.Add("@date_end", MySqlDbType.Date).Value = dateEnd;

                            // The approvedcomm column adds a calcCrtVal adjustment to the detail's
                            // commercial value; it is used later to compute the commercial
                            // difference. The lfp column is lfp plus laf, so late filing and the
                            // second fee reach the report as one amount.
                            sb.Append("SELECT c.id AS courtId, c.date, c.value, c.resValue, c.agValue, c.comValue, c.docId, c.reason,\r\n                            (c.amtDelta) AS 'crtAmt', c.surtaxDelta AS 'crtSurtax', (c.lfp+c.laf) AS 'lfp', c.citystkr, c.merch, c.cid,\r\n                            c.prevTotalValuation, c.approvedTotalValuation, c.priorEntityCode, c.newEntityCode, \r\n                            (d.comm_val + calcCrtVal(d.id, c.approveddate, 'comm')) AS 'approvedcomm', c.comValue,\r\n                            a.id AS acctId, ad.name, a.type AS acctType, p.formattedParcel,\r\n                            d.id AS 'detailId', d.entitycode, d.taxyear");
                            // The inner joins drop court rows that have no linked detail or
                            // account. The LEFT JOIN keeps rows without a parcel, whose
                            // formattedParcel is then null.
                            sb.Append(" FROM court c JOIN detail_court dc ON (c.id = dc.court_id) \r\n                            JOIN detail d ON (dc.detail_id = d.id) \r\n                            JOIN acct_detail ad ON (ad.detail_id = d.id) \r\n                            JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) \r\n                            LEFT JOIN parcel p ON (d.parcel_id = p.id)");


                            //date
                            sb.Append(" WHERE \r\n                            ((c.approveddate >= @date_start AND c.approveddate <= @date_end) OR (c.approveddate is null and c.date >= @date_start AND c.date <= @date_end)) \r\n                            AND c.clerkcode = 0 AND ");
                            //abat or revert
                            sb.Append(" ((c.amtDelta+c.surtaxDelta+c.laf+c.lfp+c.citystkr+c.merch) < 0)");

                            // The year filter is added only for a non-empty year other than "0".
                            // For example, "2019" adds d.taxYear = 2019, and "2019-" adds
                            // d.taxYear <= 2019.
                            if (year != string.Empty && year != "0")
                            {
                                bool leftover = false;

                                if (year.EndsWith("-"))
                                {
                                    leftover = true;
                                    // Only trailing '-' characters are removed, so the bound value
                                    // is the bare year.
                                    year = year.TrimEnd('-');
                                }

                                cmd.Parameters.AddWithValue("@taxYear", year);

                                sb.Append(leftover ? " AND d.taxYear <= @taxYear" : " AND d.taxYear = @taxYear");
                            }


                            // REALPP means no account-type restriction; any other search type
                            // restricts rows to that account type.
                            if (searchType != SEARCH_TYPES.REALPP)
                            {
                                cmd.Parameters.AddWithValue("@acctType", searchType);
                                sb.Append(" AND a.type = @acctType");
                            }

                            // The builder is passed by reference before the closing semicolon, so
                            // whatever townshipCheck appends stays part of the WHERE clause.
                            tracxUtil.townshipCheck(ref sb);
                            sb.Append(";");

                            cmd.CommandText = sb.ToString();
                            cmd.Connection = conn;

                            cmd.Connection.Open();
                            subcmd.Connection = subconn;
                            // Both connections are opened before the reader starts, so the per-row
                            // calculations never have to open one mid-loop.
                            subcmd.Connection.Open();

                            sqlReader = cmd.ExecuteReader();

                            while (sqlReader.Read())
                            {
                                count++;
                                ci = new courtItem();

                                // Each temporary defaults to zero, so a NULL column counts as no
                                // amount. This keeps the fee checks below from adding an entry.
                                Decimal tmpCrtAmt = 0.00m;
                                decimal tmpCrtSurTax = 0.00m;
                                decimal tmpLateFile = 0.0m;
                                decimal tmpCitystkr = 0.0m;
                                decimal tmpMerch = 0.0m;
                                decimal tmpcid = 0.0m;

                                int tmpDetailId = 0;
                                int tmpEntity = 0;
                                // 1999 is used as the year passed to the entity calculation only
                                // when the row's taxyear is NULL.
                                int tmpYear = 1999;

                                int prevTotalValuation = 0;
                                int approvedTotalValuation = 0;
                                // Both are assigned on every path below before use. The prior code
                                // falls back to the detail's entity code, and the new code falls
                                // back to the prior code.
                                int newEntity, priorEntity;


                                if (sqlReader["crtAmt"] != DBNull.Value)
                                {
                                    tmpCrtAmt = sqlReader.GetDecimal("crtAmt");
                                }

                                if (sqlReader["crtSurtax"] != DBNull.Value)
                                {
                                    tmpCrtSurTax = sqlReader.GetDecimal("crtSurtax");
                                }

                                if (sqlReader["courtId"] != DBNull.Value)
                                {
                                    ci.courtID = sqlReader.GetInt32("courtId");
                                }

                                if (sqlReader["date"] != DBNull.Value)
                                {
                                    ci.courtDate = sqlReader.GetDateTime("date");
                                }

                                if (sqlReader["value"] != DBNull.Value)
                                {
                                    ci.valuation = sqlReader.GetInt32("value");
                                }
                                if (sqlReader["resValue"] != DBNull.Value)
                                {
                                    ci.resValue = sqlReader.GetInt32("resValue");
                                }
                                if (sqlReader["agValue"] != DBNull.Value)
                                {
                                    ci.agrValue = sqlReader.GetInt32("agValue");
                                }
                                if (sqlReader["comValue"] != DBNull.Value)
                                {
                                    ci.comValue = sqlReader.GetInt32("comValue");
                                }

                                if (sqlReader["docId"] != DBNull.Value)
                                {
                                    ci.docID = sqlReader.GetString("docId");
                                }

                                if (sqlReader["acctId"] != DBNull.Value)
                                {
                                    ci.acctID = sqlReader.GetInt32("acctId");
                                }

                                if (sqlReader["reason"] != DBNull.Value)
                                {
                                    ci.reason = sqlReader.GetString("reason");
                                }

                                if (sqlReader["name"] != DBNull.Value)
                                {
                                    ci.name = sqlReader.GetString("name");
                                }
                                if (sqlReader["acctType"] != DBNull.Value)
                                {
                                    // The stored integer is cast straight to ACCT_TYPES and later
                                    // passed on to the entity calculations.
                                    ci.acctType = (ACCT_TYPES)sqlReader.GetInt32("acctType");
                                }
                                if (sqlReader["formattedParcel"] != DBNull.Value)
                                {
                                    ci.parcelNum = sqlReader.GetString("formattedParcel");
                                }

                                //grab the late fee payment and interest and vehicle fee
                                if (sqlReader["lfp"] != DBNull.Value)
                                {
                                    // This is the combined lfp+laf value from the query.
                                    tmpLateFile = sqlReader.GetDecimal("lfp");
                                }
                                if (sqlReader["citystkr"] != DBNull.Value)
                                {
                                    tmpCitystkr = sqlReader.GetDecimal("citystkr");
                                }

                                if (sqlReader["merch"] != DBNull.Value)
                                {
                                    tmpMerch = sqlReader.GetDecimal("merch");
                                }

                                if (sqlReader["cid"] != DBNull.Value)
                                {
                                    tmpcid = sqlReader.GetDecimal("cid");
                                }

                                if (sqlReader["detailId"] != DBNull.Value)
                                {
                                    tmpDetailId = sqlReader.GetInt32("detailId");
                                }

                                if (sqlReader["entitycode"] != DBNull.Value)
                                {
                                    tmpEntity = sqlReader.GetInt32("entityCode");
                                }
                                if (sqlReader["taxyear"] != DBNull.Value)
                                {
                                    ci.taxyear = sqlReader.GetString("taxyear");
                                    // The same column is read as text for display and as an
                                    // integer for the entity calculation.
                                    tmpYear = sqlReader.GetInt32("taxyear");
                                }

                                //Add to the list
                                abatemntItem.Add(ci);

                                //find abatement value
                                int abteValAmt = Math.Abs(ci.valuation + ci.resValue + ci.agrValue + ci.comValue);
                                this.abateVal += abteValAmt;

                                /////////////Find the amount that was distributed to each department

                                if (sqlReader["entitycode"] != DBNull.Value)
                                {
                                    tmpEntity = sqlReader.GetInt32("entityCode");
                                }
                                if (sqlReader["priorEntityCode"] != DBNull.Value)
                                {
                                    priorEntity = sqlReader.GetInt32("priorEntityCode");
                                }
                                else
                                {
                                    priorEntity = tmpEntity;
                                }

                                // With neither entity code present, newEntity equals priorEntity
                                // equals the detail's code, so the entity-change test below is
                                // false.
                                newEntity = sqlReader["newEntityCode"] != DBNull.Value ? sqlReader.GetInt32("newEntityCode") : priorEntity;

                                prevTotalValuation = sqlReader["prevTotalValuation"] != DBNull.Value ? sqlReader.GetInt32("prevTotalValuation") : 0;
                                // If both valuations are NULL they are both 0, so this row takes
                                // the simpler newCalcEntsForAmt path.
                                approvedTotalValuation = (sqlReader["approvedTotalValuation"] != DBNull.Value) ? sqlReader.GetInt32("approvedTotalValuation") : 0;

                                List<entity> entities;

                                // A change in total valuation or in entity code needs the
                                // difference-based split, which works from before and after values
                                // rather than from the row's amount.
                                if (prevTotalValuation != approvedTotalValuation || (priorEntity != newEntity))
                                {

                                    int approvedcomm = sqlReader.GetInt32("approvedcomm");
                                    int prevcomm = sqlReader.GetInt32("comValue");
                                    // For example, approvedcomm 5000 and comValue 3000 give a
                                    // commDiff of 2000, passed with approvedcomm to the
                                    // calculation.
                                    int commDiff = approvedcomm - prevcomm;

                                    entities = sqlCollector.calcEntsDiff(tmpDetailId, prevTotalValuation, priorEntity, approvedTotalValuation, newEntity, commDiff, approvedcomm, tmpYear, ci.acctType, subcmd);


                                    // The surtax share from the difference-based split is checked
                                    // against the surtax delta stored on the court row.
                                    entity surtaxEnt = entities.Find(x => x.entityDesc.ToUpper() == "SURTAX");

                                    if(surtaxEnt != null)
                                    {
                                        // On a mismatch the row is logged and recomputed with the
                                        // other calcEntsDiff overload. That overload takes the
                                        // known surtax amount and a different argument order. If
                                        // no SURTAX entity is found, the first result is kept.
                                        if(surtaxEnt.calcAmt != tmpCrtSurTax)
                                        {
                                            log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("ABATEMENT: detailID {0} taxyear {1} was forced into fallback entity calculation", tmpDetailId, tmpYear));
                                            entities = sqlCollector.calcEntsDiff(tmpDetailId, prevTotalValuation, commDiff, priorEntity, approvedTotalValuation, approvedcomm, newEntity, tmpCrtSurTax, tmpYear, ci.acctType, subcmd);
                                        }
                                    }
                                }
                                else
                                {
                                    // This path splits the row's own amount and surtax across its
                                    // single entity code.
                                    entities = sqlCollector.newCalcEntsForAmt(tmpDetailId, tmpCrtAmt, ci.valuation, tmpCrtSurTax, tmpEntity, tmpYear, ci.acctType, subcmd);

                                }

                                // The item shares this list object, so the fee entries appended
                                // below appear both here and in the entities list.
                                ci.taxEntity = entities;

                                // A row that cannot be distributed is still kept as an item. It
                                // adds nothing to taxes or the entity summary.
                                if (entities.Count == 0)
                                {
                                    MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Could not distribute funds for detail {0} value {1} amount {2}", tmpDetailId, ci.valuation, tmpCrtAmt));
                                }

                                foreach (entity ent in entities)
                                {
                                    // taxes sums only entity shares; the fee amounts added after
                                    // this loop go to their own totals instead.
                                    this.taxes += ent.calcAmt;

                                    Dictionary<string, ent> tmpEnt;

                                    if (drpDown.TryGetValue(ent.groupDesc, out tmpEnt))
                                    {
                                        ent foundEnt;

                                        if (tmpEnt.TryGetValue(ent.entityDesc, out foundEnt))
                                        {
                                            // ent is a struct, so foundEnt is a copy. The change
                                            // must be written back into the dictionary or it would
                                            // be lost.
                                            foundEnt.totalTax += ent.calcAmt;
                                            foundEnt.valuation += ci.valuation;

                                            // Remove then Add puts the updated copy back under the
                                            // same key.
                                            tmpEnt.Remove(ent.entityDesc);
                                            tmpEnt.Add(ent.entityDesc, foundEnt);
                                        }
                                        else
                                        {
                                            // After a failed TryGetValue, foundEnt holds the
                                            // default value, so both fields are set before it is
                                            // added.
                                            foundEnt.totalTax = ent.calcAmt;
                                            foundEnt.valuation = ci.valuation;

                                            tmpEnt.Add(ent.entityDesc, foundEnt);
                                        }
                                    }
                                    else
                                    {
                                        // Groups not created by the prepopulation call are added
                                        // on first sight with this row's share.
                                        tmpEnt = new Dictionary<string, ent>();

                                        ent newEnt;
                                        newEnt.totalTax = ent.calcAmt;
                                        newEnt.valuation = ci.valuation;

                                        tmpEnt.Add(ent.entityDesc, newEnt);
                                        drpDown.Add(ent.groupDesc, tmpEnt);
                                    }

                                }
                                // Fee entries are appended to the item only when non-zero. They
                                // are not placed in drpDown, so they never appear in
                                // taxEntityItem.
                                if (tmpLateFile != 0)
                                {
                                    entity tcent = new entity();
                                    tcent.entityDesc = MelriRia.consts.MISC_ENT_DESC_LFP;
                                    tcent.calcAmt = tmpLateFile;
                                    this.lateFile += tmpLateFile;
                                    ci.taxEntity.Add(tcent);
                                }
                                if (tmpCitystkr != 0)
                                {
                                    entity tcent = new entity();
                                    tcent.entityDesc = MelriRia.consts.MISC_ENT_DESC_VEHFEE;
                                    tcent.calcAmt = tmpCitystkr;
                                    this.cityStkr += tmpCitystkr;
                                    ci.taxEntity.Add(tcent);
                                }
                                if (tmpMerch != 0)
                                {
                                    entity tcent = new entity();
                                    tcent.entityDesc = MelriRia.consts.MISC_ENT_DESC_MERCHANT;
                                    tcent.calcAmt = tmpMerch;
                                    this.merch += tmpMerch;
                                    ci.taxEntity.Add(tcent);
                                }
                                if (tmpcid != 0)
                                {
                                    entity tcent = new entity();
                                    // Unlike the other fees, this description is a literal rather
                                    // than a MelriRia.consts value.
                                    tcent.entityDesc = "CID Fee";
                                    tcent.calcAmt = tmpcid;
                                    this.cid += tmpcid;
                                    ci.taxEntity.Add(tcent);
                                }
                            }

                            if (sortByAlpha == true)
                            {
                                this.abatemntItem.Sort(delegate (courtItem x, courtItem y)
                                {
                                    // string.Compare orders a null name before any non-null name.
                                    return string.Compare(x.name, y.name);
                                });
                            }
                            else
                            {
                                this.abatemntItem.Sort(delegate (courtItem x, courtItem y)
                                {
                                    // Subtracting x from y gives descending court id order, newest
                                    // id first. For example, ids 10 and 7 compare as 7 - 10 = -3,
                                    // so 10 sorts ahead.
                                    return (y.courtID - x.courtID);
                                });
                            }

                            // Entries put in by prepopulateEntityGroups are flattened too, even if
                            // no row added to them.
                            foreach (var group in drpDown.Keys)
                            {
                                drpDown.TryGetValue(group, out var findEnt);

                                foreach (var entity in findEnt.Keys)
                                {
                                    findEnt.TryGetValue(entity, out var preEnt);

                                    // The entity summary keeps one row per group and entity pair,
                                    // holding that pair's summed tax and valuation.
                                    taxEntityItem TEntItem = new taxEntityItem
                                    {
                                        groupDesc = group,
                                        entityDesc = entity,
                                        calcTax = preEnt.totalTax,
                                        valuation = preEnt.valuation
                                    };
                                    taxEntityItem.Add(TEntItem);
                                }
                            }
                        }
                }
            }
            catch (Exception e)
            {
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR,
                    string.Format("Error creating abatement: {0}", e.Message));
                throw;
            }
        }

        /// <summary>
        /// One courtItem per matching court row, ordered by name or by descending court id as
        /// chosen in the call.
        /// </summary>
        public List<courtItem> abatemntItem { get; set; }

        /// <summary>
        /// A flat copy of the group and entity totals built at the end of getAbatement.
        /// </summary>
        public List<taxEntityItem> taxEntityItem { get; set; }

        /// <summary>
        /// The sum of every distributed entity share across all rows; fee amounts are excluded.
        /// </summary>
        public decimal taxes { get; set; }

        /// <summary>
        /// The sum of the combined lfp+laf column over all rows.
        /// </summary>
        public decimal lateFile { get; set; }

        public decimal cityStkr { get; set; }

        public decimal merch { get; set; }

        public decimal cid { get; set; }

        /// <summary>
        /// The sum, over all rows, of the absolute summed valuation of each row.
        /// </summary>
        public decimal abateVal { get; set; }

        /// <summary>
        /// Holds the year argument as passed in, including any trailing "-".
        /// </summary>
        public string taxYear { get; set; }

        public DateTime dateStart { get; set; }

        public DateTime dateEnd { get; set; }

        /// <summary>
        /// When set to REALPP, no account-type filter was applied.
        /// </summary>
        public SEARCH_TYPES searchType { get; set; }
    }
}
