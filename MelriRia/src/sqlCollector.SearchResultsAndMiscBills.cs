/*
 * Turns search query rows into search results with fees worked out, and creates, finds and deletes
 * tax-sale misc bills on top of that search. processSearchQuery reads each row into a searchItem
 * and, for PIA searches, may cut amounts to one of PIAPaymentCount installments. It works out fees
 * and totalDue through the calculator from PenaltyFactory by account type, then either pages
 * grouped unique items or adds each row. getMiscAccountsForDelinquentReal, searchMiscBills and
 * deleteMiscBillsForDelinquentReal each call doSearch with pageLimit 0 and filter its results in
 * memory; the add and remove methods for certified mailing and title search fees wrap them.
 * Database work opens a new "tracx" connection per call, logs failures and rethrows.
 */
using CsvHelper;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Hosting;
using MelriRia.businessobjects;
using MelriRia.calculation;

namespace MelriRia
{    
    public partial class sqlCollector
    {                
        #region processsearchquery

        /// <summary>
        /// Reads rows until the reader runs out and skips any row whose id is null. calcDate drives
        /// the fee calculation, which is skipped when it is DateTime.MinValue. sParam chooses PIA
        /// installment handling, the only-due filter and unique paging. A result set under 100
        /// entries is sorted by name, parcel, year and type before it is returned.
        /// </summary>
        public static searchResults processSearchQuery(MySqlDataReader reader, DateTime calcDate, searchParameters sParam)
        {
            searchResults results = new searchResults();
            searchItem item;         
            // Collects items only while unique paging with a positive pageLimit; after the loop it
            // also feeds a partial last page.
            List<searchItem> uniqueItems = new List<searchItem>();
            // Declared outside the loop, so a row whose cityStkrCount is null keeps the previous
            // row's count when that count is passed to doFeesIntCalcPP.
            int cityStkrCount = 0;
            
            while (reader.Read())
            {
                if (reader["id"] != System.DBNull.Value)
                {
                    // rownum and colnum are not locals; they are reset for each row and advanced
                    // after each column read.
                    rownum++;
                    colnum = 0;
                    item = new searchItem();
                    item.acctId = reader.GetInt32("id");
                    colnum++;
                    item.type = (ACCT_TYPES)reader.GetInt32("type");
                    colnum++;
                    item.detailId = reader.GetInt32("detailId");
                    colnum++;
                    item.year = reader.GetInt32("taxyear");
                    colnum++;
                    // A null entitycode becomes 0, which is what doFeesIntCalcPP then receives.
                    item.entitycode = reader["entitycode"] != System.DBNull.Value ? reader.GetInt32("entitycode") : 0;
                    item.name = reader.GetString("name");
                    colnum++;
                    if (reader["parcel"] != System.DBNull.Value)
                        item.parcel = reader.GetString("parcel");
                    colnum++;
                    if (reader["formattedParcel"] != System.DBNull.Value)
                        item.parcelNum = reader.GetString("formattedParcel");
                    colnum++;
                    item.address = reader.GetString("addr");
                    colnum++;
                    if (reader["origAmt"] != System.DBNull.Value)
                        item.origAmt = reader.GetDecimal("origAmt");
                    colnum++;
                    if (reader["ppfees"] != System.DBNull.Value)
                        item.ppTotFees = reader.GetDecimal("ppfees");
                    colnum++;
                    if (reader["latepen"] != System.DBNull.Value)
                        item.latePen = reader.GetDecimal("latepen");
                    colnum++;
                    item.ppFees = new ppFees();
                    // merchlic is taken only when it is positive; zero or a negative value leaves
                    // merch as the new ppFees has it.
                    if (reader["merchlic"] != System.DBNull.Value && reader.GetDecimal("merchlic") > 0)
                        item.ppFees.merch = reader.GetDecimal("merchlic");
                    colnum++;
                    // The vehicle fee is the city sticker total less any amount already paid: a
                    // total of 50.00 with 20.00 paid leaves 30.00.
                    item.vehFee = reader.GetDecimal("totalCityStkr");
                    if (reader["cityStkrPaid"] != System.DBNull.Value)
                        item.vehFee -= reader.GetDecimal("cityStkrPaid");
                    colnum++;
                    if (reader["cityStkrCount"] != System.DBNull.Value)
                        cityStkrCount = reader.GetInt32("cityStkrCount");
                    colnum++;
                    if (reader["situs"] != System.DBNull.Value)
                        item.parcelAddr = reader.GetString("situs");
                    colnum++;
                    if (reader["valuation"] != System.DBNull.Value)
                        item.persTotal = reader.GetInt32("valuation");
                    colnum++;
                    if (reader["res_val"] != System.DBNull.Value)
                        item.res = reader.GetInt32("res_val");
                    colnum++;
                    if (reader["ag_val"] != System.DBNull.Value)
                        item.ag = reader.GetInt32("ag_val");
                    colnum++;
                    if (reader["comm_val"] != System.DBNull.Value)
                        item.comm = reader.GetInt32("comm_val");
                    colnum++;
                    if (reader["deedacre"] != System.DBNull.Value)
                        item.acres = reader.GetDecimal("deedacre");
                    colnum++;
                    // amtDue is the base due before fees; the PIA branch below may replace it with
                    // one installment.
                    item.baseAmtDue = reader.GetDecimal("amtDue");
                    colnum++;
                    // Locals shared with the PIA fee calculation further down; disctotmerch keeps
                    // the merchant fee as read from merchlic, before any installment split.
                    decimal totlatepen = 0, merch = 0, vehfee = 0, totvehfee = 0, disctotmerch = 0;
                    disctotmerch = item.ppFees.merch;
                    if(sParam.bPIAaccts)
                    {
                        //had to do something messy here, albeit we're not doing anything very important here just adjusting estimated/override amts
                        //that had already been calculated properly.  so the totals are not correct, but the due amts are at the time of display and can be trusted as is.
                        int piaPaymentCount = reader.GetInt32("piaPaymentCount");
                        
                        
                        // Whole-bill totals, used both for the installment split here and as full
                        // inputs to the PP calculator in the PIA switch.
                        totlatepen = reader.GetDecimal("totalLatePen");
                        vehfee = reader.GetDecimal("totalCityStkr");
                        totvehfee = reader.GetDecimal("totalCityStkr");
                        merch = reader.GetDecimal("totalMerch");
                        // One installment of the original amount, rounded half away from zero:
                        // origAmt 1000.00 over 3 payments gives 333.33.
                        decimal baseamt = Math.Round(item.origAmt / PIAPaymentCount, 2, MidpointRounding.AwayFromZero);
                        
                        
                        // A cutoff month of 0 turns off the full-payment date rule, so bdateok is
                        // then always true.
                        var bfullcutoff = searchParameters.piaFullPaymentCutoffMonth != 0;
                        var byear = item.year <= currentYear();


                        // Passes when no cutoff is set, when calcDate's month is after the cutoff
                        // month, when it is on or after the cutoff day in that month, or when
                        // calcDate falls in a later calendar year than the tax year. With cutoff
                        // month 10 and day 15, the 20th of month 10 passes and the 10th fails
                        // unless the year is later.
                        var bdateok = !(bfullcutoff) || calcDate.Month > searchParameters.piaFullPaymentCutoffMonth || (calcDate.Month == searchParameters.piaFullPaymentCutoffMonth && calcDate.Day >= searchParameters.piaFullPaymentCutoffDate) || calcDate.Year > item.year;
                        
                        // Full amounts are kept when piaPaymentCount has reached PIAPaymentCount -
                        // 1 (3 of 4, say), when the base due is negative or below one installment,
                        // or when the tax year is not after the current year and the date rule
                        // passes. In that case only vehFee is reset, to the sticker total less
                        // paid. Otherwise base, late penalty, vehicle fee and merchant fee are
                        // each cut to one rounded installment.
                        if (piaPaymentCount >= PIAPaymentCount - 1 || item.baseAmtDue < 0 || item.baseAmtDue < baseamt || (byear && bdateok))
                        {
                            item.vehFee = totvehfee - (reader["citystkrpaid"] != System.DBNull.Value ? reader.GetDecimal("citystkrpaid") : 0);
                        }
                        else
                        {
                            item.baseAmtDue = baseamt;
                            item.latePen = Math.Round(totlatepen / PIAPaymentCount, 2, MidpointRounding.AwayFromZero);
                            item.vehFee = Math.Round(vehfee / PIAPaymentCount, 2, MidpointRounding.AwayFromZero);
                            item.ppFees.merch = Math.Round(merch / PIAPaymentCount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // pia is read only outside PIA searches.
                        item.pia = reader.GetInt32("pia");
                        colnum++;
                    }
                    // With bOnlyDue on a non-PIA search, a row with nothing owed (base at or below
                    // zero, no merchant fee and no vehicle fee) is dropped before its remaining
                    // columns are read or any fees are worked out.
                    if ((!sParam.bPIAaccts && item.baseAmtDue <= 0 && item.ppFees != null && item.ppFees.merch == 0 
                        && item.vehFee == 0 && sParam.bOnlyDue))
                        continue;
                    // Columns from pub_cost onward are read only for rows that get past the
                    // only-due filter.
                    item.pubcost = reader.GetDecimal("pub_cost");
                    colnum++;
                    item.ico = reader.GetString("ico");
                    colnum++;
                    item.note = reader.GetString("note");
                    colnum++;
                    if (reader["email"] != System.DBNull.Value)
                        item.email = reader.GetString("email");
                    colnum++;
                    item.city = reader.GetString("city");
                    colnum++;
                    item.state = reader.GetString("state");
                    colnum++;
                    item.zip = reader.GetString("zip");
                    colnum++;
                    if (reader["pendingCourtOrders"] != System.DBNull.Value)
                        item.pendingCourt = reader.GetBoolean("pendingCourtOrders");
                    colnum++;
                    // Fees are worked out as of the bankruptcy date when the bankruptcy column is
                    // positive; any exception while reading these columns leaves calcDate in use.
                    DateTime calcFeesDate = calcDate;
                    try
                    {
                        if (reader.GetInt32("bankruptcy") > 0)
                            calcFeesDate = reader.GetDateTime("bankruptcyDate");
                    }
                    catch (Exception)
                    {
                            
                    }
                    // With calcDate at DateTime.MinValue no calculator runs and totalDue keeps
                    // whatever searchItem starts with.
                    if (calcDate != DateTime.MinValue)
                    {

                        if (!sParam.bPIAaccts)
                        {
                            // Non-PIA: each type passes its current base due to its calculator and
                            // takes totalDue from the result; a type outside these four cases gets
                            // no totalDue here.
                            switch (item.type)
                            {
                                case ACCT_TYPES.REAL:
                                    item.realFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(item.year, item.baseAmtDue, 0, item.pubcost, calcFeesDate);
                                    item.totalDue = item.realFees.total;
                                    break;
                                case ACCT_TYPES.PP:
                                    item.ppFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(item.year, item.entitycode, item.baseAmtDue, item.latePen, item.vehFee, item.ppFees.merch, calcFeesDate, cityStkrCount);
                                    item.totalDue = item.ppFees.total;
                                    break;
                                case ACCT_TYPES.LEVEE:
                                    item.leveeFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(item.year, item.baseAmtDue, calcFeesDate);
                                    item.totalDue = item.leveeFees.total;
                                    break;
                                case ACCT_TYPES.MISC:
                                    // MISC rows reuse parcel to carry the misc type id, "-1" when
                                    // null; searchMiscBills and deleteMiscBillsForDelinquentReal
                                    // match on it. A positive paid flag sets totalDue to 0.
                                    item.parcel = reader["misctype"] != System.DBNull.Value ? reader.GetString("misctype") : "-1";
                                    item.totalDue = item.baseAmtDue;
                                    if (reader.GetInt32("paid") > 0)
                                    {
                                        item.totalDue = 0;
                                    }
                                    break;
                            }

                        }
                        else
                        {
                            // PIA: fees are worked out on the original amount, and then what is
                            // already paid is taken off. For REAL, origAmt 1000, baseAmtDue 600
                            // and a fee total of 1100 give totalDue 1100 - 400 = 700. MISC has no
                            // case here and gets no totalDue.
                            switch (item.type)
                            {
                                case ACCT_TYPES.REAL:
                                    item.realFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(item.year, item.origAmt, 0, item.pubcost, calcFeesDate);
                                    item.totalDue = item.realFees.total;
                                    item.totalDue -= (item.origAmt - item.baseAmtDue);
                                    break;
                                case ACCT_TYPES.PP:
                                    // PP fees are first computed on the full totals. The late,
                                    // merchant and vehicle late fees are then overwritten with the
                                    // values chosen above, which may be single installments, and
                                    // RecalculateFeesAndTotal rebuilds the total against the
                                    // current base due.
                                    item.ppFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(item.year, item.entitycode, item.origAmt, totlatepen, totvehfee, merch, calcFeesDate, cityStkrCount);
                                    item.ppFees.lf = item.latePen;
                                    item.ppFees.merch = disctotmerch;
                                    item.ppFees.vehLateFee = item.vehFee;
                                    item.ppFees.RecalculateFeesAndTotal(item.baseAmtDue);
                                    item.totalDue = item.ppFees.total;
                                    break;
                                case ACCT_TYPES.LEVEE:
                                    item.leveeFees = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(item.year, item.origAmt, calcFeesDate);
                                    item.totalDue = item.leveeFees.total;
                                    item.totalDue -= (item.origAmt - item.baseAmtDue);
                                    break;
                            }

                        }
                        
                    }
                    // Unique paging groups the collected items by account, type and parcel after
                    // each row. Reading goes on until there are enough groups to fill the
                    // requested page; pageIndex 2 with pageLimit 10 needs 30 groups. That page is
                    // then added and the read loop stops.
                    if(sParam.bUnique && sParam.pageLimit > 0)
                    {
                        uniqueItems.Add(item);
                        var groupedUniqueItems = from q in uniqueItems
                                                 group q by new { q.acctId, q.type, q.parcel } into g
                                                 select new { searchItem = g };
                        if (groupedUniqueItems.Count() < (sParam.pageIndex * sParam.pageLimit) + sParam.pageLimit)
                            continue;
                        //take skip
                        foreach (var s in groupedUniqueItems.Skip(sParam.pageIndex * sParam.pageLimit).Take(sParam.pageLimit))
                        {
                            // Within a group the newest-year item is returned, with endyear set to
                            // the group's oldest year, so one result stands for the whole year
                            // range.
                            var t = from x in s.searchItem orderby x.year descending select x;
                            t.First().endyear = t.Last().year;
                            results.addResult(t.First());
                        }
                        break;
                    }
                    else
                    {
                        results.addResult(item);
                    }
                    
                }
            }
            // Runs when the reader ran out before a full unique page was found, building the
            // partial last page from what was collected. With pageLimit 0 items were added one by
            // one above, so the block is skipped unless none were added.
            if (sParam.bUnique)
            {
                if (results.results == null || results.results.Count == 0)
                {
                    var groupedUniqueItems = from q in uniqueItems
                                             group q by new { q.acctId, q.type, q.parcel } into g
                                             select new { searchItem = g };
                    foreach (var s in groupedUniqueItems.Skip(sParam.pageIndex * sParam.pageLimit).Take(sParam.pageLimit))
                    {
                        var t = from x in s.searchItem orderby x.year descending select x;
                        t.First().endyear = t.Last().year;
                        results.addResult(t.First());
                    }
                }
            }

            // Result sets of 100 or more keep the order in which the reader returned them.
            if (results.results != null && results.results.Count < 100)
            {
                results.results = results.results
                    .OrderBy(x => x.name)
                    .ThenBy(x => x.parcel)
                    .ThenBy(x => x.year)
                    .ThenBy(x => x.type).ToList();
            }
            return results;
        }

        /// <summary>
        /// Returns detail ids for accounts whose formatted parcel does not end in T plus two digits
        /// and that have more than four details with pdfull 0 or 1. Ids are ordered by account,
        /// newest tax year first. Errors are logged and rethrown.
        /// </summary>
        public static List<int> getunpaidTrusteeIds()
        {
            List<int> response = new List<int>();
            try
            {
                using (MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = @"select acct_id, d.id from 
                        acct_detail ad
                        join detail d on d.id = ad.detail_id
                        join parcel p on p.id = d.parcel_id
                        where p.formattedparcel not rlike 'T[0-9]{2}$'
                        having (select count(d2.id) from detail d2 join acct_detail ad2 on d2.id = ad2.detail_id where ad2.acct_id = ad.acct_id and d2.pdfull in (0, 1)) > 4
                        order by acct_id asc, d.taxyear desc;";
                        cmd.Connection = connection;
                        cmd.Connection.Open();
                        MySqlDataReader rdr = cmd.ExecuteReader();
                        
                        while (rdr.Read())
                        {
                            response.Add(rdr.GetInt32("id"));
                        }
                        rdr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error in getunpaidtrusteeIDs: {0}", ex.Message));
                throw ex;
            }
            return response;
        }
        
        /// <summary>
        /// Sets pub_cost on real (acct_type 0) details of a single tax year that still have a
        /// positive calcPartialDue and no pub cost yet, and returns the number of rows changed as a
        /// decimal. That year is currentYear() - (cutoff - 1), so with the default cutoff of 2 it
        /// is the year before the current one.
        /// </summary>
        public static decimal addPubCost(decimal pubcost)
        {
            // The tax sale window in years comes from app settings, default 2; a value that is not
            // a number makes int.Parse throw before any database work.
            int taxcutoffyears = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : 2;

            try
            {
                using (MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = @"UPDATE detail d
                        JOIN acct_detail ad ON d.id = ad.detail_id
                        SET pub_cost = @pubcost
                        WHERE taxyear = @taxyear
                        AND ad.acct_type = 0
                        AND calcPartialDue(d.id, 'both') > 0
                        AND pub_cost = 0;";
                        cmd.Parameters.AddWithValue("@pubcost", pubcost);
                        cmd.Parameters.AddWithValue("@taxyear", currentYear() - (taxcutoffyears - 1));
                        cmd.Connection = connection;
                        // The timeout is 600 seconds, since calcPartialDue is called for each
                        // candidate row.
                        cmd.CommandTimeout = 600;
                        cmd.Connection.Open();
                        return cmd.ExecuteNonQuery();                        
                    }
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a misc bill of mailingcost for each real account that owes in the first year of
        /// the tax sale window, prefixes each note, posts all of them in one addMiscRecForPost call
        /// and returns how many were built.
        /// </summary>
        public static int addCertifiedMailingBills(decimal mailingcost, int taxyear)
        {
            // The certified mailing fee type id defaults to 2; getMiscAccountsForDelinquentReal
            // stores it as both type and miscId.
            int certfeetypeid = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CERT_MAILING_FEE) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CERT_MAILING_FEE]) : 2;
            int taxcutoffyears = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : 2;

            var miscrecs = sqlCollector.getMiscAccountsForDelinquentReal(taxyear, mailingcost, certfeetypeid);
            foreach (miscRec rec in miscrecs)
            {
                // notes holds the formatted parcel number at this point, so the note becomes the
                // fee text followed by the parcel.
                rec.notes = $"TAX SALE CERTIFIED LETTER FEE {rec.notes}";
            }
            sqlCollector.addMiscRecForPost(miscrecs, null);
            return miscrecs.Count;
        }

        /// <summary>
        /// Same flow with the title search fee type (default 3), except that notes are replaced by
        /// fixed text and the parcel number is dropped.
        /// </summary>
        public static int addTitleSearchBills(decimal mailingcost, int taxyear)
        {
            int titlefeetypeid = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_TITLE_SEARCH_FEE) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_TITLE_SEARCH_FEE]) : 3;
            var miscrecs = sqlCollector.getMiscAccountsForDelinquentReal(taxyear, mailingcost, titlefeetypeid);
            foreach (miscRec rec in miscrecs)
            {
                rec.notes = $"TAX SALE TITLE SEARCH FEE";
            }
            sqlCollector.addMiscRecForPost(miscrecs, null);
            return miscrecs.Count;
        }

