/*
 * Inserts rows into the court, persprop, acct, detail, parcel, courtFail and linking tables
 * through a MySqlCommand that the caller supplies. The caller owns the connection and any
 * transaction, because nothing here opens, commits or closes them. Each method that writes clears
 * the command's parameters, sets new SQL text and executes it, so one command can be reused call
 * after call. Methods that insert a parent row return its new id from LastInsertedId, and the link
 * methods take those ids, so parents must be inserted first. Shorter overloads fill in defaults
 * and delegate to a fuller overload.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using MySql.Data.MySqlClient;
using Collector.DataAccess.MySql;
using MelriRia.cops.classes;
using Collector.DataContracts;

namespace MelriRia.cops.sql
{
    /// <summary>
    /// Holds only static helpers and no fields, so nothing carries over between calls except what
    /// is left on the command passed in.
    /// </summary>
    public class CopsInserts
    {
        /* NEW BEST PRACTICE: stop using hard coded zero (0) or one (1) -- it is not clear to new
         *          developers what is being passed in. Use enums instead.
         */

        /* WRITING TO THE COURT TABLE
         */
        public static int insertIntoCourt(MySqlCommand command, COURT_TYPES courtType, CopsAddOn copsAddOn, Int32 valuation, decimal totalTax, Int32 lateFee, decimal citySticker, decimal merchantLicense)
        {
            // handle pre-existing method: use new clerkCode only if parameter is supplied -- defaults to Approved
            return insertIntoCourt(command, courtType, copsAddOn, valuation, totalTax, lateFee, citySticker, merchantLicense, CLERK_CODE.APPROVED);
        }

        /// <summary>
        /// Reads date, reason, enteredBy and crtDocID from the CopsAddOn and passes them with the
        /// amounts to the flat overload, which returns the new court id. A null copsAddOn throws a
        /// NullReferenceException at the first field read.
        /// </summary>
        public static int insertIntoCourt(MySqlCommand command, COURT_TYPES courtType, CopsAddOn copsAddOn, Int32 valuation, decimal totalTax, Int32 lateFee, decimal citySticker, decimal merchantLicense, CLERK_CODE clerkCode)
        {
            return insertIntoCourt(command, courtType, copsAddOn.date, valuation, totalTax, copsAddOn.reason, copsAddOn.enteredBy, copsAddOn.crtDocID, lateFee, citySticker, merchantLicense, clerkCode);
        }

        /// <summary>
        /// Writes one court row that holds a single valuation and tax amount. It returns the
        /// generated id, LastInsertedId cast from long to int, which callers pass to
        /// insertIntoDetail_Court and insertIntoCourt_Prop.
        /// </summary>
        public static Int32 insertIntoCourt(MySqlCommand command, COURT_TYPES courtType, DateTime date, Int32 valuation, decimal totalTax, string reason, Int32 enteredBy, string crtDocId, Int32 lateFee, decimal citySticker, 
            decimal merchantLicense, CLERK_CODE clerkCode)
        {
            // The command may still carry parameters from an earlier insert, so they are removed
            // before this statement's set is built.
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                court (type, date, value, amt, reason, enteredby, docId, 
                    lfp, cityStkr, merch, clerkCode) 
                values (@type, @date, @value, @amt, @reason, @enteredby, @docId, 
                    @lfp, @cityStkr, @merch, @clerkCode)";
            // Each name added here must match a placeholder in the CommandText above. Columns and
            // values pair up by position in the two lists.
            command.Parameters.AddWithValue("@type", courtType);
            command.Parameters.AddWithValue("@date", date);
            command.Parameters.AddWithValue("@value", valuation);
            command.Parameters.AddWithValue("@amt", totalTax);
            command.Parameters.AddWithValue("@reason", reason);
            command.Parameters.AddWithValue("@enteredby", enteredBy);
            command.Parameters.AddWithValue("@docId", crtDocId);
            // The lateFee argument is stored in the lfp column, citySticker in cityStkr and
            // merchantLicense in merch.
            command.Parameters.AddWithValue("@lfp", lateFee);
            command.Parameters.AddWithValue("@cityStkr", citySticker);
            command.Parameters.AddWithValue("@merch", merchantLicense);
            command.Parameters.AddWithValue("@clerkCode", clerkCode);

            // ExecuteNonQuery runs first, because LastInsertedId reflects the statement just
            // executed on this command.
            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Split-form court record that defaults clerkCode to PENDING, whereas the single-value
        /// path defaults to APPROVED.
        /// </summary>
        public static Int32 insertIntoCourt(MySqlCommand command, COURT_TYPES courtType, DateTime date, string reason, Int32 enteredBy, string courtDocNum,
            Int32 resVal, decimal resAmt, Int32 agVal, decimal agAmt, Int32 commVal, decimal commAmt, Int32 splitRef)
        {
            return insertIntoCourt(command, courtType, date, reason, enteredBy, courtDocNum, resVal, resAmt, agVal, agAmt, commVal, commAmt, splitRef, CLERK_CODE.PENDING);

        }
        /// <summary>
        /// Stores the res, ag and com value and amount pairs plus splitRef, and writes the flat
        /// value and amt columns as 0. The totals for this kind of row are carried only by the
        /// three pairs.
        /// </summary>
        public static Int32 insertIntoCourt(MySqlCommand command, COURT_TYPES courtType, DateTime date, string reason, Int32 enteredBy, string courtDocNum,
            Int32 resVal, decimal resAmt, Int32 agVal, decimal agAmt, Int32 commVal, decimal commAmt, Int32 splitRef, CLERK_CODE clerkCode)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    court (type, date, reason, enteredby, docId, value, amt, resValue, 
                        resAmt, agValue, agAmt, comValue, comAmt, splitRef, clerkCode) 
                    values (@type, @date, @reason, @enteredby, @docId, @value, @amt, 
                        @resVal, @resAmt, @agVal, @agAmt, @comVal, @comAmt, @splitRef, @clerkCode)";
            command.Parameters.AddWithValue("@type", courtType);
            command.Parameters.AddWithValue("@date", date);
            command.Parameters.AddWithValue("@reason", reason);
            command.Parameters.AddWithValue("@enteredby", enteredBy);
            command.Parameters.AddWithValue("@docId", courtDocNum);
            // The flat totals stay 0 whatever the pairs hold. For example, resAmt 120.50 and
            // comAmt 40.00 still leave amt at 0 rather than 160.50.
            command.Parameters.AddWithValue("@value", 0);
            command.Parameters.AddWithValue("@amt", 0);
            command.Parameters.AddWithValue("@resVal", resVal);
            command.Parameters.AddWithValue("@resAmt", resAmt);
            command.Parameters.AddWithValue("@agVal", agVal);
            command.Parameters.AddWithValue("@agAmt", agAmt);
            command.Parameters.AddWithValue("@comVal", commVal);
            command.Parameters.AddWithValue("@comAmt", commAmt);
            command.Parameters.AddWithValue("@splitRef", splitRef);
            command.Parameters.AddWithValue("@clerkCode", clerkCode);

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Links an existing detail row to an existing court row, both usually ids returned by
        /// earlier inserts on this command. Nothing is returned because the link row's own id is
        /// not needed.
        /// </summary>
        public static void insertIntoDetail_Court(MySqlCommand command, Int32 detailId, Int32 courtId)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                detail_court (detail_id, court_id) 
                values (@detail_id, @court_id)";
            command.Parameters.AddWithValue("@detail_id", detailId);
            command.Parameters.AddWithValue("@court_id", courtId);

            command.ExecuteNonQuery();
        }

        /* WRITING TO PERSPROP TABLES
         */
        public static Int32 insertIntoPersProp(MySqlCommand command, Int32 typeId, Int32 foreignId, Int32 year, string make, string model,
            string description, string vin, Int32 value, string code, bool lfpFlag)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    persprop (typeId, foreignID, year, make, model, descrip, VIN, value, code, lfp)
                    values (@typeId, @foreignId, @year, @make, @model, @desc, @vin, @value, @code, @lfp)";
            command.Parameters.AddWithValue("@typeId", typeId);
            // -1 is the marker for no foreign id, so it is replaced by null and -1 itself is never
            // written. Other negative values pass through unchanged.
            if (foreignId == -1)
            {
                command.Parameters.AddWithValue("@foreignId", null);
            }
            else
            {
                command.Parameters.AddWithValue("@foreignId", foreignId);
            }
            command.Parameters.AddWithValue("@year", year);
            command.Parameters.AddWithValue("@make", make);
            command.Parameters.AddWithValue("@model", model);
            command.Parameters.AddWithValue("@desc", description);
            command.Parameters.AddWithValue("@vin", vin);
            command.Parameters.AddWithValue("@value", value);
            command.Parameters.AddWithValue("@code", code);
            // The bool is written as the integer 1 or 0.
            command.Parameters.AddWithValue("@lfp", lfpFlag ? 1 : 0);

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Defaults to the non-capps path, so the foreignID column is left out of the insert.
        /// </summary>
        public static int insertIntoPersProp(MySqlCommand command, CopsPersPropItem propItem)
        {
            return insertIntoPersProp(command, propItem, false);
        }

        /// <summary>
        /// Vehicle-style overload that passes the nullable foreignId straight through, with no -1
        /// marker. It fixes value at 0 and stores stateId in the code column.
        /// </summary>
        public static int insertIntoPersProp(MySqlCommand command, Int32 vehTypeId, Int32? foreignId, Int32 year, string make, string model, string descr, string vin, string stateId, bool lfpFlag)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                persprop (typeId, foreignID, year, make, model, descrip, vin, value, code, lfp)
                values (@typeId, @foreignId, @year, @make, @model, @desc, @vin, @value, @code, @lfp)";
            command.Parameters.AddWithValue("@typeId", vehTypeId);
            command.Parameters.AddWithValue("@foreignId", foreignId);
            command.Parameters.AddWithValue("@year", year);
            command.Parameters.AddWithValue("@make", make);
            command.Parameters.AddWithValue("@model", model);
            command.Parameters.AddWithValue("@desc", descr);
            command.Parameters.AddWithValue("@vin", vin);
            command.Parameters.AddWithValue("@value", 0);
            command.Parameters.AddWithValue("@code", stateId);
            command.Parameters.AddWithValue("@lfp", lfpFlag ? 1 : 0);

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Builds one of two INSERTs keyed on isCappsProperty. With the flag set, the foreignID
        /// column is included and filled from propItem.cappsPropId. Without it, the column is
        /// absent from both lists, so the database default applies. The SQL text and the parameter
        /// list follow the same flag and must be changed together.
        /// </summary>
        public static int insertIntoPersProp(MySqlCommand command, CopsPersPropItem propItem, bool isCappsProperty)
        {
            command.Parameters.Clear();

            if (isCappsProperty)
            {
                command.CommandText = @"INSERT INTO 
                    persprop (typeId, foreignID, year, make, model, descrip, value, VIN, code, lfp)
                    values (@typeId, @foreignId, @year, @make, @model, @desc, @value, @vin, @code, @lfp)";
            }
            else
            {
                command.CommandText = @"INSERT INTO 
                    persprop (typeId, year, make, model, descrip, value, VIN, code, lfp)
                    values (@typeId, @year, @make, @model, @desc, @value, @vin, @code, @lfp)";
            }

            command.Parameters.AddWithValue("@typeId", propItem.typeId);
            // Added only on the path whose SQL has the @foreignId placeholder.
            if (isCappsProperty)
            {
                command.Parameters.AddWithValue("@foreignId", propItem.cappsPropId);
            }
            command.Parameters.AddWithValue("@year", propItem.year);

            if (propItem.make == "")
                command.Parameters.AddWithValue("@make", string.Empty);
            else
                command.Parameters.AddWithValue("@make", propItem.make);

            if (propItem.model == "")
                command.Parameters.AddWithValue("@model", string.Empty);
            else
                command.Parameters.AddWithValue("@model", propItem.model);

            command.Parameters.AddWithValue("@desc", propItem.descrip);
            // value is always 0 in this overload, whatever propItem holds.
            command.Parameters.AddWithValue("@value", 0);

            if (propItem.vin == "")
                command.Parameters.AddWithValue("@vin", "");
            else
                command.Parameters.AddWithValue("@vin", propItem.vin);

            if (propItem.code == "")
                command.Parameters.AddWithValue("@code", "");
            else
                command.Parameters.AddWithValue("@code", propItem.code);

            // Here lfp is passed as the text "1" or "0", whereas the other persprop overloads pass
            // an integer.
            command.Parameters.AddWithValue("@lfp", propItem.hasLFP ? "1" : "0");

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }


        /// <summary>
        /// Links a detail row to a persprop row with an optional trans_id. A null transId is sent
        /// as DBNull.Value, so the column receives SQL NULL.
        /// </summary>
        public static void insertIntoDetail_Prop(MySqlCommand command, Int32 detailId, Int32 propId, Int32? transId)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                detail_prop (detail_id, persProp_id, trans_id) 
                values (@detail_id, @persProp_id, @trans_id)";
            command.Parameters.AddWithValue("@detail_id", detailId);
            command.Parameters.AddWithValue("@persProp_id", propId);
            if (transId == null)
            {
                command.Parameters.AddWithValue("@trans_id", DBNull.Value);
            }
            else
            {
                command.Parameters.AddWithValue("@trans_id", transId);
            }

            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Shorthand for the link with no trans_id.
        /// </summary>
        public static void insertIntoDetail_Prop(MySqlCommand command, Int32 detailId, Int32 propId) { insertIntoDetail_Prop(command, detailId, propId, null); }

        /// <summary>
        /// Links a court row to a persprop row and records the property's court valuation together
        /// with the court type.
        /// </summary>
        public static void insertIntoCourt_Prop(MySqlCommand command, Int32 courtId, Int32 propId, COURT_TYPES courtType, Int32 valuation)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                court_prop (court_id, persProp_id, court_type, courtValue) 
                values (@court_id, @persProp_id, @court_type, @courtValue)";
            command.Parameters.AddWithValue("@court_id", courtId);
            command.Parameters.AddWithValue("@persProp_id", propId);
            command.Parameters.AddWithValue("@court_type", courtType);
            command.Parameters.AddWithValue("@courtValue", valuation);

            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same link without court_type, which is left out of the column list and so takes the
        /// column's default.
        /// </summary>
        public static void insertIntoCourt_Prop(MySqlCommand command, Int32 courtId, Int32 propId, Int32 valuation)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                court_prop (court_id, persProp_id, courtValue) 
                values (@court_id, @persProp_id, @courtValue)";
            command.Parameters.AddWithValue("@court_id", courtId);
            command.Parameters.AddWithValue("@persProp_id", propId);
            command.Parameters.AddWithValue("@courtValue", valuation);

            command.ExecuteNonQuery();
        }

        /* WRITING TO RELATED ACCT TABLES
         */
        public static Int32 insertIntoAcct(MySqlCommand command, CopsInsertAcct acct, bool useCappsAcctID)
        {
            // With useCappsAcctID the new row keeps acct.id as its id. Otherwise -1 tells the flat
            // overload to leave id out so the database assigns one. An acct.id of -1 behaves like
            // passing false. The note is always empty from this path.
            Int32 cappsAcctId = acct.id;

            if (!useCappsAcctID)
            {
                cappsAcctId = -1;
            }

            return insertIntoAcct(command, cappsAcctId, acct.acctType, acct.name, acct.ico, acct.addr1, acct.addr2, acct.city, acct.state,
                                  acct.zip, acct.date, "");
        }

        /// <summary>
        /// Always lets the database assign the id and ignores acct.id.
        /// </summary>
        public static Int32 insertIntoAcct(MySqlCommand command, CopsInsertAcct acct)
        {
            return insertIntoAcct(command, -1, acct.acctType, acct.name, acct.ico, acct.addr1, acct.addr2, acct.city, acct.state,
                                  acct.zip, acct.date, "");
        }

        public static Int32 insertIntoAcct(MySqlCommand command, Int32 acctId, ACCT_TYPES acctType, 
            string name, string ico, string addr1, string addr2, string city, string state, 
                string zip, DateTime? date = null, string note = "")
        {
            command.Parameters.Clear();
            // -1 means no id was supplied. The SQL choice here and the @acctId parameter below
            // both key on it, so they must stay in agreement.
            if (acctId == -1)
            {
                command.CommandText = @"INSERT INTO 
                acct(type, name, ico, addr1, addr2, 
                    city, state, zip, addOnDate, note)
                values(@type, @name, @ico, @addr1, @addr2, 
                    @city, @state, @zip, @addOnDate, @note)";
            }
            else
            {
                command.CommandText = @"INSERT INTO 
                acct(id, type, name, ico, addr1, addr2, 
                    city, state, zip, addOnDate, note)
                values(@acctId, @type, @name, @ico, @addr1, @addr2, 
                    @city, @state, @zip, @addOnDate, @note)";
            }
            if (acctId != -1)
            {
                command.Parameters.AddWithValue("@acctId", acctId);
            }

            // state is cut to its first two characters, so "Kansas" becomes "Ka" and a two-letter
            // code is unchanged. A null state throws here because Length is read first.
            if (state.Length > 2)
            {
                state = state.Substring(0, 2);
            }

            command.Parameters.AddWithValue("@type", acctType);
            command.Parameters.AddWithValue("@name", name);
            command.Parameters.AddWithValue("@ico", ico);
            command.Parameters.AddWithValue("@addr1", addr1);
            command.Parameters.AddWithValue("@addr2", addr2);
            command.Parameters.AddWithValue("@city", city);
            command.Parameters.AddWithValue("@state", state);
            command.Parameters.AddWithValue("@zip", zip);
            // A missing date becomes DBNull.Value, so addOnDate is stored as NULL rather than as a
            // default date.
            if (date.HasValue)
            {
                command.Parameters.AddWithValue("@addOnDate", date.Value);
            }
            else
            {
                command.Parameters.AddWithValue("@addOnDate", DBNull.Value);
            }
            command.Parameters.AddWithValue("@note", note);

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }


        // adds support for new field, CommercialAcct. The field would be used for billing purposes.
        // New accounts do not have a Commercial flag, since none is specified at account creation.
        public static Int32 insertIntoDetail(MySqlCommand command, Int32 taxYear, Int32 entityCode, string township, bool commercial)
        {
            // Inserts only the four columns, and the commercial flag is passed as a bool.
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                detail(taxYear, entityCode, township, commercial) 
                values(@taxYear, @entityCode, @township, @commercial)";
            command.Parameters.AddWithValue("@taxYear", taxYear);
            command.Parameters.AddWithValue("@entityCode", entityCode);
            command.Parameters.AddWithValue("@township", township);
            command.Parameters.AddWithValue("@commercial", commercial);

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Defaults commercial to false.
        /// </summary>
        public static Int32 insertIntoDetail(MySqlCommand command, Int32 taxYear, Int32 entityCode, string township)
        {

            return insertIntoDetail(command, taxYear, entityCode, township, false);

        }


        /// <summary>
        /// Delegates with entityCodeAtRoll null, so that column is left out. It also sets merch and
        /// merchLicenseNo to 0 and commercial to false.
        /// </summary>
        public static Int32 insertIntoDetail(MySqlCommand command, Int32 taxYear, Int32 entityCode, string township, decimal amountDue, Int32 valuation, decimal lateFilePenalty)
        {
            return insertIntoDetail(command, taxYear, entityCode, null, township, amountDue, valuation, lateFilePenalty, 0, 0, false, null);
        }


        public static Int32 insertIntoDetail(MySqlCommand command, Int32 taxYear, Int32 entityCode, Int32? entityCodeAtRoll, string township, decimal amountDue, Int32 valuation, 
            decimal lateFilePenalty, Int32 merch, Int32 merchLicenseNo, bool commercialAcct, Int32? piaReference = null)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                detail(taxYear, entityCode, {0} township, amt_due, valuation, lfp, merch, merchlicno, commercial) 
                values(@taxYear, @entityCode, {1} @township, @amtDue, @valuation, @lfp, @merch, @merchlicno, @commercial)";
            // The optional column and its parameter are spliced in through string.Format
            // placeholders {0} and {1}. Both parts must be added together or left out together, or
            // the column count will not match the value count. The value list uses @entityCodeAtRoll,
            // so entitycodeatroll receives entityCodeAtRoll.Value.
            command.CommandText = string.Format(command.CommandText, (entityCodeAtRoll.HasValue ? "entitycodeatroll, " : ""), (entityCodeAtRoll.HasValue ? "@entityCodeAtRoll, " : ""));
            command.Parameters.AddWithValue("@taxYear", taxYear);
            command.Parameters.AddWithValue("@entityCode", entityCode);
            // Added even when entityCodeAtRoll is null. In that case the text has no
            // @entityCodeAtRoll placeholder, so the parameter is not referenced.
            command.Parameters.AddWithValue("@entityCodeAtRoll", entityCodeAtRoll);
            command.Parameters.AddWithValue("@township", township);
            command.Parameters.AddWithValue("@amtDue", amountDue);
            command.Parameters.AddWithValue("@valuation", valuation);
            command.Parameters.AddWithValue("@lfp", lateFilePenalty);
            command.Parameters.AddWithValue("@merch", merch);
            command.Parameters.AddWithValue("@merchlicno", merchLicenseNo);
            command.Parameters.AddWithValue("@commercial", commercialAcct);

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Writes a detail row tied to a parcel with the three res, ag and comm values. Amounts,
        /// township and flags are not set by this statement.
        /// </summary>
        public static Int32 insertIntoDetail(MySqlCommand command, Int32 taxYear, Int32 entityCode, string township,
            Int32 parcelId, Int32 resValue, Int32 agValue, Int32 comValue)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    detail (taxYear, entityCode, parcel_Id, 
                                res_val, ag_val, comm_val) 
                    values (@detailTaxYear, @entityCode, @parcel_Id, 
                                @res_val, @ag_val, @comm_val)";
            command.Parameters.AddWithValue("@detailTaxYear", taxYear);
            command.Parameters.AddWithValue("@entityCode", entityCode);
            // @township is added, but the SQL has no township column, so that value is not stored.
            // The @res_val, @ag_val and @comm_val parameters take the resValue, agValue and
            // comValue arguments.
            command.Parameters.AddWithValue("@township", township);
            command.Parameters.AddWithValue("@parcel_Id", parcelId);
            command.Parameters.AddWithValue("@res_val", resValue);
            command.Parameters.AddWithValue("@ag_val", agValue);
            command.Parameters.AddWithValue("@comm_val", comValue);

            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        public static Int32 insertCamaRecIntoDetail(MySqlCommand command, Int32 taxYear, Int32 parcelId, Int32 entityCode, string township,
            decimal amtDue, decimal surtaxDue, Int32 resValue, Int32 agValue, Int32 comValue, Int32 resBase, Int32 agBase, Int32 comBase, 
            Int32? piaReference)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    detail (taxYear, parcel_id, entityCode, entityCodeAtRoll, township, amt_due, surDue, 
                        res_val, ag_val, comm_val, res_base, ag_base, comm_base, piaReference, pdFull) 
                    values (@taxYear, @parcelId, @entityCode, @entityCode, @township, @amtDue, @surDue, 
                        @resVal, @agVal, @commVal, @resBase, @agBase, @commBase, @piaReference, @pdFull)";

            command.Parameters.AddWithValue("@taxYear", taxYear);
            command.Parameters.AddWithValue("@parcelId", parcelId);
            command.Parameters.AddWithValue("@entityCode", entityCode);
            command.Parameters.AddWithValue("@township", township);
            command.Parameters.AddWithValue("@amtDue", amtDue);
            command.Parameters.AddWithValue("@surDue", surtaxDue);
            command.Parameters.AddWithValue("@resVal", resValue);
            command.Parameters.AddWithValue("@agVal", agValue);
            command.Parameters.AddWithValue("@commVal", comValue);
            command.Parameters.AddWithValue("@resBase", resBase);
            command.Parameters.AddWithValue("@agBase", agBase);
            command.Parameters.AddWithValue("@commBase", comBase);
            // A null piaReference is stored as NULL, and otherwise the unwrapped int is passed.
            if (piaReference == null)
            {
                command.Parameters.AddWithValue("@PIAreference", DBNull.Value);
            }
            else
            {
                command.Parameters.AddWithValue("@PIAreference", (Int32)piaReference);
            }
            command.Parameters.AddWithValue("@pdFull", 0);
            command.ExecuteNonQuery();

            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Inserts a detail row keyed by leveeCode, with entityCode written as a literal SQL NULL
        /// and pdFull as 0, and returns its id.
        /// </summary>
        public static Int32 insertCamaRecDrainage(MySqlCommand command, Int32 taxYear, Int32 parcelId, Int32 leveeCode, decimal amtDue)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    detail (taxYear, parcel_id, entityCode, leveeCode, amt_due, pdFull) 
                    values (@taxYear, @parcelId, null, @leveeCode, @amtDue, @pdFull)";

            command.Parameters.AddWithValue("@taxYear", taxYear);
            command.Parameters.AddWithValue("@parcelId", parcelId);
            command.Parameters.AddWithValue("@leveeCode", leveeCode);
            command.Parameters.AddWithValue("@amtDue", amtDue);
            command.Parameters.AddWithValue("@pdFull", 0);
            command.ExecuteNonQuery();

            return (int)command.LastInsertedId;
        }


        /// <summary>
        /// Creates the acct_detail row that ties an account to a detail record. It copies the name
        /// and address fields from acct, adds a fresh random four-digit pin, then logs the
        /// addition. acctId and acctType are passed separately, so they need not match acct.id or
        /// acct.acctType. Unlike insertIntoAcct, state is written as given without being cut to two
        /// characters.
        /// </summary>
        public static void insertIntoAcct_Detail(MySqlCommand command, Int32 detailId, Int32 acctId, ACCT_TYPES acctType, CopsInsertAcct acct)
        {
            byte[] pinBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(pinBytes);
            }
            // Four random bytes become an unsigned int, which is reduced modulo 10000 and
            // zero-padded. For example, 123456789 gives 6789 and the pin "6789", while 42 gives
            // "0042", so every pin falls between "0000" and "9999".
            string pin = (BitConverter.ToUInt32(pinBytes, 0) % 10000).ToString("D4");

            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    acct_detail (detail_id, acct_id, acct_type, name, ico, addr1, addr2, city, state, zip, pin, addOnDate) 
                    values (@detail_id, @acct_id, @acct_type, @name, @ico, @addr1, @addr2, @city, @state, @zip, @pin, @addOnDate)";

            command.Parameters.AddWithValue("@detail_id", detailId);
            command.Parameters.AddWithValue("@acct_id", acctId);
            command.Parameters.AddWithValue("@acct_type", acctType);
            command.Parameters.AddWithValue("@name", acct.name);
            command.Parameters.AddWithValue("@ico", acct.ico);
            command.Parameters.AddWithValue("@addr1", acct.addr1);
            command.Parameters.AddWithValue("@addr2", acct.addr2);
            command.Parameters.AddWithValue("@city", acct.city);
            command.Parameters.AddWithValue("@state", acct.state);
            command.Parameters.AddWithValue("@zip", acct.zip);
            command.Parameters.AddWithValue("@pin", pin);
            // A null acct.date is stored as NULL through DBNull.Value.
            if (acct.date.HasValue)
            {
                command.Parameters.AddWithValue("@addOnDate", acct.date.Value);
            }
            else
            {
                command.Parameters.AddWithValue("@addOnDate", DBNull.Value);
            }
            command.ExecuteNonQuery();

            // Runs after the insert on the same connection, so the tax year of the detail row can
            // appear in the log line. If this lookup or the logging throws, the acct_detail row
            // has already been written unless the caller's transaction rolls it back.
            Int32 taxYear = sqlCollector.getTaxyearForDetail(detailId, command.Connection);
            // status code left out or it will exceed varchar max
            string msg = string.Format("Added record to acct_detail using acct_id {0} of type {1} and detail_id {2} for taxyear {3}", acctId, acctType, detailId, taxYear);

            // Logged with -1 as the first argument under the "acctUpdate" label.
            log.writeToLog(-1, "acctUpdate", msg);
        }

        /* WRITING TO PARCEL TABLE
         */
        [Obsolete("QRT: 9.28.2011: Deprecated overload does not include situs fields")]
        public static Int32 insertIntoParcel(MySqlCommand command, string newParcelNum, int taxYear,
            decimal deedAcre, string legal1, string legal2, string sec, string twn, string rng, string fmtParcelNum)
        {
            // Passes deedAcre as both deedAcre and calcAcre, with empty situs parts. Four empty
            // parts format to three spaces, which trim to "", so propadd and every situs column
            // are empty strings.
            return insertIntoParcel(command, newParcelNum, taxYear, deedAcre, deedAcre, legal1, legal2, sec, twn, rng, fmtParcelNum, "", "", "", "");
        }

        // added support for new field, propadd
        public static Int32 insertIntoParcel(MySqlCommand command, string newParcelNum, int taxYear,
            decimal deedAcre, decimal calcAcre, string legal1, string legal2, string sec, string twn, string rng, string fmtParcelNum, 
                string situsAddr, string situsDir, string situsStreet, string situsSuffix)
        {
            // Joins the four trimmed situs parts with single spaces, and the outer Trim removes
            // spaces left by empty parts at either end. For example, "123 ", "N", "Main", "" gives
            // "123 N Main". An empty middle part leaves a double space, as in "123  Main St". A
            // null part throws at its Trim call.
            string propAdd = String.Format("{0} {1} {2} {3}", situsAddr.Trim(), situsDir.Trim(), situsStreet.Trim(), situsSuffix.Trim()).Trim();
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    parcel (parcel, taxyear, deedacre, calcacre, legdesc1, legdesc2, 
                        sec, twn, rng, formattedParcel, propadd, situsAddr, 
                            situsDir, situsStreet, situsSuffix) 
                    values (@parcel, @taxyear, @deedacre, @calcacre, @legdesc1, @legdesc2, 
                        @sec, @twn, @rng, @fmtNum, @propadd, @situsAddr,
                            @situsDir, @situsStreet, @situsSuffix)";
            command.Parameters.AddWithValue("@parcel", newParcelNum);
            command.Parameters.AddWithValue("@taxyear", taxYear);
            command.Parameters.AddWithValue("@deedacre", deedAcre);
            command.Parameters.AddWithValue("@calcacre", calcAcre);
            command.Parameters.AddWithValue("@legdesc1", legal1);
            command.Parameters.AddWithValue("@legdesc2", legal2);
            command.Parameters.AddWithValue("@sec", sec);
            command.Parameters.AddWithValue("@twn", twn);
            command.Parameters.AddWithValue("@rng", rng);
            command.Parameters.AddWithValue("@fmtNum", fmtParcelNum);
            command.Parameters.AddWithValue("@propadd", propAdd);
            // The situs columns receive the inputs untrimmed, so they can differ from the trimmed
            // pieces joined in propadd.
            command.Parameters.AddWithValue("@situsAddr", situsAddr);
            command.Parameters.AddWithValue("@situsDir", situsDir);
            command.Parameters.AddWithValue("@situsStreet", situsStreet);
            command.Parameters.AddWithValue("@situsSuffix", situsSuffix);
            try { 
            command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            // Returns the new parcel row's id, read only after the insert has succeeded.
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Records a failed court import with the file path, the capps owner id, name and court id,
        /// the doc number, procCode, and the error message and stack trace. It is stamped with the
        /// local clock time, and court_type is an ACCT_TYPES value stored in the courttype column.
        /// </summary>
        public static void insertIntoCourtFail(MySqlCommand command, string filePath, Int32 cappsOwnerId, string cappsOwnerName, Int32 cappsCourtId, string courtDocNum, int procCode, string errMessage, string errStackTrace, ACCT_TYPES court_type)
        {
            command.Parameters.Clear();
            command.CommandText = @"INSERT INTO 
                    courtFail (filePath,assrOwnId,assrOwnName,assrCrtId,
                               crtDocNum,procCode,errMsg,errStack,time, courttype) 
                    values (@filePath, @assrOwnId,@assrOwnName,@assrCrtId, 
                              @crtDocNum,@procCode,@errMsg,@errStack,@courttime,@courttype)";
            command.Parameters.AddWithValue("@filePath", filePath);
            command.Parameters.AddWithValue("@assrOwnId", cappsOwnerId);
            command.Parameters.AddWithValue("@assrOwnName", cappsOwnerName);
            command.Parameters.AddWithValue("@assrCrtId", cappsCourtId);
            command.Parameters.AddWithValue("@crtDocNum", courtDocNum);
            command.Parameters.AddWithValue("@procCode", procCode);
            command.Parameters.AddWithValue("@errMsg", errMessage);
            command.Parameters.AddWithValue("@errStack", errStackTrace);
            // The time is sent as text from DateTime.Now in 24-hour form with no leading zero on
            // the hour, so a morning time ends in "9:05:07" and an evening one in "21:05:07".
            command.Parameters.AddWithValue("@courttime", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            command.Parameters.AddWithValue("@courttype", court_type);

            // Returns nothing, and no id is read back for the failure row.
            command.ExecuteNonQuery();
        }
    }
}
