using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using MySql.Data.MySqlClient;
using MelriRia.calculation;
using MelriRia.cops.classes;

namespace MelriRia
{
    /// <summary>
    /// Entity (levy) calculations on the cached rate tables, drawers, and the small bill lookups
    /// the controllers and COPS methods call.
    /// </summary>
    public partial class sqlCollector
    {
        #region entities

        /// <summary>
        /// entitycodes row id -> the entityDetails ids it levies (its columns "1" to "15").
        /// </summary>
        static private Dictionary<int, List<int>> entCodeMembers = new Dictionary<int, List<int>>();
        static private readonly object entityLock = new object();

        /// <summary>
        /// entitycodes row id -> name, loaded with the entity rates.
        /// </summary>
        static public Dictionary<int, string> entityCodes
        {
            get
            {
                loadEntityDetails();
                return entCodes;
            }
        }

        /// <summary>
        /// Empties the cached entity rates and entity codes, so the next calculation reads them
        /// again (called after the rates change).
        /// </summary>
        public static void resetEntityDetails()
        {
            lock (entityLock)
            {
                entityDetails.Clear();
                entCodes.Clear();
                entCodeMembers.Clear();
                entSurtaxIndex = -1;
            }
        }

        private static void loadEntityDetails()
        {
            lock (entityLock)
            {
                if (entityDetails.Count > 0)
                {
                    return;
                }
                foreach (entity e in sqlClerk.getEntities())
                {
                    entityDetails[e.id] = e;
                    if ((e.entityDesc ?? "").ToUpper() == "SURTAX")
                    {
                        entSurtaxIndex = e.id;
                    }
                }

                using (MySqlConnection conn = new MySqlConnection(m_strConn))
                using (MySqlCommand cmd = new MySqlCommand("SELECT * FROM entitycodes", conn))
                {
                    conn.Open();
                    using (MySqlDataReader r = cmd.ExecuteReader())
                    {
                        List<string> columns = Enumerable.Range(0, r.FieldCount).Select(i => r.GetName(i)).ToList();
                        while (r.Read())
                        {
                            int id = r.GetInt32("id");
                            entCodes[id] = r["name"] == DBNull.Value ? "" : r["name"].ToString();
                            List<int> members = new List<int>();
                            for (int i = 1; i < 16; i++)
                            {
                                if (columns.Contains(i.ToString()) && r[i.ToString()] != DBNull.Value)
                                {
                                    members.Add(Convert.ToInt32(r[i.ToString()]));
                                }
                            }
                            entCodeMembers[id] = members;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A copy of the surtax entity (entityDesc SURTAX); an empty entity with id -1 when there is
        /// none.
        /// </summary>
        public static entity getSurtaxEntity()
        {
            loadEntityDetails();
            entity sur;
            if (entSurtaxIndex != -1 && entityDetails.TryGetValue(entSurtaxIndex, out sur))
            {
                return sur.Clone();
            }
            return new entity() { id = -1 };
        }

        /// <summary>
        /// The entities an entity code levies, each with calcAmt set to its tax on val for the tax
        /// year. With commercial, the surtax entity is added, taxed on val as well.
        /// </summary>
        private static List<entity> entitiesForCode(int entityCodeId, int taxYear, long val, bool commercial, long commercialVal)
        {
            loadEntityDetails();
            IPenaltyCalculations calc = PenaltyFactory.getPenaltyCalculator();
            List<entity> ents = new List<entity>();
            List<int> members;
            if (entCodeMembers.TryGetValue(entityCodeId, out members))
            {
                foreach (int id in members)
                {
                    entity e;
                    if (id == entSurtaxIndex || !entityDetails.TryGetValue(id, out e))
                    {
                        continue;
                    }
                    e = e.Clone();
                    e.calcAmt = calc.calcEntity(taxYear, val, e);
                    ents.Add(e);
                }
            }
            if (commercial)
            {
                entity sur = getSurtaxEntity();
                if (sur.id != -1)
                {
                    sur.calcAmt = calc.calcEntity(taxYear, commercialVal, sur);
                    ents.Add(sur);
                }
            }
            return ents;
        }

        /// <summary>
        /// Tax on a valuation under an entity code for a tax year; commercial adds the surtax.
        /// </summary>
        public static decimal calculateAmtFromEntities(int entityCodeId, int taxYear, long val, bool commercial = false)
        {
            return entitiesForCode(entityCodeId, taxYear, val, commercial, val).Sum(e => e.calcAmt);
        }

        /// <summary>
        /// The surtax on a commercial valuation (0 when there is no surtax entity).
        /// </summary>
        public static decimal calculateSurtaxFromEntities(int entityCodeId, int taxYear, long commercialVal)
        {
            entity sur = getSurtaxEntity();
            if (sur.id == -1)
            {
                return 0;
            }
            return PenaltyFactory.getPenaltyCalculator().calcEntity(taxYear, commercialVal, sur);
        }

        /// <summary>
        /// Tax on a valuation under the entity code and tax year of a bill (detail). The command is
        /// used when given, so a detail inserted in the caller's open transaction is found.
        /// </summary>
        public static decimal calculateAmt(int detailId, long val, bool commercial = false, MySqlCommand cmd = null)
        {
            int entityCode = -1, taxYear = 0;
            const string sql = "SELECT entityCode, taxyear FROM detail WHERE id = @calcDetailId";
            if (cmd != null)
            {
                cmd.Parameters.Clear();
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@calcDetailId", detailId);
                readEntityAndYear(cmd, ref entityCode, ref taxYear);
                cmd.Parameters.Clear();
            }
            else
            {
                using (MySqlConnection conn = new MySqlConnection(m_strConn))
                using (MySqlCommand own = new MySqlCommand(sql, conn))
                {
                    conn.Open();
                    own.Parameters.AddWithValue("@calcDetailId", detailId);
                    readEntityAndYear(own, ref entityCode, ref taxYear);
                }
            }
            return calculateAmtFromEntities(entityCode, taxYear, val, commercial);
        }

        private static void readEntityAndYear(MySqlCommand cmd, ref int entityCode, ref int taxYear)
        {
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                if (r.Read())
                {
                    entityCode = r["entityCode"] == DBNull.Value ? -1 : Convert.ToInt32(r["entityCode"]);
                    taxYear = Convert.ToInt32(r["taxyear"]);
                }
            }
        }

        /// <summary>
        /// The entities of a bill with the tax each levies on the bill's valuation: the detail's
        /// values plus the approved court orders dated up to calcDate (all of them when no date is
        /// given). Real estate also lists the surtax on its commercial value; a drainage bill lists
        /// only its drainage charge. bForce reloads the
        /// entity rates first, so rate changes made since they were cached count.
        /// </summary>
        public static entityDetails detailsEntities(int detailId, ACCT_TYPES type, bool bForce = false, string token = "", DateTime? calcDate = null)
        {
            entityDetails result = new entityDetails() { ents = new List<entity>(), name = "" };
            if (bForce)
            {
                resetEntityDetails();
            }
            int entityCode = -1, taxYear = 0;
            long val = 0, commVal = 0;
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = @"SELECT d.entityCode, d.taxyear,
                        COALESCE(d.valuation, 0) AS valuation, COALESCE(d.res_val, 0) + COALESCE(d.ag_val, 0) + COALESCE(d.comm_val, 0) AS realVal,
                        COALESCE(d.comm_val, 0) AS commVal, COALESCE(d.amt_due, 0) AS drainageDue,
                        (SELECT name FROM drainage WHERE id = d.leveeCode) AS drainageName,
                        (SELECT COALESCE(SUM(c.value), 0) FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
                            WHERE dc.detail_id = d.id AND c.clerkCode = @approved AND (@calcDate IS NULL OR c.date <= @calcDate)) AS courtVal,
                        (SELECT COALESCE(SUM(c.resValue + c.agValue + c.comValue), 0) FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
                            WHERE dc.detail_id = d.id AND c.clerkCode = @approved AND (@calcDate IS NULL OR c.date <= @calcDate)) AS courtRealVal,
                        (SELECT COALESCE(SUM(c.comValue), 0) FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
                            WHERE dc.detail_id = d.id AND c.clerkCode = @approved AND (@calcDate IS NULL OR c.date <= @calcDate)) AS courtCommVal
                    FROM detail d WHERE d.id = @id";
                cmd.Parameters.AddWithValue("@id", detailId);
                cmd.Parameters.AddWithValue("@approved", (int)CLERK_CODE.APPROVED);
                cmd.Parameters.AddWithValue("@calcDate", calcDate);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                    {
                        return result;
                    }
                    entityCode = r["entityCode"] == DBNull.Value ? -1 : Convert.ToInt32(r["entityCode"]);
                    taxYear = Convert.ToInt32(r["taxyear"]);
                    if (type == ACCT_TYPES.REAL)
                    {
                        val = Convert.ToInt64(r["realVal"]) + Convert.ToInt64(r["courtRealVal"]);
                        commVal = Convert.ToInt64(r["commVal"]) + Convert.ToInt64(r["courtCommVal"]);
                    }
                    else if (type == ACCT_TYPES.LEVEE)
                    {
                        // The drainage charge is amt_due, as the drainage reads take it.
                        result.ents.Add(new entity() { id = -1, entityDesc = r["drainageName"] as string, calcAmt = Convert.ToDecimal(r["drainageDue"]) });
                        return result;
                    }
                    else
                    {
                        val = Convert.ToInt64(r["valuation"]) + Convert.ToInt64(r["courtVal"]);
                    }
                }
            }
            result.ents = entitiesForCode(entityCode, taxYear, val, type == ACCT_TYPES.REAL, commVal);
            string name;
            if (entCodes.TryGetValue(entityCode, out name))
            {
                result.name = name;
            }
            return result;
        }

        /// <summary>
        /// Res, ag and commercial valuations scaled by one factor so that their tax (commercial
        /// with surtax) comes to the override amount; exactFit tells whether the rounded values hit
        /// it to the cent.
        /// </summary>
        public static CopsCourtOverride calcOverrideValuation(int detailID, int entityCode, int taxyear, int curRes, int curAg, int curComm, decimal overrideAmt)
        {
            CopsCourtOverride result = new CopsCourtOverride();
            result.overrideTotal = overrideAmt;
            decimal current = calculateAmtFromEntities(entityCode, taxyear, (long)curRes + curAg + curComm) + calculateSurtaxFromEntities(entityCode, taxyear, curComm);
            if (current == 0)
            {
                result.exactFit = overrideAmt == 0;
                return result;
            }
            decimal factor = overrideAmt / current;
            result.res_val = (int)Math.Round(curRes * factor, MidpointRounding.AwayFromZero);
            result.ag_val = (int)Math.Round(curAg * factor, MidpointRounding.AwayFromZero);
            result.comm_val = (int)Math.Round(curComm * factor, MidpointRounding.AwayFromZero);
            decimal fitted = calculateAmtFromEntities(entityCode, taxyear, (long)result.res_val + result.ag_val + result.comm_val)
                + calculateSurtaxFromEntities(entityCode, taxyear, result.comm_val);
            result.exactFit = fitted == overrideAmt;
            return result;
        }

        #endregion

        #region bill lookups

        /// <summary>
        /// The community improvement district fees on a bill (cidfee1 + cidfee2).
        /// </summary>
        public static decimal getCIDTotal(int detailId)
        {
            object o = detailScalar("SELECT COALESCE(cidfee1, 0) + COALESCE(cidfee2, 0) FROM detail WHERE id = @id", detailId);
            return (o == null || o == DBNull.Value) ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>
        /// The merchant licence on a bill including approved court changes.
        /// </summary>
        public static decimal getMerchantLicense(int detailId)
        {
            object o = detailScalar(@"SELECT COALESCE(d.merch, 0) + COALESCE((SELECT SUM(c.merch) FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
                    WHERE dc.detail_id = d.id AND c.clerkCode = " + (int)CLERK_CODE.APPROVED + @"), 0)
                FROM detail d WHERE d.id = @id", detailId);
            return (o == null || o == DBNull.Value) ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>
        /// Base, surtax and CID fees still due on all bills of the detail's parcel and tax year,
        /// less what has been paid on them.
        /// </summary>
        public static decimal totalDueForParcel(int detailId)
        {
            object o = detailScalar(@"SELECT COALESCE(SUM(COALESCE(d.amtdueoverride, d.amt_due, 0) + COALESCE(d.surdueoverride, d.surdue, 0)
                        + COALESCE(d.cidfee1, 0) + COALESCE(d.cidfee2, 0)
                        - COALESCE((SELECT SUM(dt.base + dt.surtax) FROM detail_trans dt WHERE dt.detail_id = d.id), 0)), 0)
                FROM detail d JOIN detail d0 ON (d0.parcel_id = d.parcel_id AND d0.taxyear = d.taxyear)
                WHERE d0.id = @id", detailId);
            return (o == null || o == DBNull.Value) ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>
        /// The latest transaction posted to a bill, or null when none was.
        /// </summary>
        public static int? debug_getLastTransactionID(int detailId)
        {
            object o = detailScalar("SELECT MAX(trans_id) FROM detail_trans WHERE detail_id = @id", detailId);
            return (o == null || o == DBNull.Value) ? (int?)null : Convert.ToInt32(o);
        }

        /// <summary>
        /// Marks the bill's vehicles that carry no transaction yet as paid by the given
        /// transaction.
        /// </summary>
        public static bool debug_markVehiclesOnLastTrans(int detailId, int transId)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(m_strConn))
                using (MySqlCommand cmd = new MySqlCommand("UPDATE detail_prop SET trans_id = @transId WHERE detail_id = @id AND trans_id IS NULL", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@id", detailId);
                    cmd.Parameters.AddWithValue("@transId", transId);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("debug_markVehiclesOnLastTrans {0}/{1} threw {2}", detailId, transId, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Sets a bill to outlawed (pdFull 3); false when no bill has that id.
        /// </summary>
        public static bool debug_markAcctOutlawed(int detailId)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(m_strConn))
                using (MySqlCommand cmd = new MySqlCommand("UPDATE detail SET pdFull = @outlawed WHERE id = @id", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@id", detailId);
                    cmd.Parameters.AddWithValue("@outlawed", (int)ACCT_STATUS.OUTLAWED);
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("debug_markAcctOutlawed {0} threw {1}", detailId, ex.Message));
                return false;
            }
        }

        public static List<miscType> getMiscTypes()
        {
            List<miscType> types = new List<miscType>();
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand("SELECT id, `desc`, rollover, defAmt FROM misctypes ORDER BY id", conn))
            {
                conn.Open();
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        types.Add(new miscType()
                        {
                            id = r.GetInt32("id"),
                            desc = r["desc"] == DBNull.Value ? "" : r.GetString("desc"),
                            rollover = r["rollover"] != DBNull.Value && Convert.ToInt32(r["rollover"]) != 0,
                            defAmt = r["defAmt"] == DBNull.Value ? 0 : r.GetDecimal("defAmt")
                        });
                    }
                }
            }
            return types;
        }

