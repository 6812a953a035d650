/*
 * Loads existing Tracx data into in-memory dictionaries that extendTaxes in CamaRollTaxbook reads
 * while rolling a taxbook. There are three: account ids by match key, detail records by parcel or
 * account id, and prior-year drainage bills grouped by formatted parcel. Each builder reads
 * through its own connection and returns a filled dictionary before the roll's transaction is
 * opened, so lookups during the roll need no database round trip. buildTracxAcctMatchString makes
 * the key both for filling the account dictionary and for looking up each incoming record, so both
 * sides must pass the same fields in the same order.
 */
using Collector.DataAccess.MySql;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using MelriRia.cops.startup;
using MelriRia.cops.sql;

namespace MelriRia.cama.methods
{
    public class CamaBuildTaxrollDictionaries
    {
        /// <summary>
        /// Read when the class is first used. Only the drainage query uses it; the other builders
        /// go through PersistenceFactory with the tracx environment variable.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        /// <summary>
        /// Builds detail matches for one account type in the year that sqlCollector.currentYear()
        /// returns. Real-property rows are keyed by parcelNum and every other type by the account
        /// id as text. When several rows share a key, the first row read is kept and later ones are
        /// dropped. Any failure is rethrown to the caller.
        /// </summary>
        public static Dictionary<string, detailMatch> buildTracxDetailMatchDictionary(ACCT_TYPES acct_type)
        {
            IAccountDetailDao accountDetailDao = new PersistenceFactory(Environment.GetEnvironmentVariable("tracx"), PetaPocoProviders.MySql).GetAccountDetailDao();
            Dictionary<string, detailMatch> outputDict = new Dictionary<string, detailMatch>();

            try
            {
                var taxyear = sqlCollector.currentYear();
                List<detailMatchDto> tmatchlist = accountDetailDao.GetDetailRecordsForMatching((int)acct_type, taxyear);

                foreach (detailMatchDto item in tmatchlist)
                {
                    string detailKey = (acct_type == ACCT_TYPES.REAL) ? item.parcelNum : item.acctID.ToString();
                    detailMatch dm = new detailMatch();
                    dm.dID = item.detailID;
                    dm.acctID = item.acctID;
                    dm.name = item.name;
                    dm.formattedparcel = item.fPNum;
                    if (!outputDict.ContainsKey(detailKey))
                    {
                        outputDict.Add(detailKey, dm);
                    }
                }

            }
            catch (Exception e)
            {
                string emsg = e.Message;
                throw e;
            }

            return outputDict;
        }


        /// <summary>
        /// Maps match keys to account ids from type-0 account records of the prior tax year, which
        /// is the loaded system year minus one. Each key comes from buildTracxAcctMatchString. Rows
        /// whose id is -1 are skipped, and for a duplicate key the first account read wins.
        /// </summary>
        public static Dictionary<string, int> buildTracxAcctMatchDictionary()
        {
            IAccountDetailDao accountDetailDao = new PersistenceFactory(Environment.GetEnvironmentVariable("tracx"), PetaPocoProviders.MySql).GetAccountDetailDao();
            Dictionary<string, int> outputDict = new Dictionary<string, int>();
            try
            {
                // A system year that int.Parse cannot read throws here, and the exception reaches
                // the caller.
                int priortaxyear = int.Parse(CopsLoadClientSystem.loadSystemYear()) - 1;
                List<accountMatchDto> alist = accountDetailDao.GetAccountRecordsForMatching(0,priortaxyear);// List of acct id, name, addr1, zip, format parcel num from prior year


                foreach (accountMatchDto item in alist)
                {
                    string tAcctKey = "";
                    int tacctID = -1;
                    string tacctName = "";
                    string tacctAddr1 = "";
                    string tacctZip = "";
                    string tacctParcelnum = "";
                    tacctID = item.id;
                    tacctName = item.name;
                    tacctAddr1 = item.addr1;
                    tacctZip = item.zip;
                    tacctParcelnum = item.fPNum;
                    tAcctKey = CamaBuildTaxrollDictionaries.buildTracxAcctMatchString(tacctName, tacctAddr1, tacctZip, tacctParcelnum);

                    if ((tacctID != -1)&&(!outputDict.ContainsKey(tAcctKey)))
                    {
                        outputDict.Add(tAcctKey, tacctID);
                    }
                }
            }
            catch (Exception e)
            {
                string emessage = e.Message;
                throw e;
            }
            return outputDict;
        }

