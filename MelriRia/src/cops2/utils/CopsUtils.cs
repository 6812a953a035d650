using System;
using System.Collections.Generic;
using System.Configuration;
using MySql.Data.MySqlClient;
using MelriRia.cops2.classes;
using MelriRia.cops.utils;

namespace MelriRia.cops2.utils
{
    /// <summary>
    /// Lookups on a bill (detail), its court orders and its property that the COPS methods share.
    /// Methods without a command open their own connection from the "tracx" connection string.
    /// </summary>
    public static class CopsUtils
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// The entitycodes row id the detail is billed under, or -1 when the detail is not found.
        /// </summary>
        public static int getEntityIdForDetail(int detailId)
        {
            object o = scalar("SELECT entityCode FROM detail WHERE id = @id", detailId, null);
            return (o == null || o == DBNull.Value) ? -1 : Convert.ToInt32(o);
        }

        /// <summary>
        /// True while the bill has a protested payment that has not been resolved yet (the same
        /// test the unresolved-protests search uses).
        /// </summary>
        public static bool isBillProtested(int detailId, MySqlCommand passcmd = null)
        {
            object o = scalar("SELECT COUNT(*) FROM detail d WHERE d.id = @id AND d.protest = 1 AND (d.proResDate IS NULL OR d.proResDate = '1899-12-30')", detailId, passcmd);
            return o != null && Convert.ToInt32(o) > 0;
        }

        /// <summary>
        /// True when nothing has been paid on the bill yet (pdFull is UNPAID).
        /// </summary>
        public static bool isBillUnpaid(int detailId)
        {
            object o = scalar("SELECT pdFull FROM detail WHERE id = @id", detailId, null);
            return o != null && o != DBNull.Value && Convert.ToInt32(o) == (int)ACCT_STATUS.UNPAID;
        }

        public static bool isCourtOrderApproved(int courtId)
        {
            object o = scalar("SELECT clerkCode FROM court WHERE id = @id", courtId, null);
            return o != null && o != DBNull.Value && Convert.ToInt32(o) == (int)CLERK_CODE.APPROVED;
        }

        /// <summary>
        /// The property items on the bill with the sum of their approved court values. Items whose
        /// value plus court changes is zero are left out unless showZeroValueProp is set.
        /// </summary>
        public static List<CopsPersPropCourt> getAllPersPropCourtForDetailId(int detailId, bool showZeroValueProp)
        {
            List<CopsPersPropCourt> list = new List<CopsPersPropCourt>();
            using (MySqlConnection conn = new MySqlConnection(mysqlTracxConn))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = @"SELECT pp.id, pp.typeId, pp.`year`, pp.make, pp.model, pp.descrip, pp.vin, pp.code, pp.lfp,
                        pp.value, COALESCE(SUM(CASE WHEN c.clerkCode = @approved THEN cp.courtValue ELSE 0 END), 0) AS sumCourtValue
                    FROM persprop pp
                    JOIN detail_prop dp ON (pp.id = dp.persProp_id)
                    LEFT JOIN court_prop cp ON (pp.id = cp.persProp_id)
                    LEFT JOIN court c ON (c.id = cp.court_id)
                    WHERE dp.detail_id = @detailId
                    GROUP BY pp.id, pp.typeId, pp.`year`, pp.make, pp.model, pp.descrip, pp.vin, pp.code, pp.lfp, pp.value
                    ORDER BY pp.id";
                cmd.Parameters.AddWithValue("@detailId", detailId);
                cmd.Parameters.AddWithValue("@approved", (int)CLERK_CODE.APPROVED);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        int value = r["value"] == DBNull.Value ? 0 : Convert.ToInt32(r["value"]);
                        int sumCourt = Convert.ToInt32(r["sumCourtValue"]);
                        if (!showZeroValueProp && value + sumCourt == 0)
                        {
                            continue;
                        }
                        list.Add(new CopsPersPropCourt(
                            r["typeId"] == DBNull.Value ? 0 : Convert.ToInt32(r["typeId"]),
                            r["year"] == DBNull.Value ? 0 : Convert.ToInt32(r["year"]),
                            r["make"] as string, r["model"] as string, r["descrip"] as string, r["vin"] as string,
                            value, r["code"] as string, Convert.ToInt32(r["id"]), sumCourt,
                            r["lfp"] != DBNull.Value && Convert.ToInt32(r["lfp"]) != 0));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The city sticker charged for a vehicle type under an entity code, or 0 when the entity
        /// does not charge city stickers in that tax year.
        /// </summary>
        public static decimal getCityStickerForEntityAndVehType(int entityCodeId, int currTaxYear, int vehTypeId)
        {
            if (!sqlCollector.applyCityStkrForEntCode(entityCodeId, currTaxYear))
            {
                return 0;
            }
            return sqlCollector.cityStkrRateForVehTypeAndTaxyear(vehTypeId, entityCodeId, currTaxYear);
        }

        /// <summary>
        /// Works out the paid status the bill has once the court order is counted and returns true
        /// when it differs from the stored pdFull: PAID when nothing is left due, REFUNDABATEMENT
        /// when more was paid than is now due, PARTIAL when something was paid and some is still
        /// due, UNPAID otherwise.
        /// </summary>
        public static bool doesCourtOrderChangePdFull(MySqlCommand cmd, int detailId, int courtId, out ACCT_STATUS newStatus)
        {
            cmd.Parameters.Clear();
            cmd.CommandText = @"SELECT d.pdFull, (SELECT COUNT(*) FROM detail_trans dt WHERE dt.detail_id = d.id) AS payments
                FROM detail d JOIN detail_court dc ON (dc.detail_id = d.id) WHERE d.id = @detailId AND dc.court_id = @courtId";
            cmd.Parameters.AddWithValue("@detailId", detailId);
            cmd.Parameters.AddWithValue("@courtId", courtId);
            int current;
            long payments;
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                if (!r.Read())
                {
                    newStatus = ACCT_STATUS.UNPAID;
                    return false;
                }
                current = r["pdFull"] == DBNull.Value ? 0 : Convert.ToInt32(r["pdFull"]);
                payments = Convert.ToInt64(r["payments"]);
            }
            cmd.Parameters.Clear();

            decimal? totalDue = GetTotalDueForDetailId.getTotalDueForDetailId("", "", detailId);
            if (totalDue == null || current == (int)ACCT_STATUS.OUTLAWED)
            {
                newStatus = (ACCT_STATUS)current;
                return false;
            }
            if (totalDue == 0)
            {
                newStatus = ACCT_STATUS.PAID;
            }
            else if (totalDue < 0)
            {
                newStatus = ACCT_STATUS.REFUNDABATEMENT;
            }
            else
            {
                newStatus = payments > 0 ? ACCT_STATUS.PARTIAL : ACCT_STATUS.UNPAID;
            }
            return (int)newStatus != current;
        }

        private static object scalar(string sql, int id, MySqlCommand passcmd)
        {
            if (passcmd != null)
            {
                passcmd.Parameters.Clear();
                passcmd.CommandText = sql;
                passcmd.Parameters.AddWithValue("@id", id);
                object o = passcmd.ExecuteScalar();
                passcmd.Parameters.Clear();
                return o;
            }
            using (MySqlConnection conn = new MySqlConnection(mysqlTracxConn))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", id);
                return cmd.ExecuteScalar();
            }
        }
    }
}
