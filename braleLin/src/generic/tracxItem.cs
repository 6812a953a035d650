/*
 * Holds one tax account's data and fills it from MySQL: owner and address, parcel, amounts due,
 * fees and payments, plus lists of personal property items, tax entities, levees, drainage lines,
 * penalty months and delinquent years. The get...Info methods each map the current row of a
 * caller-supplied MySqlDataReader onto fields, and several add to running totals, so calling them
 * for successive rows sums the amounts. getVehicles, getLevees, getPaidLevees, getLeveeDetails and
 * getUnpaidYears instead run their own queries on a caller-supplied MySqlCommand. Each of these
 * clears the command's parameters and overwrites its text, and a MySQL connection allows only one
 * open reader at a time. The add... methods turn loaded amounts into entity lines on taxEntity and
 * use the MelriRia penalty calculator to build monthly penalty amounts, current fees and
 * delinquent-year totals.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using MelriRia;
using MelriRia.businessobjects;

namespace braleLin.generic
{
    /// <summary>
    /// Nothing here resets the accumulated totals or appended lists, so each account needs its own
    /// instance; reusing one adds the new account's amounts and items to the old ones.
    /// </summary>
    public class tracxItem
    {
        public tracxItem()
        {

        }

        /// <summary>
        /// The backing lists start empty so callers can add to them without null checks. The public
        /// list properties hand out these same instances, while getLevees, getPaidLevees and
        /// getLeveeDetails replace m_levees and m_drainageInfo with new lists.
        /// </summary>
        private List<indivPersPropItem> m_ppItem = new List<indivPersPropItem>();
        private List<miscItem> m_mItem = new List<miscItem>();
        private List<entity> m_entity = new List<entity>();
        private List<leveeDetail> m_levees = new List<leveeDetail>();
        private List<drainageLineItem> m_drainageInfo = new List<drainageLineItem>();
        private List<penaltySchedule> m_penalty = new List<penaltySchedule>();
        private List<taxYearItem> m_delinquent = new List<taxYearItem>();

        /// <summary>
        /// Static, so the value is shared by every instance; addDrainageEntities stamps it as the
        /// groupCode of each drainage entity.
        /// </summary>
        public static string leveeGroupCode = "990";

        private string _formattedParcel;
        /// <summary>
        /// Setting the formatted parcel also derives the unformatted form by stripping dots and
        /// dashes, so "12-3.45" yields "12345". The value must not be null because Replace is
        /// called on it. getUnpaidYears uses the unformatted form to match REAL accounts.
        /// </summary>
        public string parcelNum
        {
            get { return _formattedParcel; }
            set 
            { 
                _formattedParcel = value;
                _unformattedParcel = value.Replace(".", "").Replace("-", "");
            }
        }

        private string _unformattedParcel;
        public string unformattedParcel
        {
            get{ return _unformattedParcel; }
        }

        public decimal deedAcres { get; set; }
        public decimal calcAcres { get; set; }
        /// <summary>
        /// Deed acreage wins whenever it is positive; otherwise calculated acreage is used. For
        /// example, deedAcres 0 and calcAcres 12.5 gives 12.5, and a negative deedAcres also falls
        /// back to calcAcres.
        /// </summary>
        public decimal acres { 
            get{
                if(deedAcres > 0)
                {
                    return deedAcres;
                }
                else
                {
                    return calcAcres;
                }
            }
        }

        public string legalDesc1 { get; set; }
        public string legalDesc2 { get; set; }
        public string sec { get; set; }
        public string twn { get; set; }
        public string rng { get; set; }
        public int lenderId { get; set; }
        public string lenderCode { get; set; }
        public string situsAddr { get; set; }

        public DateTime? addonDate { get; set; }
        public int transID { get; set; }
        public DateTime? datePd { get; set; }
        public DateTime? postDate { get; set; }
        public DateTime? calcDate { get; set; }
        public decimal amt { get; set; }
        public string note { get; set; }
        public string collectedby { get; set; }
        /// <summary>
        /// Plain public fields, set only by getTransactionInfo: totalCollected is the sum of the
        /// four tender columns and change is read as stored, not derived from that sum.
        /// </summary>
        public decimal totalCollected;
        public decimal change;

        public bool pdCheck { get; set; }
        public bool pdCash { get; set; }
        public bool pdCredit { get; set; }
        public string pdCheckNum { get; set; }
        public string pdString { get; set; }
        public int dID { get; set; }
        public int taxYear { get; set; }
        public int valuation { get; set; }
        public decimal resValue { get; set; }
        public decimal agrValue { get; set; }
        public decimal comValue { get; set; }
        public int resBase { get; set; }
        public int agBase { get; set; }
        public int comBase { get; set; }
        public int crtValuation { get; set; }
        public decimal amtDue { get; set; }
        /// <summary>
        /// Only code in this assembly can set surtax and prepaid; getTransactionInfo adds to surtax
        /// and addPiaPayment adds to prepaid.
        /// </summary>
        public decimal surtax { get; internal set; }
        public decimal lf { get; set; }
        public decimal merch { get; set; }
        public int merchLicenseNo { get; set; }
        public decimal cityStkr { get; set; }
        public int cityStkrVehCount { get; set; }
        public decimal fees { get; set; }
        public decimal drainageBase { get; set; }
        public decimal prepaid { get; internal set; }
        public decimal pubcost { get; set; }
        public ACCT_STATUS pdFull { get; set; }
        public string entitycode { get; set; }
        public int entitycodeID { get; set; }
        public string tractNumber { get; set; }
        public int advertisementCount { get; set; }

        public int acctID { get; set; }
        public ACCT_TYPES acctType{ get; set; }
        public string name { get; set; }
        public string ico { get; set; }
        public string addr1 { get; set; }
        public string addr2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string pin { get; set; }
        public bool commercialAddr { get; set; }
        public decimal CityStkrBalanceDue { get; set; }

        /// <summary>
        /// These setters accept any list, including null, and the loader and add methods then use
        /// whatever list was assigned.
        /// </summary>
        public List<indivPersPropItem> ppItem { get { return m_ppItem; } set { m_ppItem = value; } }
        public List<miscItem> mItem { get { return m_mItem; } set { m_mItem = value; } }
        public List<MelriRia.entity> taxEntity { get { return m_entity; } set { m_entity = value; } }
        public List<leveeDetail> levees { get { return m_levees; } set { m_levees = value; } }
        public List<drainageLineItem> drainageInfo { get { return m_drainageInfo; } set { m_drainageInfo = value; } }
        public List<penaltySchedule> penalty { get { return m_penalty; } set { m_penalty = value; } }
        public List<taxYearItem> delinquentYears { get { return m_delinquent; } set { m_delinquent = value; } }

        /// <summary>
        /// Reads the owner fields from the current row. If the row's own name and addr1 are both
        /// empty, it takes the acct-prefixed columns instead, then trims the values and blanks
        /// repeated address lines.
        /// </summary>
        public void getAcctInfo(MySqlDataReader reader)
        {

            try
            {
                acctID = reader.GetInt32("acctID");
                acctType = (ACCT_TYPES)reader.GetInt32("type");
                name = reader.GetString("name");
                ico = reader.GetString("ico");
                addr1 = reader.GetString("addr1");
                addr2 = reader.GetString("addr2");
                city = reader.GetString("city");
                state = reader.GetString("state");
                zip = reader.GetString("zip");
                // PIN is optional: it is read only when tracxUtil.schemaContainsColumn reports the
                // column, and it is set to empty otherwise.
                pin = tracxUtil.schemaContainsColumn(reader, "PIN") ? reader["PIN"].ToString() : "";

                // The fallback runs before trimming, so values from either source are trimmed
                // alike. City, state and zip are replaced too but are never trimmed.
                if (name.Length == 0 && addr1.Length == 0)
                {
                    name = reader.GetString("acctname");
                    ico = reader.GetString("acctico");
                    addr1 = reader.GetString("acctaddr1");
                    addr2 = reader.GetString("acctaddr2");
                    city = reader.GetString("acctcity");
                    state = reader.GetString("acctstate");
                    zip = reader.GetString("acctzip");
                }

                name = name.Trim();
                ico = ico.Trim();
                addr1 = addr1.Trim();
                addr2 = addr2.Trim();

                // The order matters. With ico, addr1 and addr2 all "PO BOX 1", addr1 is blanked
                // first, so the next test compares "" with "PO BOX 1" and addr2 survives. When
                // both address lines are empty they compare equal, and addr2 simply stays empty.
                if (ico == addr1)
                {
                    addr1 = "";
                }

                if (addr1 == addr2)
                {
                    addr2 = "";
                }
            }
            catch (Exception ex)
            {
                // acctID in the message is whatever value was set before the failure; if reading
                // acctID itself failed, it is the previous or default value.
                throw new Exception(string.Format("Unable to load account info from reader on acct {0}", acctID), ex);
            }
        }

        /// <summary>
        /// Turns the current row into one leveeDetail and appends it to levees, so a caller calls
        /// this once per row to collect every levee for the account.
        /// </summary>
        public void getDrainageInfo(MySqlDataReader reader)
        {
            try
            {
                acctID = reader.GetInt32("acctID");
                leveeDetail ld = new leveeDetail();
                ld.leveeId = reader.GetString("leveeID");
                ld.amtDue = reader.GetDecimal("baseAmt");
                ld.leveeName = reader.GetString("leveeName");
                ld.acres = reader.GetDecimal("leveeAcre");
                ld.minCharge = reader.GetDecimal("leveeMin");
                levees.Add(ld);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to load drainage info from reader on acct {0}", acctID), ex);
            }
        }

        /// <summary>
        /// Maps one payment row. amt, amtDue and surtax are added to, while the dates, note, tender
        /// flags and check numbers are overwritten, so successive rows of one transaction sum their
        /// amounts and keep the last row's other details.
        /// </summary>
        public void getTransactionInfo(MySqlDataReader reader)
        {
            try
            {
                acctID = reader.GetInt32("acctID");
                transID = reader.GetInt32("transID");
                datePd = reader.GetDateTime("date_pd");
                postDate = reader.GetDateTime("post_date");
                calcDate = reader.GetDateTime("calcDate");
                amt += reader.GetDecimal("amt");
                amtDue += reader.GetDecimal("baseAmt");
                surtax += reader.GetDecimal("surtax");
                note = reader.GetString("note");
                // "system" is the collector unless the user column holds a value.
                collectedby = "system";
                if (reader["user"] != System.DBNull.Value)
                {
                    collectedby = reader.GetString("user");
                }

                pdCash = reader.GetDecimal("cashAmt") > 0;
                // The check flag is set if either check amount is positive, and each tender flag
                // depends only on its own amount being above zero.
                pdCheck = reader.GetDecimal("chkAmt1") > 0 || reader.GetDecimal("chkAmt2") > 0;
                pdCredit = reader.GetDecimal("chrgAmt") > 0;
                pdCheckNum = reader.GetString("chkNo1");
                // For example, cash 20, one check 50 and card 0 give totalCollected 70, whatever
                // the change column holds.
                totalCollected = reader.GetDecimal("cashAmt") + reader.GetDecimal("chkAmt1") + reader.GetDecimal("chkAmt2") + reader.GetDecimal("chrgAmt");
                change = reader.GetDecimal("change");
                

                // A second check number is appended after a comma, giving e.g. "101, 102", and it
                // is shown in pdString only when pdCheck is set.
                if (reader.GetString("chkNo2").Length > 0)
                    pdCheckNum = string.Format("{0}, {1}", pdCheckNum, reader.GetString("chkNo2"));

                // Builds the tender summary in check, cash, card order, with ", " between parts.
                // Check 101 alone gives "CHECK #101". Cash alone gives " CASH" with its leading
                // space, because the space is part of the appended text.
                StringBuilder sb = new StringBuilder();
                if (pdCheck)
                {
                    sb.Append(string.Format ("CHECK #{0}",pdCheckNum));
                }
                if (pdCash)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(" CASH");
                }
                if (pdCredit)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(" CC");
                }
                pdString = sb.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to load transaction info from reader on acct {0}", acctID), ex);
            }
        }

        /// <summary>
        /// Adds the residential, agricultural and commercial values from the row to running totals,
        /// skipping NULL columns. taxYear is overwritten from each row.
        /// </summary>
        public void getDetailInfo(MySqlDataReader reader)
        {
            try
            {
                acctID = reader.GetInt32("acctID");
                taxYear = reader.GetInt32("taxYear");
                if (reader["res_val"] != System.DBNull.Value)
                {
                    resValue += reader.GetDecimal("res_val");
                }
                if (reader["ag_val"] != System.DBNull.Value)
                {
                    agrValue += reader.GetDecimal("ag_val");
                }
                if (reader["comm_val"] != System.DBNull.Value)
                {
                    comValue += reader.GetDecimal("comm_val");
                }
                // pdFull and merchLicenseNo are overwritten only by non-NULL values, so a NULL on
                // a later row keeps the earlier value.
                if (reader["pdFull"] != System.DBNull.Value)
                {
                    pdFull = (ACCT_STATUS)reader.GetInt32("pdFull");
                }
                if (reader["merchlicno"] != System.DBNull.Value)
                {
                    merchLicenseNo = reader.GetInt32("merchlicno");
                }

            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to load detail info from reader on acct {0}", acctID), ex);
            }
        }

        /// <summary>
        /// Adds one row's charges to the running totals. Interest, collection commission, clerk fee
        /// and collection fee are summed locally and then added to fees. The two late-fee columns
        /// both go into lf, and city sticker, merchant and publication cost each keep their own
        /// total.
        /// </summary>
        public void getFeesAndInterest(MySqlDataReader reader)
        {
            try
            {
                decimal feeTotal = 0;
                acctID = reader.GetInt32("acctID");

                if(reader["interest"] != System.DBNull.Value)
                {
                    feeTotal += reader.GetDecimal("interest");
                }
                if (reader["coll_comm"] != System.DBNull.Value)
                {
                    feeTotal += reader.GetDecimal("coll_comm");
                }
                if (reader["clerk_fee"] != System.DBNull.Value)
                {
                    feeTotal += reader.GetDecimal("clerk_fee");
                }
                if (reader["coll_fee"] != System.DBNull.Value)
                {
                    feeTotal += reader.GetDecimal("coll_fee");
                }
                if (reader["laf"] != System.DBNull.Value)
                {
                    lf += reader.GetDecimal("laf");
                }
                if (reader["lfp"] != System.DBNull.Value)
                {
                    lf += reader.GetDecimal("lfp");
                }
                if (reader["cityStkr"] != System.DBNull.Value)
                {
                    cityStkr += reader.GetDecimal("cityStkr");
                }
                if (reader["merch"] != System.DBNull.Value)
                {
                    merch += reader.GetDecimal("merch");
                }
                if (reader["pubcost"] != System.DBNull.Value)
                {
                    pubcost += reader.GetDecimal("pubcost");
                }
                // feeTotal starts at zero on every call, so a row whose four fee columns are all
                // NULL adds nothing to fees.
                fees += feeTotal;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to load fees and interest info from reader on acct {0}", acctID), ex);
            }
        }

        /// <summary>
        /// Loads the parcel's location and acreage. The optional columns are read only when
        /// tracxUtil.schemaContainsColumn reports them, and otherwise calcAcres and the legal
        /// descriptions keep their earlier values.
        /// </summary>
        public void getParcelInfo(MySqlDataReader reader)
        {
            try
            {
                acctID = reader.GetInt32("acctID");
                // Goes through the parcelNum setter, so unformattedParcel is refreshed as well.
                parcelNum = reader.GetString("formattedParcel");
                sec = reader.GetString("sec");
                twn = reader.GetString("twn");
                rng = reader.GetString("rng");
                deedAcres = reader.GetDecimal("deedacre");
                if (tracxUtil.schemaContainsColumn(reader, "calcacre"))
                {
                    calcAcres = reader.GetDecimal("calcacre");
                }
                if (tracxUtil.schemaContainsColumn(reader, "legdesc1"))
                {
                    legalDesc1 = reader.GetString("legdesc1");
                }
                if (tracxUtil.schemaContainsColumn(reader, "legdesc2"))
                {
                    legalDesc2 = reader.GetString("legdesc2");
                }
                // situsAddr is reset here, unlike the other optional fields. propadd is used
                // first, and situs is used only when propadd is absent or blank.
                situsAddr = "";
                if (tracxUtil.schemaContainsColumn(reader,"propadd"))
                {
                    situsAddr =  reader.GetString("propadd").Trim();
                }
                if (situsAddr.Trim().Length == 0 && tracxUtil.schemaContainsColumn(reader,"situs"))
                {
                    situsAddr = reader.GetString("situs");
                }

                situsAddr = situsAddr.Trim();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to load parcel info from reader on acct {0}", acctID), ex);
            }
        }

        /// <summary>
        /// Loads the personal property rows linked to one detail record into ppItem, then adds an
        /// "Other Property" line for any valuation the listed items do not cover. The MySqlCommand
        /// is reused, and its parameters and text are replaced.
        /// </summary>
        public void getVehicles(int detailID, MySqlCommand cmd, bool unpaidonly = false)
        {
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@detailID", detailID);
            cmd.CommandText = @"SELECT pp.id AS 'ppID', pp.year, pp.make, pp.model, pp.descrip, pp.vin, dp.trans_id AS 'transID', 
                calcVehicleValue(pp.id) AS 'value'
                
                FROM detail_prop dp JOIN persprop pp ON pp.id = dp.persprop_id
                WHERE dp.detail_id = @detailID";

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        // When the show-zero-value setting is absent, every row is added with
                        // fully abated items left out, and unpaidonly has no effect. When the
                        // setting is present, unpaidonly skips rows that already have a
                        // transaction, and the setting's boolean value decides whether zero-value
                        // items are kept.
                        if(ConfigurationManager.AppSettings[consts.APP_SETTING_SHOW_ZERO_VALUE_PERSPROP] != null)
                        {
                            if (!(unpaidonly && reader["transID"] != DBNull.Value)) 
                            { 
                                // Convert.ToBoolean accepts only "true" or "false" in any case;
                                // any other text throws, and the catch below wraps the exception.
                                if (Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_SHOW_ZERO_VALUE_PERSPROP]))
                                {
                                    addVehicle(reader, true, null);
                                }
                                else
                                {
                                    addVehicle(reader, false, null);
                                }
                            }
                        }
                        else
                        {
                            addVehicle(reader, false, null);
                        }
                    }

                    // add other property tax item
                    int vehicleSum = 0;
                    // Sums every item in ppItem, including items from earlier calls. Each value is
                    // truncated to an int before it is added.
                    foreach (indivPersPropItem item in ppItem)
                    {
                        vehicleSum += (int)item.value;
                    }
                    // For example, valuation 5000 with items worth 1200.75 and 800 gives a sum of
                    // 2000, so a 3000 "Other Property" line is added. A zero valuation, or a sum
                    // at or above the valuation, adds nothing.
                    if(valuation > 0 && valuation - vehicleSum > 0)
                    {
                        ppItem.Add(new indivPersPropItem { desc = "Other Property", value = valuation - vehicleSum, year = taxYear });
                    }

                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Unable to load {0} from DB on acct {1} {2}", "personal property",
                        acctID, acctType.ToString()), ex);
                }
                finally
                {
                    // The using block would dispose the reader anyway; closing it here also
                    // releases the connection for the next command.
                    reader.Close();
                    reader.Dispose();
                }
            }
        }
        /// <summary>
        /// Builds one personal property item from the current row and appends it unless it is worth
        /// nothing or is already listed. addFullyAbated set to true keeps items whose value is zero
        /// or less.
        /// </summary>
        public void addVehicle(MySqlDataReader reader, bool addFullyAbated, int? transId) 
        {
            try
            {
                indivPersPropItem ipp = new indivPersPropItem();
                ipp.ppID = reader.GetInt32("ppID");
                ipp.year = reader.GetInt32("year");
                ipp.make = reader.GetString("make");
                ipp.model = reader.GetString("model");
                ipp.ppdesc = reader.GetString("descrip");
                // A NULL transaction id becomes 0 and a NULL VIN becomes "", so these two fields
                // are never null.
                ipp.transId = reader["transId"] != System.DBNull.Value ? reader.GetInt32("transId") : 0;
                ipp.vin = reader["vin"] != System.DBNull.Value ? reader.GetString("vin") : "";
                // A zero year is dropped from the description and the result is trimmed at the
                // ends only. Year 2015, make "FORD", model "F150" and an empty description give
                // "2015 FORD F150", while an empty middle part leaves a double space inside.
                ipp.desc = string.Format("{0} {1} {2} {3}", ipp.year > 0 ? ipp.year.ToString() : "", ipp.make, ipp.model, ipp.ppdesc).Trim();
                // When all that remains after trimming is exactly "0", the label "Business Equip"
                // replaces it.
                if(ipp.desc == "0"){
                    ipp.desc = "Business Equip";
                }
                ipp.value = reader.GetDecimal("value");
                if (ipp.value > 0 || addFullyAbated)
                {
                    // Matching is by ppID only, so the first item loaded for an id is kept and
                    // later duplicates are ignored.
                    foreach (indivPersPropItem item in ppItem)
                    {
                        if (ipp.ppID == item.ppID)
                        {
                            return;
                        }
                    }
                    ppItem.Add(ipp);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to create {0} from datareader on acct {1} {2}", "personal property",
                        acctID, acctType.ToString()), ex);
            }
        }
        /// <summary>
        /// Shorthand for adding an item that skips zero-value entries.
        /// </summary>
        public void addVehicle(MySqlDataReader reader)
        {
            addVehicle(reader, false,null);
        }

        /// <summary>
        /// Fills penalty with one entry per month for a year ahead, using the penalty calculator
        /// for the account type, and then sets fees from the calculator at the current time. The
        /// int entitycode parameter, not the string property of the same name, is what reaches
        /// doFeesIntCalcPP.
        /// </summary>
        public void addPenaltySchedule(MySqlDataReader reader, int entitycode, bool newYear)
        {
            // newYear starts from January 1 of this year, and otherwise from the current moment;
            // both are then moved one year ahead.
            DateTime currdate = new DateTime(DateTime.Now.Year, 1, 1);
            if(!newYear)
            {
                currdate = DateTime.Now;
            }
            try
            {
                currdate = currdate.AddYears(1);

                // The loop steps a month at a time until the year changes. With newYear it
                // produces twelve entries, January through December of next year. Without it, a
                // current month of September gives September through December of next year, which
                // is four entries.
                for (int schedYear = currdate.Year; currdate.Year == schedYear; currdate = currdate.AddMonths(1))
                {
                    penaltySchedule ps = new penaltySchedule();
                    ps.monthInt = currdate.Month;
                    ps.month = currdate.ToString("MMM");
                    ps.taxyear = currdate.Year;
                    // Account types other than REAL, PP and LEVEE still get monthly entries, but
                    // with the default amount, and they leave fees unchanged.
                    if (this.acctType == ACCT_TYPES.REAL)
                    {
                        ps.amount = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(taxYear, amtDue, 0, pubcost, currdate).total;
                    }
                    else if(this.acctType == ACCT_TYPES.PP)
                    {
                        ps.amount = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(taxYear, entitycode, amtDue, lf, cityStkr, merch, currdate, cityStkrVehCount).total;
                    }
                    else if (this.acctType == ACCT_TYPES.LEVEE)
                    {
                        ps.amount = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(taxYear, amtDue, currdate).total;
                    }
                    penalty.Add(ps);
                }
                //use now to get late fees
                if (this.acctType == ACCT_TYPES.REAL)
                {
                    // fees is assigned, not added to, so this replaces any total built by
                    // getFeesAndInterest or addDrainageEntities. For REAL accounts the publication
                    // cost is passed here as 0, whereas the monthly amounts above include pubcost.
                    fees = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(taxYear, amtDue, 0, 0, DateTime.Now).totalFees;
                }
                else if (this.acctType == ACCT_TYPES.PP)
                {
                    fees = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(taxYear, entitycode, amtDue, lf, cityStkr, merch, DateTime.Now, cityStkrVehCount).receiptFeesInterest;
                }
                else if (this.acctType == ACCT_TYPES.LEVEE)
                {
                    fees = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(taxYear, amtDue, DateTime.Now).totalFees;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to create {0} from datareader on acct {1} {2}", "penalty items",
                        acctID, acctType.ToString()), ex);
            }
        }
        /// <summary>
        /// Shorthand for a schedule that starts from January of next year.
        /// </summary>
        public void addPenaltySchedule(MySqlDataReader reader, int entitycode)
        {
            addPenaltySchedule(reader, entitycode, true);
        }

        /// <summary>
        /// Adds fee lines to taxEntity for each nonzero amount and stores that amount on the
        /// matching field. Zero arguments change nothing, and negative amounts are processed like
        /// positive ones.
        /// </summary>
        public void addPenaltyEntities(decimal lf, decimal merch, decimal citystkr, decimal pubcost)
        {
            if(lf != 0)
            {
                // The late fee and the vehicle fee update an existing entity that has the same
                // description, so repeated calls keep one line each.
                entity fees = taxEntity.Find(x => x.entityDesc == consts.MISC_ENT_DESC_LFP);
                if (fees == null)
                {
                    fees = new entity
                    {
                        groupDesc = "Fees",
                        entityDesc = consts.MISC_ENT_DESC_LFP,
                        calcAmt = lf
                    };
                    taxEntity.Add(fees);
                }
                else
                {
                    fees.calcAmt = lf;
                }
                this.lf = lf;
            }

            // The merchant license line and the publication cost line are appended on every call
            // without a lookup, so calling twice lists them twice.
            if (merch != 0)
            {
                entity MERCHENTITY = new entity
                {
                    groupDesc = "Fees",
                    entityDesc = consts.MISC_ENT_DESC_MERCHANT,
                    calcAmt = merch
                };
                taxEntity.Add(MERCHENTITY);
                this.merch = merch;
            }

            if(citystkr != 0)
            {
                entity VEHFEEENTITY = taxEntity.Find(x => x.entityDesc == consts.MISC_ENT_DESC_VEHFEE);
                if(VEHFEEENTITY == null)
                {
                    VEHFEEENTITY = new entity
                    {
                        groupDesc = "Fees",
                        entityDesc = consts.MISC_ENT_DESC_VEHFEE,
                        calcAmt = citystkr
                    };
                    taxEntity.Add(VEHFEEENTITY);
                }
                else
                {
                    VEHFEEENTITY.calcAmt = citystkr;
                }

                this.cityStkr = citystkr;
            }

            if(pubcost != 0)
            {
                entity PUBENTITY = new entity
                {
                    groupDesc = "Fees",
                    entityDesc = "Pub. Cost",
                    calcAmt = pubcost
                };
                taxEntity.Add(PUBENTITY);
                this.pubcost = pubcost;
            }
        }

        /// <summary>
        /// Records a pay-in-advance amount. When addEntity is true, a non-positive amount returns
        /// at once with no change, and a positive one becomes a negative entity line and is taken
        /// off amtDue. When addEntity is false, prepaid alone changes, even for zero or negative
        /// amounts.
        /// </summary>
        public void addPiaPayment(decimal piaPaid, bool addEntity)
        {
            if (addEntity)
            {
                if (piaPaid <= 0)
                {
                    return;
                }
                // The credit is stored negated, so summing entity amounts subtracts it. For
                // example, piaPaid 25 with amtDue 100 gives an entity of -25, amtDue 75 and
                // prepaid raised by 25.
                MelriRia.entity PIAENTITY = new MelriRia.entity
                {
                    groupCode = "PIAPAID",
                    groupDesc = "PIA",
                    entityDesc = consts.MISC_ENT_DESC_PIAPAID,
                    calcAmt = piaPaid * (decimal)-1.0
                };
                amtDue -= piaPaid;
                taxEntity.Add(PIAENTITY);
            }
            prepaid += piaPaid;
        }


        /// <summary>
        /// Turns every loaded levee into a "Drainage" entity line and adds each levee's fees to the
        /// fees total. Only getPaidLeveeList sets levee fees; the levees from getLeveeList never
        /// set them here.
        /// </summary>
        public void addDrainageEntities()
        {
            foreach (leveeDetail l in this.m_levees)
            {
                // entityCode falls back from the levee id to its name and then to "", so it is
                // never null.
                entity lEntity = new entity
                {
                    entityCode = l.leveeId != null ? l.leveeId : l.leveeName != null ? l.leveeName : "",
                    groupDesc = "Drainage",
                    groupCode = leveeGroupCode,
                    entityDesc = l.leveeName != null ? l.leveeName : "",
                    calcAmt = l.amtDue
                };
                taxEntity.Add(lEntity);

                fees += l.fees;
            }            
        }

        /// <summary>
        /// Replaces levees with the parcel's drainage detail rows, limited to rows with pdfull = 0
        /// when unpaidonly is true.
        /// </summary>
        public void getLevees(int parcelID, bool unpaidonly, MySqlCommand cmd)
        {
            m_levees = getLeveeList(parcelID, unpaidonly, cmd);
        }
        /// <summary>
        /// Returns one leveeDetail per detail row that has a levee code. Any error while reading
        /// yields an empty list rather than an exception, and the finally block still closes the
        /// reader before that return.
        /// </summary>
        private List<leveeDetail> getLeveeList(int parcelID, bool unpaidonly, MySqlCommand cmd)
        {
            MySqlDataReader reader;
            StringBuilder cmdText = new StringBuilder();
            List<leveeDetail> sList = new List<leveeDetail>();

            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@parcelID", parcelID);
            cmdText.Append(@"SELECT dr.name, d.amt_due, dr.id
                FROM detail d JOIN drainage dr ON dr.id = d.leveecode
                WHERE d.parcel_id = @parcelID AND d.leveecode is not null");

            if (unpaidonly)
            {
                cmdText.Append(" AND d.pdfull = 0");
            }
            cmd.CommandText = cmdText.ToString();
            using (reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        leveeDetail lItem = new leveeDetail();
                        if (reader["amt_due"] != System.DBNull.Value)
                        {
                            lItem.amtDue = reader.GetDecimal("amt_due");
                        }
                        if (reader["name"] != System.DBNull.Value)
                        {
                            lItem.leveeName = reader.GetString("name");
                        }
                        if (reader["id"] != System.DBNull.Value)
                        {
                            // The numeric drainage id is zero-padded to three digits, so 7 becomes
                            // "007".
                            lItem.leveeId = reader.GetInt32("id").ToString("D3");
                        }
                        sList.Add(lItem);
                    }
                }
                catch (Exception)
                {
                    return new List<leveeDetail>();
                }
                finally
                {
                    reader.Close();
                }
            }

            return sList;
        }

        /// <summary>
        /// Replaces drainageInfo with the description, acreage and total rows for the parcel. A
        /// read error leaves an empty list, and NULL columns leave the defaults of
        /// drainageLineItem.
        /// </summary>
        public void getLeveeDetails(int parcelID, MySqlCommand cmd)
        {
            m_drainageInfo = new List<drainageLineItem>();
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@pID", parcelID);
            cmd.CommandText = @"SELECT * FROM drainagedesc WHERE parcel_id = @pID";

            MySqlDataReader reader;
            using (reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {
                        drainageLineItem d = new drainageLineItem();
                        if (reader["description"] != System.DBNull.Value)
                        {
                            d.desc = reader.GetString("description");
                        }
                        if (reader["acres"] != System.DBNull.Value)
                        {
                            d.acre = reader.GetDecimal("acres");
                        }
                        if (reader["total"] != System.DBNull.Value)
                        {
                            d.total = reader.GetDecimal("total");
                        }
                        m_drainageInfo.Add(d);
                    }
                }
                catch (Exception)
                {
                    m_drainageInfo = new List<drainageLineItem>();
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Replaces levees with paid drainage amounts for the parcel. An empty transID covers every
        /// transaction, and any other value limits the rows to that transaction; transID must not
        /// be null because its Length is read.
        /// </summary>
        public void getPaidLevees(int parcelID, string transID, MySqlCommand cmd)
        {
            m_levees = getPaidLeveeList(parcelID, transID, cmd);
        }
        private List<leveeDetail> getPaidLeveeList(int parcelID, string transID, MySqlCommand cmd)
        {
            MySqlDataReader reader;
            StringBuilder cmdText = new StringBuilder();
            List<leveeDetail> sList = new List<leveeDetail>();

            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@parcelID", parcelID);
            // GROUP BY detail_id gives one row per drainage detail: base holds the summed base,
            // and fees holds interest, clerk, collection and commission combined.
            if (transID.Length == 0)
            {
                cmdText.Append(@"SELECT dr.id AS 'leveeID', dr.name, sum(dt.base) as 'base', 
                    sum(dt.interest + dt.clerk + dt.coll + dt.comm) AS 'fees'
                    FROM detail d JOIN drainage dr ON dr.id = d.leveecode
                    JOIN detail_trans dt ON dt.detail_id = d.id
                    WHERE d.parcel_id = @parcelID AND d.leveecode is not null
                    GROUP BY (dt.detail_id)");
            }
            else
            {
                cmd.Parameters.AddWithValue("@transID", transID);
                cmdText.Append(@"SELECT dr.id AS 'leveeID', dr.name, sum(dt.base) as 'base', 
                    sum(dt.interest + dt.clerk + dt.coll + dt.comm) AS 'fees'
                    FROM detail d JOIN drainage dr ON dr.id = d.leveecode
                    JOIN detail_trans dt ON dt.detail_id = d.id
                    WHERE d.parcel_id = @parcelID AND d.leveecode is not null AND trans_id = @transID
                    GROUP BY (dt.detail_id)");
            }

            cmd.CommandText = cmdText.ToString();
            try
            {
                // The reader here is not in a using block; it is closed only after the loop
                // finishes, and any error returns an empty list instead of throwing.
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    leveeDetail lItem = new leveeDetail();
                    if (reader["base"] != System.DBNull.Value)
                    {
                        lItem.amtDue = reader.GetDecimal("base");
                    }
                    if (reader["leveeID"] != System.DBNull.Value)
                    {
                        lItem.leveeId = reader.GetString("leveeID");
                    }
                    if (reader["name"] != System.DBNull.Value)
                    {
                        lItem.leveeName = reader.GetString("name");
                    }
                    if (reader["fees"] != System.DBNull.Value)
                    {
                        lItem.fees = reader.GetDecimal("fees");
                    }

                    sList.Add(lItem);
                }
                reader.Close();
            }
            catch (Exception)
            {
                return new List<leveeDetail>();
            }

            return sList;
        }

        /// <summary>
        /// Sums amtDue across the current levees; an empty list gives 0.
        /// </summary>
        public decimal getLeveeTotal()
        {
            decimal sum = 0;
            foreach (leveeDetail l in m_levees)
            {
                sum += l.amtDue;
            }
            return sum;
        }

        /// <summary>
        /// Appends to delinquentYears every earlier tax year for this account that is not fully
        /// paid, not prepaid, and has a positive raw balance. It then recomputes each year's total
        /// with penalties and interest as of now and sorts the list newest first. It returns false
        /// on any error while reading or calculating, leaving whatever years were already added,
        /// and the list is appended to rather than cleared.
        /// </summary>
        public bool getUnpaidYears(MySqlCommand cmd)
        {
            MySqlDataReader reader;
            StringBuilder cmdText = new StringBuilder();

            // acctID, acctType and taxYear must already be loaded, and REAL accounts also need
            // parcelNum, since these feed the query parameters.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@taxyear", this.taxYear);
            cmd.Parameters.AddWithValue("@acct", this.acctID);
            cmd.Parameters.AddWithValue("@acct_type", acctType);
            cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));

            // PP and LEVEE accounts are matched on account id and type. REAL accounts are matched
            // on the unformatted parcel number instead, so every REAL account linked to that
            // parcel contributes its years.
            if (acctType == ACCT_TYPES.PP || acctType == ACCT_TYPES.LEVEE)
            {
                cmdText.Append(@"SELECT d.taxYear, d.entitycode, d.id AS 'detailID', 
                (calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) AS 'amtDue',    
                (`d`.`laf` + `d`.`lfp`+calcCrtField(d.id, @now, 'latefee') - calcPartialPayment(d.id, 'lf')) AS `latePen`, 
                (getCityStkrFees(d.id, true)) AS 'citystkr', 
                (d.merch + calcCrtField(d.id, @now, 'merch') - calcPartialPayment(d.id, 'merch')) AS `merchlic`,
                getCityStkrVehicles(d.id, true) AS 'citystkrcount',
                d.parcel_id, d.pub_cost
                FROM acct_detail ad JOIN detail d ON (ad.detail_id = d.id) AND ad.acct_id = @acct AND ad.acct_type = @acct_type");
                // Only tax years before this item's taxYear are taken, and only those with pdFull
                // below 2 and PIA equal to 0.
                cmdText.Append(@" WHERE ad.acct_id=@acct AND ad.acct_type=@acct_type AND d.taxyear < @taxyear AND d.pdFull < 2 and d.PIA = 0;");
            }
            else if (acctType == ACCT_TYPES.REAL)
            {
                cmdText.Append(@"SELECT d.taxYear, d.entitycode, d.id AS 'detailID', 
                (calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) AS 'amtDue',    
                (`d`.`laf` + `d`.`lfp`+calcCrtField(d.id, @now, 'latefee') - calcPartialPayment(d.id, 'lf')) AS `latePen`, 
                (getCityStkrFees(d.id, true)) AS 'citystkr', 
                (d.merch + calcCrtField(d.id, @now, 'merch') - calcPartialPayment(d.id, 'merch')) AS `merchlic`,
                getCityStkrVehicles(d.id, true) AS 'citystkrcount',
                d.parcel_id, d.pub_cost
                FROM acct_detail ad JOIN detail d ON (ad.detail_id = d.id) JOIN parcel p ON (p.id = d.parcel_id)");
                cmdText.Append(@" WHERE p.parcel=@parcel AND ad.acct_type=@acct_type AND d.taxyear < @taxyear AND d.pdFull < 2 and d.PIA = 0;");
                cmd.Parameters.AddWithValue("@parcel", this.unformattedParcel);
            }
            cmd.CommandText = cmdText.ToString();

            using (reader = cmd.ExecuteReader())
            {
                try
                {
                    while (reader.Read())
                    {

                        taxYearItem yearInfo = new taxYearItem();

                        if (reader["amtDue"] != System.DBNull.Value)
                        {
                            yearInfo.yearBaseAmountWithoutFees = reader.GetDecimal("amtDue");
                        }

                        if (reader["detailID"] != System.DBNull.Value)
                        {
                            yearInfo.detailID = reader.GetInt32("detailID");
                        }

                        if (reader["entitycode"] != System.DBNull.Value)
                        {
                            yearInfo.entitycode = reader.GetInt32("entitycode");
                        }

                        if (reader["taxYear"] != System.DBNull.Value)
                        {
                            yearInfo.taxYear = reader.GetInt32("taxYear");
                        }

                        if (reader["pub_cost"] != System.DBNull.Value)
                        {
                            yearInfo.yearPubcost = reader.GetDecimal("pub_cost");
                        }

                        if (reader["parcel_id"] != System.DBNull.Value)
                        {
                            yearInfo.parcelID = reader.GetInt32("parcel_id");
                        }
                        
                        // These four columns are read without NULL checks, unlike the columns
                        // above.
                        yearInfo.lf = reader.GetDecimal("latePen");
                        yearInfo.merch = reader.GetDecimal("merchlic");
                        yearInfo.vehfee = reader.GetDecimal("citystkr");
                        yearInfo.vehcount = reader.GetInt32("citystkrcount");

                        //reset totalDue
                        yearInfo.yearTotalAmountDue = yearInfo.yearBaseAmountWithoutFees + yearInfo.yearPubcost + yearInfo.lf + yearInfo.merch + yearInfo.vehfee;

                        // Here the total is only the raw sum of base, publication cost, late fee,
                        // merchant fee and vehicle fee, and it decides which years are kept; the
                        // loop below replaces it with the calculated total.
                        if (yearInfo.yearTotalAmountDue > 0)
                            delinquentYears.Add(yearInfo);
                        
                    }

                    // The reader must be closed here because getLeveeList runs a new query on the
                    // same command and connection inside the loop below.
                    reader.Close();

                    foreach(taxYearItem y in delinquentYears)
                    {

                        // Fetches the parcel's unpaid drainage rows for every year, but only the
                        // REAL case uses them.
                        List<leveeDetail> drainages = getLeveeList(y.parcelID, true, cmd);

                        switch (acctType)
                        {

                            // For REAL accounts, the year total is the penalty-calculated total of
                            // each unpaid drainage amount plus the real property total. The
                            // drainage base sum is passed to the real property calculation, which
                            // also receives the year's publication cost.
                            case ACCT_TYPES.REAL:
                                decimal drainageTotal = 0;
                                decimal baseamt = y.yearBaseAmountWithoutFees;
                                y.yearTotalAmountDue = 0;
                                foreach (leveeDetail ld in drainages)
                                {
                                    y.yearTotalAmountDue += MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(y.taxYear, ld.amtDue, DateTime.Now).total;
                                    drainageTotal += ld.amtDue;
                                }
                                y.yearTotalAmountDue += MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(y.taxYear, baseamt, drainageTotal, y.yearPubcost, DateTime.Now).total;
                                break;
                            case ACCT_TYPES.PP:
                                // For PP accounts, the year's total comes from the personal
                                // property calculation, using the entity code, late fee, vehicle
                                // fee, merchant fee and vehicle count.
                                y.yearTotalAmountDue = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(y.taxYear, y.entitycode, y.yearBaseAmountWithoutFees, y.lf, y.vehfee, y.merch, DateTime.Now, y.vehcount).total;
                                break;
                            case ACCT_TYPES.LEVEE:
                                y.yearTotalAmountDue = MelriRia.calculation.PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(y.taxYear, y.yearBaseAmountWithoutFees, DateTime.Now).total;
                                break;

                        }
                    }

                    // The comparison subtracts x's year from y's, so later years sort first; for
                    // example, 2021 is placed before 2019.
                    delinquentYears.Sort(delegate (taxYearItem x, taxYearItem y)
                    {

                        return y.taxYear - x.taxYear;
                    });
                }
                catch (Exception)
                {
                    // The finally block still closes the reader if it is open before false is
                    // returned.
                    return false;
                }
                finally
                {
                    if (!reader.IsClosed)
                        reader.Close();
                }
            }

            // Success means the queries and calculations completed, even if no delinquent year was
            // found.
            return true;
        }

    }
}
