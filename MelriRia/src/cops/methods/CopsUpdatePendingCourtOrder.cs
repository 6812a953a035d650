/*
 * Approves, rejects or rolls back one court order on a detail, then recalculates the detail's paid
 * status and refreshes any PIA bill. Before touching the database it refuses an already-approved
 * order unless the request is code 2 and a rollback is allowed. For code 0 it also refuses a bill
 * with a protested payment. Work runs either on a fresh connection and transaction or on a
 * caller-supplied command whose transaction the caller commits. The result is a string:
 * "courtId|success", "courtId|rejected", "courtId|court order has been rolled back", an error text
 * ending in "|fail", or a plain message for the refusals.
 */
using System;
using System.Configuration;
using System.Web;
using MySql.Data.MySqlClient;
using MelriRia.cops;
using MelriRia.cops.utils;
using MelriRia.cops.sql;
using MelriRia.cops2.utils;
using MelriRia.cops2.methods;
using MelriRia.cops2.classes;

namespace MelriRia.cops.methods
{
    public class CopsUpdatePendingCourtOrder
    {
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        /// <summary>
        /// Equals 0.03 (unscaled 3, scale 2); a total due whose magnitude is below it, such as
        /// -0.02 or 0.029, is treated as fully paid.
        /// </summary>
        private static decimal HACKY_TOTAL_DUE_MINIMUM_THRESHOLD = new Decimal(3, 0, 0, false, 2); //0.03M;