        /// <summary>
        /// Runs an unpaged, only-due real search from the first year of the cutoff window and keeps
        /// only rows for exactly that year. taxyear N with cutoff 2 gives firstyear N - 1.
        /// parcelnum, empty by default, narrows the search to one parcel.
        /// </summary>
        private static List<miscRec> getMiscAccountsForDelinquentReal(int taxyear, decimal amt, int misctype, string parcelnum = "")
        {
            searchParameters sparam = new searchParameters();
            searchResults results = new searchResults();
            List<miscRec> resVals = new List<miscRec>();
 
            int taxcutoffyears = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ? int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : 2;
            int firstyear = taxyear - taxcutoffyears + 1;
            sparam.bOnlyDue = true;
            sparam.bPIAaccts = false;
            sparam.year = firstyear.ToString();
            sparam.calcDate = DateTime.Now;
            sparam.type = SEARCH_TYPES.REAL;
            sparam.parcel = parcelnum;
            sparam.pageLimit = 0;
            results = sqlCollector.doSearch("", "", sparam, 0, 2);

            // Each kept item becomes one miscRec carrying amt and misctype; null address parts
            // become empty strings, and the later notes assignment leaves the formatted parcel
            // number in place of "Tax Sale".
            foreach (searchItem item in results.results)
            {
                if (item.year == firstyear)
                {
                    miscRec newrec = new miscRec();
                    newrec.acctId = item.acctId;
                    newrec.name = item.name;
                    newrec.address = item.address ?? "";
                    newrec.city = item.city ?? "";
                    newrec.state = item.state ?? "";
                    newrec.zip = item.zip ?? "";
                    newrec.taxyear = taxyear;
                    newrec.notes = "Tax Sale";
                    newrec.amt = amt;
                    newrec.type = misctype;
                    newrec.miscId = misctype;
                    newrec.notes = item.parcelNum;
                    resVals.Add(newrec);
                }
            }
            return resVals;
        }

