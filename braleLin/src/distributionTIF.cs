/*
 * Builds a tax-increment district distribution by reading each real-estate detail whose parcel
 * lies in the given district, optionally limited to one tax year, with any payment posted in the
 * date range joined in. For each row it looks up the detail's entities through sqlCollector and
 * sums the TIF entity amounts as fees. It then copies account, address, valuation and payment
 * fields into a tracxItem. The items end up in accts sorted by owner name, and the range, search
 * type and year stay on the inherited distribution fields.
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

namespace braleLin
{
    public class distributionTIF : distribution
    {
        /// <summary>
        /// District id from the last getDistributionTIF call, kept as text; the query binds the int
        /// argument itself.
        /// </summary>
        public string tifID;
        /// <summary>
        /// Fills accts with one item per real-estate detail in the district, sorted by owner name.
        /// On any error it logs and passes the error on.
        /// </summary>
        public void getDistributionTIF(DateTime start, DateTime end, string year, int tifID, bool resolvedProtest, bool prepay)
        {
            // The inherited fields are set before querying so the run's range, type and year stay
            // on the object; dateEnd is reused below for the entity lookup.
            this.dateStart = start;
            this.dateEnd = end;
            this.searchType = SEARCH_TYPES.REAL;
            distyear = year;
            this.tifID = tifID.ToString();
            MySqlDataReader dr;

            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    using (var conn2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                    {
                        using (var cmd2 = new MySqlCommand())
                        {
                            cmd2.CommandType = CommandType.Text;
                            try
                            {
                                StringBuilder query = new StringBuilder();
                                cmd.Parameters.AddWithValue("@date_start", dateStart.ToString("yyyy-MM-dd"));
                                cmd.Parameters.AddWithValue("@date_end", tracxUtil.normalizeDateToEnd(dateEnd));
                                cmd.Parameters.AddWithValue("@acctType", ACCT_TYPES.REAL);
                                cmd.Parameters.AddWithValue("@taxYear", year);
                                cmd.Parameters.AddWithValue("@tifID", tifID);

                                // The date range sits in the payment join's ON clause, so details
                                // without a payment in range still appear with null post_date and
                                // pd, while the parcel join drops details outside the district.
                                query.Append(@"SELECT d.id, ad.name, ad.acct_id, 
                            res_val, ag_val, comm_val, res_base, ag_base, comm_base, p.formattedparcel,
                            if(((`ad`.`addr1` = '') or (locate('C/O',`ad`.`addr1`) > 0) or (locate('%',`ad`.`addr1`) > 0)),`ad`.`addr2`,`ad`.`addr1`) AS `addr`,
                            ad.city, ad.state, ad.zip,
                            calcOrigOverride(d.id) AS 'totaldue',
                            t.post_date, (dt.base+dt.surtax) as 'pd', d.pdfull
                            FROM detail d 
                            LEFT JOIN (detail_trans dt JOIN trans t ON (t.id = dt.trans_id AND t.post_date >= @date_start AND t.post_date <= @date_end))
                            ON (d.id = dt.detail_id) 
                            JOIN acct_detail ad ON (d.id = ad.detail_id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)
                            JOIN parcel p ON (p.id = d.parcel_id AND p.tifsId = @tifID)
                            WHERE ad.acct_type = 0 AND d.pia = 0");
                                if (year != string.Empty)
                                {
                                    query.Append(" AND d.taxyear = @taxYear");
                                }
                                // Grouping by detail id keeps one row per detail even when several
                                // payments fall in the range.
                                query.Append(" GROUP BY d.id;");
                                cmd.CommandText = query.ToString();
                                cmd.Connection = conn;
                                cmd.Connection.Open();
                                cmd2.Connection = conn2;
                                cmd2.Connection.Open();
                                // The inherited taxes and interest fields are zeroed at the start
                                // of each run.
                                taxes = 0;
                                interest = 0;
                                dr = cmd.ExecuteReader();
                                //get list of all acct ids  - sort by acct name
                                accts = new List<generic.tracxItem>();
                                while (dr.Read())
                                {
                                    generic.tracxItem item = new generic.tracxItem();
                                    // One entity lookup per row, dated at the range end; only
                                    // entities coded TIF count toward fees. For example, a TIF
                                    // entity at 12.50 and another at 30.00 give fees of 12.50.
                                    entityDetails ent = MelriRia.sqlCollector.detailsEntities(dr.GetInt32("id"), ACCT_TYPES.REAL, true, "", dateEnd);
                                    decimal fees = 0;
                                    foreach (entity ent2 in ent.ents)
                                    {
                                        if (ent2.entityCode == "TIF")
                                        {
                                            fees += ent2.calcAmt;
                                        }
                                    }
                                    item.acctID = dr.GetInt32("acct_id");
                                    item.name = dr.GetString("name");
                                    // addr is chosen in SQL: addr2 when addr1 is empty or contains
                                    // C/O or a percent sign, otherwise addr1.
                                    item.addr1 = dr.GetString("addr");
                                    item.city = dr.GetString("city");
                                    item.state = dr.GetString("state");
                                    item.zip = dr.GetString("zip");
                                    item.parcelNum = dr.GetString("formattedParcel");
                                    item.resBase = dr.GetInt32("res_base");
                                    // Values are read as integers and widened to decimal for the
                                    // item.
                                    item.resValue = (decimal)dr.GetInt32("res_val");
                                    item.agBase = dr.GetInt32("ag_base");
                                    item.agrValue = (decimal)dr.GetInt32("ag_val");
                                    item.comBase = dr.GetInt32("comm_base");
                                    item.comValue = (decimal)dr.GetInt32("comm_val");
                                    item.amtDue = dr.GetDecimal("totaldue");
                                    // pd is base plus surtax of the joined payment; with no
                                    // payment in range it is null and the amount becomes 0.
                                    item.amt = dr["pd"] != DBNull.Value ? dr.GetDecimal("pd") : 0;
                                    item.fees = fees;
                                    item.postDate = null;
                                    if (dr["post_date"] != DBNull.Value)
                                    {
                                        item.postDate = dr.GetDateTime("post_date");
                                    }
                                    // Only pdfull 2 counts as paid; 0, 1 or any other value maps
                                    // to UNPAID.
                                    item.pdFull = dr.GetInt32("pdfull") == 2 ? ACCT_STATUS.PAID : ACCT_STATUS.UNPAID;
                                    accts.Add(item);
                                }
                                // Sorting happens once all rows are read, replacing the list with
                                // an ordered copy.
                                accts = accts.OrderBy(x => x.name).ToList();
                            }
                            catch (Exception ex)
                            {
                                // Logged with -1 as the first argument, then rethrown with throw
                                // so the stack trace is kept; the using blocks still dispose the
                                // connections.
                                MelriRia.log.writeToLog(-1, LOGTYPES.REPORT_ERROR,
                                String.Format("Error creating distribution: {0}", ex.Message));
                                throw;
                            }
                        }
                    }
                }
            }

        }
        public List<generic.tracxItem> accts { get; set; }

    }
}
