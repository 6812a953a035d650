/*
 * Builds a collections abstract for a date range, a tax-year filter and a search type. getAbstract
 * runs one or two SQL statements and reads every paid transaction line. Each line becomes an
 * abstrItem in either the regular or the reversal list, and its fees and taxes are added to the
 * matching itemizedCollections totals. Each non-drainage line's tax is also spread over taxing
 * entities in a two-level group/entity table, and drainage lines are summed per district label.
 * After all rows are read, that table is flattened into taxEntityItem. Lists and totals are only
 * ever added to, never cleared, so each run needs a fresh instance. getSearchStringForOpenDrawers
 * separately builds an SQL clause for the drawers that were open at noon of a given day.
 */
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using MelriRia;
using braleLin.generic;
using static braleLin.generic.tracxUtil;

namespace braleLin
{
    /// <summary>
    /// Holds the result of one abstract run: item lists, per-entity tax lines and running totals,
    /// plus the range and type the run used.
    /// </summary>
    public class abstr
    {
        /// <summary>
        /// Every list and total starts empty so getAbstract can add to them without null checks.
        /// </summary>
        public abstr()
        {
            abstrItem = new List<abstrItem>();
            reversalItems = new List<abstrItem>();
            taxEntityItem = new List<taxEntityItem>();
            collections = new itemizedCollections();
            reversalCollections = new itemizedCollections();
            miscCollections = new itemizedCollections();
        }
        /// <summary>
        /// Rows not posted to the reversal drawer; sorted by parcel number, then name, at the end
        /// of getAbstract.
        /// </summary>
        public List<abstrItem> abstrItem { get; set; }
        /// <summary>
        /// Rows whose drawer equals MelriRia.consts.REFUND_REVERSAL_DRAWER; kept in read order and
        /// never sorted.
        /// </summary>
        public List<abstrItem> reversalItems { get; set; }
        /// <summary>
        /// One line per entity within each group, plus one line per drainage label, built only
        /// after every row has been read.
        /// </summary>
        public List<taxEntityItem> taxEntityItem { get; set; }
        /// <summary>
        /// Totals for regular rows; CID also receives positive CIDtotal values from reversal rows,
        /// and miscMerch comes from the second result set.
        /// </summary>
        public itemizedCollections collections { get; set; }
        public itemizedCollections reversalCollections { get; set; }
        public itemizedCollections miscCollections { get; set; }
        /// <summary>
        /// Set from the year argument before it is trimmed, so a trailing "-" stays here while the
        /// query parameter loses it.
        /// </summary>
        public string taxYear { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        /// <summary>
        /// The effective type, so REAL appears here as REALLEVEE when drainage is configured on.
        /// </summary>
        public SEARCH_TYPES searchType { get; set; }
        /// <summary>
        /// Returns " AND ( ... ) " with one clause per drawer whose open-to-close span contains
        /// noon of closedDate, joined by OR, ready to append to an existing WHERE. cmd must already
        /// have an open connection; its parameters and CommandText are replaced, so the caller must
        /// set them again afterwards. If no drawer matches, the parentheses enclose nothing.
        /// </summary>
        public string getSearchStringForOpenDrawers(DateTime closedDate, MySql.Data.MySqlClient.MySqlCommand cmd)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" AND (");
            // Moves the time to the same minute and second past noon, e.g. 15:30:10 becomes
            // 12:30:10 on the same day.
            closedDate = closedDate.AddHours(-closedDate.Hour).AddHours(12);
            // Earlier parameters on the shared command are dropped so only @closedDate is bound.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@closedDate", closedDate);
            cmd.CommandText = @"SELECT drawerID, opendate, closedate FROM drawer WHERE openDate < @closedDate AND closeDate > @closedDate";
            // Stays false until the first clause is written, so " OR " goes before every clause
            // except the first.
            bool first = false;
            using (MySqlDataReader readerDate = cmd.ExecuteReader())
            {
                while (readerDate.Read())
                {
                    string drawer = readerDate.GetString("drawerID");
                    DateTime openDate = readerDate.GetDateTime("openDate");
                    DateTime closeDate = readerDate.GetDateTime("closeDate");
                    if (first)
                    {
                        sb.Append(" OR ");
                    }
                    // The drawer's own open and close times, down to the second, bound the payment
                    // dates, so a drawer gives (drawer = 'X' AND date_pd >= 'open' AND date_pd <=
                    // 'close').
                    sb.AppendLine(string.Format("(drawer = '{0}' AND date_pd >= '{1}' AND date_pd <= '{2}')", drawer, openDate.ToString("yyyy-MM-dd HH:mm:ss"), closeDate.ToString("yyyy-MM-dd HH:mm:ss")));
                    first = true;
                }
            }
            sb.AppendLine(") ");
            return sb.ToString();
        }
        /// <summary>
        /// Read once per instance; when the key is missing the enum value 1 is used, and a value
        /// that is not an integer makes int.Parse throw while the object is being built.
        /// </summary>
        private ABSTRACT_REVERSAL_TYPE ignoreReversals = (ABSTRACT_REVERSAL_TYPE)(ConfigurationManager.AppSettings.AllKeys.Contains("AbstractIgnoreReversals") ? int.Parse(ConfigurationManager.AppSettings["AbstractIgnoreReversals"]) : 1);
        /// <summary>
        /// Defaults to false when the key is missing; bool.Parse accepts only "true" or "false", in
        /// any letter case.
        /// </summary>
        private bool includeDrainageOnAllReal = (ConfigurationManager.AppSettings.AllKeys.Contains("AbstractIncludeDrainage") ? bool.Parse(ConfigurationManager.AppSettings["AbstractIncludeDrainage"]) : false);
        /// <summary>
        /// Same as the full overload, with protest rows excluded.
        /// </summary>
        public void getAbstract(string year, DateTime start, DateTime end, SEARCH_TYPES type, string onlyEntity, string onlyDrainageDist, bool refundOnly)
        {
            getAbstract(year, start, end, type, onlyEntity, onlyDrainageDist, refundOnly, PROTEST_REPORTING_TYPE.IGNORE_PROTEST);
        }
        /// <summary>
        /// Fills the lists and totals from one query pass. Paid lines in the range are read one by
        /// one. Reversal-drawer lines go to the reversal list and totals, and every other line goes
        /// to the regular ones. Lines with an entity code and no drainage code have their tax split
        /// by entity and reconciled against the amount due. Drainage lines add their amount to a
        /// per-district label. onlyEntity and onlyDrainageDist filter only when they are non-empty.
        /// </summary>
        public void getAbstract(string year, DateTime start, DateTime end, SEARCH_TYPES type, string onlyEntity, string onlyDrainageDist, bool refundOnly, PROTEST_REPORTING_TYPE protestType)
        {
            MySqlDataReader mdr;
            abstrItem ai;
            // Maps group description to an inner Hashtable keyed by entity description; the inner
            // values are entity objects, except under "Drainage", where they are decimal sums.
            Hashtable h = new Hashtable();
            Hashtable hht;
            List<entity> changedEntities;
            int? detailID = null;
            // Switching to REALLEVEE removes the single account-type filter but keeps the type 0
            // or 3 filter.
            if (includeDrainageOnAllReal && type == SEARCH_TYPES.REAL)
            {
                type = SEARCH_TYPES.REALLEVEE;
            }
            bool includeMiscMerch = type == SEARCH_TYPES.MISC || type == SEARCH_TYPES.ALL || type == SEARCH_TYPES.MIXED;
            bool includeEnts = type == SEARCH_TYPES.REAL || type == SEARCH_TYPES.ALL || type == SEARCH_TYPES.REALLEVEE || type == SEARCH_TYPES.MIXED;
            // h is replaced by the table this call returns; when neither flag is set, h stays the
            // empty table created above.
            if (includeMiscMerch || includeEnts)
            {
                prepopulateEntityGroups(type, out h);
            }
            taxYear = year;
            dateStart = start;
            dateEnd = end;
            searchType = type;
            string entities = string.Empty;
            Dictionary<int, List<abstrItem>> abstractByCity = new Dictionary<int, List<abstrItem>>();
            try
            {
                // Two connections are opened because a MySqlConnection cannot run another command
                // while a reader is open on it. Entity recalculation uses mysqlcmd2 while mdr is
                // still reading mysqlcon.
                using (MySqlConnection mysqlcon = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                using (MySqlCommand mysqlcmd = new MySqlCommand())
                {
                    mysqlcmd.CommandType = System.Data.CommandType.Text;
                    using (MySqlConnection mysqlcon2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                    using (MySqlCommand mysqlcmd2 = new MySqlCommand())
                    {
                        mysqlcmd2.CommandType = System.Data.CommandType.Text;
                        StringBuilder sb = new StringBuilder();
                        mysqlcmd2.Connection = mysqlcon2;
                        mysqlcmd2.Connection.Open();
                        // The returned code list is placed in the IN clause further down; an empty
                        // onlyEntity leaves entities empty and adds no entity filter.
                        if (onlyEntity.Length > 0)
                        {
                            entities = sqlCollector.getEntityCodes(onlyEntity, mysqlcmd2);
                        }
                        // The start is bound as yyyy-MM-dd text and the end as the last second of its
                        // day, so the range covers whole days from start to end inclusive, and the
                        // valuations are taken as of the end of the end day.
                        mysqlcmd.Parameters.AddWithValue("@date_start", dateStart.ToString("yyyy-MM-dd"));
                        mysqlcmd.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(dateEnd));
                        // Compared with a.type, and used only when the single account-type filter
                        // is added.
                        mysqlcmd.Parameters.AddWithValue("@acctType", searchType);
                        // Each row is one detail_trans line of one transaction. calcValue and
                        // calcCrtVal are database functions evaluated at @date_end, and transFees
                        // gives the line's total fees.
                        sb.Append(@"SELECT d.taxYear, d.entityCode, d.id AS detail_id, d.leveecode, 
                        calcValue(d.id, a.type, @date_end) AS 'value', (d.comm_val + calcCrtVal(d.id, @date_end, 'comm')) AS 'comm_val',
                        t.id AS trans_id, t.tranType AS transtype, t.post_date, t.calcDate, t.drawer,
                        dt.amt AS 'total', a.id AS acct_id, ad.name, a.type, a.name as 'acctname',
                        (dt.base+dt.surtax) AS amtDue, dt.surtax AS 'surDue', transFees(d.id, t.id) AS totalFees, dt.amt AS totalDue,
                        (dt.interest + dt.surint) AS totalint, dt.clerk AS 'clerk_fee', dt.coll AS 'coll_fee', dt.comm AS 'coll_comm', 
                        dt.lf AS 'PPlate', dt.pubcost, dt.cityStkr, dt.citystkrpen, dt.merch AS 'merchlic',
                        d.cidfee1, d.cidfee2,   # elmwood hack
                        dt.priorbasepayment, dt.priorentity, dt.priorvaluation, dt.paidentity, dt.paidvaluation,
                        (dt.lf + dt.cityStkr + dt.merch + dt.citystkrpen) AS PPfees, (d.cidTot) AS CIDtotal, p.formattedParcel, d.feeOvrd AS 'override',
                        dr.name as 'leveeName', dr.code as 'leveeAbbr' ");
                        // The misctype column exists only for MISC and ALL, matching the check
                        // made while reading rows.
                        if (searchType == SEARCH_TYPES.MISC || searchType == SEARCH_TYPES.ALL)
                        {
                            sb.Append(" , mt.`desc` AS 'misctype'");
                        }
                        sb.Append(@" FROM detail_trans dt JOIN trans t ON (t.id = dt.trans_id) JOIN detail d ON (dt.detail_id = d.id)
                        JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) 
                        LEFT JOIN parcel p ON (d.parcel_id = p.id) 
                        LEFT JOIN drainage dr ON (dr.id = d.leveecode)");
                        if (searchType == SEARCH_TYPES.MISC || searchType == SEARCH_TYPES.ALL)
                        {
                            sb.Append(@" LEFT JOIN detail_misc dm ON (dm.detail_id = d.id)
                            LEFT JOIN misc m ON (dm.misc_id = m.id) LEFT JOIN misctypes mt on (m.typeId = mt.id)");
                        }
                        // Keeps only details with pia = 0 whose posting date lies in the range.
                        sb.Append(@" WHERE d.pia = 0 AND (t.post_date >= @date_start AND t.post_date <= @date_end)  ");
                        // An empty year means every year up to sqlCollector.currentYear(); a year
                        // ending in "-" means that year and all earlier ones; any other year
                        // matches exactly.
                        if (year != string.Empty)
                        {
                            if (year.EndsWith("-"))
                            {
                                year = year.TrimEnd('-');
                                sb.Append(" AND d.taxYear <= @taxYear");
                            }
                            else
                            {
                                sb.Append(" AND d.taxYear = @taxYear");
                            }
                            mysqlcmd.Parameters.AddWithValue("@taxYear", year);
                        }
                        else
                        {
                            mysqlcmd.Parameters.AddWithValue("@maxTaxYear", sqlCollector.currentYear());
                            sb.Append(" AND d.taxyear <= @maxTaxYear");
                        }
                        // ALL, REALLEVEE and MIXED span several account types, so only the other
                        // types are limited to @acctType.
                        if (!(searchType == SEARCH_TYPES.ALL ||
                            searchType == SEARCH_TYPES.REALLEVEE ||
                            searchType == SEARCH_TYPES.MIXED))
                        {
                            sb.Append(" AND a.type = @acctType");
                        }
                        // For REAL both filters apply, so rows must match @acctType and be of type
                        // 0 or 3.
                        if (searchType == SEARCH_TYPES.REAL || searchType == SEARCH_TYPES.REALLEVEE)
                        {
                            sb.Append(" AND (a.type = 0 OR a.type = 3)");
                        }
                        // Refund-only runs read just the 'RV' drawer, and they skip both the
                        // protest filters and the merch statement.
                        if (refundOnly)
                        {
                            sb.Append(" AND t.drawer = 'RV'");
                        }
                        if (entities.Length > 0)
                        {
                            sb.Append(" AND d.entityCode IN (" + entities + ")");
                        }
                        if (onlyDrainageDist.Length > 0)
                        {
                            sb.Append(" AND dr.name = @drainageDist");
                            mysqlcmd.Parameters.AddWithValue("@drainageDist", onlyDrainageDist);
                        }
                        if (!refundOnly)
                        {
                            // RESOLVED_PROTEST rewrites the text built so far: the range tests and
                            // the selected post_date use d.proresdate, so the range applies to the
                            // resolution date and the post_date column carries it.
                            switch (protestType)
                            {
                                case PROTEST_REPORTING_TYPE.IGNORE_PROTEST:
                                    sb.Append(" AND d.protest = 0 AND d.proresdate IS NULL");
                                    break;
                                case PROTEST_REPORTING_TYPE.RESOLVED_PROTEST:
                                    sb = sb.Replace("t.post_date >", "d.proresdate >");
                                    sb = sb.Replace("t.post_date <", "d.proresdate <");
                                    sb = sb.Replace("t.post_date,", "d.proresdate AS 'post_date',");
                                    sb.Append(" AND d.proresdate IS NOT NULL");
                                    break;
                                case PROTEST_REPORTING_TYPE.UNRESOLVED_PROTEST:
                                    sb.Append(" AND d.protest = 1 AND d.proresdate IS NULL");
                                    break;
                            }
                        }
                        // The builder is passed by ref, so any text this call adds lands in the
                        // first statement, before its semicolon.
                        tracxUtil.townshipCheck(ref sb);
                        sb.Append(";");
                        // A second statement gives one sum of the merch-type misc amounts in the
                        // range, read after NextResult below.
                        if (includeMiscMerch && !refundOnly)
                        {
                            sb.Append(@"SELECT sum(dt.amt) AS 'miscMerch' FROM trans t
                            JOIN detail_trans dt on t.id = dt.trans_id
                            JOIN detail d on d.id = dt.detail_id
                            JOIN detail_misc dm ON (dm.detail_id = d.id)
                            JOIN misc m ON (dm.misc_id = m.id) LEFT JOIN misctypes mt on (m.typeId = mt.id)
                            WHERE d.pia = 0 AND (t.post_date >= @date_start AND t.post_date <= @date_end) and mt.desc LIKE 'merch%' ");
                            switch (protestType)
                            {
                                case PROTEST_REPORTING_TYPE.IGNORE_PROTEST:
                                    sb.Append(" AND d.protest = 0 AND d.proresdate IS NULL");
                                    break;
                                case PROTEST_REPORTING_TYPE.RESOLVED_PROTEST:
                                    // Replace runs over the whole builder again, so the range
                                    // tests of both statements use proresdate.
                                    sb = sb.Replace("t.post_date >", "d.proresdate >");
                                    sb = sb.Replace("t.post_date <", "d.proresdate <");
                                    sb = sb.Replace("t.post_date,", "d.proresdate AS 'post_date',");
                                    sb.Append(" AND d.proresdate IS NOT NULL");
                                    break;
                                case PROTEST_REPORTING_TYPE.UNRESOLVED_PROTEST:
                                    sb.Append(" AND d.protest = 1 AND d.proresdate IS NULL");
                                    break;
                            }
                            // The merch total takes the same years as the detail query: a year given
                            // with a trailing "-" (kept in taxYear) takes the earlier years too.
                            // @taxYear only exists when a year was given.
                            if (year != string.Empty)
                            {
                                sb.Append(taxYear.EndsWith("-") ? " AND d.taxYear <= @taxYear" : " AND d.taxYear = @taxYear");
                            }
                            sb.Append(";");
                        }
                        mysqlcmd.CommandText = sb.ToString();
                        mysqlcmd.Connection = mysqlcon;
                        mysqlcmd.Connection.Open();
                        // One reader serves both result sets, the detail lines first and then the
                        // merch sum.
                        mdr = mysqlcmd.ExecuteReader();
                        // Sums surDue over every row, reversal or not.
                        decimal miscMustBePaid = 0;
                        while (mdr.Read())
                        {
                            // Per-row values start at zero so a NULL column leaves zero rather
                            // than the previous row's value.
                            int parcelValue = 0, paidComm = 0;
                            decimal feeAmt = 0, lateFile = 0, cityStkr = 0, cityStkrPen = 0, interest = 0, clerkFee = 0, collectionFee = 0, commission = 0, merch = 0,  pubcost = 0, totalPaid = 0;
                            int priorEnt = 0, paidEnt = 0, paidVal = 0, priorVal = 0;
                            bool reversal = false;
                            // ai is cleared on every row, so the next block always creates a new
                            // item and each row yields its own item.
                            ai = null;
                            detailID = null;
                            if (mdr["detail_id"] != DBNull.Value)
                            {
                                detailID = mdr.GetInt32("detail_id");
                            }
                            int transID = 0;
                            if (mdr["trans_id"] != DBNull.Value)
                            {
                                transID = mdr.GetInt32("trans_id");
                            }
                            if (ai == null)
                            {
                                ai = new abstrItem();
                                ai.calcDate = null;
                                if (mdr["trans_id"] != DBNull.Value)
                                {
                                    ai.transID = mdr.GetInt32("trans_id");
                                }
                                if (mdr["taxYear"] != DBNull.Value)
                                    ai.taxYear = mdr.GetInt32("taxYear");
                                if (mdr["entityCode"] != DBNull.Value)
                                    ai.entityCode = mdr.GetInt32("entityCode");
                                if (mdr["post_date"] != DBNull.Value)
                                    ai.postDate = mdr.GetDateTime("post_date");
                                if (mdr["acct_id"] != DBNull.Value)
                                    ai.acctID = mdr.GetInt32("acct_id");
                                if (mdr["name"] != DBNull.Value)
                                    ai.name = mdr.GetString("name");
                                if (ai.name.Length == 0) // if they dont have a name, use their acct name
                                    ai.name = mdr.GetString("acctname");
                                if (mdr["type"] != DBNull.Value)
                                    ai.acctType = (ACCT_TYPES)mdr.GetInt32("type");
                                if (mdr["detail_id"] != DBNull.Value)
                                {
                                    detailID = mdr.GetInt32("detail_id");
                                }
                                if (mdr["formattedParcel"] != DBNull.Value)
                                {
                                    ai.parcelNum = mdr.GetString("formattedParcel");
                                }
                                if (mdr["total"] != DBNull.Value)
                                    ai.total = mdr.GetDecimal("total");
                                // A row is a reversal only when its drawer is the reversal drawer
                                // and its total is not NULL. Only a negative total also adds " -
                                // REVERSAL" to the name, so a total of -50 is marked while a total
                                // of 50 from that drawer is listed unmarked.
                                if (mdr["drawer"] != DBNull.Value)
                                {
                                    if (mdr["total"] != DBNull.Value)
                                        if (mdr.GetString("drawer") == MelriRia.consts.REFUND_REVERSAL_DRAWER)
                                        {
                                            reversal = true;
                                            if (mdr.GetDecimal("total") < 0)
                                                ai.name += " - REVERSAL";
                                        }
                                }
                            }
                            ai.calcDate = null;
                            if (mdr["calcDate"] != DBNull.Value)
                            {
                                ai.calcDate = mdr.GetDateTime("calcDate");
                            }
                            // Added onto the fresh item, so amtDue is this row's base plus surtax
                            // until the misc or entity steps replace it.
                            if (mdr["amtDue"] != DBNull.Value)
                                ai.amtDue += mdr.GetDecimal("amtDue");
                            if (mdr["surDue"] != DBNull.Value)
                            {
                                ai.surDue += mdr.GetDecimal("surDue");
                                miscMustBePaid += mdr.GetDecimal("surDue");
                            }
                            if (mdr["totalFees"] != DBNull.Value)
                                feeAmt = mdr.GetDecimal("totalFees");
                            if (mdr["PPfees"] != DBNull.Value)
                            {
                                decimal ppFees = mdr.GetDecimal("PPFees");
                            }
                            if (mdr["PPlate"] != DBNull.Value)
                                lateFile = mdr.GetDecimal("PPlate");
                            if (mdr["cityStkr"] != DBNull.Value)
                                cityStkr = mdr.GetDecimal("cityStkr");
                            if (mdr["cityStkrPen"] != DBNull.Value)
                                cityStkrPen = mdr.GetDecimal("cityStkrPen");
                            if (mdr["totalint"] != DBNull.Value)
                                interest = mdr.GetDecimal("totalint");
                            if (mdr["clerk_fee"] != DBNull.Value)
                                clerkFee = mdr.GetDecimal("clerk_fee");
                            if (mdr["coll_fee"] != DBNull.Value)
                                collectionFee = mdr.GetDecimal("coll_fee");
                            if (mdr["coll_comm"] != DBNull.Value)
                                commission = mdr.GetDecimal("coll_comm");
                            if (mdr["merchlic"] != DBNull.Value)
                                merch = mdr.GetDecimal("merchlic");
                            if (mdr["pubcost"] != DBNull.Value)
                                pubcost = mdr.GetDecimal("pubcost");
                            // The assignment inside the test keeps the CID total in totalPaid for
                            // the entity recalculation below. Only a positive value is added to
                            // collections.CID, and this happens before the row is sorted into
                            // regular or reversal.
                            if (mdr["CIDtotal"] != DBNull.Value && (totalPaid = mdr.GetDecimal("CIDtotal")) > 0)
                                collections.CID += totalPaid;
                            if (mdr["override"] != DBNull.Value)
                            {
                                bool txFeeOverride = mdr.GetBoolean("override"); ;
                            }
                            if (searchType == SEARCH_TYPES.MISC || searchType == SEARCH_TYPES.ALL)
                            {
                                if (mdr["misctype"] != DBNull.Value)
                                {
                                    // For miscellaneous rows, the amount due becomes the
                                    // transaction total less its fees instead of base plus surtax.
                                    ai.amtDue = mdr.GetDecimal("total") - feeAmt;
                                    ai.miscType = mdr.GetString("misctype");
                                }
                            }
                            if (mdr["leveeCode"] != DBNull.Value)
                            {
                                // The tax year comes first, so year Y and abbreviation X give "Y
                                // Drainage X"; the same label is the key for the drainage sums
                                // below.
                                ai.drainageDist = string.Format("{1} Drainage {0}", mdr.GetString("leveeAbbr"), ai.taxYear);
                            }
                            // These three columns are read with no NULL check, so every row must
                            // carry a total, a value and a commercial value.
                            decimal total = mdr.GetDecimal("total");
                            parcelValue = mdr.GetInt32("value");
                            paidComm = mdr.GetInt32("comm_val");
                            if (mdr["paidentity"] != DBNull.Value)
                            {
                                paidEnt = mdr.GetInt32("paidentity");
                            }
                            if (mdr["priorentity"] != DBNull.Value)
                            {
                                priorEnt = mdr.GetInt32("priorentity");
                            }
                            if (mdr["paidvaluation"] != DBNull.Value)
                            {
                                paidVal = mdr.GetInt32("paidvaluation");
                            }
                            if (mdr["priorvaluation"] != DBNull.Value)
                            {
                                priorVal = mdr.GetInt32("priorvaluation");
                            }
                            if (detailID.HasValue)
                            {
                                if (!reversal)
                                {
                                    abstrItem.Add(ai);
                                    // Fees exclude merchant licence and city sticker amounts but
                                    // include the sticker penalty: feeAmt 30, merch 10, cityStkr 5
                                    // and cityStkrPen 2 add 17.
                                    ai.fees += feeAmt - merch - cityStkr + cityStkrPen;
                                    // Taxes are added before the entity step below may change
                                    // ai.amtDue, so this total keeps the row's original amount.
                                    collections.taxes += ai.amtDue;
                                    collections.clerkFee += clerkFee;
                                    collections.collectionFee += collectionFee;
                                    collections.commission += commission;
                                    collections.lateFile += lateFile;
                                    collections.cityStkr += cityStkr;
                                    collections.cityStkrPen += cityStkrPen;
                                    collections.interest += interest;
                                    collections.merch += merch;
                                    collections.pubcost += pubcost;
                                    ai.citystkr = cityStkr;
                                    ai.merch = merch;
                                }
                                else
                                {
                                    reversalItems.Add(ai);
                                    ai.fees += feeAmt - merch - cityStkr + cityStkrPen;
                                    reversalCollections.taxes += ai.amtDue;
                                    reversalCollections.clerkFee += clerkFee;
                                    reversalCollections.collectionFee += collectionFee;
                                    reversalCollections.commission += commission;
                                    reversalCollections.lateFile += lateFile;
                                    reversalCollections.cityStkr += cityStkr;
                                    reversalCollections.cityStkrPen += cityStkrPen;
                                    reversalCollections.interest += interest;
                                    reversalCollections.merch += merch;
                                    reversalCollections.pubcost += pubcost;
                                    ai.citystkr = cityStkr;
                                    ai.merch = merch;
                                }
                                // Only non-drainage rows with an entity code are split by entity;
                                // drainage rows are summed by label instead.
                                if (ai.entityCode != 0 && mdr["leveeCode"] == DBNull.Value)
                                {
                                    List<entity> priorEnts = new List<entity>();
                                    // Prior entities are computed only when both a prior valuation
                                    // and a prior entity are set; otherwise the change equals the
                                    // current split.
                                    if (priorVal > 0 && priorEnt != 0)
                                    {
                                        priorEnts = sqlCollector.calculateEnts((int)detailID, priorVal, priorVal == 0 ? 0 : paidComm, priorEnt, ai.taxYear, null);
                                    }
                                    // A zero paid valuation passes zero commercial value as well.
                                    changedEntities = sqlCollector.calculateEnts((int)detailID, paidVal, paidVal == 0 ? 0 : paidComm, paidEnt, ai.taxYear, null);
                                    changedEntities = MelriRia.entity.getEntitiesChange(priorEnts, changedEntities, ai.surDue);
                                    decimal csum = 0;
                                    foreach (entity cent in changedEntities)
                                    {
                                        csum += cent.calcAmt;
                                    }
                                    // When the entity change does not add up to the amount due,
                                    // the split is rebuilt from the amount less surtax and CID.
                                    // With amtDue 120, surDue 20 and totalPaid 10, 90 is passed,
                                    // on mysqlcmd2 because mdr still holds mysqlcon.
                                    if (csum != ai.amtDue)
                                    {
                                        changedEntities = sqlCollector.newCalcEntsForAmt((int)detailID, ai.amtDue - ai.surDue - totalPaid, parcelValue, ai.surDue, ai.entityCode, ai.taxYear, ai.acctType, mysqlcmd2);
                                    }
                                    csum = 0;
                                    if (changedEntities != null)
                                    {
                                        foreach (entity ent2 in changedEntities)
                                        {
                                            csum += ent2.calcAmt;
                                            // A matching entity's calcAmt is added onto the first
                                            // entity object stored under that group and name, so
                                            // that object collects the total across rows.
                                            if (h.Contains(ent2.groupDesc))
                                            {
                                                hht = (Hashtable)h[ent2.groupDesc];
                                                if (hht.Contains(ent2.entityDesc))
                                                {
                                                    (hht[ent2.entityDesc] as entity).calcAmt = (hht[ent2.entityDesc] as entity).calcAmt + ent2.calcAmt;
                                                }
                                                else
                                                {
                                                    hht.Add(ent2.entityDesc, ent2);
                                                }
                                            }
                                            else
                                            {
                                                hht = new Hashtable();
                                                hht.Add(ent2.entityDesc, ent2);
                                                h.Add(ent2.groupDesc, hht);
                                            }
                                        }
                                    }
                                    // A null list gives csum 0 and sets amtDue to 0. Otherwise any
                                    // difference is settled in the entity sum's favour, so amtDue
                                    // 100 with csum 99.98 becomes 99.98.
                                    if (changedEntities == null || csum != ai.amtDue)
                                    {
                                        ai.amtDue = csum;
                                    }
                                }
                                // Drainage amounts are stored as boxed decimals, not entity
                                // objects, which is why the flattening step checks each value's
                                // type.
                                if (mdr["leveeCode"] != DBNull.Value)
                                {
                                    if (h.Contains("Drainage"))
                                    {
                                        hht = (Hashtable)h["Drainage"];
                                        if (hht.Contains(ai.drainageDist))
                                        {
                                            hht[ai.drainageDist] = Convert.ToDecimal(hht[ai.drainageDist]) + ai.amtDue;
                                        }
                                        else
                                        {
                                            hht.Add(ai.drainageDist, ai.amtDue);
                                        }
                                    }
                                    else
                                    {
                                        hht = new Hashtable();
                                        hht.Add(ai.drainageDist, ai.amtDue);
                                        h.Add("Drainage", hht);
                                    }
                                }
                            }
                        }
                        // Moves to the merch sum, which exists only when the second statement was
                        // added.
                        mdr.NextResult();
                        while (mdr.Read())
                        {
                            if (mdr["miscMerch"] != DBNull.Value)
                            {
                                decimal bal = mdr.GetDecimal("miscMerch");
                                collections.miscMerch += bal;
                                // For ALL the merch sum moves from taxes to miscMerch; for MISC
                                // and MIXED it is added to miscMerch and taxes stay unchanged.
                                if (searchType == SEARCH_TYPES.ALL)
                                {
                                    collections.taxes -= bal;
                                }
                            }
                        }
                        // Hashtable enumeration has no defined order, so group and entity lines
                        // come out in no set order.
                        foreach (string group in h.Keys)
                        {
                            hht = (Hashtable)h[group];
                            foreach (string ent in hht.Keys)
                            {
                                taxEntityItem entityItem = new taxEntityItem();
                                if (hht[ent] is entity)
                                {
                                    entity ents = hht[ent] as entity;
                                    // groupCode is parsed from text, so a non-numeric group code
                                    // throws here and ends the run through the catch below.
                                    entityItem = new taxEntityItem { entityCode = ents.entityCode, entityDesc = ents.entityDesc, groupCode = int.Parse(ents.groupCode), groupDesc = ents.groupDesc, calcTax = ents.calcAmt };
                                }
                                else
                                {
                                    // Drainage lines carry only the group, the drainage label and
                                    // the summed amount.
                                    entityItem = new taxEntityItem { groupDesc = group, entityDesc = ent, calcTax = (decimal)hht[ent] };
                                }
                                taxEntityItem.Add(entityItem);
                            }
                        }
                    }
                }
                foreach (List<abstrItem> citylist in abstractByCity.Values)
                {
                    foreach (abstrItem cityItem in citylist)
                    {
                        abstrItem.Add(cityItem);
                    }
                }
                // Sorting builds a new list and assigns it, so only the regular items are ordered;
                // reversalItems keep read order.
                abstrItem = abstrItem.OrderBy(x => x.parcelNum).ThenBy(x => x.name).ToList();
            }
            catch (Exception ex)
            {
                // Every error is logged and passed on, so no report is made from partial lists and totals.
                MelriRia.log.writeToLog(-1, MelriRia.LOGTYPES.REPORT_ERROR, "Error creating abstract report: " + ex.Message);
                // A bare throw rethrows the exception with its original stack trace after it has
                // been logged.
                throw;
            }
        }
    }
}