        /// <summary>
        /// Deletes the certified mailing misc bills of the tax year, using the fee recorded for
        /// that phase in TaxSaleState, and then deletes the phase record. The bills go first, so an
        /// exception from the delete leaves the phase in place.
        /// </summary>
        public static void removeCertifiedMailingBills(int taxyear)
        {
            int certfeetypeid = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CERT_MAILING_FEE) ? 
                int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CERT_MAILING_FEE]) : 
                2;
            TaxSaleState state = new TaxSaleState(taxyear);

            sqlCollector.deleteMiscBillsForDelinquentReal(taxyear, state.getFeeForPhase(consts.TAXSALE_CERTIFIED_MAILING_PHASE), certfeetypeid);
            state.deletePhase(consts.TAXSALE_CERTIFIED_MAILING_PHASE);
        }

        /// <summary>
        /// Same as the certified mailing removal, for the title search phase and fee type (default
        /// 3).
        /// </summary>
        public static void removeTitleSearchBills(int taxyear)
        {
            int titlefeetypeid = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_TITLE_SEARCH_FEE) ? 
                int.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_TITLE_SEARCH_FEE]) : 
                3;
            TaxSaleState state = new TaxSaleState(taxyear);

            sqlCollector.deleteMiscBillsForDelinquentReal(taxyear, state.getFeeForPhase(consts.TAXSALE_TITLE_SEARCH_PHASE), titlefeetypeid);
            state.deletePhase(consts.TAXSALE_TITLE_SEARCH_PHASE);
        }
        /// <summary>
        /// Returns unpaged misc search hits for the account prefix that still owe more than zero
        /// and whose misc type, carried in parcel, equals miscTypeID; a miscTypeID of 0 accepts
        /// every type.
        /// </summary>
        public static List<searchItem> searchMiscBills(int miscTypeID, string acctIDprefix)
        {
            searchParameters sparam = new searchParameters();
            searchResults results = new searchResults();
            List<searchItem> resVals = new List<searchItem>();
            string miscid = miscTypeID.ToString();
            

            sparam.bOnlyDue = true;
            sparam.bPIAaccts = false;
            sparam.calcDate = DateTime.Now;
            sparam.type = SEARCH_TYPES.MISC;
            sparam.acct = acctIDprefix;
            sparam.pageLimit = 0;

            results = sqlCollector.doSearch("", "", sparam, 0, 2);

            foreach (searchItem item in results.results)
            {
                if (item.totalDue <= 0)
                    continue;
                if (item.parcel == miscid || miscid == "0")
                {
                    resVals.Add(item);
                }
            }
            return resVals;
        }

        /// <summary>
        /// taxyear 0 turns off year filtering, so the listed details of this misc type are deleted
        /// whatever their year.
        /// </summary>
        public static void deleteSelectedMiscBills(int miscTypeID, List<int> detailIDs)
        {
            sqlCollector.deleteMiscBillsForDelinquentReal(0, 0, miscTypeID, detailIDs);
        }

        /// <summary>
        /// Finds misc items of the given type, filtered to taxyear when it is positive and to
        /// detailIDs when given (null means all). In one transaction it deletes their acct_detail
        /// links, acct rows, detail_misc rows and detail rows, then every misc row left with no
        /// detail_misc link. Any failure rolls the transaction back, logs and rethrows.
        /// </summary>
        private static void deleteMiscBillsForDelinquentReal(int taxyear, decimal amt, int misctype, List<int> detailIDs = null)
        {
            searchParameters sparam = new searchParameters();
            searchResults results = new searchResults();
            List<int> detailids = new List<int>();
            List<int> acctids = new List<int>();
            
            
            sparam.bOnlyDue = true;
            sparam.bPIAaccts = false;
            sparam.year = taxyear > 0 ? taxyear.ToString() : "";
            sparam.calcDate = DateTime.Now;
            sparam.type = SEARCH_TYPES.MISC;
            sparam.pageLimit = 0;
            string misctypestr = misctype.ToString();
            results = sqlCollector.doSearch("", "", sparam, 0, 2);

            foreach (searchItem item in results.results)
            {
                if (item.year == taxyear || taxyear <= 0)
                {
                    if (item.type == ACCT_TYPES.MISC && item.parcel == misctypestr)
                    {
                        if (detailIDs == null || detailIDs.Contains(item.detailId))
                        {
                            acctids.Add(item.acctId);
                            detailids.Add(item.detailId);
                        }
                    }
                }
            }
            // Ids are joined into comma-separated lists for the IN clauses; an empty list skips
            // its delete, so no empty IN () is ever sent.
            StringBuilder detailstr = new StringBuilder();
            foreach (int id in detailids)
            {
                if (detailstr.Length > 0) detailstr.Append(",");
                detailstr.Append(id.ToString());
            }

            StringBuilder acctstr = new StringBuilder();
            foreach (int id in acctids)
            {
                if (acctstr.Length > 0) acctstr.Append(",");
                acctstr.Append(id.ToString());
            }

            using (MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.CommandType = CommandType.Text;
                    try
                    {

                        command.Connection = connection;
                        command.CommandTimeout = 600;
                        command.Connection.Open();
                        command.Transaction = connection.BeginTransaction();

                        if (detailstr.Length > 0)
                        {
                            // Links are removed before the acct and detail rows they join.
                            command.CommandText = string.Format(@"delete ad.* from acct_detail ad where detail_id in ({0}) and acct_type = 2; ", detailstr.ToString());
                            command.ExecuteNonQuery();
                        }
                        if (acctstr.Length > 0)
                        {
                            command.CommandText = string.Format(@"delete a.* from acct a where id in ({0}) and type = 2;", acctstr.ToString());
                            command.ExecuteNonQuery();
                        }
                        if (detailstr.Length > 0)
                        {
                            command.CommandText = string.Format(@"delete dm.* from detail_misc dm where detail_id in ({0});", detailstr.ToString());
                            command.ExecuteNonQuery();
                            command.CommandText = string.Format(@"delete d.* from detail d where id in ({0});", detailstr.ToString());
                            command.ExecuteNonQuery();
                            // Runs only when details were deleted, and removes any misc row
                            // without a detail_misc link, not just those of this type.
                            command.CommandText = @"delete m.* from misc m left join detail_misc dm on m.id = dm.misc_id where misc_id IS NULL;";
                            command.ExecuteNonQuery();
                        }
                        command.Transaction.Commit();

                    }
                    catch (Exception ex)
                    {
                        // Rolling back undoes every delete of this call, so either all rows go or
                        // none do.
                        command.Transaction.Rollback();
                        log.writeToLog(-1, LOGTYPES.TRACX_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                        throw ex;
                    }
                }
            }
        }
        #endregion

    }
}