        /// <summary>
        /// Groups prior-year drainage bills by formatted parcel number, one list per parcel, taken
        /// only from details whose levee code is set. extendTaxes forwards every bill in a parcel's
        /// list to the new parcel. It also reports keys that no incoming record carried.
        /// </summary>
        public static Dictionary<string, List<priorDrainageBill>> buildTracxDrainageDictionary()
        {
            MySqlConnection conn = new MySqlConnection(mysqlTracxConn);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataReader reader;

            // priorDrainageBill is a struct, since its fields are assigned without construction.
            // Each Add below therefore stores a copy, and reusing this one variable for every row
            // leaves earlier list entries unchanged.
            priorDrainageBill newDrainItem;
            newDrainItem.acctID = 0; newDrainItem.amt_due = 0; newDrainItem.drainageID = 0; newDrainItem.parcelnum = "";

            Dictionary<string, List<priorDrainageBill>> outputDict = new Dictionary<string, List<priorDrainageBill>>();

            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.Parameters.Clear();
                // Like the account dictionary, bills come from the system year minus one.
                int dTaxyear = int.Parse(CopsLoadClientSystem.loadSystemYear()) - 1;
                comm.CommandText = @"SELECT p.formattedParcel AS fPNum, a.id, leveeCode, amt_due
                                    FROM acct a
                                    JOIN acct_detail ad ON(a.id = ad.acct_id AND a.`type` = ad.acct_type)
                                    JOIN detail d ON(ad.detail_id = d.id)
                                    JOIN parcel p ON(d.parcel_id = p.id)
                                    WHERE d.taxYear = @taxYear 
                                    AND d.leveeCode IS NOT NULL";

                comm.Parameters.AddWithValue("@taxYear", dTaxyear);
                reader = comm.ExecuteReader();

                while (reader.Read())
                {
                    string pNum = reader.GetString("fpNum");
                    newDrainItem.acctID = reader.GetInt32("id");
                    // parcelnum stays empty because the formatted parcel is already the dictionary
                    // key. The levee code is stored as the drainage id, and extendTaxes passes it
                    // to insertCamaRecDrainage.
                    newDrainItem.parcelnum = "";
                    newDrainItem.drainageID = reader.GetInt32("leveeCode");
                    newDrainItem.amt_due = reader.GetDecimal("amt_due");

                    if (outputDict.Keys.Contains(pNum))
                    {
                        outputDict[pNum].Add(newDrainItem);
                    }
                    else
                    {
                        List<priorDrainageBill> alist = new List<priorDrainageBill>();
                        alist.Add(newDrainItem);
                        outputDict.Add(pNum, alist);
                    }
                }
                reader.Close();
            }

            catch (Exception e)
            {
                string emsg = e.Message;
                throw e;
            }

            finally
            {
                // The finally block closes the connection whether the read finished or threw.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }

            return outputDict;
        }

        /// <summary>
        /// Returns the trimmed fmtParcel. That is the key buildTracxAcctMatchDictionary stores and
        /// extendTaxes looks up, so a parcel number with surrounding spaces on either side still
        /// matches.
        /// </summary>
        public static string buildTracxAcctMatchString(string name, string addr1, string zip, string fmtParcel)
        {
            name = name.Replace(" ", "").Trim();
            addr1 = addr1.Replace(" ", "").Trim();
            if (addr1.Length > 9)
            {
                addr1 = addr1.Substring(0, 10);
            }
            zip = zip.Replace(" ", "").Trim();
            if (zip.Length > 5 && zip.Substring(0, 4) == "0000")
            {
                zip = zip.Substring(4);
            }
            if (zip.Length > 5 && zip.Substring(5, 1) != "-")
            {
                string zipFiveVal = zip.Substring(0, 5);
                string zipFourVal = zip.Substring(5);
                zip = zipFiveVal + "-" + zipFourVal;
            }
            zip = zip.Replace(" ", "").Trim();
            string parcel = fmtParcel.Trim();
            string outputAcctMatch;
            outputAcctMatch = ((name + addr1 + zip + "¥" + parcel).ToUpper()); // A disallowed character separates entities from parcels
            return parcel;
        }
    }
}
