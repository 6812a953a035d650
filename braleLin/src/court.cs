/*
 * Builds court add-on and refund report data from the MySQL database named by the "tracx"
 * connection string. getUnpaidAddons returns the detail ids of approved court rows in a date range
 * whose charges sum above zero and whose pdFull is below 2. getCourtItems and getPendingItems each
 * reset this instance's lists and running totals, fill addonItem with one courtItem per court row,
 * and fold every grouped tax entity amount into a group-to-entity dictionary that is then
 * flattened into taxEntityItem. getCourtItems reads clerkcode 0 rows and splits each row's tax
 * through sqlCollector. getPendingItems reads clerkcode 1 rows and takes each item as courtReceipt
 * builds it.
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

namespace braleLin {
    public class court {
		#region public members
		/// <summary>
		/// One entry per court row read by the last fill call, ordered by that call's sort.
		/// </summary>
		public List<courtItem> addonItem { get; set; }
		/// <summary>
		/// One entry per group and entity pair, flattened from the fill call's dictionary after all
		/// rows are read.
		/// </summary>
		public List<taxEntityItem> taxEntityItem { get; set; }
		/// <summary>
		/// Sum of grouped tax entity amounts only; late file, city sticker, merchant and CID
		/// amounts go to their own totals.
		/// </summary>
		public decimal taxes { get; set; }
		public decimal valuation { get; set; }
		public decimal lateFile { get; set; }
		public decimal cityStkr { get; set; }
		public decimal merch { get; set; }
		public decimal cid { get; set;}
		public decimal fees { get; set; }
		/// <summary>
		/// Holds the year string exactly as passed to getCourtItems, so a trailing '-' stays here
		/// even though the query uses the trimmed value.
		/// </summary>
		public string taxYear { get; set; }
		public DateTime dateStart { get; set; }
		public DateTime dateEnd { get; set; }
		public SEARCH_TYPES searchType { get; set; }
        #endregion

        /// <summary>
        /// Any exception is logged and the ids read so far are returned, so a caller gets an empty
        /// or partial list and cannot tell a failure from a range with no rows.
        /// </summary>
        public static List<int> getUnpaidAddons(DateTime start, DateTime end) {
            List<Int32> detailIds = new List<Int32>();
            MySqlDataReader dr;

            try {
                using (MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = CommandType.Text }) {
                    // build local db connection
                    StringBuilder sb = new StringBuilder();
                    // Both ends of the range are inclusive and are sent as yyyy-MM-dd strings, so
                    // the time part of start and end is dropped.
                    cmd.Parameters.AddWithValue("@dateStart", start.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@dateEnd", end.ToString("yyyy-MM-dd"));

                    sb.Append("SELECT d.id AS detailID\r\n                            FROM court c JOIN detail_court dc ON (c.id = dc.court_id) \r\n                            JOIN detail d ON (dc.detail_id = d.id)\r\n                            JOIN acct_detail ad ON (d.id = ad.detail_id)");
                    sb.Append(" WHERE (c.ApprovedDate >= @dateStart AND c.ApprovedDate <= @dateEnd) ");
                    // Only rows whose six charge columns sum above zero count as unpaid add-ons;
                    // zero totals and refunds are left out.
                    sb.Append(" AND (c.amtDelta+c.surtaxDelta+c.laf+c.lfp+c.citystkr+c.merch) > 0 ");
                    sb.Append(" AND (d.pdFull < 2)");
                    sb.Append(" ORDER BY ad.name;");

                    // The builder is passed by reference, so whatever townshipCheck changes
                    // becomes part of the command text; it has to run before CommandText is
                    // assigned below.
                    generic.tracxUtil.townshipCheck(ref sb);
                    sb.Append(";");
                    cmd.CommandText = sb.ToString();
                    cmd.Connection = cn;
                    cmd.Connection.Open();

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        detailIds.Add(dr.GetInt32("detailID"));
                    }
                    dr.Close();
                }
            } catch (Exception ex) {
                // The error is logged with -1 and REPORT_ERROR rather than rethrown, and execution
                // falls through to return the list.
                MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error getting unpaid add-ons: {0}", ex.Message));
            }

            return detailIds;
        }

        /// <summary>
        /// Fills addonItem and taxEntityItem for court rows approved in the date range with
        /// clerkcode 0. A court_type of 0 selects add-ons and any other value selects refunds. All
        /// running totals are reset here, so repeated calls on the same instance start from zero.
        /// Errors are logged rather than thrown, so the lists may hold only the rows read before
        /// the failure.
        /// </summary>
        public void getCourtItems(string year, DateTime start, DateTime end, SEARCH_TYPES type, COURT_TYPES court_type, bool sortByAlpha) {
            MySqlDataReader dr;
            courtItem item;
            // Keyed by group description, then by entity description; each value holds the running
            // tax and valuation for that entity across all rows.
            Dictionary<string, Dictionary<string, ent>> entDict = new Dictionary<string, Dictionary<string, ent>>();
            Dictionary<string, ent> entGroup;
            List<entity> validEntities;
            // row and column are only used in the catch message to show where reading stopped; row
            // counts from 1 and column marks which block of fields was being read.
            int row = 0, column = 0;

            taxYear = year;
            dateStart = start;
            dateEnd = end;
            searchType = type;
            // Fresh lists and zeroed totals, so nothing from an earlier call on this instance is
            // carried over.
            addonItem = new List<courtItem>();
            taxEntityItem = new List<taxEntityItem>();
            lateFile = 0;
            fees = 0;
            taxes = 0;
            valuation = 0;
            cityStkr = 0;
            merch = 0;
            cid = 0;

            // prepopulate the entDict with the entity description groups

            braleLin.generic.tracxUtil.prepopulateEntityGroups(type, out entDict);

            try {
                // Two connections are used because a MySqlConnection allows only one open data
                // reader; collectorCmd runs the sqlCollector queries while dr is still reading on
                // cn.
                using (MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand() { CommandType = CommandType.Text })
                using (MySqlConnection collectorCn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand collectorCmd = new MySqlCommand() { CommandType = CommandType.Text }) {
                    // build local db connection
                    StringBuilder sb = new StringBuilder();
                    cmd.Parameters.AddWithValue("@courtType", court_type);
                    cmd.Parameters.AddWithValue("@date_start", dateStart.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@date_end", dateEnd.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@acctType", searchType);
                    sb.Append("SELECT c.id AS courtId, c.date, c.value, c.resValue, c.agValue, c.comValue, c.docId, \r\n                            c.amtDelta, c.surtaxDelta, (c.lfp+c.laf) AS 'lfp', c.merch, c.cityStkr, c.cid,\r\n                            c.prevTotalValuation, c.approvedTotalValuation, c.priorEntityCode, c.newEntityCode, \r\n                            a.id AS acctId, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, \r\n                            p.formattedParcel, p.legdesc1, p.legdesc2, p.sec, p.twn, p.rng, \r\n                            d.id AS 'detailId', d.entitycode, d.taxyear\r\n                            FROM court c JOIN detail_court dc ON (c.id = dc.court_id) \r\n                            JOIN detail d ON (dc.detail_id = d.id) \r\n                            JOIN acct_detail ad ON (ad.detail_id = d.id) \r\n                            JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) \r\n                            LEFT JOIN parcel p ON (d.parcel_id = p.id)");
                    sb.Append(" WHERE d.pia = 0 AND (c.ApprovedDate >= @date_start AND c.ApprovedDate <= @date_end) AND c.clerkcode = 0 AND ");
                    sb.Append("((c.amtDelta+c.surtaxDelta+c.laf+c.lfp+c.citystkr+c.merch) ");

                    // The sum is compared with >= 0 for add-ons, so a row whose charges net to
                    // exactly zero is reported as an add-on and never as a refund.
                    if (court_type == 0) {
                        // addons
                        sb.Append(" >= 0)");
                    } else {
                        // refunds
                        sb.Append(" < 0)");
                    }

                    // An empty year string means no tax-year filter at all.
                    if (year != string.Empty) {
                        bool greaterThanYear = false;

                        // A trailing '-' selects this year and earlier, e.g. "2015-" becomes
                        // d.taxYear <= 2015, while "2015" gives d.taxYear = 2015.
                        if (year.EndsWith("-")) {
                            greaterThanYear = true;
                            year = year.TrimEnd('-');
                        }

                        cmd.Parameters.AddWithValue("@taxYear", year);
                        sb.Append(greaterThanYear ? " AND d.taxYear <= @taxYear" : " AND d.taxYear = @taxYear");
                    }

                    // if real estate & personal property is selected, we can fetch all parcels
                    if (searchType != SEARCH_TYPES.REALPP) {
                        sb.Append(" AND a.type = @acctType");
                    }

                    generic.tracxUtil.townshipCheck(ref sb);

                    sb.Append(";");
                    cmd.CommandText = sb.ToString();
                    cmd.Connection = cn;
                    cmd.Connection.Open();

                    // The collector connection is opened before the reader starts, because
                    // sqlCollector uses collectorCmd for each row inside the loop.
                    collectorCmd.Connection = collectorCn;
                    collectorCmd.Connection.Open();

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        item = new courtItem();
                        column = 0;
                        row++;

                        decimal amtDelta = 0;
                        decimal surtaxDelta = 0;
                        decimal lfp = 0;
                        decimal cityFee = 0;
                        decimal merchFee = 0;
                        decimal cidFee = 0;
                        int detailId = 0;
                        int entityCode = 0;
                        // Defaults to 1999 when the row's taxyear is null; this local hides the
                        // taxYear property inside the loop.
                        int taxYear = 1999;

                        // Real Estate && Real Estate & Personal Property
						// set parcel data and legal info. do we need to pad the data?
						if (searchType == SEARCH_TYPES.REAL ||
							searchType == SEARCH_TYPES.REALPP) {
							// Parcel and legal fields are only read for REAL and REALPP searches;
							// for other search types they keep their courtItem defaults.
							if (dr["formattedParcel"] != DBNull.Value) {
								item.parcelNum = dr.GetString("formattedParcel");
							}
							if (dr["legdesc1"] != DBNull.Value) {
								item.legalDesc1 = dr.GetString("legdesc1");
							}
							if (dr["legdesc2"] != DBNull.Value) {
								item.legalDesc2 = dr.GetString("legdesc2");
							}
							if (dr["sec"] != DBNull.Value) {
								item.sec = dr.GetString("sec");
							}
							if (dr["twn"] != DBNull.Value) {
								item.twn = dr.GetString("twn");
							}
							if (dr["rng"] != DBNull.Value) {
								item.rng = dr.GetString("rng");
							}
                        }
                        column++;


                        // IMPORTANT: ADD ROW COLUMNS TO THE BOTTOM

                        // Add-On Amount and Surtax Amount
						if (dr["amtDelta"] != DBNull.Value) {
							amtDelta = dr.GetDecimal("amtDelta");
						}
						if (dr["surtaxDelta"] != DBNull.Value) {
							surtaxDelta = dr.GetDecimal("surtaxDelta");
						}
                        // court ID
                        if (dr["courtId"] != DBNull.Value) {
                            item.courtID = dr.GetInt32("courtId");
                        }
                        // docket/court date
                        if (dr["date"] != DBNull.Value) {
                            item.courtDate = dr.GetDateTime("date");
                        }
                        // total valuation
                        if (dr["value"] != DBNull.Value) {
                            // value and the three class values are read as integers and summed
                            // further down into item.valuation.
                            item.valuation = dr.GetInt32("value");
                        }
                        if (dr["resValue"] != DBNull.Value) {
                            item.resValue = dr.GetInt32("resValue");
                        }
                        if (dr["agValue"] != DBNull.Value) {
                            item.agrValue = dr.GetInt32("agValue");
                        }
                        if (dr["comValue"] != DBNull.Value) {
                            item.comValue = dr.GetInt32("comValue");
                        }
                        // docket/court number
                        if (dr["docId"] != DBNull.Value) {
                            item.docID = dr.GetString("docId");
                        }
                        // Late File Penalty
						if (dr["lfp"] != DBNull.Value) {
							// This lfp column is the query's sum of c.lfp and c.laf, so both
							// penalty amounts travel together as one late file figure.
							lfp = dr.GetDecimal("lfp");
						}
						// Old code summed the City sticker directly with the merchant's lic., however
                        // to be informative we should split these up
                        if (dr["cityStkr"] != DBNull.Value) {
							cityFee = dr.GetDecimal("cityStkr");
						}
						if (dr["merch"] != DBNull.Value) {
							merchFee = dr.GetDecimal("merch");
						}
						if (dr["cid"] != DBNull.Value) {
							cidFee = dr.GetDecimal("cid");
						}
                        column++;

                        // land valuation + res. valuation + agri. valuation  + comm. valuation
                        item.valuation = item.valuation + item.resValue + item.agrValue + item.comValue;

                        // acct ID
                        if (dr["acctId"] != DBNull.Value) {
                            item.acctID = dr.GetInt32("acctId");
                        }
                        // acct type
                        if (dr["type"] != DBNull.Value){
							// The account type is cast to ACCT_TYPES and later passed to both
							// sqlCollector calls.
							item.acctType = (ACCT_TYPES)dr.GetInt32("type");
						}
						// acct name
						if (dr["name"] != DBNull.Value) {
							item.name = dr.GetString("name");
						}
						// acct ico
						if (dr["ico"] != DBNull.Value) {
							item.ico = dr.GetString("ico");
						}
						// acct addr1
						if (dr["addr1"] != DBNull.Value) {
							item.addr1 = dr.GetString("addr1");
						}
						// acct addr2
						if (dr["addr2"] != DBNull.Value) {
							item.addr2 = dr.GetString("addr2");
						}
						// acct city
						if (dr["city"] != DBNull.Value) {
							item.city = dr.GetString("city");
						}
						// acct st
						if (dr["state"] != DBNull.Value) {
							item.state = dr.GetString("state");
						}
						// acct zip
						if (dr["zip"] != DBNull.Value) {
							item.zip = dr.GetString("zip");
						}
                        column++;

                        // detailId 
						if (dr["detailId"] != DBNull.Value) {
							detailId = dr.GetInt32("detailId");
						} 

                        // entity code
                        if(dr["entitycode"] != DBNull.Value) {
                            entityCode = dr.GetInt32("entityCode");
                        }

                        // tax year
                        if(dr["taxyear"] != DBNull.Value) {
                            taxYear = dr.GetInt32("taxyear");
                        }
                        column++;

                        // entity differences
                        int priorEntityCode;
                        // A null prior entity code falls back to the detail's current entity code.
                        if (dr["priorEntityCode"] != DBNull.Value) {
                            priorEntityCode = dr.GetInt32("priorEntityCode");
                        } else {
                            priorEntityCode = entityCode;
                        }
                        column++;
                        // A null new entity code falls back to the prior code, so when both are
                        // null the two codes equal the detail's entity code and no entity change
                        // is passed on.
                        int newEntCode = (dr["newEntityCode"] != DBNull.Value ? dr.GetInt32("newEntityCode") : priorEntityCode);
                        column++;
                        // These two valuation columns have no null check; a null in either throws,
                        // and the catch ends the whole read at this row.
                        int prevTotalValuation = dr.GetInt32("prevTotalValuation");
                        column++;
                        int apprTotalValuation = dr.GetInt32("approvedTotalValuation");
                        column++;

                        // add item to addonItem
                        addonItem.Add(item);

                        // The entity breakdown is derived from the prior and approved total
                        // valuations and entity codes plus surtaxDelta; amtDelta itself is not
                        // passed here and is only used by the check below.
                        validEntities = sqlCollector.calcEntsDiff(detailId, prevTotalValuation, priorEntityCode, apprTotalValuation, newEntCode, surtaxDelta, taxYear, item.acctType, collectorCmd);
                        item.taxEntity = validEntities;

                        // An empty list makes the distributed total 0, so unless amtDelta plus
                        // surtaxDelta is also 0 the fallback below runs as well.
                        if (validEntities.Count == 0) {
                            MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("ADDON - Could not distribute funds for detail {0} value {1} amount {2}", detailId, item.valuation, amtDelta));
                        }

                        // sanity check
                        decimal totalTaxesDistrib = 0;
                        foreach (entity ent in item.taxEntity) {
                            totalTaxesDistrib += ent.calcAmt;
                        }

                        // Exact decimal equality is required, e.g. amtDelta 120.00 plus
                        // surtaxDelta 5.00 gives 125.00, and a distributed total of 124.99
                        // triggers the fallback.
                        if (totalTaxesDistrib != amtDelta + surtaxDelta) {
                            // The fallback splits the known amount by the current entity code and
                            // combined valuation; its result is not checked again.
                            item.taxEntity = sqlCollector.newCalcEntsForAmt(detailId, amtDelta, item.valuation, surtaxDelta, entityCode, taxYear, item.acctType, collectorCmd);
                            MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("ADDON Needed to resort to fallback entity calculation on detail {0} value {1} amount {2}", detailId, item.valuation, amtDelta));
                        }

                        // item.valuation is by now the sum of value, resValue, agValue and
                        // comValue, e.g. 1000 + 2000 + 0 + 500 = 3500.
                        valuation += item.valuation;

                        // add the taxes and other fees to local dictionary to build taxEntityItem
                        foreach (entity ent in item.taxEntity) {
                            // Only the distributed tax entities are added here; the late file and
                            // fee entries are appended to item.taxEntity after this loop, so they
                            // never reach taxes or entDict.
                            taxes += ent.calcAmt;

                            // add sum tax grouped by group and entity per row
                            if (entDict.TryGetValue(ent.groupDesc, out entGroup)) {
								// the group exists. does the entity exist?
								ent tmpEnt;
								// An entity's valuation ends up as the sum of the valuations of
								// every row that touches it, e.g. two rows of 3500 and 1500 give
								// 5000.
								if (entGroup.TryGetValue(ent.entityDesc, out tmpEnt)) {
									// the entity exists. add on calcAmt
									tmpEnt.totalTax += ent.calcAmt;
									tmpEnt.valuation += item.valuation;

									// update outstanding dictionary
									entGroup.Remove(ent.entityDesc);
									// Stores the updated tmpEnt back under the same key so the
									// dictionary holds the new totals.
									entGroup.Add(ent.entityDesc, tmpEnt);
								} else {
									// entity doesn't exist. add it
									tmpEnt.totalTax = ent.calcAmt;
                                    tmpEnt.valuation = item.valuation; 
									entGroup.Add(ent.entityDesc, tmpEnt);
								}
							} else {
								// the entity group doesn't exist. create it
								entGroup = new Dictionary<string, ent>();
								// A group missing from the prepopulated dictionary is created on
								// first use with this entity as its only member.
								ent tmpEnt = new ent();
								tmpEnt.totalTax = ent.calcAmt;
								tmpEnt.valuation = item.valuation;
								entGroup.Add(ent.entityDesc, tmpEnt);
								entDict.Add(ent.groupDesc, entGroup);
							}
                        }

                        // handle LFP
						if (lfp != 0) {
							// These extra entries are only added for a non-zero amount and are not
							// given a groupDesc; each amount also goes to its own running total.
							entity lfpEnt = new entity();
							lfpEnt.entityDesc = consts.MISC_ENT_DESC_LFP;
							lfpEnt.calcAmt = lfp;
							item.taxEntity.Add(lfpEnt);
							lateFile += lfp;
						}

						// handle city fee (merch and cid fee not included here)
						if (cityFee != 0) {
							entity feeEnt = new entity();
							feeEnt.entityDesc = consts.MISC_ENT_DESC_VEHFEE;
							feeEnt.calcAmt = cityFee;
							item.taxEntity.Add(feeEnt);
							cityStkr += cityFee;
						}
                        if (merchFee != 0) {
                            entity merchEnt = new entity();
                            merchEnt.entityDesc = consts.MISC_ENT_DESC_MERCHANT;
                            merchEnt.calcAmt = merchFee;
                            item.taxEntity.Add(merchEnt);
                            merch += merchFee;
                        }
                        if (cidFee != 0) {
                            entity cidEnt = new entity();
                            // The CID entry uses a literal description rather than a consts value
                            // like the other entries.
                            cidEnt.entityDesc = "CID Fee";
                            cidEnt.calcAmt = cidFee;
                            item.taxEntity.Add(cidEnt);
                            cid += cidFee;
                        }
                    }

                    // sort by name/owner if the option is selected. else sorted by court ID
                    if(sortByAlpha) {
                        // string.Compare is culture-sensitive and sorts a null name before any
                        // other name.
                        addonItem.Sort(delegate(courtItem x, courtItem y) {
                            return string.Compare(x.name, y.name);
                        });
                    } else {
                        addonItem.Sort(delegate(courtItem x, courtItem y) {
                            // y minus x sorts by court ID descending, e.g. IDs 5 and 9 come out as
                            // 9 then 5.
                            return y.courtID - x.courtID;
                        });
                    }
                    

                    // copy dictionary back into the taxEntityItem list
                    foreach(string groupKey in entDict.Keys) {
                        // Every entity of every group becomes one taxEntityItem carrying its
                        // summed tax and valuation.
                        entDict.TryGetValue(groupKey, out entGroup);
                        foreach(string entKey in entGroup.Keys) {
                            ent tmpEnt = new ent();
                            entGroup.TryGetValue(entKey, out tmpEnt);

                            taxEntityItem tmpTaxItem = new taxEntityItem();
                            tmpTaxItem.groupDesc = groupKey;
                            tmpTaxItem.entityDesc = entKey;
                            tmpTaxItem.calcTax = tmpEnt.totalTax;
                            tmpTaxItem.valuation = tmpEnt.valuation;

                            taxEntityItem.Add(tmpTaxItem);
                        }
                    }
                }
            } catch (Exception ex) {
                // On failure, addonItem and taxEntityItem keep whatever was built before the error
                // and the method returns normally.
                MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating add-on on row {1} col {2}: {0}", ex.Message, row, column));
            }
        }

        /// <summary>
        /// Fetches collector court items/tax items which are still waiting to be processed by the clerk
        /// </summary>
        public void getPendingItems() {
            // implemented as a form of "All"
            searchType = MelriRia.SEARCH_TYPES.ALL;

            // fetch all pending collector court translations
            var courtIds = new List<int>();
            // must be pre-populated with all possible entities
            Dictionary<string, Dictionary<string, ent>> entDict = new Dictionary<string,Dictionary<string,ent>>();
            // Reused for each entity's group lookup; it is also the output slot when the
            // dictionary is flattened at the end.
            Dictionary<string, ent> entGroup;

            // prepopulate the entDict with the entity description groups
            braleLin.generic.tracxUtil.prepopulateEntityGroups(MelriRia.SEARCH_TYPES.REALPP, out entDict);

            // This method has no catch, so a database error goes to the caller. Like
            // getCourtItems, the running totals start from zero.
            using (MySqlConnection cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand { CommandType = CommandType.Text }) {
                using (MySqlConnection collectorCn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand collectorCmd = new MySqlCommand { CommandType = CommandType.Text }) {
                    cmd.Connection = cn;
                    cmd.Connection.Open();
                    // Takes clerkcode 1 rows, where getCourtItems only reads clerkcode 0; no date,
                    // year or account type filter applies here.
                    cmd.CommandText = "SELECT id FROM court WHERE clerkcode = 1";
                    // All ids are collected and the reader is closed before any courtReceipt is
                    // built.
                    using (MySqlDataReader dr = cmd.ExecuteReader()) {
                        while (dr.Read()) {
                            courtIds.Add(dr.GetInt32("id"));
                        }
                    }

                    // These totals are reset only after the id query succeeds, so a failure there
                    // leaves the previous totals in place.
                    addonItem = new List<courtItem>();
                    taxes = 0;
                    valuation = 0;
                    lateFile = 0;
                    cityStkr = 0;
                    merch = 0;
                    cid = 0;
                    foreach (int courtId in courtIds) {
                        // 2. build the court items per courtId received
                        courtReceipt receipt = new courtReceipt(courtId);
                        // Each item arrives fully built from courtReceipt, so the totals below use
                        // its own lf, merch, citystkr and CID values.
                        courtItem item = receipt.cItem;
                        addonItem.Add(item);
                        // 3. perform neccessary aggregates
                        valuation += item.valuation;
                        lateFile += item.lf;
                        merch += item.merch;
                        cityStkr += item.citystkr;
                        cid += item.CID;

                        foreach (entity ent in item.taxEntity) {
                            // Entities with no groupDesc add nothing to taxes or the groups; a
                            // null key would also make TryGetValue throw ArgumentNullException.
                            if (ent.groupDesc != null) {
                                taxes += ent.calcAmt;
                                // add sum tax grouped by group and entity per row
                                if (entDict.TryGetValue(ent.groupDesc, out entGroup)) {
                                    // the group exists. does the entity exist?
                                    ent tmpEnt;
                                    if (entGroup.TryGetValue(ent.entityDesc, out tmpEnt)) {
                                        // the entity exists. add on calcAmt
                                        tmpEnt.totalTax += ent.calcAmt;
                                        tmpEnt.valuation += item.valuation;

                                        // update outstanding dictionary
                                        entGroup.Remove(ent.entityDesc);
                                        entGroup.Add(ent.entityDesc, tmpEnt);
                                    } else {
                                        // entity doesn't exist. add it
                                        tmpEnt.totalTax = ent.calcAmt;
                                        tmpEnt.valuation = item.valuation;
                                        entGroup.Add(ent.entityDesc, tmpEnt);
                                    }
                                } else {
                                    // the entity group doesn't exist. create it
                                    entGroup = new Dictionary<string, ent>();
                                    ent tmpEnt = new ent();
                                    tmpEnt.totalTax = ent.calcAmt;
                                    tmpEnt.valuation = item.valuation;
                                    entGroup.Add(ent.entityDesc, tmpEnt);
                                    entDict.Add(ent.groupDesc, entGroup);
                                }
                            }
                        }
                    }
                }
            }

            // Always sorted by court ID descending; this method has no alphabetical option.
            addonItem.Sort(delegate(courtItem x, courtItem y) {
                return y.courtID - x.courtID;
            });

            // copy dictionary back into the taxEntityItem list
            taxEntityItem = new List<taxEntityItem>();
            // Same flattening as getCourtItems: one taxEntityItem per group and entity pair with
            // its summed tax and valuation.
            foreach(string groupKey in entDict.Keys) {
                entDict.TryGetValue(groupKey, out entGroup);
                foreach(string entKey in entGroup.Keys) {
                    ent tmpEnt = new ent();
                    entGroup.TryGetValue(entKey, out tmpEnt);

                    taxEntityItem tmpTaxItem = new taxEntityItem();
                    tmpTaxItem.groupDesc = groupKey;
                    tmpTaxItem.entityDesc = entKey;
                    tmpTaxItem.calcTax = tmpEnt.totalTax;
                    tmpTaxItem.valuation = tmpEnt.valuation;

                    taxEntityItem.Add(tmpTaxItem);
                }
            }
        }
    }
}
