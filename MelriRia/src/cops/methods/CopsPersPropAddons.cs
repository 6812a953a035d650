/*
 * Adds personal-property items to an existing detail as one add-on court record, all in one MySQL
 * transaction. It sums the new value, prices it against what the detail already holds and works
 * out the late fee. It then writes the court row, its detail link, and each item with its links.
 * Any exception rolls back and is logged, and the caller reads the outcome from the returned
 * ArrayList.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using MelriRia.cops.classes;
using MelriRia.cops.sql;
using MelriRia.calculation;

namespace MelriRia.cops.methods
{
    public class CopsPersPropAddons
    {
        static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static ArrayList processPersPropAddons(string token, string auth, List<CopsPersPropItem> persPropList, int detailId, 
            CopsAddOn addOn, int otherValue, bool waiveLateFee, decimal merchLic, decimal cityStkr, string printer)
        {
            MySqlConnection conn;
            MySqlCommand cmd;
            MySqlTransaction t;

            int propId;
            int value = 0;
            decimal amt = 0;
            int existingValue = 0;
            int taxYear = 0;
            ArrayList propItemArray;
            ArrayList propRecArray = new ArrayList();
            int lateFee = 0;
            bool success = false;
            int courtId = 0;
            ArrayList result = new ArrayList();

            conn = new MySqlConnection(mysqlTracxConn);
            cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;

                t = conn.BeginTransaction();
                cmd.Transaction = t;

                foreach (CopsPersPropItem propItem in persPropList)
                {
                    value += propItem.value;
                }
                // The added value is the sum of the item values plus otherValue, which gets no
                // item row of its own.
                value += otherValue;

                decimal existingTotal = sqlCollector.getCurrentDetailTotal(detailId, ACCT_TYPES.PP);
                existingValue = sqlCollector.getCurrentDetailValuation(detailId, ACCT_TYPES.PP);
                taxYear = sqlCollector.getTaxyearForDetail(detailId);


                // The amount is the tax on the addition only. With 1000 already valued and 500
                // added, it is calculateAmt(1500) minus calculateAmt(1000), so the rate is applied
                // to the combined value.
                amt = (sqlCollector.calculateAmt(detailId, value + existingValue) - sqlCollector.calculateAmt(detailId, existingValue));

                // The late fee is based on the added value only, and it stays 0 when waived.
                if (!waiveLateFee)
                    lateFee = PenaltyFactory.getPenaltyCalculator().LateFeeForValuation(value, taxYear); // Calculate the late file fee
                
                // Charges are stored as positive amounts whatever sign was passed, and the
                // returned array shows the corrected values.
                if (cityStkr < 0)
                    cityStkr = Math.Abs(cityStkr);

                if (merchLic < 0)
                    merchLic = Math.Abs(merchLic);

                CLERK_CODE clerk_code;
                // A positive total is approved at once. A zero or negative total is marked
                // pending.
                if (value > 0)
                    clerk_code = CLERK_CODE.APPROVED;
                else
                    clerk_code = CLERK_CODE.PENDING;

                courtId = CopsInserts.insertIntoCourt(cmd, COURT_TYPES.ADDON, addOn, value, amt, lateFee, cityStkr, merchLic, clerk_code);
                CopsInserts.insertIntoDetail_Court(cmd, detailId, courtId);

                // Each item gets a persProp row linked to both the detail and the new court record
                // with its own value. Its new id and fields are collected for the result.
                persPropList.ForEach(propItem =>
                {
                    propId = CopsInserts.insertIntoPersProp(cmd, propItem);
                    CopsInserts.insertIntoDetail_Prop(cmd, detailId, propId);
                    CopsInserts.insertIntoCourt_Prop(cmd, courtId, propId, COURT_TYPES.ADDON, propItem.value);

                    propItemArray = new ArrayList();
                    propItemArray.Add(propId);
                    propItemArray.Add(propItem.make);
                    propItemArray.Add(propItem.year);
                    propItemArray.Add(propItem.model);
                    propItemArray.Add(propItem.descrip);
                    propItemArray.Add(propItem.value);
                    
                    propRecArray.Add(propItemArray);
                });

                cmd.Transaction.Commit();

                // Return success
                success = true;
            }
            catch (Exception e)
            {
                success = false;
                if (cmd.Transaction != null)
                    cmd.Transaction.Rollback();

                // Log back end stuff
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            // Fixed positions: 0 success, 1 detail id, 2 added value, 3 amount, 4 court id, 5 item
            // records, 6 late fee, 7 merchLic, 8 cityStkr. On failure, item records may list rows
            // that were rolled back.
            result.Insert(0, success);
            result.Insert(1, detailId);
            result.Insert(2, value);
            result.Insert(3, amt);
            result.Insert(4, courtId);
            result.Insert(5, propRecArray);
            result.Insert(6, lateFee);
            result.Insert(7, merchLic);
            result.Insert(8, cityStkr);

            return result;
        }
    }
}
