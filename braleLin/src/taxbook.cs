/*
 * Builds a tax book for one tax year. It reads bill rows with their accounts, parcels, drainage
 * districts and, optionally, personal property, turns each bill into a tracxItem in details, and
 * adds its amounts to running totals on the instance and to per-taxing-entity totals in
 * taxEntityTotals. getTaxBooks puts together one SQL query from its filters and streams it on one
 * connection. A second connection serves the lookups made while the reader is still open: entity
 * codes, entity tax calculations and vehicles. When the personal property join repeats a bill row,
 * a per-detail cache lets the extra rows add only property items, and the entity totals are sorted
 * at the end.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text;
using System.Web;
using System.Web.UI;
using MySql.Data.MySqlClient;
using System.Data;
using MelriRia;
using braleLin.generic;

namespace braleLin
{
    /// <summary>
    /// Holds the result of one getTaxBooks call. The scalar totals are added to but never reset by
    /// getTaxBooks, so they build on whatever the instance already holds, while the two lists are
    /// replaced at the start of each call.
    /// </summary>
    public class taxBook
    {
        /// <summary>
        /// Has one entry per taxing entity id and one per drainage levee code, built up row by row
        /// and sorted by group code, then entity code, once all rows are read.
        /// </summary>
        public List<taxEntityItem> taxEntityTotals { get; set; }
        /// <summary>
        /// Lists items in query order. A detail id can appear more than once when its rows come
        /// back under different account types or tax years, because each mismatch builds a new
        /// item.
        /// </summary>
        public List<tracxItem> details { get; set; }
        public decimal taxes { get; set; }
        public decimal surtax { get; set; }
        /// <summary>
        /// Adds valuation, res_val, ag_val and comm_val of each new item together, unlike the
        /// per-item valuation field, which holds only the valuation column.
        /// </summary>
        public int valuation { get; set; }
        public decimal lateFees { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }
        public string taxYear { get; set; }
        public SEARCH_TYPES searchType { get; set; }
        /// <summary>
        /// Keeps the raw filter text, which is a drainage name for LEVEE searches and a numeric
        /// entity id otherwise.
        /// </summary>
        public string singleEntity { get; set; }

        //taxYear, acctType, sortByParcel, onlyEntity, totalsonly, listpp
        public void getTaxBooks(string tax_year, SEARCH_TYPES type, bool sortByParcel, string onlyEntity, bool totalsonly, bool listPP)
        {
            taxYear = tax_year;
            searchType = type;

            details = new List<tracxItem>();

            int onlyEnt = -1;
            int vltn;
            int resvltn;
            int agvltn;
            int comvltn;
            int resbase;
            int agbase;
            int combase;
            decimal lf;
            decimal cs;
            decimal mf;
            int entcnt = 0;

            // Gathers one message per bill whose entity amounts do not add up to its amount due,
            // with the lead-in text written only once.
            StringBuilder noRates = new StringBuilder();

            singleEntity = onlyEntity;

            // Maps a detail id to the last item built for it, so later rows of the same bill from
            // the personal property join reuse that item and are not counted again.
            Dictionary<int, tracxItem> onlyWithEnts = new Dictionary<int,tracxItem>();
            // Holds "detailId:type" keys, for example "57:3", of bills dropped for having no
            // entity and no levee, so their repeated rows are ignored.
            HashSet<string> skippedDetails = new HashSet<string>();

            taxEntityTotals = new List<taxEntityItem>();
            try
            {
                using (MySqlConnection connection_main = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand command = new MySqlCommand())
                using (MySqlConnection connection_ent = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand commandEnt = new MySqlCommand())
                {
                    tracxUtil.setupSlowQuery(command, connection_main);
                    command.Connection = connection_main;

                    commandEnt.Connection = connection_ent;

                    // Opens the lookup connection before the entity filter, which already needs it
                    // at getEntityCodes.
                    commandEnt.Connection.Open();

                    command.Parameters.AddWithValue("@taxYear", taxYear);
                    // Is added every time, but the SQL refers to it only when the search type is
                    // not ALL.
                    command.Parameters.AddWithValue("@acctType", searchType);

                    command.CommandText = @"SELECT d.id AS detailID, d.entityCodeAtRoll AS 'entityCode', 
                            d.taxYear, d.amt_due, d.surdue, d.leveeCode, dr.code AS 'drcode',
                            d.valuation, d.res_val, d.ag_val, d.comm_val, d.res_base, d.ag_base, d.comm_base,
                            d.laf, d.lfp, d.citystkr, d.merch, 
                            a.id AS acctID, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, 
                            p.formattedParcel, p.legdesc1, p.legdesc2, p.sec, p.twn, p.rng, 
                            if(p.deedacre>0,p.deedacre,coalesce(dd.acres,0)) as deedacre,
                            p.propadd, p.situsaddr,
                            {0} # persprop fields
                            dr.name AS 'leveeName', dr.code AS 'leveeCode'";


                    command.CommandText += @" FROM detail d JOIN acct_detail ad ON (d.id = ad.detail_id) 
                            JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) 
                            LEFT JOIN parcel p ON (d.parcel_id = p.id) 
                            LEFT JOIN drainage dr ON (dr.id = d.leveecode)
                            LEFT JOIN drainagedesc dd on dd.parcel_id = p.id and dd.total > 0
                            {1} # persprop tables
                            ";

                    if(!totalsonly){
                        command.CommandText = string.Format(command.CommandText, "pp.year, pp.make, pp.model, pp.descrip, pp.value,","LEFT JOIN detail_prop dp ON (d.id = dp.detail_id) \r\n                                LEFT JOIN persprop pp ON (dp.persProp_id = pp.id)");
                    }else{
                        command.CommandText = string.Format(command.CommandText, "","");
                    }

                    // Keeps bills for the requested year that have a non-negative amount due or a
                    // positive merchant fee and whose pia column is 0.
                    command.CommandText += " WHERE (d.amt_due >= 0 or d.merch > 0) AND d.taxYear = @taxYear AND d.pia = 0";

                    // onlyEntity must not be null, since Length is read directly. An empty string
                    // means no entity or levee filter.
                    if (onlyEntity.Length > 0)
                    {
                        // For levee searches the filter matches the drainage district name through
                        // a parameter, and onlyEnt stays -1.
                        if (searchType == SEARCH_TYPES.LEVEE)
                        {
                            command.CommandText += " AND dr.name = @leveeName";
                            command.Parameters.AddWithValue("@leveeName", onlyEntity);
                        }
                        else
                        {
                            if (onlyEntity.Length > 0)
                            {
                                // A non-numeric filter throws a FormatException here, which the
                                // outer catch logs and rethrows.
                                onlyEnt = int.Parse(onlyEntity);
                                // The returned text is spliced straight into the IN list rather
                                // than passed as a parameter.
                                string entcodes = sqlCollector.getEntityCodes(onlyEntity, commandEnt);
                                command.CommandText += string.Format(" AND d.entityCode IN ({0})", entcodes);
                            }
                        }
                    }

                    if (searchType != SEARCH_TYPES.ALL)
                    {
                        command.CommandText += " AND a.type = @acctType";
                    }

                    // Ordering by parcel is honoured only for ALL, TAXBOOK and LEVEE searches.
                    // Every other search type orders by name and ico whatever sortByParcel says.
                    if (sortByParcel)
                    {
                        if (searchType == SEARCH_TYPES.ALL || searchType == SEARCH_TYPES.TAXBOOK || searchType == SEARCH_TYPES.LEVEE)
                        {
                            command.CommandText += " ORDER BY p.parcel, ad.name, ad.ico";
                        }
                        else
                        {
                            command.CommandText += " ORDER BY ad.name, ad.ico";
                        }
                    }
                    else
                    {
                        command.CommandText += " ORDER BY ad.name, ad.ico";
                    }

                    command.CommandText += ";";

                    sqlCollector.resetEntityDetails();
                    sqlCollector.resetCurYear();
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            tracxItem item = null;
                            int dt = reader.GetInt32("detailID");
                            // The key pairs detail id with account type, so the same detail under
                            // another account type is still processed.
                            string skipKey = dt + ":" + reader.GetInt32("type");
                            if (skippedDetails.Contains(skipKey))
                            {
                                continue;
                            }
                            if (onlyWithEnts.ContainsKey(dt))
                            {
                                tracxItem tracxIt = null;
                                if (onlyWithEnts.TryGetValue(dt, out tracxIt))
                                {
                                    if ((int)tracxIt.acctType == reader.GetInt32("type") && tracxIt.taxYear == reader.GetInt32("taxYear"))
                                    {
                                        item = tracxIt;
                                    }
                                }
                            }

                            // Only the first row of a bill reaches this block, so its amounts go
                            // into the instance totals exactly once, however many property rows
                            // follow.
                            if (item == null)
                            {
                                decimal amtDue = 0;
                                decimal sdue = 0;
                                decimal entityTotalCalc = 0;
                                int iTVal = 0;
                                int entCode = 0;

                                string legLev = "";

                                item = new tracxItem();

                                dt = reader.GetInt32("detailID");
                                item.dID = dt;

                                item.taxYear = reader.GetInt32("taxYear");

                                if (reader["entityCode"] != DBNull.Value)
                                {
                                    entCode = reader.GetInt32("entityCode");
                                }

                                if (reader["leveeCode"] != DBNull.Value)
                                {
                                    legLev = reader.GetString("leveeCode");
                                }

                                // has a parcel num
                                if (reader["formattedParcel"] != DBNull.Value)
                                {
                                    item.parcelNum = reader.GetString("formattedParcel");
                                    item.legalDesc1 = reader.GetString("legdesc1");
                                    item.legalDesc2 = reader.GetString("legdesc2");
                                    item.deedAcres = reader.GetDecimal("deedacre");
                                    item.sec = reader.GetString("sec");
                                    item.twn = reader.GetString("twn");
                                    item.rng = reader.GetString("rng");
                                    item.situsAddr = reader.GetString("propadd");
                                    // Falls back to situsaddr when the property address is an
                                    // empty string.
                                    if (item.situsAddr.Length == 0)
                                    {
                                        item.situsAddr = reader.GetString("situsAddr");
                                    }
                                }
                                else if(listPP)
                                {
                                    // get vehicles
                                    item.getVehicles(item.dID, commandEnt, false);
                                }

                                // iTVal adds up all four value columns. For example, valuation
                                // 1000, res 2000, ag 0 and comm 500 give 3500, which is passed to
                                // calculateEnts and added to the valuation total.
                                if (reader["valuation"] != DBNull.Value)
                                {
                                    vltn = reader.GetInt32("valuation");
                                    item.valuation = vltn;
                                    iTVal += vltn;
                                }

                                if (reader["res_val"] != DBNull.Value)
                                {
                                    resvltn = reader.GetInt32("res_val");
                                    item.resValue = resvltn;
                                    iTVal += resvltn;
                                }
                                if (reader["ag_val"] != DBNull.Value)
                                {
                                    agvltn = reader.GetInt32("ag_val");
                                    item.agrValue = agvltn;
                                    iTVal += agvltn;
                                }
                                if (reader["comm_val"] != DBNull.Value)
                                {
                                    comvltn = reader.GetInt32("comm_val");
                                    item.comValue = comvltn;
                                    iTVal += comvltn;
                                }
                                valuation += iTVal;

                                // The base columns are read without null checks, unlike the value
                                // columns above.
                                resbase = reader.GetInt32("res_base");
                                item.resBase = resbase;
                                agbase = reader.GetInt32("ag_base");
                                item.agBase = agbase;
                                combase = reader.GetInt32("comm_base");
                                item.comBase = combase;

                                if (reader["amt_due"] != DBNull.Value)
                                {
                                    amtDue = reader.GetDecimal("amt_due");
                                    item.amtDue = amtDue;
                                    taxes += amtDue;
                                }
                                // Surtax due goes only into the instance total and sdue, not onto
                                // the item. sdue is used by the commercial surtax test and the
                                // reconciliation below.
                                if (reader["surdue"] != DBNull.Value)
                                {
                                    sdue = reader.GetDecimal("surdue");
                                    surtax += sdue;
                                }

                                // Fees add merch, laf, lfp and cityStkr. For example, 10, 5, 2 and
                                // 20 give fees 37 and lf 7, and each part also goes to its own
                                // instance total.
                                if (reader["merch"] != DBNull.Value)
                                {
                                    mf = reader.GetDecimal("merch");
                                    item.fees += mf;
                                    item.merch += mf;
                                    merch += mf;
                                }

                                if (reader["laf"] != DBNull.Value)
                                {
                                    lf = reader.GetDecimal("laf");
                                    item.fees += lf;
                                    item.lf += lf;
                                    lateFees += lf;
                                }

                                if (reader["lfp"] != DBNull.Value)
                                {
                                    lf = reader.GetDecimal("lfp");
                                    item.fees += lf;
                                    item.lf += lf;
                                    lateFees += lf;
                                }

                                if (reader["cityStkr"] != DBNull.Value)
                                {
                                    cs = reader.GetDecimal("cityStkr");
                                    item.fees += cs;
                                    item.cityStkr += cs;
                                    cityStkr += cs;
                                }

                                item.acctID = reader.GetInt32("acctID");
                                item.acctType = (ACCT_TYPES)reader.GetInt32("type");
                                item.name = reader.GetString("name");
                                item.ico = reader.GetString("ico");
                                item.addr1 = reader.GetString("addr1");
                                item.addr2 = reader.GetString("addr2");
                                item.city = reader.GetString("city");
                                item.state = reader.GetString("state");
                                item.zip = reader.GetString("zip");

                                if (entCode > 0)
                                {
                                    item.taxEntity = new List<entity>();

                                    // Gets the per-entity breakdown for this bill from its detail
                                    // id, total value, commercial value, entity code and year,
                                    // using the lookup connection.
                                    List<entity> ents = sqlCollector.calculateEnts(dt, iTVal, (int)item.comValue, entCode, item.taxYear, commandEnt);
                                    foreach (var e in ents)
                                    {
                                        entityTotalCalc += e.calcAmt;

                                        // if (we're not listing a single entity OR if this is the right entity) 
                                        if (onlyEnt <= 0 || e.id == onlyEnt)
                                        {
                                            item.taxEntity.Add(e);

                                            // add the entity to the totals list only once
                                            if (taxEntityTotals.Count(x => x.id == e.id) == 0)
                                            {
                                                taxEntityItem totEnt = new taxEntityItem();
                                                totEnt.taxYear = reader.GetInt32("taxYear");
                                                // A non-numeric group code throws here and ends the
                                                // whole run through the outer catch.
                                                totEnt.groupCode = int.Parse(e.groupCode);
                                                totEnt.groupDesc = e.groupDesc;
                                                totEnt.entityCode = e.entityCode;
                                                totEnt.entityDesc = e.entityDesc;
                                                totEnt.id = e.id;
                                                totEnt.calcTIF = 0;

                                                taxEntityTotals.Add(totEnt);
                                            }

                                            taxEntityItem totalItem = taxEntityTotals.First(x => x.id == e.id);
                                            totalItem.calcTax += e.calcAmt;

                                            // Each listed entity starts by taking the bill's full
                                            // value. The SURTAX and TIF/CID adjustments below then
                                            // change that amount.
                                            totalItem.valuation += (decimal)(iTVal);
                                            if(e.fee > 0)
                                            {
                                                totalItem.calcTIF += e.fee;
                                            }

                                            // For SURTAX, residential and agricultural value is
                                            // taken back out. For example, iTVal 3500 with res
                                            // 2000 and ag 0 adds a net 1500.
                                            if (e.entityDesc == "SURTAX")
                                            {
                                                totalItem.valuation -= (item.resValue + item.agrValue);   // this is persistent; the surtax is totaled separately once the loop ends
                                            }

                                            // For TIF/CID, the full value added above is removed,
                                            // and the fee moves from calcTIF to valuation. For
                                            // example, fee 800 leaves calcTIF unchanged and
                                            // valuation up 800 for this bill.
                                            if (e.groupDesc == "TIF/CID")
                                            {
                                                totalItem.valuation -= (decimal)iTVal;
                                                if (e.fee > 0)
                                                {
                                                    totalItem.calcTIF -= e.fee;
                                                    int tifEntVal = e.fee;
                                                    totalItem.valuation += (decimal)tifEntVal;
                                                }
                                            }
                                        }
                                    }

                                    // handle commercial surtax
                                    if (sdue == 0 && item.comValue > 0)
                                    {
                                        entcnt++;

                                        taxEntityItem surTax = taxEntityTotals.FirstOrDefault(x => x.entityDesc == "SURTAX");
                                        if (surTax != null)
                                        {
                                            surTax.valuation += (decimal)(item.comValue);
                                            surTax.calcTIF += (decimal)(item.comValue);
                                        }
                                    }
                                }

                                // Compares the entity sum with amt_due plus surdue, but the
                                // reported diff leaves out surtax. For example, amtDue 100, sdue 0
                                // and entities 95 log a diff of $5.00 in the current culture's
                                // currency format.
                                if (entityTotalCalc != amtDue + sdue)
                                {
                                    decimal diff = (amtDue - entityTotalCalc);
                                    int val = (int)(item.valuation + item.resValue + item.agrValue + item.comValue);

                                    if (noRates.Length == 0)
                                    {
                                        noRates.Append(" Taxbook could not determine levy rates for ");
                                    }

                                    noRates.AppendFormat("(detail {0} value {1} amount {2} - diff {3})\n, ", dt, val, item.amtDue, diff.ToString("c"));
                                    log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Taxbook could not determine levy rates for detail {0} value {1} amount {2} - diff {3}", dt, val, item.amtDue, diff.ToString("c")));
                                }

                                // drainage
                                if (legLev.Length > 0)
                                {
                                    // add to existing item, if it exists
                                    if (taxEntityTotals.Count(x => x.entityCode == legLev) > 0)
                                    {
                                        taxEntityItem totalItem = taxEntityTotals.First(x => x.entityCode == legLev);
                                        totalItem.calcTax += item.amtDue;
                                        totalItem.valuation += item.acres;
                                    }
                                    else
                                    {
                                        taxEntityItem totEnt = new taxEntityItem();
                                        totEnt.taxYear = reader.GetInt32("taxYear");
                                        totEnt.groupCode = 0;
                                        totEnt.groupDesc = "Drainage";
                                        totEnt.entityCode = legLev;
                                        totEnt.entityDesc = reader.GetString("leveeName");
                                        totEnt.calcTax = item.amtDue;
                                        totEnt.valuation = item.acres;

                                        taxEntityTotals.Add(totEnt);
                                    }
                                    // Records the drainage code read from the drcode column on the
                                    // item.
                                    leveeDetail ld = default(leveeDetail);
                                    ld.leveeId = reader.GetString("drCode");
                                    item.levees.Add(ld);
                                }

                                // Runs after all fee columns have been added up for this bill and
                                // before the skip test below.
                                item.addPenaltyEntities(item.lf, item.merch, item.cityStkr, 0);

                                // Bills with no listed taxing body and no drainage district are
                                // skipped and never cached. Their totals were already added above,
                                // and any later rows for the same detail and account type are skipped.
                                if (item.taxEntity.Count == 0 && legLev.Length == 0)
                                {
                                    skippedDetails.Add(skipKey);
                                    continue;
                                }
                                else
                                {
                                    // A detail id already cached is replaced by the latest item
                                    // built for it.
                                    onlyWithEnts[dt] = item;
                                    details.Add(item);
                                }
                            }

                            // Both the first row of a bill and the cached repeats reach this
                            // point. A bill with three joined property rows therefore gives one
                            // item with three ppItem entries.
                            if (!totalsonly)
                            {
                                // A property row is recorded when it has a year or a description,
                                // but make, model and value are read without null checks.
                                if (reader["year"] != DBNull.Value || reader["descrip"] != DBNull.Value)
                                {
                                    indivPersPropItem pp = new indivPersPropItem();
                                    // A null year becomes 0, and desc joins year, make, model and
                                    // description with single spaces.
                                    pp.year = reader["year"] != DBNull.Value ? reader.GetInt32("year") : 0;
                                    pp.make = reader.GetString("make");
                                    pp.model = reader.GetString("model");
                                    pp.ppdesc = reader.GetString("descrip");
                                    pp.desc = string.Format("{0} {1} {2} {3}", pp.year, pp.make, pp.model, pp.ppdesc);
                                    pp.value = reader.GetDecimal("value");
                                    item.ppItem.Add(pp);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logs only the message and then rethrows with the stack kept. Details and totals
                // stay as far as they had been filled.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating taxbook: {0}", e.Message));
                throw;
            }

            List<tracxItem> trItemsList = new List<tracxItem>();
            foreach (var it in details)
            {
                trItemsList.Add(it);
            }

            // Drainage totals have group code 0 and so sort before taxing entities with positive
            // group codes. Within a group, entity codes sort as strings.
            taxEntityTotals = taxEntityTotals.OrderBy(x => x.groupCode).ThenBy(x => x.entityCode).ToList();
        }
    }
}
