using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using Collector.DataContracts.Dtos;

namespace MelriRia
{
    /// <summary>
    /// Entity splits, entity lists, drawers and lookups that the reporting service (braleLin) reads.
    /// </summary>
    public partial class sqlCollector
    {
        #region entity splits

        /// <summary>
        /// The entities of an entity code with the tax each levies on val for the tax year. A
        /// commercial value above 0 adds the surtax entity, taxed on that value.
        /// </summary>
        public static List<entity> calculateEnts(int detailId, long val, long comVal, int entityCode, int taxYear, MySqlCommand cmd = null)
        {
            return entitiesForCode(entityCode, taxYear, val, comVal > 0, comVal);
        }

        /// <summary>
        /// Splits an amount paid over the entities of the entity code in the shares they levy on
        /// val (on their rates when val is 0); the surtax goes to the surtax entity. The cents left
        /// by rounding go to the largest share.
        /// </summary>
        public static List<entity> newCalcEntsForAmt(int detailId, decimal amt, long val, decimal surtax, int entityCode, int taxYear, ACCT_TYPES type, MySqlCommand cmd)
        {
            List<entity> ents = entitiesForCode(entityCode, taxYear, val > 0 ? val : 100, false, 0);
            decimal levied = ents.Sum(e => e.calcAmt);
            if (levied != 0)
            {
                foreach (entity e in ents)
                {
                    e.calcAmt = Math.Round(amt * e.calcAmt / levied, 2);
                }
                adjustEntsForAmt(detailId, ents.Sum(e => e.calcAmt), amt, ref ents);
            }
            else if (ents.Count > 0)
            {
                ents.ForEach(e => e.calcAmt = 0);
                ents[0].calcAmt = amt;
            }
            if (surtax != 0)
            {
                entity sur = getSurtaxEntity();
                if (sur.id != -1)
                {
                    sur.calcAmt = surtax;
                    ents.Add(sur);
                }
            }
            return ents;
        }

        /// <summary>
        /// Moves the difference between the entities' total and the amount due onto the largest
        /// entity, so the split adds up to the amount.
        /// </summary>
        public static void adjustEntsForAmt(int detailId, decimal entTotal, decimal amt, ref List<entity> ents)
        {
            if (ents == null || ents.Count == 0 || entTotal == amt)
            {
                return;
            }
            entity largest = ents.OrderByDescending(e => Math.Abs(e.calcAmt)).First();
            largest.calcAmt += amt - entTotal;
        }

        /// <summary>
        /// The change per entity between a prior and a new valuation and entity code; the surtax
        /// entity carries the surtax given (when not 0).
        /// </summary>
        public static List<entity> calcEntsDiff(int detailId, long priorVal, int priorEnt, long newVal, int newEnt, decimal surtax, int taxYear, ACCT_TYPES type, MySqlCommand cmd)
        {
            return entity.getEntitiesChange(calculateEnts(detailId, priorVal, 0, priorEnt, taxYear, cmd),
                                            calculateEnts(detailId, newVal, 0, newEnt, taxYear, cmd), surtax);
        }

        /// <summary>
        /// As above, with the commercial value: it was newComm - commDiff before and is newComm
        /// after, and the surtax entity carries the surtax on that change.
        /// </summary>
        public static List<entity> calcEntsDiff(int detailId, long priorVal, int priorEnt, long newVal, int newEnt, long commDiff, long newComm, int taxYear, ACCT_TYPES type, MySqlCommand cmd)
        {
            return entity.getEntitiesChange(calculateEnts(detailId, priorVal, newComm - commDiff, priorEnt, taxYear, cmd),
                                            calculateEnts(detailId, newVal, newComm, newEnt, taxYear, cmd));
        }

        /// <summary>
        /// As above with prior and new commercial values, the surtax entity carrying the surtax
        /// given (when not 0) instead of the computed one.
        /// </summary>
        public static List<entity> calcEntsDiff(int detailId, long priorVal, long priorComm, int priorEnt, long newVal, long newComm, int newEnt, decimal surtax, int taxYear, ACCT_TYPES type, MySqlCommand cmd)
        {
            return entity.getEntitiesChange(calculateEnts(detailId, priorVal, priorComm, priorEnt, taxYear, cmd),
                                            calculateEnts(detailId, newVal, newComm, newEnt, taxYear, cmd), surtax);
        }

