using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using MySql.Data.MySqlClient;
using MelriRia.calculation;
using MelriRia.cops.sql;
using MelriRia.cops2.classes;

namespace MelriRia.cops2.methods
{
    /// <summary>
    /// Creates pending court orders (clerk code PENDING) on a real estate or personal property
    /// bill; CopsApproval applies them once the clerk approves.
    /// Both forms return [label, detailId, value change, court row id].
    /// </summary>
    public static class CopsCreate
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// AutoApproveUnpaidPPAbate: personal property abatements on unpaid bills are approved at
        /// once.
        /// </summary>
        public static bool autoApprovePPAbate = ConfigurationManager.AppSettings.AllKeys.Contains("AutoApproveUnpaidPPAbate")
            ? Boolean.Parse(ConfigurationManager.AppSettings["AutoApproveUnpaidPPAbate"])
            : false;

        /// <summary>
        /// Real estate: a court order changing the res, ag and commercial valuations, optionally
        /// moving the bill to another entity code or setting an override total.
        /// </summary>
        public static ArrayList copsCourtOrderCreationPhase(int detailId, int taxYear, string docId, DateTime date, string notes, int enteredBy,
            int resVal, int agVal, int comVal, int oldEntityCode, int? newEntityCode = null, decimal? overrideAmt = null, MySqlCommand passcmd = null)
        {
            var court = new ApplyCourtOrder(new RealPropCourtOrder(docId, date, notes, enteredBy, resVal, agVal, comVal),
                newEntityCode == oldEntityCode ? null : newEntityCode);
            court.overrideAmt = overrideAmt;
            return inTransaction(passcmd, cmd =>
            {
                int courtId = court.InsertIntoTracxCourt(cmd);
                court.InsertIntoTracxDetail_Court(cmd, detailId, courtId);
                return result(detailId, resVal + agVal + comVal, courtId);
            });
        }

        /// <summary>
        /// Personal property: added items, deleted items (their whole value with court changes is
        /// abated), changed items (by valueChange) and other property, plus changes to the late
        /// assessment fee, city sticker and merchant licence. The late filing penalty is charged
        /// on the added items marked for it unless waived; waived items are stored without the
        /// late fee flag, so approval does not charge it either.
        /// </summary>
        public static ArrayList copsCourtOrderCreationPhase(int detailId, int taxYear, string docId, DateTime date, string notes, int enteredBy,
            decimal merchLicFee, int otherPropChange, decimal lateAssessFeeChange, decimal cityStickerChange, bool waiveLateFee, bool commercial,
            List<CopsPersProp> addOnPropList, List<CopsPersPropCourt> deletePropList, List<CopsPersPropCourt> changePropList,
            int oldEntityCode, int? newEntityCode = null, MySqlCommand passcmd = null)
        {
            addOnPropList = addOnPropList ?? new List<CopsPersProp>();
            deletePropList = deletePropList ?? new List<CopsPersPropCourt>();
            changePropList = changePropList ?? new List<CopsPersPropCourt>();

            int value = otherPropChange
                + addOnPropList.Sum(p => p.value)
                - deletePropList.Sum(p => p.value + p.sumCourtValue)
                + changePropList.Sum(p => p.valueChange);
            decimal lfp = waiveLateFee ? 0
                : PenaltyFactory.getPenaltyCalculator().LateFeeForValuation(addOnPropList.Where(p => p.hasLateFee).Sum(p => p.value), taxYear);

            var court = new ApplyCourtOrder(new PersPropCourtOrder(docId, date, notes, enteredBy, value, lateAssessFeeChange, lfp, cityStickerChange, merchLicFee),
                newEntityCode == oldEntityCode ? null : newEntityCode);
            return inTransaction(passcmd, cmd =>
            {
                int courtId = court.InsertIntoTracxCourt(cmd);
                court.InsertIntoTracxDetail_Court(cmd, detailId, courtId);
                CopsUpdates.updateDetailSetCommercialFlag(cmd, detailId, commercial);

                foreach (CopsPersProp p in addOnPropList)
                {
                    int propId = CopsInserts.insertIntoPersProp(cmd, p.vehTypeId, null, p.year, p.make, p.model, p.descr, p.vin, p.code, p.hasLateFee && !waiveLateFee);
                    CopsInserts.insertIntoDetail_Prop(cmd, detailId, propId);
                    CopsInserts.insertIntoCourt_Prop(cmd, courtId, propId, COURT_TYPES.ADDON, p.value);
                }
                foreach (CopsPersPropCourt p in deletePropList)
                {
                    CopsInserts.insertIntoCourt_Prop(cmd, courtId, p.propId, COURT_TYPES.ABATE, -(p.value + p.sumCourtValue));
                }
                foreach (CopsPersPropCourt p in changePropList)
                {
                    CopsInserts.insertIntoCourt_Prop(cmd, courtId, p.propId, p.valueChange < 0 ? COURT_TYPES.ABATE : COURT_TYPES.ADDON, p.valueChange);
                }
                return result(detailId, value, courtId);
            });
        }

        private static ArrayList result(int detailId, int value, int courtId)
        {
            return new ArrayList() { "copsCourtOrderCreationPhase", detailId, value, courtId };
        }

        /// <summary>
        /// Runs on the caller's command (and its transaction) when given; otherwise on an own
        /// connection in a transaction committed at the end and rolled back on error.
        /// </summary>
        private static ArrayList inTransaction(MySqlCommand passcmd, Func<MySqlCommand, ArrayList> work)
        {
            if (passcmd != null)
            {
                return work(passcmd);
            }
            using (MySqlConnection conn = new MySqlConnection(mysqlTracxConn))
            using (MySqlCommand cmd = new MySqlCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Transaction = conn.BeginTransaction();
                try
                {
                    ArrayList ret = work(cmd);
                    cmd.Transaction.Commit();
                    return ret;
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    log.writeToLog(-1, LOGTYPES.COPS_ERROR, string.Format("copsCourtOrderCreationPhase for a court order failed: {0}", ex.Message));
                    throw;
                }
            }
        }
    }
}
