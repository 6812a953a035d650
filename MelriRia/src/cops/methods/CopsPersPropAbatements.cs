/*
 * Records a personal-property abatement or reversion as one court row linked to a detail, plus one
 * court_prop row per affected property item, all in one MySQL transaction. The signed value
 * decides the amount and the clerk code before anything is written. Validation failures are thrown
 * inside the try, so they roll back and are logged just like database errors, and failure is
 * reported through the first item of the returned ArrayList.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using MelriRia.cops.classes;
using MelriRia.calculation;

namespace MelriRia.cops.methods
{
    public class CopsPersPropAbatements
    {
        static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        public static ArrayList processPersPropAbatements(string token, string auth, CopsAbatement abate, 
            List<CopsPPAbateItem> abatementsList, decimal merch, decimal cityStkr, int lateFilePen)
        {
            MySqlConnection conn;
            MySqlCommand cmd;
            MySqlTransaction t;

            int value = 0;
            decimal amt = 0;
            int courtId = -1;

            bool success = false;
            ArrayList result = new ArrayList();

            conn = new MySqlConnection(mysqlTracxConn);
            cmd = new MySqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;

                t = conn.BeginTransaction();
                cmd.Transaction = t;

                // Rejects a request whose value and all three extra charges are zero, so that no
                // court row is written that changes nothing.
                if (abate.value == 0
                    && merch == 0.00M
                    && cityStkr == 0.00M
                    && lateFilePen == 0.00M)
                {
                    throw new Exception("copsPersPropAbatements(): abatement value is empty.");
                }

                // ABATE always stores a negative value whatever sign the caller sent, so 500 and
                // -500 both become -500. REVERT keeps the caller's sign, and any other type is
                // rejected.
                switch (abate.type)
                {
                    case COURT_TYPES.ABATE:
                        value = -1 * Math.Abs(abate.value);
                        break;

                    case COURT_TYPES.REVERT:
                        value = abate.value;
                        break;

                    default:
                        throw new Exception("copsPersPropAbatements(): invalid case for abate.type");
                }

                // Determine amt based on this detail's posttype
                amt = sqlCollector.calculateAmt(abate.detailId, value);

                CLERK_CODE clerk_code;
                // Only a positive value is approved at once. Zero or negative values are entered
                // as pending, which covers every ABATE.
                if (value > 0)
                    clerk_code = CLERK_CODE.APPROVED;
                else
                    clerk_code = CLERK_CODE.PENDING;

                // Court Table
                cmd.Parameters.Clear();
                cmd.CommandText = @"INSERT INTO 
                    court (`type`, `date`, `reason`, `enteredBy`, `docId`, `value`, `amt`, 
                        `resValue`, `agValue`, `comValue`, `resAmt`, `agAmt`, `comAmt`,
                        `merch`, `cityStkr`, `lfp`, `clerkCode`)
                    values (@type, @date, @reason, @enteredBy, @docId, @value, @amt, 
                        @resValue, @agValue, @comValue, @resAmt, @agAmt, @comAmt,
                        @merch, @cityStkr, @lateFilePen, @clerkCode)";
                cmd.Parameters.AddWithValue("@type", abate.type);
                // The date is sent as a yyyy-MM-dd string, so any time of day is dropped.
                cmd.Parameters.AddWithValue("@date", abate.date.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@reason", abate.reason);
                cmd.Parameters.AddWithValue("@enteredBy", abate.enteredBy);
                cmd.Parameters.AddWithValue("@docId", abate.crtDocID);
                cmd.Parameters.AddWithValue("@value", value);
                cmd.Parameters.AddWithValue("@amt", amt);
                // The per-class columns are zeroed, and the whole change is carried by value and
                // amt.
                cmd.Parameters.AddWithValue("@resValue", 0);
                cmd.Parameters.AddWithValue("@agValue", 0);
                cmd.Parameters.AddWithValue("@comValue", 0);
                cmd.Parameters.AddWithValue("@resAmt", 0);
                cmd.Parameters.AddWithValue("@agAmt", 0);
                cmd.Parameters.AddWithValue("@comAmt", 0);
                cmd.Parameters.AddWithValue("@merch", merch);
                cmd.Parameters.AddWithValue("@cityStkr", cityStkr);
                cmd.Parameters.AddWithValue("@lateFilePen", lateFilePen);
                cmd.Parameters.AddWithValue("@clerkCode", clerk_code);
                cmd.ExecuteNonQuery();
                courtId = (int)cmd.LastInsertedId;

                cmd.Parameters.Clear();
                cmd.CommandText = @"INSERT INTO 
                            detail_court (detail_id, court_id) 
                            values (@detail_id, @court_id)";
                cmd.Parameters.AddWithValue("@detail_id", abate.detailId);
                cmd.Parameters.AddWithValue("@court_id", courtId);
                cmd.ExecuteNonQuery();

                // Writes one court_prop row per item, each with its own courtValue. An empty list
                // still leaves a valid court row and detail link.
                foreach (CopsPPAbateItem abateItem in abatementsList)
                {
                    int courtValue = abateItem.courtValue;

                    // Court_Prop Linking Table
                    cmd.Parameters.Clear();
                    // Parameters are cleared on every pass because the same names are added again
                    // for each item.
                    cmd.CommandText = @"INSERT INTO 
                            court_prop (court_id, persProp_id, courtValue) 
                            values (@court_id, @prop_id, @courtValue)";
                    cmd.Parameters.AddWithValue("@court_id", courtId);
                    cmd.Parameters.AddWithValue("@prop_id", abateItem.propId);
                    cmd.Parameters.AddWithValue("@courtValue", courtValue);
                    cmd.ExecuteNonQuery();
                }

                // Nothing is permanent until this commit. Any earlier throw, including the two
                // validation throws, reaches the rollback below.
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

            // Fixed positions: 0 success, 1 court id (-1 if the insert was not reached), 2
            // document id, 3 signed value, 4 amount, 5 to 7 the charges as passed in. On failure,
            // the value and amount may already be computed even though nothing was saved.
            result.Insert(0, success);
            result.Insert(1, courtId);
            result.Insert(2, abate.crtDocID);
            result.Insert(3, value);
            result.Insert(4, amt);
            result.Insert(5, merch);
            result.Insert(6, cityStkr);
            result.Insert(7, lateFilePen);

            return result;
        }

    }
}
