/*
 * Loads every court order whose clerkCode is 1, together with its detail, parcel and account
 * fields, and turns each result row into a CopsCourtOrder. The single query joins court through
 * detail_court to detail and acct_detail/acct, so one court order yields one row per linked detail
 * and account. The parcel join is outer, so parcel fields may be null. Rows come back sorted by
 * account name. Errors are logged and appended as strings to the same list that carries the
 * orders, and the connection is closed whether or not the read succeeded.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Web;
using MySql.Data.MySqlClient;
using MelriRia.cops.classes;

namespace MelriRia.cops.methods
{
    public class CopsGetPendingCourtOrders
    {

        /// <summary>
        /// Read once when the class is first used; if the tracx connection string is missing, the
        /// lookup returns null and type initialization fails, so no method here can run.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        /// <summary>
        /// Callers get an ArrayList of CopsCourtOrder objects, followed by two strings (message,
        /// then stack trace) if an exception occurred; an empty list means no matching rows and no
        /// error.
        /// </summary>
        public static ArrayList getPendingCourtOrders()
        {

            MySqlConnection mysqlTracxConnCopsDb = new MySqlConnection(mysqlTracxConn);
            MySqlCommand cmd = new MySqlCommand();
            MySqlDataReader myReader;

            ArrayList returnArr = new ArrayList();

            try
            {
                mysqlTracxConnCopsDb.Open();
                cmd.Connection = mysqlTracxConnCopsDb;
                cmd.Parameters.Clear();


                // Inner joins drop any court order lacking a detail_court link, a detail, or an
                // acct_detail/acct match on both id and type; only the parcel join is LEFT, so a
                // detail without a parcel still appears. The "####" lines are MySQL comments that
                // run to the end of the line, so the \r\n after each one is what keeps the
                // following text in the query.
                cmd.CommandText = "\r\nSELECT \r\n" +
                    "#### COURT FIELDS.. \r\n" +
                    "c.id AS court_id, c.type AS court_type, c.value AS court_val, c.amt AS court_amt, \r\n" +
                    "c.resValue AS court_resVal, c.agValue AS court_agVal, c.comValue AS court_comVal,\r\n" +
                    "c.resAmt AS court_resAmt, c.agAmt AS court_agAmt, c.comAmt AS court_comAmt,\r\n" +
                    "c.reason AS court_reason, c.enteredBy AS court_enteredBy, c.docId AS court_docId,\r\n" +
                    "c.laf AS court_lateAssdPen, c.lfp AS court_lateFilePen, c.cityStkr as court_citySticker,\r\n" +
                    "c.merch AS court_merchLicense, c.cid AS court_cid, c.splitRef as court_splitRef, \r\n" +
                    "c.clerkCode as court_clerkCode,\r\n" +
                    "#### WE DONT NEED THE dc.* FIELDS IN THE RESULT SET\r\n" +
                    "#### DETAIL FIELDS..\r\n" +
                    "#### ni 2012.02.06 - adding pdfull flag to result set\r\n" +
                    "d.id AS detail_id, d.taxYear as detail_taxYear, d.entityCode as detail_entityCode, d.pdFull as detail_paidStatus,\r\n" +
                    "#### PARCEL FILEDS..\r\n" +
                    "p.id AS parcel_id, p.parcel AS parcel_number, p.formattedParcel AS parcel_fmtNumber,\r\n" +
                    "#### WE DONT NEED THE ad.* FIELDS IN THE RESULT SET\r\n" +
                    "#### ACCT FIELDS..\r\n" +
                    "ad.acct_id AS acct_id, ad.acct_type AS acct_type, ad.name AS acct_name,\r\n" +
                    "ad.ico AS acct_careOf, ad.addr1 AS acct_addr1, ad.addr2 AS acct_addr2,\r\n" +
                    "ad.city AS acct_city, ad.state AS acct_state, ad.zip AS acct_zip,\r\n" +
                    "ad.addOnDate AS acct_addOnDate, a.note AS acct_note\r\n" +
                    "FROM court c \r\n" +
                    "JOIN detail_court dc ON(c.id = dc.court_id) \r\n" +
                    "JOIN detail d ON(dc.detail_id = d.id) \r\n" +
                    "LEFT JOIN parcel p ON(d.parcel_id = p.id) \r\n" +
                    "JOIN acct_detail ad ON(dc.detail_id = ad.detail_id) \r\n" +
                    "JOIN acct a ON(ad.acct_id = a.id AND ad.acct_type = a.type) \r\n" +
                    "WHERE clerkCode = 1\r\n" +
                    "ORDER BY ad.name";

                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    CopsCourtOrder newCourt = new CopsCourtOrder();

                    // The "as" casts give null both for DBNull and for any value not boxed as
                    // exactly that type, so these fields never throw but can silently come back
                    // null.
                    newCourt.acct_id = myReader["acct_id"] as int?;
                    newCourt.acct_type = myReader["acct_type"] as int?;
                    // The text columns may be null (an owner without addr2): "as String" gives null.
                    newCourt.acct_name = myReader["acct_name"] as String;
                    newCourt.acct_careOf = myReader["acct_careOf"] as String;
                    newCourt.acct_addr1 = myReader["acct_addr1"] as String;
                    newCourt.acct_addr2 = myReader["acct_addr2"] as String;
                    newCourt.acct_state = myReader["acct_state"] as String;
                    newCourt.acct_city = myReader["acct_city"] as String;
                    newCourt.acct_zip = myReader["acct_zip"] as String;
                    // The explicit DBNull test is needed here because casting DBNull directly to
                    // DateTime? would throw.
                    newCourt.acct_addOnDate = (myReader["acct_addOnDate"] != Convert.DBNull) ? (DateTime?)myReader["acct_addOnDate"] : null;
                    newCourt.acct_note = myReader["acct_note"] as String;

                    // A non-null id is converted from int? to uint?; if the column is boxed as
                    // some other type, the as-cast still yields null.
                    newCourt.parcel_id = (myReader["parcel_id"] != Convert.DBNull) ? (uint?)(myReader["parcel_id"] as int?) : null;
                    newCourt.parcel_number = (myReader["parcel_number"] == Convert.DBNull) ? null : (String)myReader["parcel_number"];
                    newCourt.parcel_fmtNumber = (myReader["parcel_fmtNumber"] == Convert.DBNull) ? null : (String)myReader["parcel_fmtNumber"];

                    newCourt.detail_id = (myReader["detail_id"] != Convert.DBNull) ? (uint?)(myReader["detail_id"] as int?) : null;
                    // GetInt16, GetByte and GetInt32 (also used for court_clerkCode) have no
                    // DBNull check, so a null in these columns throws and ends the loop in the
                    // catch, keeping the orders read so far in the list.
                    newCourt.detail_taxYear = myReader.GetInt16("detail_taxYear");
                    newCourt.detail_entityCode = (uint?)(myReader["detail_entityCode"] as int?);
                    newCourt.detail_pdFull = myReader.GetByte("detail_paidStatus");

                    newCourt.court_id = (uint?)(myReader["court_id"] as int?);
                    newCourt.court_type = myReader["court_type"] as int?;
                    newCourt.court_val = myReader["court_val"] as int?;
                    newCourt.court_amt = myReader["court_amt"] as decimal?;
                    newCourt.court_resVal = myReader["court_resVal"] as int?;
                    newCourt.court_resAmt = myReader["court_resAmt"] as decimal?;
                    newCourt.court_agVal = myReader["court_agVal"] as int?;
                    newCourt.court_agAmt = myReader["court_agAmt"] as decimal?;
                    newCourt.court_comVal = myReader["court_comVal"] as int?;
                    newCourt.court_comAmt = myReader["court_comAmt"] as decimal?;
                    newCourt.court_reason = myReader["court_reason"] as String;
                    newCourt.court_enteredBy = myReader["court_enteredBy"] as int?;
                    newCourt.court_docId = myReader["court_docId"] as String;
                    newCourt.court_lateAssdPen = myReader["court_lateAssdPen"] as decimal?;
                    newCourt.court_lateFilePen = myReader["court_lateFilePen"] as decimal?;
                    // Reset to null first, then filled only for a non-null value, since GetDecimal
                    // cannot read DBNull.
                    newCourt.court_citySticker = null;
                    if (myReader["court_citySticker"] != DBNull.Value)
                    {
                        newCourt.court_citySticker = myReader.GetDecimal("court_citySticker");
                    }
                    newCourt.court_merchLicense = myReader["court_merchLicense"] as decimal?;
                    newCourt.court_cid = myReader["court_cid"] as decimal?;
                    newCourt.court_splitRef = (myReader["court_splitRef"] != Convert.DBNull) ? myReader["court_splitRef"] as int? : null;
                    // Given the WHERE filter, this is 1 for every row returned.
                    newCourt.court_clerkCode = myReader.GetInt32("court_clerkCode");

                    returnArr.Add(newCourt);
                }
            }
            catch (Exception ex)
            {
                // Orders already added stay in the list; the two strings are appended after them.
                returnArr.Add(ex.Message);
                returnArr.Add(ex.StackTrace);
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                //close the connection
                if (mysqlTracxConnCopsDb.State == System.Data.ConnectionState.Open)
                {
                    mysqlTracxConnCopsDb.Close();
                }
            }

            return returnArr;
        }
    }
}
