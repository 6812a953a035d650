/*
 * Builds the SQL text for a distribution search and registers its parameters on a caller-supplied
 * MySqlCommand, so the text only runs correctly on that same command. The wrapped distribution
 * supplies the date range and search type. The method arguments decide which date column filters
 * rows, whether a tax year is required, and whether prepaid details are selected. For PP searches
 * a second statement is appended, so the reader yields a second result set holding a single merch
 * total.
 */
using MySql.Data.MySqlClient;
using System;
using System.Text;
using MelriRia;
using braleLin.generic;

namespace braleLin
{
    public class DistributionModel
    {
        /// <summary>
        /// Source of dateStart, dateEnd and searchType, read on every call, so changing it between
        /// calls changes the next query.
        /// </summary>
        private distribution _distribution;

        public DistributionModel(distribution distribution1)
        {
            this._distribution = distribution1;
        }

        public StringBuilder BuildSearchQuerySb(string year, 
            bool resolvedProtest, bool partialProtest, bool prepay, 
            MySqlCommand cmd, string entCodeList = "")
        {
            StringBuilder query = new StringBuilder();
            // Both ends are inclusive: the start date goes in as a string, and the end date is the
            // last second of its day, so a post_date stored with a time on that day is included.
            cmd.Parameters.AddWithValue("@date_start", _distribution.dateStart.ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(_distribution.dateEnd));
            cmd.Parameters.AddWithValue("@acctType", _distribution.searchType);
            query.Append(@"SELECT t.id AS trans_id, t.tranType AS transtype, t.date_pd, t.post_date AS 'post_date', t.calcDate, t.drawer, entitycodes.name as 'code',
                            ad.acct_type, a.id AS acct_id, ad.name, a.type, mt.desc AS 'misctype', m.amt as 'miscamt',
                            d.id AS detail_id, d.entitycode, d.taxYear, 
                            calcValue(d.id, ad.acct_type, COALESCE(d.proresdate, t.post_date)) AS 'valuation', 
                            (comm_val + calcCrtVal(d.id, t.post_date, 'comm')) AS 'comm_val',
                            (d.pro_res+d.pro_ag+d.pro_com+d.pro_ppval) AS 'unprotestedvalue', d.pro_com AS 'unprotestedcommercial', 
                            COALESCE(surdueoverride, surdue, 0) as 'paidSurtax',
                            dt.amt AS 'totalAmt', (dt.base) AS amtDue, transFees(d.id, t.id) AS totalFees, dt.surtax, dt.surint,
                            dt.interest AS interest, dt.clerk AS clerk_fee, dt.coll AS coll_fee, dt.comm as 'coll_comm', dt.lf AS 'lfp', 0 as 'laf', 
                            dt.cityStkr, dt.citystkrpen, dt.merch, dt.pubcost,
                            dt.priorbasepayment, dt.priorentity, dt.priorvaluation, dt.paidentity, dt.paidvaluation");
            query.Append(@" FROM trans t JOIN detail_trans dt ON (t.id = dt.trans_id) JOIN detail d ON (dt.detail_id = d.id)
                        JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)
                        LEFT JOIN entitycodes ON entitycodes.id = d.entitycode");
            //left joins to handle MERCH only transactions
            query.Append(@" LEFT JOIN detail_misc dm ON (dm.detail_id = d.id)
                            LEFT JOIN misc m ON (dm.misc_id = m.id)
                            LEFT JOIN misctypes mt ON (m.typeid = mt.id)");
            // Only one date filter applies. partialProtest wins over resolvedProtest, and with
            // neither set, rows are taken by post date and only where the detail has no protest
            // date or it equals the fixed date in the filter.
            if (partialProtest)
            {
                query.Append(" WHERE (d.proDate >= @date_start AND d.proDate <= @date_end)");
            }
            else if (resolvedProtest)
            {
                query.Append(" WHERE proResDate >= @date_start and proResDate <= @date_end");
            }
            else
            {
                query.Append(" WHERE t.post_date >= @date_start AND t.post_date <= @date_end AND (d.proDate is null or d.prodate = '1899-12-30')");
            }
            // An empty year adds no tax-year filter here or in the merch statement, and @taxYear
            // is then never registered.
            if (year != string.Empty)
            {
                cmd.Parameters.AddWithValue("@taxYear", year);
                query.Append(" AND d.taxYear = @taxYear");
            }
            // UTIL searches keep every account type.
            if (_distribution.searchType != SEARCH_TYPES.UTIL)
            { query.Append(" AND a.type = @acctType"); }

            // Prepaid runs take fully paid prepaid details and group by detail id, giving one row
            // per detail; otherwise only non-prepaid rows remain.
            if (prepay)
            { query.Append(" AND d.pia = 1 and d.pdFull = 2 GROUP BY d.id "); }
            else { query.Append(" AND pia = 0"); }
            // The township check gets the builder by reference before the terminating semicolon,
            // so anything it adds lands in the first statement.
            generic.tracxUtil.townshipCheck(ref query);
            query.Append(";");
            // Sums dt.amt over non-prepaid details linked to misc types whose description starts
            // with 'merch', reusing the same parameters.
            if (_distribution.searchType == SEARCH_TYPES.PP) //add function to get misc-merch only
            {
                query.Append(@"SELECT sum(dt.amt) AS 'miscMerch' FROM trans t
                            JOIN detail_trans dt on t.id = dt.trans_id
                            JOIN detail d on d.id = dt.detail_id
                            JOIN detail_misc dm ON (dm.detail_id = d.id)
                            JOIN misc m ON (dm.misc_id = m.id) LEFT JOIN misctypes mt on (m.typeId = mt.id)
                            WHERE d.pia = 0 AND (t.post_date >= @date_start AND t.post_date <= @date_end) and mt.desc LIKE 'merch%' ");
                // Outside resolved-protest mode the total counts only details with no protest and
                // no resolution date.
                if (!resolvedProtest)
                { query.Append(" AND d.protest = 0 AND d.proresdate IS NULL"); }
                else
                {
                    // Replace acts on the whole builder, not just the merch statement. It moves
                    // the merch date range to the resolution date and also changes the first
                    // statement's post_date column, so with resolvedProtest set and partialProtest
                    // clear, first-result rows carry d.proresdate as post_date.
                    query = query.Replace("t.post_date >", "d.proresdate >");
                    query = query.Replace("t.post_date <", "d.proresdate <");
                    query = query.Replace("t.post_date AS 'post_date',", "d.proresdate AS 'post_date',");
                    query.Append(" AND d.proresdate IS NOT NULL");
                }
                if (year != string.Empty) { query.Append(" AND d.taxYear = @taxYear"); }
                query.Append(";");
            }
            return query;
        }

    }
}
