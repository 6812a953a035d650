/*
 * Loads one court order with the tax bill detail it is linked to and that detail's account type,
 * and exposes the figures an approval needs as properties. The constructor runs its query on the
 * caller's command and fills the properties from the first row only; if no row matches, every
 * property keeps its default. prepareRejectedCourtOrder can then rewrite those properties so they
 * describe no change.
 */
using System;
using MySql.Data.MySqlClient;

namespace MelriRia.cops2.classes
{
    public class ApproveCourtOrder
    {
        /// <summary>
        /// The detail's own entity code, kept even when the court names a new entity so that
        /// prepareRejectedCourtOrder can restore it.
        /// </summary>
        private int _oldEntityRowid;

        public int detailId { get; set; }
        public ACCT_TYPES acctType { get; set; }
        public int courtValue { get; set; }
        public int commValue { get; set; }
        public int entityRowId { get; set; }
        public int courtId { get; set; }
        public decimal? overrideAmt { get; set; }
        public decimal? citystkrDelta { get; set; }
        public bool isNewEntity { get; set; }
        public int taxYear { get; set; }


        public ApproveCourtOrder(MySqlCommand cmd, int courtId, int detailId)
        {
            cmd.Parameters.Clear();
            // courtVal adds the four value columns in SQL. If any of them is NULL the sum is NULL,
            // and courtValue then stays 0.
            cmd.CommandText = "SELECT c.*, ad.acct_type, d.entityCode, d.taxyear, " +
                                "(c.resValue+c.agValue+c.comValue+c.value) AS 'courtVal', " +
                                "c.comValue " +
                                "FROM court c " +
                                "JOIN detail_court dc ON c.id = dc.court_id " +
                                "JOIN detail d ON d.id = dc.detail_id " +
                                "JOIN acct_detail ad ON ad.detail_id = d.id " +
                                "WHERE c.id = @cid";
            cmd.Parameters.AddWithValue("@cid", courtId);
            cmd.Parameters.AddWithValue("@did", detailId);
            cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));

            using (var rdr = cmd.ExecuteReader())
            {
                if (rdr.HasRows)
                {
                    rdr.Read();

                    this.detailId = detailId;
                    this.acctType = (ACCT_TYPES)rdr.GetInt32("acct_type");

                    if(rdr["courtVal"] != DBNull.Value)
                    {
                        this.courtValue = rdr.GetInt32("courtVal");
                    }

                    if ( rdr["comValue"] != DBNull.Value)
                    {
                        this.commValue = rdr.GetInt32("comValue");
                    }

                    this.courtId = courtId;
                    // A non-null newEntityCode on the court row selects that entity; otherwise the
                    // detail's entityCode is used.
                    this.isNewEntity = rdr["newEntityCode"] != DBNull.Value;
                    this._oldEntityRowid = rdr.GetInt32("entityCode");
                    if (this.isNewEntity)
                    {
                        this.entityRowId = rdr.GetInt32("newEntityCode");
                    }
                    else
                    {
                        this.entityRowId = rdr.GetInt32("entityCode");
                    }

                    if ( rdr["overrideTotal"] != DBNull.Value )
                    {
                        this.overrideAmt = rdr.GetDecimal("overrideTotal");
                    }
                    else
                    {
                        this.overrideAmt = null;
                    }

                    // When this column is NULL, citystkrDelta is not assigned and keeps its
                    // default of null.
                    if ( rdr["citystkr"] != DBNull.Value )
                    {
                        this.citystkrDelta = rdr.GetDecimal("citystkr");
                    }
                    this.taxYear = rdr.GetInt32("taxyear");
                }
                rdr.Close();
            }
        }

        /// <summary>
        /// Zeroes both valuation changes, clears the override and the citystkr amount, and returns
        /// entityRowId to the detail's original entity. Passing these values to an approval
        /// therefore leaves the valuation as it is.
        /// </summary>
        public void prepareRejectedCourtOrder()
        {
            courtValue = 0;
            commValue = 0;
            isNewEntity = false;
            entityRowId = _oldEntityRowid;
            overrideAmt = null;
            citystkrDelta = null;
        }
    }
}