        /// <summary>
        /// The entity change of a court order: its prior valuation and entity code against the
        /// approved ones. withSurtax adds the order's surtax change; approvedOnly takes the order
        /// only when the clerk approved it. An unknown order gives an empty list.
        /// </summary>
        public static List<entity> courtEntities(int courtId, bool withSurtax, bool approvedOnly)
        {
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = @"SELECT d.id AS detailId, d.taxyear, d.entityCode, c.priorEntityCode, c.newEntityCode,
                        c.prevTotalValuation, c.approvedTotalValuation, c.surtaxDelta
                    FROM court c JOIN detail_court dc ON (c.id = dc.court_id) JOIN detail d ON (dc.detail_id = d.id)
                    WHERE c.id = @courtId AND (@approvedOnly = 0 OR c.clerkCode = @approved)";
                cmd.Parameters.AddWithValue("@courtId", courtId);
                cmd.Parameters.AddWithValue("@approvedOnly", approvedOnly ? 1 : 0);
                cmd.Parameters.AddWithValue("@approved", (int)CLERK_CODE.APPROVED);
                int detailId, taxYear, priorEnt, newEnt;
                long priorVal, newVal;
                decimal surtax;
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                    {
                        return new List<entity>();
                    }
                    detailId = r.GetInt32("detailId");
                    taxYear = r.GetInt32("taxyear");
                    int detailEnt = r["entityCode"] == DBNull.Value ? -1 : r.GetInt32("entityCode");
                    priorEnt = r["priorEntityCode"] == DBNull.Value ? detailEnt : r.GetInt32("priorEntityCode");
                    newEnt = r["newEntityCode"] == DBNull.Value ? priorEnt : r.GetInt32("newEntityCode");
                    priorVal = r["prevTotalValuation"] == DBNull.Value ? 0 : r.GetInt64("prevTotalValuation");
                    newVal = r["approvedTotalValuation"] == DBNull.Value ? 0 : r.GetInt64("approvedTotalValuation");
                    surtax = r["surtaxDelta"] == DBNull.Value ? 0 : r.GetDecimal("surtaxDelta");
                }
                return calcEntsDiff(detailId, priorVal, priorEnt, newVal, newEnt, withSurtax ? surtax : 0, taxYear, ACCT_TYPES.REAL, null);
            }
        }

        #endregion

        #region entity lists

        /// <summary>
        /// The entity descriptions in entity id order: a report's "only entity" is the position in
        /// this list, followed by getExtEntityCodes.
        /// </summary>
        public static List<string> getEntityCodes()
        {
            return readStrings("SELECT entityDesc FROM entitydetails ORDER BY id", null);
        }

        /// <summary>
        /// The extra (non-levy) entities after the entity list, in id order.
        /// </summary>
        public static List<string> getExtEntityCodes()
        {
            return readStrings("SELECT entity_desc FROM entitydetailsext ORDER BY id", null);
        }

        /// <summary>
        /// The entity codes (ids, comma separated) that levy the entity with this id; empty when
        /// none does.
        /// </summary>
        public static string getEntityCodes(string entityId, MySqlCommand cmd)
        {
            loadEntityDetails();
            int id;
            if (!int.TryParse(entityId, out id))
            {
                return string.Empty;
            }
            return string.Join(",", entCodeMembers.Where(kv => kv.Value.Contains(id)).Select(kv => kv.Key).OrderBy(k => k));
        }

        /// <summary>
        /// The entity with this id (its rates included), null when there is none.
        /// </summary>
        public static entity getEntityDetails(string entityId, MySqlCommand cmd)
        {
            loadEntityDetails();
            int id;
            entity e;
            if (int.TryParse(entityId, out id) && entityDetails.TryGetValue(id, out e))
            {
                return e.Clone();
            }
            return null;
        }

        /// <summary>
        /// The entity group descriptions in group order.
        /// </summary>
        public static List<string> getEntityGroups()
        {
            return readStrings("SELECT groupDesc FROM entitydetails GROUP BY groupDesc ORDER BY MIN(groupCode + 0), groupDesc", null);
        }

        /// <summary>
        /// The entity descriptions of a group (given by code or description); all of them when no
        /// group is given.
        /// </summary>
        public static List<string> getEntityDescs(string groupCode)
        {
            if (string.IsNullOrEmpty(groupCode))
            {
                return readStrings("SELECT entityDesc FROM entitydetails ORDER BY (groupCode + 0), entityCode", null);
            }
            return readStrings("SELECT entityDesc FROM entitydetails WHERE groupCode = @p OR groupDesc = @p ORDER BY entityCode", groupCode);
        }

        /// <summary>
        /// The drainage district names.
        /// </summary>
        public static List<string> getDrainageDistricts()
        {
            return readStrings("SELECT name FROM drainage ORDER BY name", null);
        }

        /// <summary>
        /// Loads the TIF districts into tifs, keyed by id.
        /// </summary>
        public static void getTifDetails()
        {
            Dictionary<int, TifDto> loaded = new Dictionary<int, TifDto>();
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand("SELECT * FROM tifs ORDER BY id", conn))
            {
                conn.Open();
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    List<string> columns = Enumerable.Range(0, r.FieldCount).Select(i => r.GetName(i).ToLower()).ToList();
                    while (r.Read())
                    {
                        TifDto t = new TifDto();
                        t.id = r.GetInt32("id");
                        t.name = r["name"] == DBNull.Value ? "" : r.GetString("name");
                        if (columns.Contains("startdate") && r["startDate"] != DBNull.Value) t.startDate = r.GetDateTime("startDate");
                        if (columns.Contains("enddate") && r["endDate"] != DBNull.Value) t.endDate = r.GetDateTime("endDate");
                        if (columns.Contains("appliesall") && r["appliesAll"] != DBNull.Value) t.appliesAll = Convert.ToBoolean(r["appliesAll"]);
                        if (columns.Contains("percentage") && r["percentage"] != DBNull.Value) t.percentage = r.GetDecimal("percentage");
                        if (columns.Contains("entitylevy") && r["entityLevy"] != DBNull.Value) t.entityLevy = r.GetInt32("entityLevy");
                        loaded[t.id] = t;
                    }
                }
            }
            tifs = loaded;
        }

        private static List<string> readStrings(string sql, string param)
        {
            List<string> values = new List<string>();
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@p", param);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        values.Add(r[0] == DBNull.Value ? "" : r[0].ToString());
                    }
                }
            }
            return values;
        }

        #endregion

        #region drawers

        /// <summary>
        /// The drawers closed between the two dates (of one drawer id when given), with their close
        /// totals.
        /// </summary>
        public static List<drawer> drawerClosingListByDate(DateTime dateStart, DateTime dateEnd, string drawerID)
        {
            List<drawer> drawers = new List<drawer>();
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = @"SELECT id, drawerId, openDate, closeDate, openCash, closeCash, closeCheck, closeCredit, openUserId, closeUserId
                    FROM drawer WHERE closeDate >= @dateStart AND closeDate <= @dateEnd";
                if (!string.IsNullOrEmpty(drawerID))
                {
                    cmd.CommandText += " AND drawerId = @drawerId";
                    cmd.Parameters.AddWithValue("@drawerId", drawerID);
                }
                cmd.CommandText += " ORDER BY closeDate";
                cmd.Parameters.AddWithValue("@dateStart", dateStart);
                cmd.Parameters.AddWithValue("@dateEnd", dateEnd);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        drawer d = new drawer();
                        d.rowId = r.GetInt32("id");
                        d.id = r.GetString("drawerId");
                        d.open = r.GetDateTime("openDate");
                        d.close = r.GetDateTime("closeDate");
                        d.openCash = r["openCash"] == DBNull.Value ? 0 : r.GetDecimal("openCash");
                        d.cash = r["closeCash"] == DBNull.Value ? 0 : r.GetDecimal("closeCash");
                        d.check = r["closeCheck"] == DBNull.Value ? 0 : r.GetDecimal("closeCheck");
                        d.credit = r["closeCredit"] == DBNull.Value ? 0 : r.GetDecimal("closeCredit");
                        d.total = d.cash + d.check + d.credit;
                        d.openUserId = r["openUserId"] == DBNull.Value ? 0 : r.GetInt32("openUserId");
                        d.closeUserId = r["closeUserId"] == DBNull.Value ? 0 : r.GetInt32("closeUserId");
                        d.isopen = false;
                        drawers.Add(d);
                    }
                }
            }
            return drawers;
        }

        #endregion
    }
}