        private static object detailScalar(string sql, int id)
        {
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", id);
                return cmd.ExecuteScalar();
            }
        }

        #endregion

        #region vehicles paid (DMV export)

        /// <summary>
        /// Writes the vehicles on personal property bills paid in full on the given day to
        /// ~\exportPP\paidvehicles{date}.txt and returns the file name.
        /// </summary>
        public static string getPaidVehicles(DateTime date)
        {
            return getPaidVehicles(date, new List<string>() { m_strConn }, new List<string>() { "" });
        }

        /// <summary>
        /// The same for several databases: one line per vehicle, "|"-separated (school town,
        /// account, name, VIN, year, make, model, sticker code, date paid); schTown[i] names the
        /// school town of conn[i].
        /// </summary>
        public static string getPaidVehicles(DateTime date, List<string> conn, List<string> schTown)
        {
            string outfilename = "\\exportPP\\paidvehicles{0}.txt";
            outfilename = HttpContext.Current != null ? HttpContext.Current.Server.MapPath(("~" + outfilename).Replace('\\', '/')) : ".." + outfilename;
            outfilename = string.Format(outfilename, date.ToString("yyyy-MM-dd"));
            StringBuilder sb = new StringBuilder();
            try
            {
                for (int i = 0; i < conn.Count; i++)
                {
                    using (MySqlConnection c = new MySqlConnection(conn[i]))
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        c.Open();
                        cmd.Connection = c;
                        cmd.CommandText = @"SELECT a.id AS acctId, ad.name, pp.vin, pp.`year`, pp.make, pp.model, pp.code, t.date_pd
                            FROM detail d
                            JOIN acct_detail ad ON (ad.detail_id = d.id AND ad.acct_type = @pp)
                            JOIN acct a ON (a.id = ad.acct_id AND a.type = ad.acct_type)
                            JOIN detail_prop dp ON (dp.detail_id = d.id)
                            JOIN persprop pp ON (pp.id = dp.persProp_id)
                            JOIN trans t ON (t.id = dp.trans_id)
                            WHERE d.pdFull = @paid AND t.date_pd >= @day AND t.date_pd < @nextDay
                            ORDER BY a.id, pp.id";
                        cmd.Parameters.AddWithValue("@pp", (int)ACCT_TYPES.PP);
                        cmd.Parameters.AddWithValue("@paid", (int)ACCT_STATUS.PAID);
                        cmd.Parameters.AddWithValue("@day", date.Date);
                        cmd.Parameters.AddWithValue("@nextDay", date.Date.AddDays(1));
                        using (MySqlDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                sb.AppendLine(string.Join("|", new string[] {
                                    i < schTown.Count ? schTown[i] : "",
                                    r["acctId"].ToString(), r["name"].ToString(), r["vin"].ToString(), r["year"].ToString(),
                                    r["make"].ToString(), r["model"].ToString(), r["code"].ToString(),
                                    Convert.ToDateTime(r["date_pd"]).ToString("yyyy-MM-dd") }));
                            }
                        }
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(outfilename));
                File.WriteAllText(outfilename, sb.ToString());
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("getPaidVehicles threw {0}", ex.Message));
                return "";
            }
            return outfilename;
        }

        #endregion

        #region drawers

        /// <summary>
        /// Opens the drawer (a drawer row with no close date) and returns its row id; a drawer that
        /// is already open keeps its row, whose id is returned.
        /// </summary>
        public static int openDrawer(int uId, drawer d)
        {
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT id FROM drawer WHERE drawerId = @drwId AND closeDate IS NULL ORDER BY id DESC LIMIT 1";
                cmd.Parameters.AddWithValue("@drwId", d.id);
                object open = cmd.ExecuteScalar();
                if (open != null && open != DBNull.Value)
                {
                    return Convert.ToInt32(open);
                }
                cmd.CommandText = "INSERT INTO drawer (drawerId, openDate, openCash, openUserId) VALUES (@drwId, @date, @cash, @uId)";
                cmd.Parameters.AddWithValue("@date", d.open ?? DateTime.Now);
                cmd.Parameters.AddWithValue("@cash", d.openCash);
                cmd.Parameters.AddWithValue("@uId", uId);
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
        }

        public static bool isDrawerOpen(int userId, string drawerId)
        {
            return drawerIds("SELECT DISTINCT drawerId FROM drawer WHERE closeDate IS NULL AND drawerId = @drwId", drawerId).Count > 0;
        }

        public static List<string> getDrawerIDs()
        {
            return drawerIds("SELECT DISTINCT drawerId FROM drawer ORDER BY drawerId", null);
        }

        public static List<string> getOpenDrawerIDs()
        {
            return drawerIds("SELECT DISTINCT drawerId FROM drawer WHERE closeDate IS NULL ORDER BY drawerId", null);
        }

        private static List<string> drawerIds(string sql, string drawerId)
        {
            List<string> ids = new List<string>();
            using (MySqlConnection conn = new MySqlConnection(m_strConn))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@drwId", drawerId);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        ids.Add(r.GetString(0));
                    }
                }
            }
            return ids;
        }

        #endregion
    }
}
