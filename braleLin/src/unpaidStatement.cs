/*
 * Builds the data for an unpaid-tax statement for one detail record. One joined query returns a
 * row for each account and each attached vehicle. getUnpaidStatement folds these rows into one
 * tracxItem per account, type and tax year, stored in details. The first row for an account loads
 * its parcel, levee, value and fee fields, splits the amount due across taxing entities, projects
 * a twelve-month penalty schedule and computes current fees; later rows for the same account only
 * add vehicles. Three MySQL connections are open at once so follow-up queries can run while the
 * main reader is still reading.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using MelriRia;
using MelriRia.calculation;
using braleLin.generic;
using MySql.Data.MySqlClient;

namespace braleLin
{
   /// <summary>
   /// Callers run getUnpaidStatement and then read details; the method sets that list and does not
   /// touch the three boilerplate dictionaries.
   /// </summary>
   public class unpaidStatement
   {
       public Dictionary<string, string> ppBoilerplatePayment;
       public Dictionary<string, string> realBoilerplatePayment;
       public Dictionary<string, string> leveeBoilerplatePayment;
       /// <summary>
       /// This fills details for one bill. calcDate sets where the twelve-month penalty projection
       /// starts, and it is the date for current personal property and drainage fees. Nothing is
       /// returned, and errors are logged and then passed on to the caller.
       /// </summary>
       public void getUnpaidStatement(string detail_id, string tax_year, DateTime calcDate, string serverPath)
       {
           systemInfo system = new systemInfo();
           // This connection backs cmLocal, which runs the PIN lookup and is handed to getLevees
           // and getUnpaidYears; it is opened before the try, so the finally block closes it
           // whether the work ends normally or by an exception.
           MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString);
           MySqlCommand cmLocal = new MySqlCommand();
           MySqlDataReader dr;
           cmLocal.CommandType = System.Data.CommandType.Text;
           cmLocal.Connection = con;
           cmLocal.Connection.Open();

           braleLin.generic.tracxItem ti;
           int? detailID = null;

           // The list is replaced before any query runs, so results of an earlier call are
           // dropped, and after an exception the list holds only the items finished so far.
           details = new List<braleLin.generic.tracxItem>();
           try
           {
               // open a connection to the server
               using (MySqlConnection con1 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
               {
                   using (MySqlCommand cmd1 = new MySqlCommand())
                   {
                       // A separate connection is needed because cmd1's reader stays open for the
                       // whole row loop, and a MySQL connection carries only one open reader at a
                       // time; the nested calls that receive cmd2 run on this one.
                       using (MySqlConnection con2 = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
                       {
                           using (MySqlCommand cmd2 = new MySqlCommand())
                           {
                               //get the detail info first
                               cmd1.CommandType = System.Data.CommandType.Text;
                               cmd1.Parameters.AddWithValue("@dID", detail_id);

                               cmd1.Parameters.AddWithValue("@taxYear", tax_year);
                               // The court-value adjustments in the query use today's server date,
                               // not calcDate, so only the fee and penalty math below follows
                               // calcDate.
                               cmd1.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy-MM-dd"));
                               // Each fragment ends in a line break, so the two lines starting
                               // with # are MySQL comments that stop at that break; the active
                               // citystkr column is the override when set, else the stored sticker
                               // fee, less partial sticker payments.
                               cmd1.CommandText =
                               "SELECT d.id AS detailID, d.taxYear, d.entityCode,\r\n" +

                           "                            (calcPartialDue(d.id, 'base')) AS 'amt_due',\r\n" +
                           "                            (calcPartialDue(d.id, 'surtax')) AS 'surdue',\r\n" +
                           "                            (d.valuation + calcCrtVal(d.id, @now, 'pp')) AS `valuation`,\r\n" +
                           "                            (d.res_val +  calcCrtVal(d.id, @now, 'res')) AS `res_val`,\r\n" +
                           "                            (d.ag_val +  calcCrtVal(d.id, @now, 'ag')) AS `ag_val`,\r\n" +
                           "                            (d.comm_val +  calcCrtVal(d.id, @now, 'comm')) AS `comm_val`,\r\n" +
                           "                            calcCrtValue(d.id, a.type, @now) AS 'crtVal', calcCrt(d.id) as 'crtDue', d.clerk_fee, d.coll_fee, d.coll_comm, d.interest, d.pub_cost, (d.cidTot) AS CIDtotal,\r\n" +
                           "                            (d.laf + d.lfp + calcCrtField(d.id, @now, 'latefee') - calcPartialPayment(d.id, 'lf')) AS 'lf', \r\n" +
                           "                            #(d.cityStkr + calcCrtField(d.id, @now, 'citystkr')) AS 'cityStkr', \r\n" +
                           "                            #(getCityStkrFees(d.id, true)) AS 'citystkr',\r\n" +
                           "                            (COALESCE(cityStkrOverride, citystkr) - calcPartialPayment(d.id, 'citystkr')) AS 'citystkr',\r\n" +
                           "                            getCityStkrVehicles(d.id, true) AS 'stkrVehCnt',\r\n" +
                           "                            (d.merch + calcCrtField(d.id, @now, 'merch')) AS 'merch', \r\n" +
                           "                            a.id AS acctID, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip,\r\n" +
                           "                            a.name as 'acctname', a.ico AS 'acctico', a.addr1 AS 'acctaddr1', a.addr2 AS 'acctaddr2', a.city AS 'acctcity', a.state AS 'acctstate', a.zip AS 'acctzip', \r\n" +
                           "                            d.parcel_id, p.formattedParcel, p.legdesc1, p.legdesc2, p.deedacre, p.sec, p.twn, p.rng, p.dummy_parcel, dr.name AS 'leveename', \r\n" +
                           "                            dr.id as 'leveeID', dr.name AS 'leveeName', dr.acre AS 'leveeAcre', dr.minimum AS 'leveeMin',\r\n" +
                           "                            CONCAT(p.situsaddr, ' ', p.situsDir, ' ', p.situsstreet, ' ', p.situssuffix) as 'situs',\r\n" +
                           "                            lend.lendercode,\r\n" +
                           "                            pp.id AS 'ppID', pp.year, pp.make, pp.model, pp.descrip, pp.vin, calcVehicleValue(pp.id) AS 'value', dp.trans_id as 'ppTrans'";

                               // Parcel, drainage, lender and property tables are left-joined, so
                               // a detail without them still returns rows with nulls there, and
                               // each vehicle on detail_prop adds another row repeating the
                               // account columns.
                               cmd1.CommandText += " FROM detail d JOIN acct_detail ad ON (d.id = ad.detail_id) \r\n" +
                          "                            JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) \r\n" +
                          "                            LEFT JOIN parcel p ON (d.parcel_id = p.id) \r\n" +
                          "                            LEFT JOIN drainage dr ON dr.id = d.leveecode\r\n" +
                          "                            LEFT JOIN lender lend ON lend.lenderid = p.lenderid\r\n" +
                          "                            LEFT JOIN detail_prop dp ON (d.id = dp.detail_id) LEFT JOIN persprop pp ON (dp.persProp_id = pp.id)";

                               cmd1.CommandText += " WHERE d.id = @dID";
                               // Ordering by account type sets the order in which items are added
                               // to details.
                               cmd1.CommandText += " ORDER BY a.type ASC;";

                               cmd1.Connection = con1;
                               cmd1.Connection.Open();

                               cmd2.Connection = con2;
                               cmd2.Connection.Open();

                               dr = cmd1.ExecuteReader();
                               // The first row for an account builds and computes its item, and
                               // every row, first or later, may add its vehicle.
                               while (dr.Read())
                               {
                                   ti = null;
                                   foreach (tracxItem tempTi in details)
                                   {
                                       // A row matches an existing item only when account id,
                                       // account type and tax year are all equal; rows that differ
                                       // only in vehicle columns end up here.
                                       if (tempTi.acctID == dr.GetInt32("acctID") && (int)tempTi.acctType == dr.GetInt32("type") && tempTi.taxYear == dr.GetInt32("taxYear"))
                                       {
                                           ti = tempTi;
                                           break;
                                       }
                                   }

                                   if (ti == null)
                                   {
                                       ti = new braleLin.generic.tracxItem();

                                       decimal fees = 0.0m;
                                       decimal intfees = 0.0m;
                                       decimal justTheAmtDue = 0.0m;
                                       int taxval = 0;
                                       int? entityID = null;
                                       int di = 0;
                                       // Stays -1 when the row has no formatted parcel, and that
                                       // value is then what getLevees receives for real accounts.
                                       int parcelID = -1;
                                       // valuation starts at zero and is built only from the
                                       // vehicle values added at the end of the loop; parcel and
                                       // class values go into taxval instead.
                                       ti.valuation = 0;

                                       //with TRACS data, all accounts have a parcel attached.  need to check for this instead
                                       if (dr["formattedParcel"] != DBNull.Value)
                                       {
                                           parcelID = dr.GetInt32("parcel_id");
                                           ti.parcelNum = dr.GetString("formattedParcel");
                                           ti.deedAcres = dr.GetDecimal("deedacre");
                                           ti.legalDesc1 = dr.GetString("legdesc1");
                                           ti.legalDesc2 = dr.GetString("legdesc2");
                                           if (dr["situs"] != DBNull.Value)
                                           {
                                               ti.situsAddr = dr.GetString("situs");
                                               // CONCAT joins the four situs parts with single
                                               // spaces, so an empty direction and suffix leave
                                               // trailing spaces, which Trim removes; if any part
                                               // is NULL, MySQL returns NULL and the address is
                                               // left unset.
                                               ti.situsAddr = ti.situsAddr.Trim();
                                           }
                                           ti.sec = dr["sec"] != DBNull.Value ? dr.GetString("sec") : "";
                                           ti.twn = dr["twn"] != DBNull.Value ? dr.GetString("twn") : "";
                                           ti.rng = dr["rng"] != DBNull.Value ? dr.GetString("rng") : "";

                                           if (dr["lendercode"] != DBNull.Value)
                                           {
                                               ti.lenderCode = dr.GetString("lendercode");
                                           }
                                       }

                                       //see if this is a levee parcel
                                       if (dr["leveeName"] != DBNull.Value && dr["dummy_parcel"] != DBNull.Value && dr.GetInt16("dummy_parcel") == 1)
                                       {
                                           // Only dummy parcels tied to a drainage district take
                                           // this path: the detail's own amount due becomes a
                                           // levee entry, then getLeveeDetails runs with the
                                           // parcel id on cmd2.
                                           leveeDetail ld = new leveeDetail();
                                           ld.leveeId = dr.GetString("leveeID");
                                           ld.amtDue = dr.GetDecimal("amt_due");
                                           ld.leveeName = dr.GetString("leveeName");
                                           ld.acres = dr.GetDecimal("leveeAcre");
                                           ld.minCharge = dr.GetDecimal("leveeMin");
                                           ti.levees.Add(ld);

                                           ti.getLeveeDetails(dr.GetInt32("parcel_id"), cmd2);
                                       }

                                       // detailID is declared outside the row loop, so once set it
                                       // carries over to later rows; all rows share one d.id
                                       // because the query filters on it.
                                       if (dr["detailID"] != DBNull.Value)
                                           detailID = dr.GetInt32("detailID");

                                       // The local entityID decides whether the entity split runs,
                                       // while ti.entitycodeID is what the PP fee calculations
                                       // receive.
                                       if (dr["entityCode"] != DBNull.Value)
                                           entityID = dr.GetInt32("entityCode");

                                       if (dr["entityCode"] != DBNull.Value)
                                           ti.entitycodeID = dr.GetInt32("entityCode");

                                       ti.taxYear = dr.GetInt32("taxYear");

                                       // Read as a whole number; the court adjustment is already
                                       // added in the query.
                                       if (dr["valuation"] != DBNull.Value)
                                           taxval = dr.GetInt32("valuation");

                                       if (dr["res_val"] != DBNull.Value)
                                       {
                                           ti.resValue = dr.GetDecimal("res_val");
                                       }

                                       if (dr["ag_val"] != DBNull.Value)
                                       {
                                           ti.agrValue = dr.GetDecimal("ag_val");
                                       }

                                       if (dr["comm_val"] != DBNull.Value)
                                       {
                                           ti.comValue = dr.GetDecimal("comm_val");
                                       }

                                       if (dr["crtVal"] != DBNull.Value)
                                           ti.crtValuation = dr.GetInt32("crtVal");

                                       if (dr["amt_due"] != DBNull.Value)
                                           ti.amtDue = dr.GetDecimal("amt_due");

                                       // The surtax due is kept in intfees, which is added to the
                                       // base below and passed to the entity calculations.
                                       if (dr["surdue"] != DBNull.Value)
                                           intfees = dr.GetDecimal("surdue");

                                       if (dr["CIDtotal"] != DBNull.Value)
                                           dr.GetDecimal("CIDtotal");

                                       if (dr["crtDue"] != DBNull.Value)
                                           dr.GetInt32("crtDue");

                                       if (dr["pub_cost"] != DBNull.Value)
                                       {
                                           ti.pubcost = dr.GetDecimal("pub_cost");
                                       }

                                       // Base plus surtax, e.g. 410.00 + 20.50 = 430.50; this is
                                       // the tax figure for the real penalty calculations, while
                                       // the PP and levee ones use amtDue alone.
                                       justTheAmtDue = ti.amtDue + intfees;
                                       // Total taxable value adds the personal valuation to the
                                       // residential, agricultural and commercial values and
                                       // truncates to int, e.g. 1200 + 5000.00 + 0 + 300.75 =
                                       // 6500.75 becomes 6500.
                                       taxval = (int)((decimal)taxval + ti.resValue + ti.agrValue + ti.comValue);

                                       // Interest, collector commission, clerk fee and collection
                                       // fee add into ti.fees; when a detail id is found, the
                                       // real, PP and levee branches further down replace this
                                       // total.
                                       decimal addlFeesInt = 0.0m;

                                       if (dr["interest"] != DBNull.Value)
                                       {
                                           addlFeesInt += dr.GetDecimal("interest");
                                       }

                                       if (dr["coll_comm"] != DBNull.Value)
                                       {
                                           addlFeesInt += dr.GetDecimal("coll_comm");
                                       }

                                       if (dr["clerk_fee"] != DBNull.Value)
                                       {
                                           addlFeesInt += dr.GetDecimal("clerk_fee");
                                       }

                                       if (dr["coll_fee"] != DBNull.Value)
                                       {
                                           addlFeesInt += dr.GetDecimal("coll_fee");
                                       }

                                       if (dr["lf"] != DBNull.Value)
                                       {
                                           // fees gets only the late fee, the same figure stored
                                           // in ti.lf, and is what the current PP fee calculation
                                           // receives.
                                           fees += dr.GetDecimal("lf");
                                           ti.lf = dr.GetDecimal("lf");
                                       }

                                       if (dr["cityStkr"] != DBNull.Value)
                                       {
                                           ti.cityStkr = dr.GetDecimal("cityStkr");
                                       }

                                       if (dr["stkrVehCnt"] != DBNull.Value)
                                       {
                                           // di is the sticker vehicle count passed to every PP
                                           // calculation.
                                           di = dr.GetInt32("stkrVehCnt");
                                       }

                                       if (dr["merch"] != DBNull.Value)
                                       {
                                           ti.merch = dr.GetDecimal("merch");
                                       }

                                       ti.fees = addlFeesInt;

                                       ti.getAcctInfo(dr);
                                       // the account's PIN, which the query above does not select
                                       cmLocal.Parameters.Clear();
                                       // The lookup keys on the detail alone, so ExecuteScalar
                                       // returns the PIN of the first acct_detail row for it, and
                                       // Convert.ToString turns no row or a NULL into an empty
                                       // string.
                                       cmLocal.Parameters.AddWithValue("@dID", detail_id);
                                       cmLocal.CommandText = "SELECT PIN FROM acct_detail WHERE detail_id = @dID";
                                       ti.pin = Convert.ToString(cmLocal.ExecuteScalar());

                                       // Without a detail id, no entity split, schedule, current
                                       // fees or unpaid years are computed, but the penalty and
                                       // drainage entities are still added.
                                       if (detailID != null)
                                       {
                                           //only for REAL and PP
                                           if (entityID != null)
                                           {
                                               List<entity> prevEntities = new List<entity>();

                                               // When the transfer details show both a paid
                                               // valuation and a paid entity, the split for that
                                               // earlier payment is computed so getEntitiesChange
                                               // can adjust the current split against it; otherwise
                                               // prevEntities stays empty.
                                               transdetails td = new transdetails((int)detailID, cmd2);
                                               if (td.paidvaluation > 0 && td.paidentity != 0)
                                               {
                                                   prevEntities = sqlCollector.calculateEnts((int)detailID, td.paidvaluation, 0, td.paidentity, ti.taxYear, cmd2);
                                               }

                                               ti.taxEntity = sqlCollector.calculateEnts((int)detailID, taxval, (int)ti.comValue, (int)entityID, ti.taxYear, cmd2);
                                               //if we have a real amt due or personal amt due different from the original calc'd amount (which happens when a transfer occurs), adjust calc
                                               ti.taxEntity = entity.getEntitiesChange(prevEntities, ti.taxEntity, intfees);

                                               // The split is checked against base plus surtax;
                                               // e.g. entities summing 428.00 against 410.00 +
                                               // 20.50 = 430.50 trigger newCalcEntsForAmt, which is
                                               // given amtDue, taxval and the surtax.
                                               decimal entAmt = 0.0m;
                                               foreach (entity entTemp in ti.taxEntity)
                                               {
                                                   entAmt += entTemp.calcAmt;
                                               }

                                               if (entAmt != ti.amtDue + intfees)
                                               {
                                                   ti.taxEntity = sqlCollector.newCalcEntsForAmt((int)detailID, ti.amtDue, taxval, intfees, (int)entityID, ti.taxYear, ti.acctType, cmd2);
                                               }

                                               //if real, we need to get the drainage levees also that are still unpaid.
                                               if (ti.acctType == ACCT_TYPES.REAL)
                                               {
                                                   // Runs before the schedule because both the schedule
                                                   // loop and the current-fee loop read ti.levees; the
                                                   // parcel id is -1 when the row had no parcel.
                                                   ti.getLevees(parcelID, true, cmLocal);
                                               }
                                           }

                                           // end steps month by month from calcDate; AddMonths
                                           // keeps the day of month, clamping it in shorter
                                           // months.
                                           DateTime end = calcDate;

                                           //from September on, the projection starts in the following January
                                           if (end.Month >= 9)
                                           {
                                               //advance month by month to January
                                               for (; end.Month != 1; end = end.AddMonths(1))
                                               {
                                               }
                                           }

                                           // Twelve monthly entries follow; e.g. calcDate 31 Oct
                                           // 2023 moves to 30 Jan 2024 and covers January to
                                           // December 2024, while 15 Mar 2024 covers March 2024 to
                                           // February 2025.
                                           for (int i = 0; i < 12; i++)
                                           {
                                               // Each entry records the month number, the short
                                               // month name in the current culture and the year.
                                               penaltySchedule penSched = new braleLin.generic.penaltySchedule();
                                               penSched.monthInt = end.Month;
                                               penSched.month = end.ToString("MMM");
                                               penSched.taxyear = end.Year;

                                               if (ti.acctType == ACCT_TYPES.REAL)
                                               {
                                                   // drainageBase is reset inside the loop so each
                                                   // month rebuilds it from ti.levees instead of adding
                                                   // to last month's sum; the month's amount is every
                                                   // levee's drainage total plus the real-tax total,
                                                   // which receives that base and the publication cost.
                                                   ti.drainageBase = 0.0m;
                                                   penSched.amount = 0.0m;
                                                   foreach (leveeDetail ld in ti.levees)
                                                   {
                                                       //do the drainage charges
                                                       drainFees df = (drainFees)PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(ti.taxYear, ld.amtDue, end);
                                                       penSched.amount += df.total;

                                                       ti.drainageBase += ld.amtDue;
                                                   }

                                                   penSched.amount += PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(ti.taxYear, justTheAmtDue, ti.drainageBase, ti.pubcost, end).total;
                                               }
                                               else if (ti.acctType == ACCT_TYPES.PP)
                                               {
                                                   // The projection uses ti.cityStkr as queried; it
                                                   // becomes the vehicle late fee only after this loop,
                                                   // and account types outside these three branches get
                                                   // no amount assigned.
                                                   penSched.amount = ((realFees)PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(ti.taxYear, ti.entitycodeID, ti.amtDue, ti.lf, ti.cityStkr, ti.merch, end, di)).total;
                                               }
                                               else if (ti.acctType == ACCT_TYPES.LEVEE)
                                               {
                                                   penSched.amount = ((realFees)PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(ti.taxYear, ti.amtDue, end)).total;
                                               }

                                               ti.penalty.Add(penSched);
                                               // end advances after the entry is stored, so the
                                               // first entry uses the start month itself.
                                               end = end.AddMonths(1);
                                           }

                                           // Current fees for real accounts are computed at
                                           // DateTime.Now, while the PP and levee branches use
                                           // calcDate; each levee's drainage fees plus the real
                                           // calculation's receipt fees and interest replace the
                                           // earlier ti.fees total.
                                           if (ti.acctType == ACCT_TYPES.REAL)
                                           {
                                               ti.drainageBase = 0.0m;
                                               ti.fees = 0.0m;
                                               foreach (leveeDetail ld in ti.levees)
                                               {
                                                   //do the drainage charges
                                                   ti.fees += ((drainFees)PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(ti.taxYear, ld.amtDue, DateTime.Now)).totalFees;
                                                   ti.drainageBase += ld.amtDue;
                                               }

                                               ti.fees += PenaltyFactory.getPenaltyCalculator().doFeesIntCalcReal(ti.taxYear, justTheAmtDue, ti.drainageBase, ti.pubcost, DateTime.Now).receiptFeesInterest;
                                           }
                                           else if (ti.acctType == ACCT_TYPES.PP)
                                           {
                                               // Receives fees, which equals ti.lf; afterwards
                                               // ti.cityStkr becomes the vehicle late fee, so
                                               // addPenaltyEntities below sees that value instead
                                               // of the queried sticker fee.
                                               ppFees ppf = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcPP(ti.taxYear, ti.entitycodeID, ti.amtDue, fees, ti.cityStkr, ti.merch, calcDate, di);
                                               ti.fees = ppf.receiptFeesInterest;
                                               ti.cityStkr = ppf.vehLateFee;
                                           }
                                           else if (ti.acctType == ACCT_TYPES.LEVEE)
                                           {
                                               drainFees df = PenaltyFactory.getPenaltyCalculator().doFeesIntCalcDrainage(ti.taxYear, ti.amtDue, calcDate);
                                               ti.fees = df.totalFees;
                                           }

                                           // Runs on cmLocal, while cmd1's reader stays open on
                                           // its own connection.
                                           ti.getUnpaidYears(cmLocal);
                                       }

                                       // Runs for every new item, with or without a detail id,
                                       // using the late fee, merchant, sticker and publication
                                       // values as they stand after the branches above.
                                       ti.addPenaltyEntities(ti.lf, ti.merch, ti.cityStkr, ti.pubcost);
                                       ti.addDrainageEntities();

                                       // The item is added only after all computing, so the match
                                       // loop never finds a half-built item.
                                       details.Add(ti);
                                   }


                                   // This runs for every row, including the one that just created
                                   // ti: a vehicle counts when the row has a year or description,
                                   // no transfer id and a value above zero, and its value adds to
                                   // ti.valuation.
                                   if (dr["year"] != DBNull.Value || dr["descrip"] != DBNull.Value)
                                   {
                                       if (dr["ppTrans"] == DBNull.Value && dr.GetInt32("value") > 0)
                                       {
                                           ti.valuation += dr.GetInt32("value");
                                           ti.addVehicle(dr);
                                       }
                                   }
                               }
                               // Leaving here disposes the commands and closes con1 and con2
                               // through their using blocks; con is closed in the finally block.
                               return;
                           }
                       }
                   }
               }
           } //end try
           catch (Exception e)
           {
               // Any error is logged and passed on, so an incomplete details list is never
               // taken as a finished statement.
               MelriRia.log.writeToLog(-1, MelriRia.LOGTYPES.REPORT_ERROR, string.Format("Error creating unpaid statement: {0}", e.Message));
               throw;
           }
           finally
           {
               // Only con needs closing here, since con1 and con2 are handled by their using
               // blocks.
               if (con.State == System.Data.ConnectionState.Open)
                   con.Close();
           }
       }

       /// <summary>
       /// Filled by getUnpaidStatement with one item per account, type and tax year, in query
       /// order.
       /// </summary>
       public List<braleLin.generic.tracxItem> details { get; set; }
   }
}
