/*
 * Runs a MySQL query for an account's tax history and turns the rows into an inquiryResult, with
 * two helpers that return the same result shape. inquiryHistory builds the SELECT, the joins and
 * the filter from the account type. It then reads the rows ordered by tax year and detail id,
 * creating one record per detail and merging later rows of the same detail into it. getVehicles
 * looks up the account and PIA flag of a personal-property detail, then calls inquiryHistory and
 * takes that detail's property lines from the result. inquiryDrainage fills a result from a
 * drainage account object instead of the query.
 */
using Collector.DataContracts;
using System;
using System.Linq;

namespace MelriRia
{
    public partial class sqlCollector
    {
        /// <summary>
        /// To check the inquiry history for the real ,personal property or misc account.
        /// </summary>
        public static inquiryResult inquiryHistory(string id, ACCT_TYPES type, string parcel, bool PIAOnly)
        {
            // The reader, command and connection are declared up front so the catch and finally
            // blocks below can reach them; records are built row by row into retVal, which stays
            // null until the first row arrives.
            MySql.Data.MySqlClient.MySqlDataReader msr = null;
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            // Per-detail lists for personal property. They hold the transaction ids already folded
            // into the current detail and the property ids already listed, so repeated join rows
            // are not counted twice.
            System.Collections.Generic.List<int> transIDs = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> persPropIDs = new System.Collections.Generic.List<int>();
            MySql.Data.MySqlClient.MySqlConnection sqlConn = null;
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = null;
            inquiryResult retVal = null;
            realRec real;
            persRecList persList;
            persRec persLine = new persRec();

            // A missing setting means false. A value that bool.Parse cannot read throws here,
            // before the try block, so the caller gets the exception without it being logged.
            bool zeroValPP = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_SHOW_ZERO_VALUE_PERSPROP) ? bool.Parse(System.Configuration.ConfigurationManager.AppSettings[consts.APP_SETTING_SHOW_ZERO_VALUE_PERSPROP]) : false;
            // The connection is created outside the try, but it is opened inside it, so a failure
            // to open is logged by the catch block.
            miscRec miscRec;

            // The shared connection string m_strConn is used.
            sqlConn = new MySql.Data.MySqlClient.MySqlConnection(m_strConn);

