/*
 * Collects one court order's fields and writes them through a MySqlCommand that the caller
 * supplies. The fields come from a personal-property order, a real-property order, or explicit
 * values. InsertIntoTracxCourt inserts the court row and returns its new id. That id, with a
 * detail id, is what InsertIntoTracxDetail_Court needs to write the link row, so the two calls
 * must run in that order. Both methods clear and reuse the same command, so they share its
 * connection and any transaction already set on it.
 */
using System;
using MySql.Data.MySqlClient;
using MelriRia.cops.sql;
using MelriRia.cops2.interfaces;

namespace MelriRia.cops2.classes
{
    public class ApplyCourtOrder : ICourtOrderBase, ICourtOrderPersProp, ICourtOrderReal
    {
        //ICourtOrderBase
        public string docId { get; set; }
        public DateTime date { get; set; }
        public string reason { get; set; }
        public int enteredBy { get; set; }

        //ICourtOrderPersProp
        public int value { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }

        //ICourtOrderReal
        public int resValue { get; set; }
        public int agValue { get; set; }
        public int comValue { get; set; }

        public int? newEntityCode { get; set; }
        public decimal? overrideAmt { get; set; }


        /// <summary>
        /// Copies a personal-property order. The real-property values are set to 0 and the override
        /// to 0, which InsertIntoTracxCourt stores as NULL.
        /// </summary>
        public ApplyCourtOrder(PersPropCourtOrder court, int? newEntityCode)
        {
            populateValues(court.docId, court.date, court.reason, court.enteredBy, court.value, 0, 0, 0, court.laf, court.lfp, court.cityStkr, court.merch, newEntityCode, 0);
        }

        /// <summary>
        /// Copies a real-property order. The personal-property value and the four fee amounts are
        /// set to 0, and the override is also 0 and so becomes NULL on insert.
        /// </summary>
        public ApplyCourtOrder(RealPropCourtOrder court, int? newEntityCode)
        {
            populateValues(court.docId, court.date, court.reason, court.enteredBy, 0, court.resValue, court.agValue, court.comValue, 0, 0, 0, 0, newEntityCode, 0);
        }


        public ApplyCourtOrder(string docId, DateTime date, string reason, int enteredBy, int value, int resValue, int agValue, int comValue, decimal laf, decimal lfp, decimal cityStkr, decimal merch, int? newEntityCode, decimal? overrideAmt)
        {
            populateValues(docId, date, reason, enteredBy, value, resValue, agValue, comValue, laf, lfp, cityStkr, merch, newEntityCode, overrideAmt);
        }


        /// <summary>
        /// Every constructor routes through here, so all fourteen properties are assigned on every
        /// construction path.
        /// </summary>
        private void populateValues(string docId, DateTime date, string reason, int enteredBy, int value, int resValue, int agValue, int comValue, decimal laf, decimal lfp, decimal cityStkr, decimal merch, int? newEntityCode, decimal? overrideAmt)
        {
            this.docId = docId;
            this.date = date;
            this.reason = reason;
            this.enteredBy = enteredBy;
            this.value = value;
            this.laf = laf;
            this.lfp = lfp;
            this.cityStkr = cityStkr;
            this.merch = merch;
            this.resValue = resValue;
            this.agValue = agValue;
            this.comValue = comValue;
            this.newEntityCode = newEntityCode;
            this.overrideAmt = overrideAmt;
        }

        public int InsertIntoTracxCourt(MySqlCommand command)
        {
            // The command is shared with other statements, so parameters left from an earlier call
            // are removed before this insert adds its own.
            command.Parameters.Clear();

            command.CommandText =
            "INSERT INTO \r\n"
                + "                court ( date, value, resValue, agValue, comValue, reason, \r\n"
                + "                            enteredBy, docId, laf, lfp, cityStkr, merch, \r\n"
                + "                            newEntityCode, clerkCode, overrideTotal ) \r\n"
                + "                values( @date, @value, @resValue, @agValue, @comValue, @reason,\r\n"
                + "                            @enteredBy, @docId, @laf, @lfp, @cityStkr, @merch, \r\n"
                + "                            @newEntityCode, @clerkCode, @overrideAmt )";

            // An override of zero or less is written as NULL, and the property itself is
            // overwritten, so the object still holds null after the call. A null override stays
            // null because the lifted comparison is false.
            if (overrideAmt <= 0)
            {
                overrideAmt = null;
            }

            command.Parameters.AddWithValue("@date", date);
            command.Parameters.AddWithValue("@value", value);
            command.Parameters.AddWithValue("@resValue", resValue);
            command.Parameters.AddWithValue("@agValue", agValue);
            command.Parameters.AddWithValue("@comValue", comValue);
            command.Parameters.AddWithValue("@reason", reason);
            command.Parameters.AddWithValue("@enteredBy", enteredBy);
            command.Parameters.AddWithValue("@docId", docId);
            command.Parameters.AddWithValue("@laf", laf);
            command.Parameters.AddWithValue("@lfp", lfp);
            command.Parameters.AddWithValue("@cityStkr", cityStkr);
            command.Parameters.AddWithValue("@merch", merch);
            command.Parameters.AddWithValue("@newEntityCode", newEntityCode);
            command.Parameters.AddWithValue("@overrideAmt", overrideAmt);
            // Each new court row starts with the pending clerk code, whatever the order contains.
            command.Parameters.AddWithValue("@clerkCode", CLERK_CODE.PENDING);

            command.ExecuteNonQuery();

            // LastInsertedId is a long; it is narrowed to int to return the new court id.
            return (int)command.LastInsertedId;
        }

        /// <summary>
        /// Writes the row joining a detail to a court. courtId is expected to be the value
        /// InsertIntoTracxCourt returned on the same command.
        /// </summary>
        public void InsertIntoTracxDetail_Court(MySqlCommand command, int detailId, int courtId)
        {
            command.Parameters.Clear();
            command.CommandText =
            "INSERT INTO \r\n"
                + "                detail_court (detail_id, court_id) values (@detail_id, @court_id)";

            command.Parameters.AddWithValue("@detail_id", detailId);
            command.Parameters.AddWithValue("@court_id", courtId);

            command.ExecuteNonQuery();
        }
    }
}
