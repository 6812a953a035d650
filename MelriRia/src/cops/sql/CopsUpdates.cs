/*
 * Static helpers that each run one UPDATE, or a SELECT followed by an UPDATE, against the detail,
 * court, acct_detail, courtfail, persProp and detail_prop tables through a MySqlCommand supplied
 * by the caller. The caller opens the connection and, when it wants one, attaches a transaction;
 * nothing here opens, commits or rolls back, so several calls can share one unit of work. Each
 * method clears the command's parameters, sets CommandText, binds values and executes, so calls
 * can follow one another in any order on the same command object. The court-approval and taxbook
 * methods assemble their SET lists piece by piece, adding a column only when the matching argument
 * is present. One of them also reads current and pending city sticker fees through sqlCollector
 * and reports the resulting change back through an out parameter.
 */
using System;
using System.Linq;
using System.Web;
using MySql.Data.MySqlClient;
using MelriRia.capps.classes;

namespace MelriRia.cops.sql
{
    /// <summary>
    /// Holds no state of its own; every method overwrites the CommandText and Parameters of the
    /// command it is given, so afterwards that command carries the last statement run. Row counts
    /// returned by ExecuteNonQuery are discarded, so an id that matches no row passes silently.
    /// </summary>
    public class CopsUpdates
    {
        /// <summary>
        /// update the paid in full status and penalty flag of a detail record
        /// </summary>
        /// <param name="command"></param>
        /// <param name="waiveLateFee"></param>
        /// <param name="detailId"></param>
        [Obsolete("DEPRECATED", true)]
        public static void updateDetailPdFull(MySqlCommand command, bool waiveLateFee, int detailId)
        {
            // Clears parameters left on the shared command by an earlier statement before this
            // statement binds its own.
            command.Parameters.Clear();
            // The if() leaves pdFull at 0 when it is already 0 and turns any other value into 1.
            // The Obsolete attribute with true makes every call to this overload a compile error.
            command.CommandText = @"UPDATE detail 
                SET pdFull=if(pdFull=0,0,1), penflag=@penflag 
                WHERE id=@detailId";
            // waiveLateFee true stores penflag 0; false stores penflag 1, so the penalty stays
            // flagged unless it is waived.
            if (!waiveLateFee)
            {
                command.Parameters.AddWithValue("@penflag", 1);
            }
            else
            {
                command.Parameters.AddWithValue("@penflag", 0);
            }
            command.Parameters.AddWithValue("@detailId", detailId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// update partial payment status
        /// </summary>
        /// <param name="command"></param>
        /// <param name="detailId"></param>
        /// <param name="pdFull"></param>
        public static void updateDetailPdFull(MySqlCommand command, int detailId, ACCT_STATUS pdFull)
        {
            command.Parameters.Clear();
            // Writes the given ACCT_STATUS as pdFull outright, with no check of the current value.
            command.CommandText = @"UPDATE detail 
                                    SET pdFull = @pdFull 
                                    WHERE id = @detailId";
            command.Parameters.AddWithValue("@pdFull", pdFull);
            command.Parameters.AddWithValue("@detailId", detailId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// update detail entityCode for a specific detailId
        /// </summary>
        /// <param name="command"></param>
        /// <param name="detailId"></param>
        /// <param name="entityCodeRowId"></param>
        public static void updateDetailEntityCode(MySqlCommand command, int detailId, int entityCodeRowId)
        {
            command.Parameters.Clear();
            // Replaces entityCode with the row id of an entity code entry; no other column on the
            // detail row is recalculated here.
            command.CommandText = @"UPDATE detail 
                SET entityCode=@entityCodeRowId 
                WHERE id=@detailId";
            command.Parameters.AddWithValue("@entityCodeRowId", entityCodeRowId);
            command.Parameters.AddWithValue("@detailId", detailId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// update detail citystkr for a specific detailId
        /// </summary>
        /// <param name="command"></param>
        /// <param name="detailId"></param>
        /// <param name="cityStkr"></param>
        public static void updateDetailAddCityStkr(MySqlCommand command, int detailId, decimal cityStkr)
        {
            command.Parameters.Clear();
            // Adds to the stored value instead of replacing it: a stored 10.00 plus 2.50 becomes
            // 12.50, and a negative amount lowers it. Under SQL rules a NULL cityStkr stays NULL
            // after the addition.
            command.CommandText = @"UPDATE detail 
                SET cityStkr=cityStkr+@cityStkr
                WHERE id=@detailId";
            command.Parameters.AddWithValue("@cityStkr", cityStkr);
            command.Parameters.AddWithValue("@detailId", detailId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// update detail commercial flag for a specific detailId
        /// </summary>
        /// <param name="command"></param>
        /// <param name="detailId"></param>
        /// <param name="commercial"></param>
        public static void updateDetailSetCommercialFlag(MySqlCommand command, int detailId, bool commercial)
        {
            command.Parameters.Clear();
            // Overwrites the commercial flag with the given bool, whatever its current value.
            command.CommandText = @"UPDATE detail 
                SET commercial=@commercial
                WHERE id=@detailId";
            command.Parameters.AddWithValue("@commercial", commercial);
            command.Parameters.AddWithValue("@detailId", detailId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// apply the overrides of an approved court item to the detail table
        /// </summary>
        /// <param name="command"></param>
        /// <param name="detailId"></param>
        /// <param name="courtId"></param>
        /// <param name="taxyear"></param>
        /// <param name="amtDueOverride"></param>
        /// <param name="surDueOverride"></param>
        /// <param name="cityStkrOverride"></param>
        /// <param name="citystkrOverrideDelta"></param>
        /// <param name="entityCodeRowId"></param>
        /// <param name="abatePubCost"></param>
        /// <param name="cityStkrEntityCodeChange"></param>
        public static void updateDetailOnCourtApproval(MySqlCommand command, int detailId, int courtId, int taxyear,
            decimal amtDueOverride, decimal? surDueOverride, decimal? cityStkrOverride, decimal? citystkrOverrideDelta, int? entityCodeRowId, bool abatePubCost, 
            out decimal cityStkrEntityCodeChange)
        {
            command.Parameters.Clear();
            // With no entity code change, the reported change and the value to store are both the
            // override itself, or 0 when the override is null; for example, cityStkrOverride 5
            // gives a change of 5 and a stored value of 5.
            cityStkrEntityCodeChange = cityStkrOverride == null ? 0 : (decimal)cityStkrOverride;
            decimal currentCityStkr = 0;
            decimal pendingCityStkr = cityStkrEntityCodeChange;
            //if the entity code is changing, the citystkr on the detail record might be changing too, this is saved in cityStkrEntityCodeChange and returned with the function
            if (entityCodeRowId != null)
            {
                currentCityStkr = sqlCollector.getCurrentCityStkrFee((int)detailId);
                // Looks up the fee the detail would carry under the new entity code for this court
                // item and tax year.
                pendingCityStkr = sqlCollector.getPendingCityStkrFee((int)detailId, (int)entityCodeRowId, courtId, taxyear, true);
                
                cityStkrEntityCodeChange = pendingCityStkr - currentCityStkr;
                if (citystkrOverrideDelta != null)
                {
                    pendingCityStkr += (decimal)citystkrOverrideDelta;
                    cityStkrEntityCodeChange += (decimal)citystkrOverrideDelta;
                }
            }
            // SQL is built in pieces; each optional SET clause added below must be matched by a
            // parameter bound under the same condition further down, or the statement fails for an
            // unbound name.
            command.CommandText = "UPDATE detail SET ";
            command.CommandText += "amtDueOverride=@amtDueOverride";
            // surDueOverride is written only when supplied, but @surDueOverride is always bound
            // because the pdfull expression below uses it.
            if (surDueOverride != null)
            {
                command.CommandText += ", surDueOverride=@surDueOverride";
            }
            if (entityCodeRowId != null)
            {
                command.CommandText += ", entityCode=@entityCodeRowId";
            }
            // The override column is written only when the change is non-zero. When no entity code
            // is passed, the change equals cityStkrOverride and the value stored is
            // pendingCityStkr, which holds that same override.
            if(cityStkrEntityCodeChange != 0)
            {
                command.CommandText += ", citystkroverride=@newcitystkrOverride";
            }
            // When requested, pub_cost is set to 0 in the same statement, with no parameter
            // needed.
            if (abatePubCost)
            {
                command.CommandText += ", pub_cost=0";
            }
            // Recomputes pdfull from what calcPartialPayment reports for the row against
            // amtDueOverride plus surDueOverride. Paid below the total gives 1, above it gives -1,
            // and exactly equal gives 2. For example, with a total of 100, a payment of 80 gives
            // 1, 100 gives 2 and 120 gives -1.
            command.CommandText += @", pdfull=if(calcPartialPayment(id, 'both') < @amtDueOverride+@surDueOverride, 1,
                        if(calcPartialPayment(id, 'both') > @amtDueOverride+@surDueOverride, -1, 2))";
            command.CommandText += " WHERE id=@detailId";
            command.Parameters.AddWithValue("@amtDueOverride", amtDueOverride);
            if (surDueOverride != null)
            {
                command.Parameters.AddWithValue("@surDueOverride", surDueOverride);
            }
            else
            {
                // A null surtax override counts as 0 in the pdfull comparison, so with
                // amtDueOverride 100 the row is compared against 100 alone.
                command.Parameters.AddWithValue("@surDueOverride", 0);
            }
            if (entityCodeRowId != null)
            {
                command.Parameters.AddWithValue("@entityCodeRowId", entityCodeRowId);
            }
            if (cityStkrEntityCodeChange != 0)
            {
                // Stores pendingCityStkr, which is the new total rather than the change, as the
                // override value.
                command.Parameters.AddWithValue("@newcitystkrOverride", pendingCityStkr);
            }
            command.Parameters.AddWithValue("@detailId", detailId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// given an output table from TaxbookCheck.forTaxbook(), run an update on the detail table
        /// </summary>
        /// <param name="command"></param>
        /// <param name="detailID"></param>
        /// <param name="taxYear"></param>
        /// <param name="parcelId"></param>
        /// <param name="piaReference"></param>
        /// <param name="entitycode"></param>
        /// <param name="township"></param>
        /// <param name="amtdue"></param>
        /// <param name="surdue"></param>
        /// <param name="resval"></param>
        /// <param name="agval"></param>
        /// <param name="comval"></param>
        /// <param name="resbase"></param>
        /// <param name="agbase"></param>
        /// <param name="combase"></param>
        /// <param name="valuation"></param>
        /// <param name="lfp"></param>
        /// <param name="citystkr"></param>
        /// <param name="merch"></param>
        /// <param name="commercial"></param>
        /// <param name="PIAflag"></param>
        public static void updateDetailOnTaxbookRoll(MySqlCommand command, int detailID, int taxYear, int? parcelId, int? piaReference, int entitycode, string township, decimal amtdue, decimal surdue,
              int resval, int agval, int comval, int resbase, int agbase, int combase, int valuation, int lfp, int citystkr, int merch,
             bool commercial, bool PIAflag)
        {
            command.Parameters.Clear();
            // Overwrites every listed column of the detail row in a single statement, taxyear
            // included. The one entitycode value is written to both entitycode and
            // entitycodeatroll.
            command.CommandText = @"UPDATE detail SET 
                taxyear=@taxyear, parcel_id=@parcelId, entitycode=@entitycode, entitycodeatroll=@entitycode, 
                township=@twp, amt_due=@amtdue, surdue=@surdue, res_val=@res, ag_val=@ag, comm_val=@comm,
                res_base=@resbase, ag_base=@agbase, comm_base=@commbase, valuation=@val, 
                lfp=@lfp, citystkr=@city, merch=@merch, commercial=@commercial, PIA=@PIA, piareference=@PIAreference
                WHERE id = @detailID;";
            command.Parameters.AddWithValue("@taxyear", taxYear);
            // A null parcelId is bound as DBNull.Value so the column is set to SQL NULL rather
            // than left unbound.
            if (parcelId != null)
            {
                command.Parameters.AddWithValue("@parcelId", (int)parcelId);
            }
            else
            {
                command.Parameters.AddWithValue("@parcelId", DBNull.Value);
            }
            command.Parameters.AddWithValue("@entitycode", entitycode);
            command.Parameters.AddWithValue("@twp", township);
            command.Parameters.AddWithValue("@amtdue", amtdue);
            command.Parameters.AddWithValue("@surdue", surdue);
            command.Parameters.AddWithValue("@res", resval);
            command.Parameters.AddWithValue("@ag", agval);
            command.Parameters.AddWithValue("@comm", comval);
            command.Parameters.AddWithValue("@resbase", resbase);
            command.Parameters.AddWithValue("@agbase", agbase);
            command.Parameters.AddWithValue("@commbase", combase);
            command.Parameters.AddWithValue("@val", valuation);
            command.Parameters.AddWithValue("@lfp", lfp);
            command.Parameters.AddWithValue("@city", citystkr);
            command.Parameters.AddWithValue("@merch", merch);
            command.Parameters.AddWithValue("@commercial", commercial);
            command.Parameters.AddWithValue("@PIA", PIAflag);
            // Handled the same way as parcelId: a null reference becomes SQL NULL in piareference.
            if (piaReference != null)
            {
                command.Parameters.AddWithValue("@PIAreference", (int)piaReference);
            }
            else
            {
                command.Parameters.AddWithValue("@PIAreference", DBNull.Value);
            }
            command.Parameters.AddWithValue("@detailId", detailID);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// updates court table with delta amounts and valuation fields
        /// </summary>
        /// <param name="command"></param>
        /// <param name="courtId"></param>
        /// <param name="amtDelta"></param>
        /// <param name="surtaxDelta"></param>
        /// <param name="prevTotalVal"></param>
        /// <param name="approvedTotalVal"></param>
        /// <param name="newEntityCodeRowId"></param>
        /// <param name="priorEntityCodeRowId"></param>
        /// <param name="lfpDelta"></param>
        /// <param name="cityStkrDelta"></param>
        /// <param name="cityStkrOverrideDelta"></param>
        /// <param name="merchDelta"></param>
        /// <param name="clerkCode"></param>
        /// <param name="approvedDate"></param>
        public static void updateCourtOnCourtApproval(MySqlCommand command, int courtId, decimal amtDelta, decimal? surtaxDelta, int prevTotalVal, int approvedTotalVal,
            int? newEntityCodeRowId, int? priorEntityCodeRowId, int lfpDelta, decimal cityStkrDelta, decimal? cityStkrOverrideDelta,  decimal? merchDelta, CLERK_CODE clerkCode, DateTime approvedDate)
        {
            command.Parameters.Clear();
            // amtDelta, the two valuations, clerkCode, approvedDate, lfp and citystkr are always
            // written. surtaxDelta, newEntityCode, priorEntityCode and merch are written only when
            // their arguments are non-null, so a null keeps the court row's existing value.
            command.CommandText = "UPDATE court SET amtDelta=@amtDelta";
            if (surtaxDelta != null)
            {
                command.CommandText += ", surtaxDelta=@surtaxDelta";
            }
            command.CommandText += @",  prevTotalValuation=@prevTotalVal, 
                                        approvedTotalValuation=@approvedTotalVal";
            if (newEntityCodeRowId != null)
            {
                command.CommandText += ", newEntityCode=@newEntityCode";
            }
            if (priorEntityCodeRowId != null)
            {
                command.CommandText += ", priorEntityCode=@priorEntityCode";
            }
            if (merchDelta != null)
            {
                command.CommandText += ", merch=@merchDelta";
            }
            command.CommandText += @", clerkCode=@clerkCode, 
                                        approvedDate=@approvedDate";
            // The lfp and citystkr columns of the court row receive delta amounts, not totals.
            command.CommandText += ", lfp=@lfpDelta";
            command.CommandText += ", citystkr=@citystkrDelta";
            command.CommandText += " WHERE id=@courtId";
            //add params
            command.Parameters.AddWithValue("@amtDelta", amtDelta);
            // These binding conditions repeat the text conditions above one for one; changing one
            // without the other leaves a parameter name unbound or unused.
            if (surtaxDelta != null)
            {
                command.Parameters.AddWithValue("@surtaxDelta", surtaxDelta);
            }
            command.Parameters.AddWithValue("@prevTotalVal", prevTotalVal);
            command.Parameters.AddWithValue("@approvedTotalVal", approvedTotalVal);
            if (newEntityCodeRowId != null)
            {
                command.Parameters.AddWithValue("@newEntityCode", newEntityCodeRowId);
            }
            if (priorEntityCodeRowId != null)
            {
                command.Parameters.AddWithValue("@priorEntityCode", priorEntityCodeRowId);
            }
            if(merchDelta != null)
            {
                // Binds merchDelta into the court row's merch column.
                command.Parameters.AddWithValue("@merchDelta", (decimal)merchDelta);
            }
            command.Parameters.AddWithValue("@clerkCode", clerkCode);
            command.Parameters.AddWithValue("@approvedDate", approvedDate);
            command.Parameters.AddWithValue("@lfpDelta", lfpDelta);
            // citystkr receives the entity-code delta plus any override delta: 2 and 1 give 3,
            // while 2 with a null override delta gives 2.
            command.Parameters.AddWithValue("@citystkrDelta", cityStkrDelta + (cityStkrOverrideDelta.HasValue ? (decimal)cityStkrOverrideDelta  : 0));
            command.Parameters.AddWithValue("@courtId", courtId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// update the clerk code on a court item
        /// </summary>
        /// <param name="command"></param>
        /// <param name="courtId"></param>
        /// <param name="clerkCode"></param>
        public static void updateCourtClerkCode(MySqlCommand command, int courtId, int clerkCode)
        {
            command.Parameters.Clear();
            // Sets clerkCode to the given int with no check of the current code.
            command.CommandText = @"UPDATE court 
                                    SET clerkCode = @clerkCode 
                                    WHERE id = @courtId";
            command.Parameters.AddWithValue("@clerkCode", clerkCode);
            command.Parameters.AddWithValue("@courtId", courtId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// this will update a prior year acct_detail with the passed CappsOwner info
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="owner"></param>
        /// <param name="acctID"></param>
        /// <param name="detailID"></param>
        public static void updateAcctDetail(MySqlCommand cmd, CappsOwner owner, int acctID, int detailID)
        {
            cmd.Parameters.Clear();
            // Copies the owner's name and address fields into the acct_detail row found by acct_id
            // and detail_id; acct_type is not part of the match.
            cmd.CommandText = @"UPDATE acct_detail
                SET name=@name, addr1=@addr1, addr2=@addr2, 
                    city=@city, state=@state, zip=@zip
                WHERE acct_id = @acctID && detail_id = @detailID";
            cmd.Parameters.AddWithValue("@name", owner.name);
            cmd.Parameters.AddWithValue("@addr1", owner.addr1);
            cmd.Parameters.AddWithValue("@addr2", owner.addr2);
            cmd.Parameters.AddWithValue("@city", owner.city);
            cmd.Parameters.AddWithValue("@state", owner.state);
            cmd.Parameters.AddWithValue("@zip", owner.zip);
            cmd.Parameters.AddWithValue("@acctID", acctID);
            cmd.Parameters.AddWithValue("@detailID", detailID);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// this will update a prior year acct_detail with the passed CopsInsertAcct info,
        /// it will return the previous owner name in case taxbook copying is turned off
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="acctID"></param>
        /// <param name="detailID"></param>
        /// <param name="acct"></param>
        public static string updateAcctDetail(MySqlCommand cmd, int acctID, int detailID, CopsInsertAcct acct)
        {
            string priorOwnerName = "";

            // The SELECT and the UPDATE share one parameter list. @acctID and @detailID bound here
            // are not cleared, and the UPDATE below reuses them alongside the address values it
            // adds.
            cmd.Parameters.Clear();
            cmd.CommandText = @"SELECT name FROM acct_detail WHERE acct_id = @acctID && detail_id = @detailID";
            cmd.Parameters.AddWithValue("@acctID", acctID);
            cmd.Parameters.AddWithValue("@detailID", detailID);
            MySqlDataReader rdr = cmd.ExecuteReader();
            // A matching acct_detail row with a non-null name must exist, because the name is read
            // without checking what Read returned.
            rdr.Read();
            priorOwnerName = rdr.GetString("name");
            // The reader has to be closed before the UPDATE runs, because a MySQL connection
            // allows only one open data reader at a time.
            rdr.Close();
            cmd.CommandText = @"UPDATE acct_detail
                SET name=@name, addr1=@addr1, addr2=@addr2, 
                    city=@city, state=@state, zip=@zip
                WHERE acct_id = @acctID && detail_id = @detailID";
            cmd.Parameters.AddWithValue("@name", acct.name);
            cmd.Parameters.AddWithValue("@addr1", acct.addr1);
            cmd.Parameters.AddWithValue("@addr2", acct.addr2);
            cmd.Parameters.AddWithValue("@city", acct.city);
            cmd.Parameters.AddWithValue("@state", acct.state);
            cmd.Parameters.AddWithValue("@zip", acct.zip);
            cmd.ExecuteNonQuery();

            // Returns the name as it stood before the UPDATE, so the caller still has the previous
            // owner.
            return priorOwnerName;
        }

        /// <summary>
        /// this will update a prior year acct_detail record with the data currently in the acct record
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="acctID"></param>
        /// <param name="detailID"></param>
       public static void updateAcctDetailFromPriorYear(MySqlCommand cmd, int acctID, int detailID)
        {
            cmd.Parameters.Clear();
            // Joins on both id and type, so only the acct row of the matching type supplies the
            // values. Name, ico and the address fields are copied from acct onto this acct_detail
            // row.
            cmd.CommandText = @"UPDATE acct_detail ad JOIN acct a on a.id=ad.acct_id and a.type=ad.acct_type
                SET 
                ad.name = a.name,
                ad.ico = a.ico,
                ad.addr1 = a.addr1,
                ad.addr2 = a.addr2,
                ad.city = a.city,
                ad.state = a.state,
                ad.zip = a.zip
                WHERE acct_id = @acctID && detail_id = @detailID";
            cmd.Parameters.AddWithValue("@acctID", acctID);
            cmd.Parameters.AddWithValue("@detailID", detailID);
            cmd.ExecuteNonQuery();

            // The tax year is looked up after the update, only to put it in the log entry below.
            int taxYear = sqlCollector.getTaxyearForDetail(detailID, null);
            string desc = String.Format("updated acct_detail record with data from acct table using acct_id {0}  and detail_id {1} for taxyear {2}", acctID, detailID, taxYear);
            // Writes a record of which acct and detail ids were synchronised, logged under the
            // "acctUpdate" type.
            log.writeToLog(-1, "acctUpdate", desc);
        }

        /// <summary>
        /// update the docNum associated with a given court ticket id
        /// </summary>
        /// <param name="command"></param>
        /// <param name="courtId"></param>
        /// <param name="docNum"></param>
        public static void updateCourtDocNum(MySqlCommand command, int courtId, string docNum)
        {
            command.Parameters.Clear();
            // Overwrites docId with the given string; no format check is made here.
            command.CommandText = @"UPDATE court 
                                    SET docId = @docNum 
                                    WHERE id = @courtId";
            command.Parameters.AddWithValue("@docNum", docNum);
            command.Parameters.AddWithValue("@courtId", courtId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// update the courtFail proc code field for a given failedId
        /// </summary>
        /// <param name="command"></param>
        /// <param name="failedId"></param>
        /// <param name="procCode"></param>
        public static void clearFailedCourtOrder(MySqlCommand command, int failedId, int procCode)
        {
            command.Parameters.Clear();
            // Overwrites procCode on the courtfail row. CopsClearFailedCourtOrder calls this and
            // turns the outcome into an "id|success" or "id|fail" string.
            command.CommandText = @"UPDATE courtfail
                                    SET procCode = @procCode 
                                    WHERE id = @failedId";
            command.Parameters.AddWithValue("@procCode", procCode);
            command.Parameters.AddWithValue("@failedId", failedId);
            command.ExecuteNonQuery();
        }

        public static void clearPersPropForeignId(MySqlCommand command, int tracxPropId)
        {
            command.Parameters.Clear();
            // Binding DBNull.Value sets foreignID to SQL NULL on the persProp row.
            command.CommandText = @"UPDATE persProp 
                                    SET foreignID = @foreignID 
                                    WHERE id = @propId";
            command.Parameters.AddWithValue("@foreignID", DBNull.Value);
            command.Parameters.AddWithValue("@propId", tracxPropId);
            command.ExecuteNonQuery();
        }

        public static int? getPersPropTransactionId(MySqlCommand command, int tracxPropId, int detailId)
        {
            MySqlDataReader rdr;
            int? retVal = null;

            command.Parameters.Clear();
            // Filters on both the property and the detail, unlike the clear and set methods below,
            // which match on the property alone.
            command.CommandText = @"SELECT trans_id 
                                        FROM detail_prop 
                                        WHERE persprop_id = @propId AND detail_id = @detailId";
            command.Parameters.AddWithValue("@propId", tracxPropId);
            command.Parameters.AddWithValue("@detailId", detailId);
            try
            {
                rdr = command.ExecuteReader();
                // Each row's value replaces the previous one, so with several matches the last
                // non-null trans_id read wins. Rows (5, NULL) return 5; no rows, or all NULL,
                // return null.
                while (rdr.Read())
                {
                    if(rdr["trans_id"] != DBNull.Value)
                        retVal = rdr.GetInt32("trans_id");
                }
                rdr.Close();
            }
            catch (Exception e)
            {

                throw e;
            }

            return retVal;
        }

        public static void clearPersPropTransactionId(MySqlCommand command, int tracxPropId)
        {
            command.Parameters.Clear();
            // Matches on persprop_id alone, so trans_id is cleared on every detail_prop row for
            // the property, across all of its details.
            command.CommandText = @"UPDATE detail_prop 
                                    SET trans_id = null
                                    WHERE persprop_id = @propId";
            command.Parameters.AddWithValue("@propId", tracxPropId);
            command.ExecuteNonQuery();
        }

        public static void setPersPropTransactionId(MySqlCommand command, int tracxPropId, int tracxTransId)
        {
            command.Parameters.Clear();
            // Like the clear above, this sets trans_id on every detail_prop row of the property,
            // whichever detail each row belongs to.
            command.CommandText = @"UPDATE detail_prop 
                                    SET trans_id = @transId
                                    WHERE persprop_id = @propId";
            command.Parameters.AddWithValue("@propId", tracxPropId);
            command.Parameters.AddWithValue("@transId", tracxTransId);
            command.ExecuteNonQuery();
        }
    }
    
}
