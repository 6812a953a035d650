/*
 * Carries parcel and bill data from one tax year into the next and applies bulk updates read from
 * CSV files, all against the "tracx" MySQL connection. The forward methods copy CID names and
 * fees, TIF ids and base values, and merchant license charges from the prior year's rows with the
 * same parcel number or account, and return detail or account ids. UpdateCIDandTIFparcels takes
 * such a list of detail ids and recomputes amount due and surtax for each in one transaction. The
 * file readers parse a CSV with CsvHelper into DTOs or parcel numbers and pass them to a worker
 * that saves through the persistence factory's DAOs.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Collector.DataAccess.MySql;
using Collector.DataContracts;
using Collector.DataContracts.Dtos;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using MelriRia.CsvClassMaps;
using Collector.DataContracts.Daos;
using MelriRia.cops.ClassMaps;
using MelriRia.cops.sql;
using MelriRia.cops.methods;

namespace MelriRia
{
    public partial class sqlCollector
    {
        /// <summary>
        /// Accepts the current tax year as a parameter. Assumes that the previous year had CID data, but one or more of the parcels changed,
        /// this will take those changes and apply to any parcels matching parcel number that are for the current taxyear.
        /// </summary>
        /// <param name="currentTaxYear">The tax year to update to</param>
        /// <returns>List of detail ids that had cid changed up to current taxyear</returns>
        public static List<int> forwardCID(int currentTaxYear)
        {
            // Filled from the final select, so it holds every current-year pia = 0 detail with a
            // CID name, not only the ones the first update touched.
            List<int> updatedDetailIds = new List<int>();
            using (MySqlConnection myConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand myCmd = new MySqlCommand()
            {
                CommandType = System.Data.CommandType.Text
            })
            {
                myCmd.Connection = myConn;
                myCmd.Connection.Open();

                // This one parameter serves every statement below, all run in order on the same
                // open connection.
                myCmd.Parameters.AddWithValue("@currentYear", currentTaxYear);

                // Pairs each prior-year parcel with the current-year parcel of the same number and
                // copies both CID name and fee slots from the prior year's pia = 0 detail, but
                // only where either prior name is non-empty; details whose prior names are both
                // blank keep their current values.
                myCmd.CommandText = @"update parcel p 
                    join parcel p2 on p.parcel = p2.parcel and p.taxyear = (@currentYear-1) and p2.taxyear = @currentYear 
                    join detail d on p.id = d.parcel_id and d.pia = 0
                    join detail d2 on p2.id = d2.parcel_id
                    set d2.cid1name = d.cid1name, d2.cidfee1 = d.cidfee1, d2.cid2name = d.cid2name, d2.cidfee2 = d.cidfee2
                    where d.cid1name <> '' or d.cid2name <> '';";

                myCmd.ExecuteNonQuery();

                // now check for W15 conflicts
                myCmd.CommandText = "update detail d set cid1name = cid2name, cidfee1 = cidfee2, cid2name = '', cidfee2 = 0.00 where pia = 0 and taxyear=@currentYear and cid1name = 'W15';";
                // MySQL evaluates single-table UPDATE assignments left to right, so cid1name and
                // cidfee1 take slot 2's old values before slot 2 is blanked; e.g. W15/0.00 and
                // X/10.00 become X/10.00 and ''/0.00. Reordering the SET list would lose slot 2.
                myCmd.ExecuteNonQuery();

                // Runs after the shift above, so a slot-2 W15 that is still present is emptied
                // with a zero fee.
                myCmd.CommandText = "update detail d set cid2name = '', cidfee2 = 0.00 where pia = 0 and taxyear=@currentYear and cid2name = 'W15';";
                myCmd.ExecuteNonQuery();

                //check for fees that need to be paid
                myCmd.CommandText = "update detail d set cidfee1 = round(((d.res_val + d.ag_val + d.comm_val)/100 * 4), 2) where pia = 0 and taxyear=@currentYear and cid1name = 'IDS';";
                // Recomputes the IDS fee as 4 per 100 of total value rounded to cents, e.g. res
                // 1000 + ag 500 + comm 0 = 1500, /100 * 4 = 60.00; the next statement does the
                // same for slot 2. Running after the W15 shift means an IDS moved into slot 1 is
                // priced there.
                myCmd.ExecuteNonQuery();
                myCmd.CommandText = "update detail d set cidfee2 = round(((d.res_val + d.ag_val + d.comm_val)/100 * 4), 2) where pia = 0 and taxyear=@currentYear and cid2name = 'IDS';";
                myCmd.ExecuteNonQuery();

                //now process the new cid data to have tax bills created respectively
                myCmd.CommandText = "select d.id from detail d where pia = 0 and taxyear=@currentYear and (cid1name <> '' or cid2name <> '');";
                MySqlDataReader reader = myCmd.ExecuteReader();

                while (reader.Read())
                {
                    updatedDetailIds.Add(reader.GetInt32("id"));
                }

                myCmd.Connection.Close();
            }

            return updatedDetailIds;
        }

        /// <summary>
        /// forward the TIF id from the previous year's bill to the current tax year.
        /// </summary>
        /// <param name="currentTaxYear"></param>
        /// <param name="forceBaseToZero"></param>
        /// <returns></returns>
        public static List<int> forwardTIF(int currentTaxYear, bool forceBaseToZero = false)
        {
            // Holds current-year pia = 0 detail ids whose parcel has any TIF id, whether forwarded
            // by this call or already set.
            List<int> result = new List<int>();
            using (MySqlConnection myConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand myCmd = new MySqlCommand()
            {
                CommandType = System.Data.CommandType.Text
            })
            {
                myCmd.Connection = myConn;
                myCmd.Connection.Open();

                myCmd.Parameters.AddWithValue("@currentYear", currentTaxYear);


                // Copies the TIF id to the current-year parcel of the same number whenever the
                // prior year had one; a null prior id never overwrites a current one. It runs
                // before the final select, which filters on the current parcel's tifsid.
                myCmd.CommandText = @"update parcel p 
                    join parcel p2 on p.parcel = p2.parcel and p.taxyear = (@currentYear - 1) and p2.taxyear = @currentYear
                    set p2.tifsid = p.tifsid 
                    where p.tifsid is not null;";

                myCmd.ExecuteNonQuery();

                // The base query refers to @currentYear and works only because that parameter was
                // added to this command above.
                myCmd.CommandText = buildTifBaseUpdateQuery(forceBaseToZero);

                myCmd.ExecuteNonQuery();

                // Joins to parcel because tifsid is read from the parcel row, not from detail.
                myCmd.CommandText = "select d.id from detail d join parcel p on p.id = d.parcel_id where pia = 0 and d.taxyear=@currentYear and tifsid is not null;";

                MySqlDataReader reader = myCmd.ExecuteReader();

                while (reader.Read())
                {
                    result.Add(reader.GetInt32("id"));
                }

                myCmd.Connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Reads the tif update file at the given path and updates the parcel and detail records
        /// for the tax years listed in it.
        /// </summary>
        /// <param name="pathToTifUpdateFile"></param>
        /// <returns></returns>
        public static List<int> addTIForNewYear(string pathToTifUpdateFile)
        {
            // Rows are headerless and mapped by position through ParcelTifUpdateDtoClassMap;
            // NoEscape mode treats quote characters as plain text.
            CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = false,
                Delimiter = ",",
                Mode = CsvMode.NoEscape
            };

            List<parcelTifUpdateDto> updates;

            try
            {
                using (var reader = new StreamReader(pathToTifUpdateFile))
                using (var csv = new CsvReader( reader, config))
                {
                    csv.Context.RegisterClassMap<ParcelTifUpdateDtoClassMap>();
                    // GetRecords is lazy, so ToList must run inside the using blocks; enumerating
                    // after the reader is disposed would fail.
                    updates = csv.GetRecords<parcelTifUpdateDto>().ToList();
                }
            }
            catch (Exception )
            {
                throw;
            }


            // An empty file yields an empty list and so an empty result.
            return AddNewTifFromDtoList(updates);

        }

        /// <summary>
        /// For each row, finds the parcel with the matching unformatted number and tax year, sets
        /// its TIF id and saves it, then sets the three base values on that parcel's detail for the
        /// same year and saves it. First throws InvalidOperationException when no parcel matches,
        /// which ends the loop partway through the list. Returns the saved detail ids in input
        /// order, one per row, repeats included.
        /// </summary>
        public static List<int> AddNewTifFromDtoList(List<parcelTifUpdateDto> tifUpdates)
        {
            List<int> result = new List<int>();

            using (MySqlConnection myConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand myCmd = new MySqlCommand()
            {
                CommandType = System.Data.CommandType.Text
            })
            using (IPersistenceFactory factory = new PersistenceFactory("tracx"))
            {
                IParcelDao pDao = factory.GetParcelDao();
                IDetailDao dDao = factory.GetDetailDao();

                foreach (var update in tifUpdates)
                {
                    // The predicate requires both the exact parcel string and the row's tax year
                    // among the parcels returned for that number.
                    ParcelDto parcel = pDao.GetUnformatted(update.unformattedParcel).First((p) =>
                    {
                        return p.taxYear == update.taxYear && p.parcel == update.unformattedParcel;
                    });

                    parcel.tifsId = update.tifId;

                    // The saved parcel is taken back, and its id is the one used for the detail
                    // lookup.
                    parcel = pDao.Save(parcel);

                    DetailDto dto = dDao.GetByParcelId(parcel.id, update.taxYear);

                    dto.AgriculturalBaseValue = update.agBase;
                    dto.CommercialBaseValue = update.commBase;
                    dto.ResidentialBaseValue = update.resBase;

                    dto = dDao.Save(dto);

                    result.Add(dto.id);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads a CSV with a header row through CappsAddressChangeClassMap and hands all rows,
        /// with AcctType, to the account detail DAO's batch update, returning the id list it gives
        /// back.
        /// </summary>
        public static List<int> updatedAccountAddresses(string pathToAddressUpdateFile, int AcctType)
        {
            CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = true,
                Delimiter = ",",
                Mode = CsvMode.RFC4180,
                TrimOptions = TrimOptions.Trim
            };

            List<AccountDetailDto> accts;

            try
            {
                using (var reader = new StreamReader(pathToAddressUpdateFile))
                using (var csv = new CsvReader(reader, config))
                {
                    // Read and ReadHeader consume the header row so GetRecords starts at the first
                    // data row and maps columns by name, e.g. PARCEL_NUM; Trim strips spaces
                    // around each field.
                    csv.Read();
                    csv.ReadHeader();
                    csv.Context.RegisterClassMap<CappsAddressChangeClassMap>();
                    accts = csv.GetRecords<AccountDetailDto>().ToList();
                }
            }
            catch (Exception )
            {
                throw;
            }

            return ApplyAddressUpdates(accts, AcctType);
        }

        /// <summary>
        /// The whole list goes to the DAO in one call, and the DAO is disposed with the factory
        /// once that call returns.
        /// </summary>
        private static List<int> ApplyAddressUpdates(List<AccountDetailDto> accts, int acctType)
        {
            List<int> result = new List<int>();

            using (IPersistenceFactory factory = new PersistenceFactory("tracx"))
            {
                IAccountDetailDao aDao = factory.GetAccountDetailDao();

                result = aDao.batchUpdateContactInfo(accts, acctType);
            }

            return result;
        }

        private static string buildTifBaseUpdateQuery(bool forceBaseToZero = false)
        {
            string query = @"update parcel p 
                    join parcel p2 on p.parcel = p2.parcel and p.taxyear = (@currentYear - 1) and p2.taxyear = @currentYear 
                    join detail d on p.id = d.parcel_id and d.pia = 0
                    join detail d2 on p2.id = d2.parcel_id
                    set d2.res_base = d.res_base, d2.ag_base = d.ag_base, d2.comm_base = d.comm_base
                    where p.tifsid is not null
                    and d2.amt_due > 0;";

            if (forceBaseToZero == true)
            {
                query = @"update parcel p 
                    join parcel p2 on p.parcel = p2.parcel and p.taxyear = (@currentYear - 1) and p2.taxyear = @currentYear 
                    join detail d on p.id = d.parcel_id and d.pia = 0
                    join detail d2 on p2.id = d2.parcel_id
                    set d2.res_base = 0, d2.ag_base = 0, d2.comm_base = 0
                    where p.tifsid is not null
                    and d2.amt_due > 0;";
            }

            return query;
        }

        /// <summary>
        /// Recalculates the amount due and the surtax for each detail id from its entities, keeping the previous
        /// values in detail.desc3 and detail.desc4.
        /// </summary>
        /// <param name="detailIDs"></param>
        public static int UpdateCIDandTIFparcels(List<int> detailIDs)
        {
            int result = 0;

            using (MySqlConnection myConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand myCmd = new MySqlCommand()
            {
                CommandType = System.Data.CommandType.Text
            })
            {
                myCmd.Connection = myConn;
                myCmd.Connection.Open();

                // All updates share one transaction, so either every listed detail changes or, on
                // any exception, none does; the exception is not rethrown, so callers see only the
                // returned count.
                myCmd.Transaction = myConn.BeginTransaction();

                decimal calcAmt = 0;
                decimal tif = 0;

                // desc3 and desc4 come before amt_due and surdue in the SET list; MySQL applies
                // assignments left to right, so they receive the old values.
                myCmd.CommandText = "update detail set desc3=amt_due, desc4=surdue, amt_due=@amt_due, surdue=@surdue where id = @did;";

                try
                {
                    foreach (int id in detailIDs)
                    {
                        entityDetails ents = MelriRia.sqlCollector.detailsEntities(id, ACCT_TYPES.REAL, true);
                        // The amount due is the sum of all entity amounts less the first entity
                        // described as SURTAX in any letter case, which goes to surdue instead;
                        // e.g. entities 100, 50 and surtax 20 give 170 - 20 = 150 due and 20
                        // surtax. With no surtax entity, tif is 0.
                        calcAmt = ents.ents.Sum((x) => { return x.calcAmt; });
                        tif = ents.ents.FirstOrDefault((x) => { return x.entityDesc.ToUpper() == "SURTAX"; })?.calcAmt ?? 0.00M;
                        calcAmt = calcAmt - tif;

                        // Cleared each pass so AddWithValue does not add a second @did, @surdue or
                        // @amt_due.
                        myCmd.Parameters.Clear();
                        myCmd.Parameters.AddWithValue("@did", id);
                        myCmd.Parameters.AddWithValue("@surdue", tif);
                        myCmd.Parameters.AddWithValue("@amt_due", calcAmt);

                        // Adds the rows affected for each id; an id with no detail row adds 0.
                        result = result + myCmd.ExecuteNonQuery();
                    }

                    myCmd.Transaction.Commit();
                }
                catch (Exception)
                {
                    myCmd.Transaction.Rollback();
                }

                myCmd.Connection.Close();
                return result;
            }
        }

        /// <summary>
        /// Reads one parcel number per row from the lender file, optionally strips formatting, and
        /// sets lenderIdToSet on each matching parcel for taxyear. Returns two lists: parcel
        /// numbers updated, then those with no parcel for that year.
        /// </summary>
        public static List<List<string>> setLenderCodes(string pathToLenderUpdateFile, int columnIndexToRead, int lenderIdToSet, int taxyear, int fixedWidth, bool parcelNumbersAreFormatted, bool includesHeaderRow)
        {
            // The delimiter is detected from the file. With fixedWidth > 0, the first field is
            // instead cut into fixed-width columns and the column at columnIndexToRead is taken.
            CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = includesHeaderRow,
                DetectDelimiter = true,
                Mode = CsvMode.NoEscape
            };

            List<string> parcels;

            try
            {
                using (var reader = new StreamReader(pathToLenderUpdateFile))
                using (var csv = new CsvReader(reader, config))
                {
                    List<string> colValues = new List<string>();

                    // With a header, Read and ReadHeader consume it first so the loop below starts
                    // on data rows.
                    if (includesHeaderRow)
                    {
                        csv.Read();
                        csv.ReadHeader();
                    }


                    while (csv.Read())
                    {
                        string colValue = csv.GetField<string>(fixedWidth > 0 ? 0 : columnIndexToRead);

                        if (fixedWidth > 0)
                        {
                            colValue = getColumnFromFixedWidthRow(colValue, columnIndexToRead, fixedWidth);
                        }
                        if (parcelNumbersAreFormatted)
                        {
                            // Dot and dash are passed for removal so the value can match parcel
                            // numbers, which setLenderIdOnParcelNumber compares by exact string.
                            colValue = CopsAccountSearch.RegexRemoveCharactersFromString(colValue, ".-");
                        }

                        colValues.Add(colValue);
                    }

                    parcels = colValues.ToList();
                }

            }
            catch (Exception )
            {
                throw;
            }
            return setLenderIdOnParcelNumber(parcels, lenderIdToSet, taxyear);
        }

        /// <summary>
        /// Splits the row into consecutive columns of the given fixed width, starting at the beginning of the row,
        /// and returns the trimmed column at the given index.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="colToRead"></param>
        /// <param name="fixedWidth"></param>
        /// <returns></returns>
        private static string getColumnFromFixedWidthRow( string row, int colToRead, int fixedWidth )
        {
            List<string> columns = new List<string>();

            // Builds every column up to colToRead, so the row must be at least (colToRead + 1) *
            // fixedWidth characters or Substring throws ArgumentOutOfRangeException; e.g. row
            // "AAAA BB CCCC", width 4, column 1 gives " BB ", trimmed to "BB".
            for (int i = 0; i <= colToRead; i++)
            {
                columns.Add(row.Substring((i * fixedWidth), fixedWidth));
            }

            return columns[colToRead].Trim();
        }

        /// <summary>
        /// Looks up each parcel number, picks the parcel whose string equals it exactly and whose
        /// tax year matches, sets lenderId and saves it. Numbers with no such parcel go to the
        /// failed list; saved ones go to updated under the number the saved parcel returns. The
        /// result is updated first, failed second.
        /// </summary>
        private static List<List<string>> setLenderIdOnParcelNumber(List<string> parcelNumbers, int lenderId, int taxyear)
        {
            List<string> updated = new List<string>();
            List<string> failed = new List<string>();
            using (MySqlConnection myConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand myCmd = new MySqlCommand()
            {
                CommandType = System.Data.CommandType.Text
            })
            using (IPersistenceFactory factory = new PersistenceFactory("tracx"))
            {
                IParcelDao dao = factory.GetParcelDao();

                foreach (string parcelNum in parcelNumbers)
                {
                    List<ParcelDto> parcels = dao.GetUnformatted(parcelNum);

                    int parcelIndex = parcels.FindIndex((p) =>
                    {
                        return p.taxYear == taxyear && p.parcel == parcelNum;
                    });

                    if (parcelIndex == -1)
                    {
                        failed.Add(parcelNum);
                    }
                    else
                    {
                        ParcelDto parcel = parcels[parcelIndex];
                        parcel.lenderId = lenderId;

                        parcel = dao.Save(parcel);

                        updated.Add(parcel.parcel);
                    }
                }
            }

                return new List<List<string>>
                {
                    updated,
                    failed
                };
        }

        public static lenderDto getLenderById(int id)
        {
            // Opens a persistence factory just for this lookup and disposes it after get returns.
            using (IPersistenceFactory factory = new PersistenceFactory("tracx"))
            {
                return factory.getLenderDao().get(id);
            }
        }

        /// <summary>
        /// Reads prior-year PP accounts whose merch plus the calcCrtField value for today is above
        /// zero, sets merch to 25 on their current-year detail in one transaction, and with
        /// forwardcourtorders creates current-year bills for accounts whose update found no row.
        /// Returns every account id read, including those given new bills.
        /// </summary>
        public static List<int> forwardBaseMerch(int currentTaxYear, bool forwardcourtorders)
        {
            Dictionary<int, int> acctMerchList = new Dictionary<int, int>();

            using (MySqlConnection myConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (MySqlCommand myCmd = new MySqlCommand()
            {
                CommandType = System.Data.CommandType.Text
            })
            {
                myCmd.Connection = myConn;
                myCmd.Connection.Open();

                myCmd.Parameters.AddWithValue("@taxyear", currentTaxYear);
                myCmd.Parameters.AddWithValue("@acct_type", ACCT_TYPES.PP);
                // calcCrtField receives today's date as a yyyy/MM/dd string.
                myCmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy/MM/dd"));

                myCmd.CommandText = @"SELECT acct_id, merchLicNo FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id
                    WHERE d.taxyear = (@taxyear-1) and ad.acct_type = @acct_type and (d.merch + calcCrtField(d.id, @now, 'merch')) > 0;";

                MySqlDataReader reader = myCmd.ExecuteReader();

                while (reader.Read())
                {
                    // Dictionary.Add throws ArgumentException if the query returns the same
                    // acct_id twice.
                    acctMerchList.Add(reader.GetInt32("acct_id"), reader.GetInt32("merchLicNo"));
                }
                // Closed before the transaction starts, since a MySQL connection allows only one
                // open reader while other commands run on it.
                reader.Close();

                myCmd.Transaction = myConn.BeginTransaction();

                Dictionary<int, int> failedToForward = new Dictionary<int, int>();

                //forward the merch license item only, which is always 25, to the new tax year
                foreach (int a in acctMerchList.Keys)
                {
                    // Parameters are rebuilt each pass because @acctid changes per account and
                    // @now is no longer needed.
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@taxyear", currentTaxYear);
                    myCmd.Parameters.AddWithValue("@acct_type", ACCT_TYPES.PP);
                    myCmd.Parameters.AddWithValue("@acctid", a);

                    myCmd.CommandText = string.Format(@"UPDATE detail d JOIN acct_detail ad ON d.id = ad.detail_id SET d.merch=25
                    WHERE ad.acct_type=@acct_type AND d.taxyear=@taxyear AND ad.acct_id=@acctid");

                    // Zero rows means no current-year PP detail was found for the account; it is
                    // kept with its license number for bill creation.
                    if (myCmd.ExecuteNonQuery() == 0)
                    {
                        failedToForward.Add(a, acctMerchList[a]);
                    }
                }


                //if the flag to create bills is true, make any new bills needed at this time
                try
                {
                    // Bill creation uses the same command, so its inserts join the transaction;
                    // any failure rolls everything back, the merch updates included, and rethrows.
                    if (forwardcourtorders) { forwardMerchLicenseCreateBills(myCmd, currentTaxYear, failedToForward); }

                    myCmd.Transaction.Commit();
                }
                catch (Exception e)
                {
                    myCmd.Transaction.Rollback();
                    throw e;
                }
            }

            return acctMerchList.Keys.ToList();
        }

        /// <summary>
        /// For each account, loads the prior-year PP bill, inserts a current-year detail through
        /// insertIntoDetail with 25 and the account's license number, and links the bill to that
        /// new detail through existingBill.insert. All writes go through cmd and so share its
        /// transaction.
        /// </summary>
        private static void forwardMerchLicenseCreateBills(MySqlCommand cmd, int currentTaxYear, Dictionary<int,int> acctList)
        {
            foreach(int a in acctList.Keys)
            {
                acctDetails existingBill = new acctDetails(a, (currentTaxYear - 1), ACCT_TYPES.PP);

                int newDetailId = CopsInserts.insertIntoDetail(cmd, currentTaxYear, 1, 1, "", 0.00M, 0, 0.00M, 25, acctList[a], false);

                existingBill.insert(cmd, newDetailId);
            }
        }
    }
}