            try
            {

                // Everything from opening the connection to the last row read runs inside the try,
                // so the finally block closes the connection even when a row fails to load.
                sqlConn.Open();
                sqlCmd = new MySql.Data.MySqlClient.MySqlCommand();
                sqlCmd.Connection = sqlConn;

                // create sql string 
                strSQL.Append("SELECT a.note, ad.*, d.id AS 'detailId', d.entityCode AS entity, d.taxyear, d.note AS 'detailNote', d.pdFull, \r\n                    d.protest, d.proDate, d.proResDate,\r\n                    calcOrigOnly(d.id) AS 'origAmt', calcPartialDue(d.id, 'both') as 'baseDue',\r\n                    d.township, dt.amt, t.id AS 'trans_id', t.post_date, \r\n                    a.note as 'acctnote', a.id as 'acctid',\r\n                    calcPayments(d.id) AS 'totalPd', calcBasePayments(d.id, true) as 'basePd',\r\n                    calcFees(d.id) AS `fees`, transFees(d.id, t.id) AS 'transFees', calcCrt(d.id) AS `crtAmt`, c.type AS `courtType`, c.clerkcode");

                // Extra columns depend on the account type. A type other than REAL, PP or MISC
                // gets no extra columns and no extra join, and its rows only load the account.
                switch (type)
                {
                    case ACCT_TYPES.REAL:
                        // The court value columns are computed as of @now, which is bound further
                        // down to today's date. Because of that, the court value columns can
                        // change from day to day for the same data.
                        strSQL.Append(", d.res_val, d.ag_val, d.comm_val, p.formattedParcel, p.legdesc1, p.legdesc2, \r\n                            p.id AS 'parcelRow', p.deedacre, p.calcacre, d.taxsale, d.pub_cost, \r\n                            p.situsAddr, p.situsDir, p.situsStreet, p.situsSuffix,\r\n                            p.sec, p.twn, p.rng,\r\n                            tifs.name AS tifName,\r\n                            lender.lenderCode,\r\n                            calcCrtVal(d.id, @now, 'res') AS `crtResVal`,\r\n                            calcCrtVal(d.id, @now, 'ag') AS `crtAgVal`,\r\n                            calcCrtVal(d.id, @now, 'comm') AS `crtComVal`"); // real select
                        break;
                    case ACCT_TYPES.PP:
                        // ppFees is the sum of interest, commission, clerk and collection from the
                        // detail_trans row, so it is a per-transaction figure. The PP branch adds
                        // it up across distinct transactions.
                        strSQL.Append(", d.valuation, calcCrtVal(d.id, @now, 'pp') AS 'crtVal', \r\n                        getCityStkrVehicles(d.id, true) AS 'vehCount', \r\n                        (dt.interest+dt.comm+dt.clerk+dt.coll) AS 'ppFees',\r\n                        calcCrtField(d.id, @now, 'base') AS 'crtBase',\r\n                        pp.id AS persId, pp.descrip, \r\n                        calcVehicleValue(pp.id) AS 'value', pp.value AS 'ppBaseValue', pp.year, pp.make, pp.model, pp.vin, dp.trans_id AS 'pptrans',\r\n                        (d.laf+d.lfp+calcCrtField(d.id, @now, 'latefee')) AS 'latePen', \r\n                        (COALESCE(cityStkrOverride, d.citystkr)) AS 'totalcitystkr',\r\n                        (d.merch + calcCrtField(d.id, @now, 'merch')) AS `merchlic`,\r\n                        c.id AS 'crtId', cp.persprop_id AS 'courtPropID'"); // personal property select
                        break;
                    case ACCT_TYPES.MISC:
                        strSQL.Append(", m.amt AS 'mAmt', m.id AS 'mId', m.notes AS 'mNotes', m.typeId AS 'mType'");
                        break;
                        // misc select
                }

                // create from statement

                strSQL.Append(" FROM acct a\r\n               JOIN acct_detail ad ON(a.id=ad.acct_id AND a.type=ad.acct_type)\r\n               JOIN detail d ON(ad.detail_id=d.id)");

                // The type-specific join chooses which details appear at all. Inner joins drop
                // details that have no matching row, and left joins keep them with nulls.
                switch (type)
                {
                    case ACCT_TYPES.REAL:
                        // The parcel join is an inner join, so a real detail without a parcel row
                        // is not returned. The tifs and lender joins are left joins, which is why
                        // tifName and lenderCode are null-checked when read.
                        strSQL.Append(" JOIN parcel p ON(d.parcel_id=p.id) \r\n                        LEFT JOIN tifs ON(p.tifsid = tifs.id)\r\n                        LEFT JOIN lender ON(p.lenderid = lender.lenderid)");
                        break;
                    case ACCT_TYPES.PP:
                        // All three joins are left joins, so a detail with no property still
                        // produces rows, with persId null. Such rows add the detail header but no
                        // property line.
                        strSQL.Append("LEFT JOIN detail_prop dp ON(d.id=dp.detail_id)\r\n                        LEFT JOIN persProp pp ON(dp.persProp_id=pp.id)\r\n                        LEFT JOIN court_prop cp ON(pp.id = cp.persProp_id)");
                        break;
                    case ACCT_TYPES.MISC:
                        // Inner joins, so only details linked to a misc row are returned for MISC
                        // accounts.
                        strSQL.Append("JOIN detail_misc dm ON(d.id=dm.detail_id)\r\n                            JOIN misc m ON(dm.misc_id = m.id)");
                        break;
                }

                // add joins
                strSQL.Append("LEFT JOIN detail_trans dt ON(d.id=dt.detail_id)\r\n                LEFT JOIN trans t ON(t.id=dt.trans_id)\r\n                LEFT JOIN detail_court dc on(d.id = dc.detail_id)\r\n                LEFT JOIN court c on(c.id = dc.court_id)");  // all the joins

                // add base where
                strSQL.AppendFormat(" WHERE d.pia = {0}", PIAOnly ? "1" : "0");

                // check to see if we have to search by parcel or by account id
                if (type == ACCT_TYPES.REAL)
                {
                    // Real accounts are found by parcel prefix, not by id. For example, "12-34"
                    // matches any parcel starting with "12-34". A null parcel becomes "", and
                    // CONCAT gives '%', which matches every non-null parcel of REAL accounts in
                    // the chosen PIA set.
                    strSQL.Append(" AND parcel LIKE CONCAT(@parcel, '%') AND a.type=@type");
                    sqlCmd.Parameters.AddWithValue("@parcel", parcel ?? "");
                    sqlCmd.Parameters.AddWithValue("@type", type);
                }
                else
                {
                    // Other types are found by exact account id and type. The id string is passed
                    // as a parameter, as given.
                    strSQL.Append(" AND a.id = @id AND a.type = @type");
                    sqlCmd.Parameters.AddWithValue("@id", id);
                    sqlCmd.Parameters.AddWithValue("@type", type);
                }

                // @now is today's local date in yyyy-MM-dd form. Every court value function in the
                // select is evaluated against it.
                sqlCmd.Parameters.AddWithValue("@now", System.DateTime.Now.ToString("yyyy-MM-dd"));
                sqlCmd.Parameters.AddWithValue("@currentTaxYear", currentYear());

                // The newest tax year comes first. Within a year, higher detail ids come first.
                // This keeps all rows of one detail together, which the PP branch needs when it
                // resets its per-detail lists.
                strSQL.Append(" ORDER BY d.taxyear DESC, d.id desc");

                // The finished SQL text holds only fixed fragments plus the PIA flag as 1 or 0.
                // The caller's values travel as parameters.
                sqlCmd.CommandText = strSQL.ToString();

                // Each row is one combination of detail, transaction, court link and, for PP,
                // property line. A single detail can therefore span many rows.
                msr = sqlCmd.ExecuteReader();

                while (msr.Read())
                {
                    // load the basic acct details
                    if (retVal == null)
                    {
                        // retVal is created only when a row exists. An account with no matching
                        // details returns null rather than an empty result.
                        retVal = new inquiryResult();
                        // load acct details
                        retVal.acct = new inquiryAcct();
                        // The account header is loaded from the first row only. Later rows do not
                        // change it.
                        retVal.acct.load(msr);
                    }

                    switch (type)
                    {
                        case ACCT_TYPES.REAL:
                            // For real accounts, a detail seen before is not added again. Its
                            // later rows only move transId to the highest id and datePd to the
                            // latest post date.
                            real = null;
                            // get the real object
                            if (retVal.realRecords.Count > 0)
                            {
                                // An example: detail 55 with rows for transactions 10 and 12 ends
                                // with transId 12 and the later of the two post dates.
                                if (retVal.realRecords.FirstOrDefault((x) => x.detailId == msr.GetInt32("detailId")) != null)
                                {
                                    real = retVal.realRecords.FirstOrDefault((x) => x.detailId == msr.GetInt32("detailId"));
                                    // check for the most recent payment date
                                    int temp;

                                    if (msr["trans_id"] != DBNull.Value)
                                    {
                                        temp = msr.GetInt32("trans_id");
                                        if (temp > real.transId)
                                        {
                                            real.transId = temp;
                                        }
                                    }

                                    if (msr["post_date"] != DBNull.Value)
                                    {
                                        DateTime tempDate = msr.GetDateTime("post_date");
                                        if (tempDate > real.datePd)
                                        {
                                            real.datePd = tempDate;
                                        }
                                    }

                                    // This break leaves the switch, so a repeated detail row never
                                    // reaches the record creation below.
                                    break;
                                }
                            }

                            // First row of a new real detail. Each row gets its own inquiryAcct
                            // loaded from the same row data.
                            real = new realRec();
                            // load acct details
                            real.acct = new inquiryAcct();
                            real.acct.load(msr);

                            real.detailId = msr.GetInt32("detailId");
                            real.entity = msr.GetInt32("entity");
                            real.year = msr.GetInt32("taxyear");
                            // These values are read without a null check, so the columns must be
                            // non-null. A null here throws, and the catch logs the error and
                            // rethrows it.
                            real.agValue = (decimal)msr.GetDecimal("ag_val");
                            real.resValue = (decimal)msr.GetDecimal("res_val");
                            real.commValue = (decimal)msr.GetDecimal("comm_val");
                            real.origTax = (decimal)msr.GetDecimal("origAmt");

                            real.legal = msr.GetString("legdesc1");
                            real.legal2 = msr.GetString("legdesc2");
                            real.parcel = msr.GetString("formattedParcel");
                            real.parcelRowId = msr.GetInt32("parcelRow");
                            // When the deed acreage is exactly 0, calcacre is used instead. For
                            // example, deedacre 0 and calcacre 3.2 give 3.2, while deedacre 2.5
                            // keeps 2.5.
                            real.acreage = msr.GetDouble("deedacre");

                            if (real.acreage == 0)
                            { // if the deed acre is 0, use calc acre
                                real.acreage = msr.GetDouble("calcacre");
                            }
                            // The court amount and the three court valuations come from the calc
                            // functions as of @now. The valuations are read as whole numbers.
                            real.courtAmt = msr.GetDecimal("crtAmt");
                            real.courtResVal = msr.GetInt32("crtResVal");
                            real.courtAgVal = msr.GetInt32("crtAgVal");
                            real.courtComVal = msr.GetInt32("crtComVal");
                            // Protest flag and dates. The dates stay at their defaults when the
                            // columns are null.
                            real.protest = msr.GetBoolean("protest");

                            if (msr["proDate"] != DBNull.Value)
                            {
                                real.protestDate = msr.GetDateTime("proDate");
                            }
                            if (msr["proResDate"] != DBNull.Value)
                            {
                                real.protestResolved = msr.GetDateTime("proResDate");
                            }

                            // fees is set from calcFees first. When transFees is not null, its
                            // value then replaces fees.
                            if (msr["fees"] != DBNull.Value)
                            {
                                real.fees = msr.GetDecimal("fees");
                            }
                            if (msr["transFees"] != DBNull.Value)
                            {
                                real.fees = msr.GetDecimal("transFees");
                            }
                            if (msr["pub_cost"] != DBNull.Value)
                            {
                                real.pubcost = msr.GetDecimal("pub_cost");
                            }
                            // Payment and due amounts keep their defaults when the functions
                            // return null.
                            if (msr["totalPd"] != DBNull.Value)
                            {
                                real.taxPd = (decimal)msr.GetDecimal("totalPd");
                            }
                            if (msr["basePd"] != DBNull.Value)
                            {
                                real.basePd = msr.GetDecimal("basePd");
                            }
                            if (msr["baseDue"] != DBNull.Value)
                            {
                                real.baseDue = msr.GetDecimal("baseDue");
                            }
                            // The first row's transaction id and post date seed the values that
                            // later rows of the same detail compare against.
                            if (msr["trans_id"] != DBNull.Value)
                            {
                                real.transId = msr.GetInt32("trans_id");
                            }
                            if (msr["post_date"] != DBNull.Value)
                            {
                                real.datePd = msr.GetDateTime("post_date");
                            }
                            if (msr["tifName"] != DBNull.Value)
                            {
                                real.tif = msr.GetString("tifName");
                            }
                            if (msr["lenderCode"] != DBNull.Value)
                            {
                                real.lenderCode = msr.GetString("lenderCode");
                            }
                            if (msr["taxsale"] != DBNull.Value)
                            {
                                real.taxSale = msr.GetString("taxsale");
                            }
                            if (msr["detailNote"] != DBNull.Value)
                            {
                                real.note = msr.GetString("detailNote");
                            }
                            // When inquiryAddPIN is set, the note is prefixed with a "PIN: …"
                            // line. The PIN column is read without a null check.
                            if (inquiryAddPIN)
                            {
                                real.note = $"PIN: {msr.GetString("PIN")}\n " + real.note;
                            }
                            if (msr["pdfull"] != DBNull.Value)
                            {
                                // pdfull is read as a byte, not a bool, and is copied only when
                                // not null.
                                real.pdFull = (byte)msr.GetByte("pdfull");
                            }


                            // ToString on DBNull gives an empty string, so a missing section,
                            // township or range becomes "" rather than throwing.
                            real.sec = msr["sec"].ToString();
                            real.twn = msr["twn"].ToString();
                            real.rng = msr["rng"].ToString();

                            // Each situs part defaults to "" so the Trim calls in the joined
                            // address below never see null.
                            if (msr["situsAddr"] != DBNull.Value)
                            {
                                real.situsAddr = msr.GetString("situsAddr");
                            }
                            else
                            {
                                real.situsAddr = "";
                            }
                            if (msr["situsDir"] != DBNull.Value)
                            {
                                real.situsDir = msr.GetString("situsDir");
                            }
                            else
                            {
                                real.situsDir = "";
                            }
                            if (msr["situsStreet"] != DBNull.Value)
                            {
                                real.situsStreet = msr.GetString("situsStreet");
                            }
                            else
                            {
                                real.situsStreet = "";
                            }
                            if (msr["situsSuffix"] != DBNull.Value)
                            {
                                real.situsSuffix = msr.GetString("situsSuffix");
                            }
                            else
                            {
                                real.situsSuffix = "";
                            }

                            // The four parts are trimmed and joined with single spaces. Empty
                            // parts still add their space: "12", "", "MAIN", "ST" gives "12  MAIN
                            // ST".
                            real.situs = real.situsAddr.Trim() + " " + real.situsDir.Trim() + " " + real.situsStreet.Trim() + " " + real.situsSuffix.Trim();

                            // Drainage due and base due come from getDrainageTotals for this
                            // parcel row and tax year. The command object used by the main query
                            // is passed along.
                            var drainage = getDrainageTotals(real.parcelRowId, real.year, sqlCmd);
                            real.drainage = drainage.due;
                            real.drainageBase = drainage.basedue;

                            // A real record is added only once, on the first row of its detail.
                            retVal.addRealRecord(real);

                            break;
                        case ACCT_TYPES.PP:
                            // A PP detail is matched on both tax year and detail id against the
                            // records already added.
                            persList = null;
                            foreach (var item in retVal.persRecords)
                            {
                                if (item.taxyear == msr.GetInt32("taxyear") && item.detailId == msr.GetInt32("detailID"))
                                {
                                    persList = item;
                                    break;
                                }
                            }
                            // First row for the detail: the header totals come from this row.
                            // Total valuation is the detail valuation plus the court valuation as
                            // of today. The rows of one detail come together, so the transactions
                            // and property lines seen are counted afresh for each detail.
                            if (persList == null)
                            {
                                transIDs.Clear();
                                persPropIDs.Clear();
                                persList = new persRecList();
                                persList.detailId = msr.GetInt32("detailId");
                                persList.entity = msr.GetInt32("entity");
                                persList.taxyear = msr.GetInt32("taxyear");
                                persList.origTax = msr.GetDecimal("origAmt");
                                // For PP, courtAmt holds the court base field as of @now, not
                                // calcCrt, which the real branch uses.
                                persList.courtAmt = msr.GetDecimal("crtBase");
                                persList.totalValuation = msr.GetInt32("valuation");
                                // For example, valuation 20000 plus crtVal 1500 gives
                                // totalValuation 21500.
                                persList.totalValuation += msr.GetInt32("crtVal");
                                persList.latePenalty = msr.GetDecimal("latePen");
                                persList.vehFee = msr.GetDecimal("totalcitystkr");
                                persList.vehCount = msr.GetInt32("vehCount");
                                persList.merch = msr.GetDecimal("merchlic");
                                persList.protest = msr.GetBoolean("protest");
                                if (msr["proDate"] != DBNull.Value)
                                {
                                    persList.protestDate = msr.GetDateTime("proDate");
                                }
                                if (msr["proResDate"] != DBNull.Value)
                                {
                                    persList.protestResolved = msr.GetDateTime("proResDate");
                                }
                                if (msr["totalPd"] != DBNull.Value)
                                {
                                    persList.taxPd = (decimal)msr.GetDecimal("totalPd");
                                }
                                if (msr["basePd"] != DBNull.Value)
                                {
                                    persList.basePd = msr.GetDecimal("basePd");
                                }
                                if (msr["baseDue"] != DBNull.Value)
                                {
                                    persList.baseDue = msr.GetDecimal("baseDue");
                                }
                                if (msr["post_date"] != DBNull.Value)
                                {
                                    persList.datePd = (DateTime)msr.GetDateTime("post_date");
                                }
                                if (msr["trans_id"] != DBNull.Value)
                                {
                                    persList.transId = msr.GetInt32("trans_id");
                                    // The first transaction is recorded so later rows with the
                                    // same id are treated as repeats, not new transactions.
                                    transIDs.Add(persList.transId);
                                }
                                if (msr["ppFees"] != DBNull.Value)
                                {
                                    persList.totalFees = msr.GetDecimal("ppFees");
                                }
                                // The note starts as "" so the PIN prefix below always has a
                                // string to join onto.
                                persList.note = "";
                                if (msr["detailNote"] != DBNull.Value)
                                {
                                    persList.note = msr.GetString("detailNote");
                                }
                                if (inquiryAddPIN)
                                {
                                    persList.note = $"PIN: {msr.GetString("PIN")}\n " + persList.note;
                                }
                                if (msr["pdfull"] != DBNull.Value)
                                {
                                    persList.pdFull = (byte)msr.GetByte("pdfull");
                                }

                                // The PP record carries its own account header, loaded from this
                                // row.
                                persList.acct = new inquiryAcct();
                                persList.acct.load(msr);

                                // After the header is added, control falls through to the
                                // property-line step, so the first row can also list its property.
                                retVal.addPersRecordList(persList);

                            }
                            else if (persList.detailId == msr.GetInt32("detailId") && msr["trans_id"] != DBNull.Value && !transIDs.Contains(msr.GetInt32("trans_id")))
                            {
                                // This is a later row of the same detail with a transaction not
                                // seen before. Its ppFees are added to the total, transId moves to
                                // the highest id, and datePd moves to the latest date.
                                transIDs.Add(msr.GetInt32("trans_id"));
                                if (msr["ppFees"] != DBNull.Value)
                                {
                                    // For example, rows for transactions 7 and 9 with ppFees 4.00
                                    // and 2.50 give totalFees 6.50.
                                    persList.totalFees += msr.GetDecimal("ppFees");
                                }

                                int temp;

                                if (msr["trans_id"] != DBNull.Value)
                                {
                                    temp = msr.GetInt32("trans_id");
                                    if (temp > persList.transId)
                                    {
                                        persList.transId = temp;
                                    }
                                }

                                if (msr["post_date"] != DBNull.Value)
                                {
                                    DateTime tempDate = msr.GetDateTime("post_date");
                                    if (tempDate > persList.datePd)
                                    {
                                        persList.datePd = tempDate;
                                    }
                                }

                                // This break leaves the switch, so the property-line step below
                                // does not run for this row.
                                break;
                            }

                            // add pp line
                            if (msr["persId"] != DBNull.Value && !persPropIDs.Contains(msr.GetInt32("persId"))) //T26758 - Added logic to avoid duplicating personal property lines from multiple transactions
                            {
                                // One property line is built per distinct persId within the
                                // detail. Columns that are null leave the line's defaults in
                                // place.
                                persLine = new persRec();
                                if (msr["year"] != DBNull.Value)
                                {
                                    persLine.year = msr.GetInt32("year");
                                }
                                if (msr["make"] != DBNull.Value)
                                {
                                    persLine.make = msr.GetString("make");
                                }
                                if (msr["model"] != DBNull.Value)
                                {
                                    persLine.model = msr.GetString("model");
                                }
                                if (msr["descrip"] != DBNull.Value)
                                {
                                    persLine.propDesc = msr.GetString("descrip");
                                }
                                if (msr["vin"] != DBNull.Value)
                                {
                                    persLine.vin = msr.GetString("vin");
                                }

                                // Any detail_prop transaction on the line marks the line as paid
                                // in full.
                                if (msr["pptrans"] != DBNull.Value)
                                {
                                    persLine.pdFull = true;
                                }
                                // The valuation comes from calcVehicleValue, and the base
                                // valuation from the stored value. If value is null, valuation
                                // stays at its default and bCourt is not set here.
                                if (msr["value"] != DBNull.Value)
                                {
                                    persLine.valuation = msr.GetInt32("value");
                                    persLine.baseValuation = msr.GetInt32("ppBaseValue");
                                    persLine.bCourt = false;
                                }

                                // courtVal is the sum of the valuations of the lines already added
                                // to this detail, taken before the current line is added.
                                int courtVal = 0;
                                foreach (var item in persList.persRecords)
                                {
                                    courtVal += item.valuation;
                                }
                                persLine.taxamt = calculateAmtFromEntities(persList.entity, persList.taxyear, persLine.valuation + courtVal, false) - calculateAmtFromEntities(persList.entity, persList.taxyear, courtVal, false);

                                // A line is listed when its valuation is positive, or when the
                                // zero-value setting is on.
                                if (persLine.valuation > 0 | zeroValPP)
                                    persList.addPersRec(persLine);

                                // The id is recorded even when the line was not listed, so a
                                // skipped zero-value item is never tried again on a later row of
                                // the detail.
                                persPropIDs.Add(msr.GetInt32("persId"));
                            }

                            break;
                        case ACCT_TYPES.MISC:
                            // Only the first row produces a misc record. Later rows for the
                            // account, including other details, add nothing.
                            if (retVal.miscRecords.Count <= 0)
                            {
                                miscRec = new miscRec();
                                miscRec.amt = msr.GetDecimal("mAmt");
                                miscRec.detailId = msr.GetInt32("detailId");
                                miscRec.miscId = msr.GetInt32("mId");
                                // Notes are the only misc column checked for null. The other
                                // columns must be non-null or the read throws.
                                if (msr["mNotes"] != DBNull.Value) miscRec.notes = msr.GetString("mNotes");
                                miscRec.taxyear = msr.GetInt32("taxyear");
                                miscRec.type = msr.GetInt32("mType");

                                retVal.addMiscList(miscRec);
                            }
                            break;
                    }
                }

            }
            catch (Exception e)
            {
                // Errors are logged and passed on, so a failure never reads as an account with
                // little history.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("SEARCH ERROR - inquiryHistory: {0}", e.Message));
                // A bare throw rethrows the same exception with its stack intact, after the
                // message has been logged.
                throw;
            }
            finally
            {
                // make sure connection is closed if its open
                if (sqlConn.State == System.Data.ConnectionState.Open) sqlConn.Close();

            }


