/*
 * Computes and applies the money changes when a court order on a tax bill detail is approved, and
 * can undo an approval. finishCourtOrderApprovalPhase works out valuation, base amount, surtax,
 * late fee and merchant license deltas from the detail's current figures. It then hands them to
 * Transaction_ApproveCourtOrder, which updates the detail and marks the court row approved on the
 * caller's command; an overload wraps this in its own connection and transaction.
 * resetCourtOrderAndDetailFields reverses an approval through DAOs. ThisCourtOrderBeRolledBack
 * reports whether an order is the latest approved one for its detail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Collector.DataAccess.MySql;
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using MySql.Data.MySqlClient;
using MelriRia.cops.sql;
using MelriRia.cops.utils;
using MelriRia.cops2.utils;
using static MelriRia.calculation.PenaltyFactory;


namespace MelriRia.cops2.methods
{
    public class CopsApproval
    {
        /// <summary>
        /// Read once, when the class is first used. If no "tracx" connection string is configured,
        /// the lookup returns null and type initialization fails.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;


        /// <summary>
        /// Returns a one-element list holding a protest message, or, on success, eight values in
        /// fixed order ending with the cityStkr override. courtValue and commValue are signed
        /// changes added to the current valuations, not new totals.
        /// </summary>
        public static ArrayList finishCourtOrderApprovalPhase(MySqlCommand command, int detailId, ACCT_TYPES acctType, int courtValue, int commValue, int entityRowId, int courtId,
                                                              bool isNewEntity, decimal? overrideAmt, decimal? cityStkrOverride, int taxYear)
        {
            ArrayList deltas = new ArrayList();

            int prevValuation = 0;
            int lfValuation = 0;

            decimal amtDelta = new decimal(0.0f);
            int lfpDelta = 0;
            decimal? surtaxDelta = null;

            int entityCodeRowId = -1;
            decimal? surtaxChange = null;
            decimal? merchDelta = null;
            decimal baseTotal;
            decimal priorCIDTotal;
            int commValuation = 0;
            bool bAbatePubCost = false;
            bool bAbateEntireAcct = false;
            bool bValuationZeroed = false;

            // checking primary key to see if this acct currently has a protested payment
            if (CopsUtils.isBillProtested(detailId))
            {
                deltas.Add(
                    "This bill has a protested payment and cannot be altered. " +
                    "Please use the management screen to resolve the protest."
                );
                return deltas;
            }

            prevValuation = sqlCollector.getCurrentDetailValuation(detailId, acctType);
            commValuation = sqlCollector.getCurrentCommercialValuation(detailId, acctType);
            decimal baseAmtDue, classOneTwoValuation;
            // baseAmtDue and classOneTwoValuation are used only when the valuation drops to zero,
            // where their negatives become the base and surtax changes.
            sqlCollector.getCurrentDetailTotal(detailId, out baseAmtDue, out classOneTwoValuation);

            // Example: a previous valuation of 10000 with courtValue -10000 gives 0, which sets
            // the zeroed, pub-cost and whole-account flags. A courtValue of +2000 gives 12000 and
            // leaves the pub-cost flag false unless an override exists.
            lfValuation = prevValuation + courtValue;
            // new valuation was set to zero so we need to abate pub cost, and abate surtax amount,
            //  keeping track of what we've done so that we don't abate multiple times
            if (lfValuation == 0)
            {
                bValuationZeroed = true;
            }

            int commercialValuation = commValuation + commValue;

            // A negative total aborts before Transaction_ApproveCourtOrder runs.
            if (lfValuation < 0 || commercialValuation < 0)
            {
                throw new Exception("Court order would lower valuation below 0! Perhaps two court orders were made before the first was approved?");
            }

            // just need to check the 'overriteTotal' or whether 'newValuation is zero' in DB,
            //  since that never happens on regular court discharge.
            // Versus an adjustment
            bAbatePubCost = lfValuation == 0 || overrideAmt != null;
            // with legacy code, the surtax abatement flowed into the surtaxAbate field,
            // which had its own logic, so we've had to replicate here:
            bAbateEntireAcct = lfValuation == 0 && courtValue < 0;

            // calculate original amount due.
            amtDelta = sqlCollector.calculateAmtFromEntities(entityRowId, taxYear, lfValuation);
            // amtDelta starts as the full amount for the new valuation under entityRowId, plus the
            // prior CID total (for example 300 + 20 = 320).
            priorCIDTotal = sqlCollector.getCIDTotal(detailId);
            amtDelta += priorCIDTotal;

            if (acctType == ACCT_TYPES.REAL)
            {
                surtaxDelta = sqlCollector.calculateSurtaxFromEntities(entityRowId, taxYear, commercialValuation);
            }

            // if there is an absolute amt (from a court order override) modify the current delta
            if (overrideAmt != null)
            {
                // Without a surtax, as for personal property, the surtax counts as 0. So an
                // override of 500 with a surtax of 50 gives amtDelta 450, while the same override
                // on personal property gives 500.
                if (!surtaxDelta.HasValue)
                {
                    surtaxDelta = 0;
                }

                amtDelta = (overrideAmt.Value - surtaxDelta).Value;
            }

            // entityCodeRowId is the detail's current entity and prices the old valuation.
            // baseTotal is the change in base amount: for example 320 - 20 - 400 = -100 when the
            // old valuation cost 400.
            entityCodeRowId = CopsUtils.getEntityIdForDetail(detailId);

            // also need to find the value of the "remaining" or "still owes" portion of the bill
            //    since that is the value that gets updated when payments (delinquency/protested)
            //    come in.

            baseTotal = amtDelta - priorCIDTotal - sqlCollector.calculateAmtFromEntities(entityCodeRowId, taxYear, prevValuation);

            if (acctType == ACCT_TYPES.REAL)
            {
                var originalSurtaxDelta = sqlCollector.calculateSurtaxFromEntities(entityCodeRowId, taxYear, commValuation);
                // Compares the new surtax with the surtax on the current commercial valuation
                // under the current entity.
                surtaxChange = surtaxDelta - originalSurtaxDelta;
            }

            if (acctType == ACCT_TYPES.PP)
            {
                // Late fees are priced on the total PP late-fee valuation; originalLateFees is the
                // fee before this order.
                int priorLateFees = CalcLateFee.totalPPLateFeeValuation(detailId);
                int originalLateFees = getPenaltyCalculator().LateFeeForValuation(priorLateFees, taxYear);

                int cppLateFeeValue, tmpDelta;
                CalcLateFee.totalPPLateFeeValuationChange(courtId, out tmpDelta, out cppLateFeeValue);

                // need to calculate the late fee on the *new* valuation, then take delta from original
                if (cppLateFeeValue == 0)
                {
                    // With no fixed amount on the order, the fee is re-priced on the valuation
                    // plus the order's change, and only the difference is applied.
                    var updatedLateFees = getPenaltyCalculator().LateFeeForValuation(priorLateFees + tmpDelta, taxYear);
                    lfpDelta = updatedLateFees - originalLateFees;
                    int appliedLateFees = CalcLateFee.totalApprovedLateFee(detailId);

                    // The clamps keep the total of applied fees in range. With 30 applied, a -50
                    // delta becomes -30; with 60 applied in 2019, a +70 delta becomes 105 - 60 =
                    // 45.
                    if (lfpDelta < 0)
                    {
                        // can't abate more late fees than there are actual late fees.
                        lfpDelta = Math.Max(lfpDelta, appliedLateFees * -1);
                    }
                    else if (lfpDelta > 0)
                    {
                        int maxLateFees = taxYear < 2018 ? 100 : 105;
                        // can't assess more than the remaining maximum late fee
                        lfpDelta = Math.Min(lfpDelta, maxLateFees - appliedLateFees);
                    }
                }
                else
                {
                    // A nonzero late-fee value on the order is used as the delta directly,
                    // skipping the recalculation and both clamps.
                    lfpDelta = cppLateFeeValue;
                }

                // can only abate merchant license if contracting to zero
                if (bAbateEntireAcct)
                {
                    merchDelta = sqlCollector.getMerchantLicense(detailId) * -1;
                }

                // if all of the account has been abated with values still not equal to zero
                // (possibly due to older system where values would never equal 0)
                // we need to mark transactions like we old file treasurer would have
                if (baseTotal == 0 && courtValue == 0)
                {
                    // Runs only for PP, and only when neither the base amount nor the valuation
                    // changes. If there is no prior transaction, nothing is marked.
                    int? lastTransId = sqlCollector.debug_getLastTransactionID(detailId);
                    if (lastTransId.HasValue)
                    {
                        sqlCollector.debug_markVehiclesOnLastTrans(detailId, lastTransId.Value);
                    }
                }
            }

            // NOTE: cases where the total valuation is set to zero
            if (bValuationZeroed)
            {
                // Replaces baseTotal and surtaxChange for any account type. For PP the surtax
                // change is not passed to the transaction below, but it still appears in the
                // returned list.
                baseTotal = baseAmtDue * -1;
                surtaxChange = classOneTwoValuation * -1;
            }

            // Arguments map by position: amtDelta fills the amount-due override, baseTotal the
            // amount delta, and surtaxChange the surtax delta. The prior entity is entityCodeRowId
            // only when the order names a new entity.
            Transaction_ApproveCourtOrder(command, detailId, amtDelta, acctType == ACCT_TYPES.REAL ? surtaxDelta : null, entityRowId, isNewEntity ? entityCodeRowId : entityRowId, courtId, baseTotal,
                                          acctType == ACCT_TYPES.REAL ? surtaxChange : null, cityStkrOverride, null, merchDelta, lfpDelta, prevValuation, lfValuation, bAbatePubCost);

            // Inserting at positions 0 through 7 on an empty list appends in that order, so
            // results are read by index.
            deltas.Insert(0, prevValuation);
            deltas.Insert(1, lfValuation);
            deltas.Insert(2, amtDelta);
            deltas.Insert(3, surtaxDelta);
            deltas.Insert(4, entityCodeRowId);
            deltas.Insert(5, baseTotal);
            deltas.Insert(6, surtaxChange);
            deltas.Insert(7, cityStkrOverride);

            return deltas;
        }


        /// <summary>
        /// The detail is restored from the court row's recorded deltas before the row is cleared.
        /// The order matters because clearing zeroes the amtDelta and surtaxDelta that the detail
        /// reset reads.
        /// </summary>
        public static CourtDto resetCourtOrderAndDetailFields(int courtId, int detailId)
        {
            var courtDao = getCourtDao();

            var thisCourtOrderDto = getCourtOrderAsDto(courtId);
            resetDetailToBeforeCourtOrderAndSave(detailId, thisCourtOrderDto);
            resetCourtOrderAndSave(courtDao, thisCourtOrderDto);

            return thisCourtOrderDto;
        }

        private static void resetDetailToBeforeCourtOrderAndSave(int detailId, CourtDto courtDto)
        {
            var detailDao = getDetailDao();
            var detailDto = detailDao.Get(detailId);
            // The cityStkr override is rebuilt from the vehicle fees currently due, not from a
            // stored override.
            var citystkrDue = detailDao.GetVehicleFeesForDetail(detailId, true);

            detailDto.AmountDueOverride = getAmtOverride(detailDto.AmountDueOverride, courtDto.amtDelta, detailDto.AmountDue);
            detailDto.CityStickerFeeOverride = getAmtOverride(citystkrDue, courtDto.cityStkr, detailDto.CityStickerFee);
            detailDto.SurtaxDueOverride = getAmtOverride(detailDto.SurtaxDueOverride, courtDto.surtaxDelta, detailDto.SurtaxDue);

            ((IAccessible<DetailDto>)detailDao).Save(detailDto);
        }

        /// <summary>
        /// Returns the court row to an unapproved state and saves it through the given DAO.
        /// </summary>
        private static void resetCourtOrderAndSave(ICourtDao courtDao, CourtDto courtDto)
        {
            courtDto.amtDelta = 0;
            courtDto.surtaxDelta = 0;
            courtDto.newEntityCode = null;
            courtDto.priorEntityCode = null;
            courtDto.clerkCode = 1;
            courtDto.approvedDate = null;
            courtDto.prevTotalValuation = null;
            courtDto.approvedTotalValuation = null;
            courtDto.overrideTotal = null;
            courtDto.cityStkr = 0;

            courtDao.Save(courtDto);
        }

        /// <summary>
        /// Removes the court's amount from the override (null counts as 0) and keeps the result
        /// only if it is positive and differs from the base due. With an override of 350, court -50
        /// and base 400, the result is 400, which equals the base, so null is returned; with court
        /// -30 it is 380.
        /// </summary>
        public static decimal? getAmtOverride(decimal? overrideAmt, decimal courtAmt, decimal baseDue)
        {
            var adjAmount = overrideAmt.GetValueOrDefault() - courtAmt;
            return adjAmount > 0 && adjAmount != baseDue ? adjAmount : (decimal?)null;
        }

        public static CourtDto getCourtOrderAsDto(int courtId)
        {
            var courtDao = getCourtDao();
            return courtDao.get(courtId);
        }

        public static CourtDto saveCourtOrderFromDto(CourtDto dto)
        {
            var courtDao = getCourtDao();
            courtDao.Save(dto);
            return dto;
        }

        private static ICourtDao getCourtDao()
        {
            // A new factory and DAO are built on every call from the shared connection string.
            PersistenceFactory factory = new PersistenceFactory(mysqlTracxConn, default(PetaPocoProviders));
            return factory.GetCourtDao();
        }

        private static IDetailDao getDetailDao()
        {
            PersistenceFactory factory = new PersistenceFactory(mysqlTracxConn, default(PetaPocoProviders));
            return factory.GetDetailDao();
        }

        public static bool ThisCourtOrderBeRolledBack(int detailId, int courtId)
        {
            // get latest approved court order
            var courtDao = getCourtDao();
            // Sorts by approvedDate with id breaking ties. If there are no approved orders, Last
            // throws InvalidOperationException.
            var courts = courtDao.GetForTaxBillApproved(detailId).OrderBy(c => c.approvedDate).ThenBy(c => c.id);
            var lastCourt = courts.Last();

            return lastCourt.id == courtId;
        }

        /// <summary>
        /// Opens its own connection and transaction for callers without one. Failures are rolled
        /// back, logged and rethrown to the caller.
        /// </summary>
        public static void Transaction_ApproveCourtOrder(int detailId, decimal amtDueOverride, decimal? surDueOverride, int? newEntityCodeRowId, int? priorEntityCodeRowId,
                                                        int courtId, decimal amtDelta, decimal? surtaxDelta, decimal? cityStkrDelta, decimal? cityStkrOverrideDelta, decimal? merchDelta,
                                                        int lfpDelta, int prevTotalVal, int apprTotalVal, bool abatePubCost)
        {
            var con = new MySqlConnection(mysqlTracxConn);
            var cmd = new MySqlCommand();
            try
            {

                con.Open();

                cmd.Connection = con;

                MySqlTransaction trans = con.BeginTransaction();

                cmd.Transaction = trans;

                Transaction_ApproveCourtOrder(cmd, detailId, amtDueOverride, surDueOverride, newEntityCodeRowId, priorEntityCodeRowId,
                                              courtId, amtDelta, surtaxDelta, cityStkrDelta, cityStkrOverrideDelta, merchDelta,
                                              lfpDelta, prevTotalVal, apprTotalVal, abatePubCost);

                cmd.Transaction.Commit();

            }
            catch (Exception ex)
            {
                // If Open failed, no transaction exists, so the rollback is skipped and only the
                // logging and rethrow happen.
                cmd.Transaction?.Rollback();
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + ex.StackTrace);
                throw;
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }
        }

        public static void Transaction_ApproveCourtOrder(MySqlCommand cmd, int detailId, decimal amtDueOverride, decimal? surDueOverride, int? newEntityCodeRowId, int? priorEntityCodeRowId,
                                                        int courtId, decimal amtDelta, decimal? surtaxDelta, decimal? citystkrDelta, decimal? citystkrOverrideDelta, decimal? merchDelta,
                                                        int lfpDelta, int prevTotalVal, int apprTotalVal, bool abatePubCost)
        {
            decimal citestkrOverrideAmt = default(decimal);

            // The entity and tax year are read before the detail update. The court row then
            // records them along with the cityStkr amount that the detail update returns, so the
            // two updates must stay in this order.
            var entityId =  CopsUtils.getEntityIdForDetail(detailId);
            var taxYear = sqlCollector.getTaxyearForDetail(detailId);
            CopsUpdates.updateDetailOnCourtApproval(cmd, detailId, courtId, taxYear, amtDueOverride, surDueOverride, citystkrDelta, citystkrOverrideDelta, newEntityCodeRowId, abatePubCost, out citestkrOverrideAmt);
            CopsUpdates.updateCourtOnCourtApproval(cmd, courtId, amtDelta, surtaxDelta, prevTotalVal, apprTotalVal, newEntityCodeRowId, entityId, lfpDelta, citestkrOverrideAmt, null, merchDelta, CLERK_CODE.APPROVED, DateTime.Now);
        }
    }
}