        /// <summary>
        /// Will update a pending court order by approving or rejecting it.
        /// </summary>
        [Obsolete("update the court order using now and later approveCourtOrder or rejectCourtOrder. We are now aware that approving a court order calls the property record card to be regenerated, which is a heavy load. This is being fixed in later versions. As of 2014, it seems to still be used by Dana.")]
        public static string updatePendingCourtOrder(int detailId, int courtId, int clerkCode, MySqlCommand passcmd = null)
        {
            MySqlConnection mysqlTracxConnCopsDb = null;
            MySqlCommand cmd = new MySqlCommand();
            MySqlTransaction trans;
            String retVal = "";
            Decimal? totalDue = new Decimal(0);

            // check whether the court order has already been approved, prior to updating the court-clerk code
            bool rollback = false;
            // These guard checks run before any connection is opened, and their messages lack the
            // "id|status" form the other results use.
            if (CopsUtils.isCourtOrderApproved(courtId))
            {
                if (clerkCode == 2 && CopsApproval.ThisCourtOrderBeRolledBack(detailId, courtId))
                {
                    rollback = true;
                }
                else
                {
                    return "Court order has already been approved.";
                }
            }

            // dont permit court order actions if a payment is protested
            if (clerkCode == 0 && CopsUtils.isBillProtested(detailId, passcmd))
            {
                return "This bill has a protested payment and cannot be altered. Please use the management screen to resolve the protest.";
            }


            try
            {

                //bypass my connection & start if we're already in a transaction somewhere else.
                if (passcmd == null)
                {
                    mysqlTracxConnCopsDb = new MySqlConnection(mysqlTracxConn);
                    mysqlTracxConnCopsDb.Open();
                    cmd.Connection = mysqlTracxConnCopsDb;
                    trans = mysqlTracxConnCopsDb.BeginTransaction();
                    cmd.Transaction = trans;
                }
                else
                {
                    cmd = passcmd;
                }

                ACCT_STATUS acct_status;



                // The int is cast without validation; a value matching neither case skips the
                // switch but still reaches the commit and status recalculation below.
                var c = (CLERK_CODE)clerkCode;
                switch (c)
                {
                    case CLERK_CODE.APPROVED:
                        // APPROVE
                        ApproveCourtOrder approved = new ApproveCourtOrder(cmd, courtId, detailId);                     
                        CopsApproval.finishCourtOrderApprovalPhase(
                            cmd, approved.detailId, approved.acctType, approved.courtValue, approved.commValue,
                            approved.entityRowId, approved.courtId, approved.isNewEntity, approved.overrideAmt,
                            approved.citystkrDelta, approved.taxYear);                        
                        break;
                    case CLERK_CODE.REJECTED:
                        // REJECT
                        ApproveCourtOrder rejected = new ApproveCourtOrder(cmd, courtId, detailId);
                        if (rollback)
                        {
                            // The rollback path does not return here: it falls through to the
                            // commit and status recalculation and reports "rolled back".
                            CopsApproval.resetCourtOrderAndDetailFields(courtId, detailId);
                            CopsUpdates.updateCourtClerkCode(cmd, courtId, clerkCode);
                        }
                        if (!rollback)
                        {
                            // Rejection replays the approval phase with zero court and commercial
                            // values and isNewEntity false.
                            rejected.prepareRejectedCourtOrder();
                            CopsApproval.finishCourtOrderApprovalPhase(
                                cmd, rejected.detailId, rejected.acctType, 0, 0,
                                rejected.entityRowId, rejected.courtId, false, null, null,
                                rejected.taxYear);
                            CopsUpdates.updateCourtClerkCode(cmd, courtId, clerkCode);
                            // The plain reject path commits its own transaction (not a passed
                            // command's) and returns early, so it skips the paid status recalculation
                            // and the PIA bill update.
                            if (passcmd == null)
                            {
                                cmd.Transaction.Commit();
                            }

                            retVal = courtId.ToString() + "|rejected";
                            return retVal;
                        }
                        break;
                }
                
                //if we got here, commit
                if (passcmd == null && cmd.Transaction != null)
                {
                    cmd.Transaction.Commit();
                    cmd.Transaction = null;
                }
                            

                // acct_status is assigned by this out call on every path, which is why the
                // total-due branch below can read it.
                if (CopsUtils.doesCourtOrderChangePdFull(cmd, detailId, courtId, out acct_status))
                {
                    CopsUpdates.updateDetailPdFull(cmd, detailId, acct_status);
                }

                // The status derived from the total due overrides the one above. For example, 0.02
                // gives PAID, 150.00 gives PARTIAL unless the status is already TRUE, and -5.00
                // gives REFUNDABATEMENT; a null total leaves the earlier update standing.
                totalDue = GetTotalDueForDetailId.getTotalDueForDetailId("", "", detailId);
                if (totalDue != null)
                {
                    if (Math.Abs((decimal)totalDue) < HACKY_TOTAL_DUE_MINIMUM_THRESHOLD)
                    {
                        acct_status = ACCT_STATUS.PAID;
                    }
                    else if (totalDue > 0)
                    {
                        if (acct_status != ACCT_STATUS.TRUE)
                        {
                            acct_status = ACCT_STATUS.PARTIAL;
                        }
                    }
                    else if (totalDue < 0)
                    {
                        acct_status = ACCT_STATUS.REFUNDABATEMENT;
                    }

                    //finalize
                    CopsUpdates.updateDetailPdFull(cmd, detailId, acct_status);
                }

                sqlCollector.updatePIABillIfItExists(detailId);
                if (rollback)
                {
                    retVal = courtId.ToString() + "|court order has been rolled back";
                }
                else
                {
                    retVal = courtId.ToString() + "|success";
                }
            }
            catch (Exception ex)
            {
                // When a caller's command was passed, its transaction is the one rolled back here,
                // which undoes the caller's earlier work as well.
                if (cmd != null && cmd.Transaction != null)
                {
                    cmd.Transaction.Rollback();
                }
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                retVal = ex.Message + "\nCourt order #" + courtId.ToString() + "|fail";
            }
            finally
            {
                //close the connection
                if (mysqlTracxConnCopsDb != null && mysqlTracxConnCopsDb.State == System.Data.ConnectionState.Open)
                {
                    // Only a connection this method opened is closed; a caller's connection stays
                    // open.
                    mysqlTracxConnCopsDb.Close();
                }
            }

            return retVal;
        }
    }
}