            // This is null when the query returned no rows. Otherwise it holds the account header
            // and the records for the requested type.
            return retVal;
        }

        public static inquiryResult inquiryDrainage(string acctid, string parcel, int detailID)
        {
            // The result is created at once, so this method never returns null, unlike
            // inquiryHistory.
            inquiryResult retVal = new inquiryResult();

            MelriRia.businessobjects.drainageAcct d = new businessobjects.drainageAcct();
            // The drainage account is loaded and added as a levee only for a positive detail id.
            // For zero or a negative id, nothing is loaded and no levee is added.
            if (detailID > 0)
            {
                d.sqlLoad(detailID);
                retVal.addLevee(d);
            }

            // real acct details
            retVal.acct = new inquiryAcct();
            // The account header is always copied from d, whether or not sqlLoad ran. When it did
            // not run, the values are those of a newly constructed object.
            retVal.acct.account = (int)d.acctID;
            retVal.acct.name = d.a_name;
            retVal.acct.address = d.a_addr1;
            retVal.acct.address2 = d.a_addr2;
            retVal.acct.city = d.a_city;
            retVal.acct.state = d.a_state;
            retVal.acct.zip = d.a_zip;
            retVal.acct.ico = d.a_ico;
            retVal.acct.note = d.a_comment;
            // The header is always marked as not PIA and as LEVEE type, whatever the loaded data
            // holds.
            retVal.acct.piaAcct = false;
            retVal.acct.type = ACCT_TYPES.LEVEE;

            return retVal;
        }



