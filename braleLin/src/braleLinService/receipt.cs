/*
 * Builds the data for printed receipts and statements. getReceipt runs one joined query over
 * transactions, details, parcels, accounts, vehicles, misc items and drainage, built by
 * buildTracxItemQuery. It folds the rows into a single tracxItem per detail id in details. Parcel,
 * account and detail data load when a detail is first seen. Transaction data and the per-entity
 * tax split load when the item is new or the transaction id changes between rows, and later
 * transactions add onto the item's entities. A second connection serves follow-up lookups while
 * the main reader is open, and any exception is logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Data;
using MelriRia;
using MySql.Data.MySqlClient;
using braleLin.generic;

namespace braleLinService
{
    public class receipt
    {
        /// <summary>
        /// Defaults to true when the app setting is absent. bool.Parse throws during construction
        /// if the setting is present but is not "true" or "false".
        /// </summary>
        private bool ShowCalcAcres = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_SHOW_CALC_ACRES_ON_STATEMENTS) ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_SHOW_CALC_ACRES_ON_STATEMENTS]) : true;

        /// <summary>
        /// Overwritten each time a transaction is loaded, so after getReceipt it holds the drawer
        /// of the last transaction processed.
        /// </summary>
        public string drawer;
        /// <summary>
        /// Replaced with a new list at the start of every getReceipt call, so results never carry
        /// over between calls.
        /// </summary>
        public List<tracxItem> details { get; set; }

        public void getReceipt(string trans_id, string acct_id, string acct_type, string taxyear, string dID)
        {
            MySqlDataReader reader;
            tracxItem tItem = null;
            // These persist across rows. priorDetailID stores the transID of the last transaction
            // loaded, not a detail id, and is compared against each row's transID.
            int? detailID = null, priorDetailID = null, entityCode = null;

            //create new list to hold tracxItems
            details = new List<tracxItem>();

            try
            {
                // An open data reader occupies its connection. For that reason the lookups made
                // while reading (levees, drainage and entity recalculation) run through cmd2 on
                // the separate "items" connection.
                using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (var cmd = new MySqlCommand() { CommandType = CommandType.Text }) 
                using (var items = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (var cmd2 = new MySqlCommand() { CommandType = CommandType.Text }) 
                {
                    cmd2.Connection = items;
                    items.Open();

                    // With neither a transaction id nor a detail id, both an account id and type
                    // are required. Otherwise the method returns with details empty.
                    if (trans_id == string.Empty && dID == string.Empty)
                    {
                        if (acct_id == string.Empty || acct_type == string.Empty)
                            return;
                    }

                    // The builder adds its parameters to cmd.Parameters, so it must receive the
                    // same command that later executes the query.
                    String query = buildTracxItemQuery(trans_id, acct_id, acct_type, taxyear, dID, cmd.Parameters).ToString();
                
                    cmd.CommandText = query;
                    cmd.Connection = conn;
                    conn.Open();
                    reader = cmd.ExecuteReader();

                    // One receipt can span many rows, because the left joins to vehicles, misc
                    // items and drainage repeat a detail once per matching row.
                    while (reader.Read())
                    {
                        //reset tracxItem object, that holds all the details
                        tItem = null;

                        // Stays true only when this row's detail has no tItem yet. That triggers
                        // transaction loading and penalty entities below.
                        bool useTrans = true;

                        // These are reset to 0 for every row and refilled only from non-null
                        // columns.
                        int priorBase = 0, priorEnts = 0, paidBase = 0, paidEnts = 0;

                        detailID = reader.GetInt32("detailID");

                        // Linear search by detail id. Rows for a detail already seen reuse its
                        // tracxItem, even under a different transaction.
                        foreach (tracxItem itm in details)
                        {
                            if (itm.dID == detailID)
                            {
                                tItem = itm;
                                useTrans = false;
                                break;
                            }
                            else
                                continue;
                        }

                        // if we need a new tItem for this detail/trans combo
                        if (tItem == null)
                        {
                            tItem = new tracxItem();
                            details.Add(tItem);

                            // detailID was just read with GetInt32, so .Value is non-null here.
                            tItem.dID = detailID.Value;
                            tItem.valuation = 0;

                            // get real property values if real
                            if (isRealParcel(reader))
                            {
                                tItem.getParcelInfo(reader);
                                // When enabled, a zero deed acreage is replaced by the calculated
                                // acreage. For example, deed 0 and calc 12.5 displays 12.5, while
                                // deed 0 and calc 0 stays 0.
                                if (ShowCalcAcres &&
                                    tItem.deedAcres == 0.0M &&
                                    tItem.calcAcres > 0.0M)
                                    tItem.deedAcres = tItem.calcAcres;
                                // Paid levees are filtered by this transaction id and queried
                                // through cmd2 on the second connection.
                                tItem.getPaidLevees(reader.GetInt32("parcelID"), trans_id, cmd2);
                            }

                            //get drainage values if drainage
                            if (isDrainageParcel(reader))
                            {
                                tItem.getDrainageInfo(reader);
                                tItem.getLeveeDetails(reader.GetInt32("parcelID"), cmd2);
                            }

                            tItem.getAcctInfo(reader);

                            // Both are cleared and then re-read with DBNull checks, so a null
                            // entityCode leaves the value null and skips the entity calculation
                            // later.
                            entityCode = null;
                            detailID = null;

                            //get detail data
                            if (reader["detailID"] != DBNull.Value)
                                detailID = reader.GetInt32("detailID");
                            if (reader["entityCode"] != DBNull.Value)
                                entityCode = reader.GetInt32("entityCode");
                            

                            /** Sets the prior and paid base and ents **/

                            if (reader["paidentity"] != DBNull.Value)
                            {
                                // These values are read again in the transaction block that always
                                // follows for a new item.
                                paidEnts = reader.GetInt32("paidentity");
                            }

                            if (reader["paidvaluation"] != DBNull.Value)
                            {
                                paidBase = reader.GetInt32("paidvaluation");
                            }

                            if (reader["priorvaluation"] != DBNull.Value)
                            {
                                priorBase = reader.GetInt32("priorvaluation");
                            }

                            /*
                             * priorAmt is calculated in getDetailInfo
                             * priorEnts tells if there was a change in calc entity between prior and paid
                             */
                            tItem.getDetailInfo(reader);
                        }

                        /** we haven't got transaction info and this is the next unique transaction, get it**/
                        /** or the detail on the transaction has changed, get trans info again**/
                        if (useTrans || (priorDetailID != null && reader.GetInt32("transID") != priorDetailID))
                        {
                            // The drawer is taken from the current transaction's row and
                            // overwrites any earlier value.
                            drawer = reader.GetString("drawer");

                            tItem.getTransactionInfo(reader);

                            // Records this transaction's id so that a later row for the same item
                            // with a different transID reloads transaction data.
                            priorDetailID = tItem.transID;

                            tItem.getFeesAndInterest(reader);

                            //check if there is an ent change. first set the base
                            if (reader["priorbasepayment"] != DBNull.Value)
                            {
                                var priorBasePayment = reader.GetDecimal("priorbasepayment");
                            }

                            //set the prior entity to check for change
                            if (reader["priorentity"] != DBNull.Value)
                            {
                                priorEnts = reader.GetInt32("priorentity");
                            }

                            if (reader["paidentity"] != DBNull.Value)
                            {
                                paidEnts = reader.GetInt32("paidentity");
                            }

                            // The value is re-read here because a row reaching this block for an
                            // existing item skipped the read in the new-item block.
                            entityCode = (reader["entityCode"] != DBNull.Value) ? reader.GetInt32("entityCode") : (int?)null;

                            if (reader["paidvaluation"] != DBNull.Value)
                            {
                                paidBase = reader.GetInt32("paidvaluation");
                            }

                            if (reader["priorvaluation"] != DBNull.Value)
                            {
                                priorBase = reader.GetInt32("priorvaluation");
                            }

                            //compare prior and paid ent to see if there was change
                            if (detailID != null && entityCode != null)
                            {
                                // Runs only when both detailID and entityCode are non-null. Prior
                                // entities stay empty unless a prior valuation and prior entity
                                // exist.
                                List<entity> savedPriorEntity = new List<entity>();
                                List<entity> savedPaidEntity = new List<entity>();
                                // With no prior payment data (priorBase 0 or priorEnts 0),
                                // savedPriorEntity remains an empty list for the change
                                // comparison.
                                if (priorBase > 0 && priorEnts != 0)
                                {
                                    // A non-zero paid valuation uses the prior entity with no
                                    // deduction value. Otherwise comValue is passed together with
                                    // the paid entity code.
                                    if (paidBase != 0) //Paid base exists we are calculating based on the proper deduction.
                                        savedPriorEntity = sqlCollector.calculateEnts((int)detailID,
                                                                                priorBase,
                                                                                0,
                                                                                priorEnts,
                                                                                tItem.taxYear);
                                    else //There was no sc deduction
                                        savedPriorEntity = sqlCollector.calculateEnts((int)detailID,
                                                                            priorBase,
                                                                            (int)tItem.comValue, //show the prior value before it was deducted by the SC
                                                                            paidEnts,
                                                                            tItem.taxYear);

                                }

                                //calculate based on paid or base value
                                if (paidBase != 0)
                                    savedPaidEntity = sqlCollector.calculateEnts((int)detailID,
                                                                                    paidBase,
                                                                                    (int)tItem.comValue, //show the base value even if they paid with a veteran deduction
                                                                                    paidEnts,
                                                                                    tItem.taxYear);
                                else
                                    savedPaidEntity = sqlCollector.calculateEnts((int)detailID,
                                                                        paidBase,
                                                                        0,
                                                                        paidEnts,
                                                                        tItem.taxYear);

                                // The paid split is replaced by the result of comparing it against
                                // the prior split.
                                savedPaidEntity = entity.getEntitiesChange(savedPriorEntity, savedPaidEntity);

                                //get value for amtDue based on entity
                                decimal savedAmtDue = 0.0M;
                                // The entity amounts are summed to check them against what the
                                // detail says was due.
                                foreach (entity x in savedPaidEntity)
                                    savedAmtDue += x.calcAmt;

                                // The comparison is against amtDue plus surtax. A sum within 0.05
                                // of amt plus surtax (for example 100.01 against 100.00) is
                                // adjusted in place. A larger gap recomputes the entities from the
                                // amount due, the paid valuation and the entity code.
                                if (savedAmtDue != tItem.amtDue + tItem.surtax)
                                {
                                    //fatal rounding error, the thousandth digit is off, adjust
                                    if (Math.Abs(savedAmtDue - (tItem.amt+tItem.surtax)) < 0.05M)
                                    {
                                        sqlCollector.adjustEntsForAmt((int)detailID, savedAmtDue, tItem.amtDue + tItem.surtax, ref savedPaidEntity);
                                    }
                                    else
                                        savedPaidEntity = sqlCollector.newCalcEntsForAmt((int)detailID, tItem.amtDue, paidBase, tItem.surtax, (int)entityCode, tItem.taxYear, 
                                                                                (ACCT_TYPES)reader.GetInt32("acct_type"), cmd2);
                                }

                                // Entities are added onto the item's existing taxEntity, so a
                                // detail paid across several transactions accumulates each
                                // transaction's split.
                                tItem.taxEntity = entity.addEntities(tItem.taxEntity,
                                                                    savedPaidEntity);

                                savedAmtDue = 0.0M;
                            }
                        } // end use trans

                        /** Change Status **/
                        if (reader["year"] != DBNull.Value ||
                            reader["descrip"] != DBNull.Value)
                        {
                            //PPIF (use trans) add the vehicle
                            if (reader["ppTrans"] != DBNull.Value
                                && reader.GetInt32("ppTrans") == tItem.transID
                                && reader["value"] != DBNull.Value
                                && reader.GetInt32("value") != 0)
                            {
                                // A vehicle is added only for rows whose property transaction is
                                // this item's transaction and whose vehicle value is non-zero. The
                                // valuation is overwritten by the last such row.
                                tItem.addVehicle(reader);
                                tItem.valuation = reader.GetInt32("ppvaluation");
                            }
                        }

                        /** Misc Items **/
                        if (reader["miscAmt"] != DBNull.Value && reader["miscType"] != DBNull.Value)
                        {
                            // Every row with both a misc amount and a misc type appends one misc
                            // item to the current tItem.
                            miscItem mItem = default(miscItem);

                            mItem.amtDue = reader.GetDecimal("miscAmt");
                            mItem.miscID = reader.GetInt32("miscType");
                            mItem.note = (reader["miscNote"] != DBNull.Value) ? reader.GetString("miscNote") : null;

                            tItem.mItem.Add(mItem);
                        }

                        /** Penalty Entities **/
                        if (useTrans)
                        {
                            // Penalty and drainage entities are added once per item, on the row
                            // that created it, and only for REAL and PP accounts.
                            if (tItem.acctType == ACCT_TYPES.REAL || tItem.acctType == ACCT_TYPES.PP)
                            {
                                tItem.addPenaltyEntities(tItem.lf, tItem.merch, tItem.cityStkr, tItem.pubcost);
                                tItem.addDrainageEntities();
                            }
                        }
                    } //end while
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller sees whatever details were built
                // before the failure.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Error creating receipt: {0}", e.Message));
            }
        }

        /// <summary>
        /// A row counts as a real parcel when it has a formatted parcel number and dummy_parcel is
        /// 0.
        /// </summary>
        private Boolean isRealParcel(MySqlDataReader reader)
        {
            return reader["formattedParcel"] != DBNull.Value && reader.GetInt16("dummy_parcel") == 0;
        }

        /// <summary>
        /// A row counts as drainage when it has a levee name and dummy_parcel is 1, so one row
        /// cannot satisfy both checks.
        /// </summary>
        private Boolean isDrainageParcel(MySqlDataReader reader)
        {
            return reader["leveeName"] != DBNull.Value && reader.GetInt16("dummy_parcel") == 1;
        }

        /// <summary>
        /// Builds the WHERE conditions first and then inserts the SELECT text ahead of them. Values
        /// go into parameters rather than into the SQL text.
        /// </summary>
        private static StringBuilder buildTracxItemQuery(string trans_id, string acct_id, string acct_type, string taxyear, string dID, MySqlParameterCollection parameters)
        {
            StringBuilder sb = new StringBuilder();

            // Starting with the base condition lets every later clause begin with " AND".
            sb.Append(" d.piaCount = 0");

            if (trans_id != string.Empty)
            {
                parameters.AddWithValue("@trans_id", trans_id);
                sb.Append(" AND t.id = @trans_id");
            }
            if (dID != string.Empty)
            {
                parameters.AddWithValue("@detail_id", dID);

                if (sb.Length > 0)
                    sb.Append(" AND");

                sb.Append(" d.id = @detail_id");
            }
            if (acct_id != string.Empty && acct_type != string.Empty)
            {
                parameters.AddWithValue("@acct_id", acct_id);

                // The account type is matched case-insensitively and mapped to a number: REAL is
                // 0, PP is 1, MISC is 2 and LEVEE is 3.
                if (string.Compare(acct_type, "REAL", true) == 0)
                {
                    parameters.AddWithValue("@acct_type", 0);
                }
                if (string.Compare(acct_type, "PP", true) == 0)
                {
                    parameters.AddWithValue("@acct_type", 1);
                }
                if (string.Compare(acct_type, "MISC", true) == 0)
                {
                    parameters.AddWithValue("@acct_type", 2);
                }
                if (string.Compare(acct_type, "LEVEE", true) == 0)
                {
                    parameters.AddWithValue("@acct_type", 3);
                }

                if (sb.Length > 0)
                    sb.Append(" AND");

                sb.Append(" a.id = @acct_id AND a.type = @acct_type");
            }
            if (taxyear != string.Empty)
            {
                parameters.AddWithValue("@taxyear", taxyear);
                sb.Append(" AND d.taxyear = @taxyear");
            }

            //don't show outlawed tax priormonth
            //if date and only a date then get only transactions that have been paid
            //otherwise you'll see stuff dating back to 1993
            //or you are getting a statement for an account
            if (trans_id != string.Empty && acct_id == string.Empty && dID == string.Empty)
            {
                // A lookup by transaction id alone returns only details with a positive pdfull.
                sb.Append(" AND d.pdfull > 0");
            }

            //set the select based on the above parameters
            sb.Insert(0, "SELECT p.formattedParcel, p.legdesc1, p.legdesc2, p.deedacre, p.calcacre, p.sec, p.twn, p.dummy_parcel,\r\n" +
                                    "p.rng, CONCAT(p.situsaddr, ' ', p.situsDir, ' ', p.situsstreet, ' ', p.situssuffix) as 'situs',\r\n" +
                                    "t.drawer, t.date_pd, t.post_date, t.calcDate, t.id as 'transID', #(t.amt - t.change) as amt, \r\n" +
                                    "t.note, t.chkAmt1, t.chkAmt2, t.chkNo1, t.chkNo2, chrgAmt, cashAmt, t.`change`,\r\n" +
                                    "l.un as 'user',\r\n" +
                                    "d.id AS detailID, d.entityCode, d.parcel_id AS 'parcelID', d.taxYear, d.pdFull,\r\n" +

                //base values (some before split, some after)
                                    "0.0 as 'crtVal'," +
                                    "(d.valuation + calcCrtVal(d.id, t.post_date, 'pp')) AS `ppvaluation`,\r\n" +
                                    "(d.res_val +  calcCrtVal(d.id, t.post_date, 'res')) AS `res_val`,\r\n" +
                                    "(d.ag_val +  calcCrtVal(d.id, t.post_date, 'ag')) AS `ag_val`,\r\n" +
                                    "(d.comm_val +  calcCrtVal(d.id, t.post_date, 'comm')) AS `comm_val`,\r\n" +
                                    "dt.clerk AS 'clerk_fee', dt.coll AS 'coll_fee', dt.comm AS 'coll_comm', dt.interest+dt.surint AS 'interest', \r\n" +

                //detail_trans values
                                    "dt.amt AS 'amt', dt.base AS 'baseAmt', dt.surtax AS 'surtax', dt.lf AS 'lfp', 0 AS 'laf', (dt.cityStkr+dt.citystkrpen) AS 'citystkr', dt.merch, dt.pubcost, dt.refund,\r\n" +
                                    "dt.priorbasepayment, dt.priorentity, dt.priorvaluation, dt.paidentity, dt.paidvaluation,\r\n" +
                                    "a.id AS acctID, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, ad.acct_type,\r\n" +
                                    "a.name as 'acctname', a.ico AS 'acctico', a.addr1 AS 'acctaddr1', a.addr2 AS 'acctaddr2', a.city AS 'acctcity', a.state AS 'acctstate', a.zip AS 'acctzip', \r\n" +
                                    "dp.trans_id AS 'ppTrans', pp.id AS 'ppID', pp.year, pp.make, pp.model, pp.descrip, pp.vin, calcVehicleValue(pp.id) AS 'value',\r\n" +
                                    "d.amtdueoverride AS miscAmt, m.typeID AS miscType, m.notes AS miscNote,\r\n" +
                                    "dr.id as 'leveeID', dr.name AS 'leveeName', dr.acre AS 'leveeAcre', dr.minimum AS 'leveeMin',\r\n" +
                                    "d.merchLicNo\r\n" +
                                    "FROM trans t JOIN detail_trans dt ON (t.id = dt.trans_id) \r\n" +
                                    "JOIN detail d ON (dt.detail_id = d.id) LEFT JOIN parcel p ON (d.parcel_id = p.id) \r\n" +
                                    "JOIN acct_detail ad ON (d.id = ad.detail_id) \r\n" +
                                    "JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) \r\n" +
                                    "LEFT JOIN detail_prop dp ON (d.id = dp.detail_id) \r\n" +
                                    "LEFT JOIN detail_misc dm ON (dm.detail_id = d.id) \r\n" +
                                    "LEFT JOIN misc m on (m.id = dm.misc_id)\r\n" +
                                    "LEFT JOIN persprop pp ON (dp.persProp_id = pp.id) \r\n" +
                                    "LEFT JOIN drainage dr ON (d.leveecode = dr.id)\r\n" +
                                    "LEFT JOIN login l ON l.id = t.uId \r\n" +
                                    "WHERE");

            // Rows are ordered by account type, then transaction id. For trans_id "42" alone, the
            // text ends with "WHERE d.piaCount = 0 AND t.id = @trans_id AND d.pdfull > 0 ORDER BY
            // a.type ASC, t.id ASC;".
            sb.Append(" ORDER BY a.type ASC, t.id ASC;");
            return sb;
        }
    }
}