        /// <summary>
        /// Returns the property lines of one personal-property detail by running the full account
        /// history for that detail's account and picking the detail out of it.
        /// </summary>
        public static System.Collections.Generic.List<persRec> getVehicles(int detaildID)
        {
            // This empty list is returned when the detail or its account is not found.
            System.Collections.Generic.List<persRec> retVal = new System.Collections.Generic.List<persRec>();
            MySql.Data.MySqlClient.MySqlConnection sqlConn = null;
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = null;
            string acctid = null;
            bool pia = false;

            using (sqlConn = new MySql.Data.MySqlClient.MySqlConnection(m_strConn))
            {
                using (sqlCmd = new MySql.Data.MySqlClient.MySqlCommand())
                {
                    sqlConn.Open();
                    sqlCmd.Connection = sqlConn;
                    // the bill's account and PIA flag, so the vehicles are listed as the account's history lists them
                    sqlCmd.CommandText = "SELECT ad.acct_id, d.pia FROM detail d JOIN acct_detail ad ON(ad.detail_id=d.id) WHERE d.id = @id AND ad.acct_type = @type";
                    // The lookup is limited to the PP link of the detail, so links of other
                    // account types are ignored.
                    sqlCmd.Parameters.AddWithValue("@id", detaildID);
                    sqlCmd.Parameters.AddWithValue("@type", ACCT_TYPES.PP);
                    using (MySql.Data.MySqlClient.MySqlDataReader msr = sqlCmd.ExecuteReader())
                    {
                        // Only the first matching row is read. With no match, acctid stays null
                        // and pia stays false.
                        if (msr.Read())
                        {
                            acctid = msr.GetInt32("acct_id").ToString();
                            pia = msr.GetBoolean("pia");
                        }
                    }
                }
            }

            // The history is run with the detail's own PIA flag, because inquiryHistory returns
            // only PIA or only non-PIA details. The ?. guards against the null returned when the
            // account has no matching rows.
            persRecList bill = inquiryHistory(acctid, ACCT_TYPES.PP, "", pia)?.persRecords.FirstOrDefault(x => x.detailId == detaildID);
            // The bill's lines are returned as built by inquiryHistory, so they follow the same
            // zero-value and duplicate rules.
            return bill != null ? bill.persRecords : retVal;
        }
    }
}
