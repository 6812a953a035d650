/*
 * Runs the site's roll methods end to end over SOAP: each test writes an input file in one roll's
 * layout, posts an envelope naming the path and checks the returned items and the tax book rows
 * written. The constructor maps assessor group codes 17 and 18 to two new entity codes, realCode
 * and ppCode, which the expected strings are built from, and Dispose removes that mapping again.
 * Cleanup sweeps every bill of tax years 2160-2169 with its parcel, property and account links,
 * then the accounts, parcels and files recorded in the lists, so tests add ids there before
 * calling a roll. Soap flattens the result element into strings, one per child or the text of a
 * plain result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using MySql.Data.MySqlClient;
using Xunit;

using static MelriRia.Tests.SiteDatabase;

namespace MelriRia.Tests
{
    /// <summary>
    /// The annual taxbook rolls of CopsService.asmx on the running site: each test writes an
    /// assessor's roll file to /tmp, calls the roll over SOAP with its path and reads the tax book
    /// rows it wrote. Roll years are 2160-2169 (no other test uses them); owner ids and parcels
    /// the files name are in 930000000-939999999 / "93-…". The rolls match prior bills of the
    /// system year (2017) and the year before (2016); those are only found by this class's own
    /// parcel numbers and owner ids, so other tests' rows in those years are not touched.
    /// </summary>
    public class TaxbookRollTests : IDisposable
    {
        const string Asmx = "http://127.0.0.1:8080/CopsService.asmx";
        /// <summary>
        /// Namespace of the request and result elements; the SOAPAction header is built from the
        /// same value.
        /// </summary>
        static readonly XNamespace Ns = "http://selremex.com/";
        static readonly Random random = new Random();
        readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };
        /// <summary>
        /// Bill ids outside the roll years that Dispose must also remove, such as the prior-year
        /// bills of the account-reuse test.
        /// </summary>
        readonly List<int> details = new List<int>();
        /// <summary>
        /// Account ids to delete; Dispose adds the accounts linked to every removed bill.
        /// </summary>
        readonly List<int> accts = new List<int>();
        /// <summary>
        /// Files written for the rolls, deleted in Dispose.
        /// </summary>
        readonly List<string> files = new List<string>();
        /// <summary>
        /// Parcel numbers as written in the files, deleted by their dashless form.
        /// </summary>
        readonly List<string> parcels = new List<string>();
        /// <summary>
        /// Created per instance; assertions expect bills under these ids.
        /// </summary>
        readonly int realCode, ppCode;

        public TaxbookRollTests()
        {
            // An assessor's group code 17 (real) and 18 (personal) in position 1 stand for the
            // taxing entity 930001 / 930002, which one entity code row holds; the Meltarel rolls
            // name them 'ZROLL MELTAREL' / 'ZROLL MELTAREL PP'.
            Scalar("DELETE FROM entitycodes WHERE name IN ('ZROLL REAL', 'ZROLL PP')");
            // REPLACE overwrites an existing mapping row with the same key instead of failing on
            // it.
            Scalar("REPLACE INTO gamataxentities VALUES (1, 17, 'ZROLL REAL', 930001)");
            Scalar("REPLACE INTO cappstaxentities VALUES (1, 18, 'ZROLL PP', 930002)");
            // Column `1` holds the taxing entity each code stands for.
            realCode = Convert.ToInt32(Scalar("INSERT INTO entitycodes (name, isvalid, `1`) VALUES ('ZROLL REAL', 1, 930001); SELECT LAST_INSERT_ID()"));
            ppCode = Convert.ToInt32(Scalar("INSERT INTO entitycodes (name, isvalid, `1`) VALUES ('ZROLL PP', 1, 930002); SELECT LAST_INSERT_ID()"));
            Scalar("DELETE FROM vanguardintegration WHERE vanguardName IN ('ZROLL MELTAREL', 'ZROLL MELTAREL PP')");
            // Maps the district names used in the tab-delimited rolls to the new codes.
            Scalar("INSERT INTO vanguardintegration VALUES ('ZROLL MELTAREL', @p0), ('ZROLL MELTAREL PP', @p1)", realCode, ppCode);
            Scalar("DELETE FROM fennovio_veh_type_map WHERE Fennovio_code1_and_2 = 'ZR9301'");
            // Item rows give ZR93 and 01 as their two code fields, which together read ZR9301; the
            // personal roll test expects vehicle type 1 from it.
            Scalar("INSERT INTO fennovio_veh_type_map (Fennovio_code1_and_2, veh_type_id) VALUES ('ZR9301', '1')");
        }

        public void Dispose()
        {
            // Every bill of 2160-2169 is swept whoever made it, because the rolls create bills
            // whose ids the tests never see.
            foreach (int year in Enumerable.Range(2160, 10))
                foreach (var d in Ids("SELECT id FROM detail WHERE taxYear = @p0", year)) details.Add(d);
            foreach (int d in details.Distinct())
            {
                // Accounts are gathered before the link row that names them is deleted.
                foreach (var a in Ids("SELECT acct_id FROM acct_detail WHERE detail_id = @p0", d)) accts.Add(a);
                // Order matters: property, its link, the account link, the parcel (found through
                // the still-present detail), then the detail.
                Scalar(@"DELETE p FROM persprop p JOIN detail_prop dp ON dp.persProp_id = p.id WHERE dp.detail_id = @p0;
                      DELETE FROM detail_prop WHERE detail_id = @p0; DELETE FROM acct_detail WHERE detail_id = @p0;
                      DELETE p FROM parcel p JOIN detail d ON d.parcel_id = p.id WHERE d.id = @p0; DELETE FROM detail WHERE id = @p0", d);
            }
            // Distinct because the same account can be recorded by a test and by its bills.
            foreach (int a in accts.Distinct()) Scalar("DELETE FROM acct WHERE id = @p0", a);
            // Covers parcels with no bill in the swept years, such as the lender tests' parcels.
            foreach (string p in parcels) Scalar("DELETE FROM parcel WHERE parcel = @p0", Clean(p));
            Scalar(@"DELETE FROM entitycodes WHERE name IN ('ZROLL REAL', 'ZROLL PP'); DELETE FROM gamataxentities WHERE EntityDesc = 'ZROLL REAL';
                  DELETE FROM cappstaxentities WHERE EntityDesc = 'ZROLL PP'; DELETE FROM fennovio_veh_type_map WHERE Fennovio_code1_and_2 = 'ZR9301';
                  DELETE FROM vanguardintegration WHERE vanguardName IN ('ZROLL MELTAREL', 'ZROLL MELTAREL PP')");
            // Deleted last; the prefix-file tests record their .txt and Items.txt paths here
            // themselves.
            foreach (string f in files) File.Delete(f);
            client.Dispose();
        }

        static List<int> Ids(string sql, params object[] args)
        {
            var ids = new List<int>();
            using (var conn = new MySqlConnection(Db))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                using (var r = cmd.ExecuteReader()) while (r.Read()) ids.Add(Convert.ToInt32(r[0]));
            }
            return ids;
        }

        static int Next()
        {
            // Ids in 930000000 to 939999999; the lock serialises use of the shared Random.
            lock (random) return 930000000 + random.Next(10000000);
        }

        string WriteFile(params string[] lines)
        {
            // A GUID-named file under /tmp, a path the site opens by name.
            string path = "/tmp/taxbookroll-" + Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllLines(path, lines);
            files.Add(path);
            return path;
        }

        /// <summary>Calls a roll; returns the result's text items (an ArrayList comes back as anyType items).</summary>
        string[] Soap(string method, params object[] nameValues)
        {
            // nameValues alternates parameter name and value, each pair becoming a child element
            // of the method element.
            var args = new XElement(Ns + method);
            // XElement writes ints and bools as their XML text, e.g. 12 and true.
            for (int i = 0; i < nameValues.Length; i += 2) args.Add(new XElement(Ns + (string)nameValues[i], nameValues[i + 1]));
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            // A bare SOAP 1.1 envelope with no header.
            var envelope = new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body", args)));
            var request = new HttpRequestMessage(HttpMethod.Post, Asmx) { Content = new StringContent(envelope.ToString(), Encoding.UTF8, "text/xml") };
            // SOAPAction is the namespace plus the method name, in quotes.
            request.Headers.Add("SOAPAction", "\"http://selremex.com/" + method + "\"");
            var response = client.SendAsync(request).Result;
            string body = response.Content.ReadAsStringAsync().Result;
            // A failing status fails the test with the whole response body.
            Assert.True(response.IsSuccessStatusCode, body);
            // The answer is found under <method>Result; Single throws if it is missing or
            // repeated.
            var result = XDocument.Parse(body).Descendants(Ns + method + "Result").Single();
            // An array result gives one string per child element; a plain result gives its text as
            // a single item.
            return result.HasElements ? result.Elements().Select(e => e.Value).ToArray() : new[] { result.Value };
        }

        /// <summary>One row of the CAMA roll (58 columns, as CamaRecord reads them).</summary>
        static string CamaRow(string parcel, int year, string owner, int groupCode, int res = 1000, int ag = 200, int com = 300)
        {
            // Columns default to "0" so every numeric field the roll parses has a value.
            var c = Enumerable.Repeat("0", 58).ToArray();
            c[0] = parcel; c[1] = "930000001"; c[2] = year.ToString();
            // Columns 3-6 form the situs "12 N MAIN ST" and 7-8 the legal description "LOT 1BLK
            // 2", as the first CAMA test expects.
            c[3] = "12"; c[4] = "N"; c[5] = "MAIN"; c[6] = "ST"; c[7] = "LOT 1"; c[8] = "BLK 2"; c[9] = ""; c[10] = "";
            c[11] = "01"; c[12] = "45"; c[13] = "12"; c[14] = "1.5"; c[15] = "1.25";
            c[16] = owner; c[17] = ""; c[18] = ""; c[19] = "1 ROLL RD"; c[20] = ""; c[21] = "TOWN"; c[22] = "MO"; c[23] = "65101"; c[24] = "";
            // Ag, residential and commercial values and their total: 200 + 1000 + 300 = 1500 by
            // default.
            c[37] = ag.ToString(); c[38] = res.ToString(); c[39] = com.ToString(); c[40] = (res + ag + com).ToString();
            // The group code picks the entity: 17 maps to realCode, while 19 maps to nothing.
            c[43] = "B1"; c[44] = "P1"; c[45] = groupCode.ToString();
            return string.Join(",", c);
        }

        string Parcel()
        {
            // Next() % 10000000 is the random part, 0 to 9999999, padded to seven digits:
            // 934567890 gives 93-4567890.
            string parcel = "93-" + (Next() % 10000000).ToString("0000000");
            // Recorded so Dispose removes the parcel even when no bill was made for it.
            parcels.Add(parcel);
            return parcel;
        }

        /// <summary>
        /// Parcel rows store the number without dashes: 93-4567890 becomes 934567890.
        /// </summary>
        static string Clean(string parcel) => parcel.Replace("-", "");

        /// <summary>A Fennovio owner row (pipe-delimited, 30 columns) and one item row of that owner.</summary>
        static string FennovioOwner(int owner, int year, string name, int groupCode)
        {
            var o = Enumerable.Repeat("", 30).ToArray();
            // The year is written minus 2000, so 2161 becomes 161; owner, name and address sit in
            // columns 1, 7 and 9-13.
            o[1] = owner.ToString(); o[4] = (year - 2000).ToString(); o[7] = name; o[9] = "2 ROLL RD"; o[11] = "TOWN"; o[12] = "MO"; o[13] = "65101";
            // Valuation 5000 in 14, the group code in 16 and zeros in the other group columns
            // 17-19.
            o[14] = "5000"; o[16] = groupCode.ToString(); o[17] = o[18] = o[19] = "0"; o[26] = "0";
            return string.Join("|", o);
        }

        static string FennovioItem(int owner, int year, int item)
        {
            var i = Enumerable.Repeat("", 15).ToArray();
            // Item number, model year and the two code fields ZR93 and 01, followed by code S93,
            // value 4000 and the VIN.
            i[1] = owner.ToString(); i[4] = (year - 2000).ToString(); i[6] = item.ToString(); i[7] = "2010"; i[8] = "ZR93"; i[9] = "01";
            // The description "FORD F150 PICKUP" is expected back as make, model and description.
            i[10] = "S93"; i[12] = "4000"; i[13] = "VIN" + item; i[14] = "FORD F150 PICKUP";
            return string.Join("|", i);
        }

        /// <summary>The bill of a parcel in a year: detail fields, its account link and the account's name.</summary>
        static string RealBill(string parcel, int year) => (string)Scalar(@"SELECT CONCAT_WS('|', d.entityCode, d.res_val, d.ag_val, d.comm_val,
                p.formattedParcel, p.legdesc1, p.propadd, ad.acct_type, ad.name, a.name)
            FROM parcel p JOIN detail d ON d.parcel_id = p.id JOIN acct_detail ad ON ad.detail_id = d.id
            JOIN acct a ON a.id = ad.acct_id AND a.type = ad.acct_type WHERE p.parcel = @p0 AND d.taxYear = @p1", Clean(parcel), year);

        [Fact]
        public void CamaRoll_WritesParcelBillAndNewRealAndLeveeAccounts()
        {
            string parcel = Parcel();
            // Group code 17 maps to realCode through the constructor's mapping.
            string[] result = Soap("camaRollTaxbook", "pathToCamaTaxbookCSV", WriteFile(CamaRow(parcel, 2160, "ZROLL OWNER", 17)));

            Assert.Equal("true", result[0]);
            Assert.Contains("And 1 NEW ACCOUNTS were created.", result[1]);
            // Entity, the three values, parcel, legal description, situs, acct_type 0, then the
            // name on the link and on the account.
            Assert.Equal(realCode + "|1000|200|300|" + parcel + "|LOT 1BLK 2|12 N MAIN ST|0|ZROLL OWNER|ZROLL OWNER", RealBill(parcel, 2160));
            // Recorded since accounts are only found through bills of the swept years if the bill
            // still exists at Dispose.
            int acct = Convert.ToInt32(Scalar("SELECT ad.acct_id FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id JOIN parcel p ON p.id = d.parcel_id WHERE p.parcel = @p0", Clean(parcel)));
            accts.Add(acct);
            // The new owner gets accounts of types 0 and 3 under one id.
            Assert.Equal("0,3", Scalar("SELECT GROUP_CONCAT(type ORDER BY type) FROM acct WHERE id = @p0", acct));
        }

        [Fact]
        public void FennovioCamaRoll_WritesThePipeDelimitedRowsAsParcelBillAndAccount()
        {
            string parcel = Parcel();
            var c = Enumerable.Repeat("", 50).ToArray();
            // Column 8 holds the year minus 2000 (160 for 2160); the zip keeps its +4 part.
            c[6] = parcel; c[8] = "160"; c[11] = "930000601"; c[13] = "ZROLL FEN OWNER"; c[16] = "6 ROLL RD"; c[18] = "TOWN"; c[19] = "MO"; c[20] = "65101-4321";
            // Group code 17 in column 24 maps to realCode; the situs is in 22 and the legal
            // description in 34.
            c[22] = "77 SITUS LN"; c[24] = "17"; c[25] = c[26] = c[27] = "0"; c[34] = "LOT 9"; c[42] = "123-45"; c[43] = "1.25"; c[44] = "1.5";
            // Total 1500, then the res 1000, ag 200 and comm 300 expected on the bill.
            c[46] = "1500"; c[47] = "1000"; c[48] = "200"; c[49] = "300";
            string[] result = Soap("camaFennovioRollTaxbook", "pathToUrlichCamaTaxbookCSV", WriteFile(string.Join("|", c)));

            Assert.Equal("true", result[0]);
            Assert.Equal(realCode + "|1000|200|300|" + parcel + "|LOT 9|77 SITUS LN|0|ZROLL FEN OWNER|ZROLL FEN OWNER", RealBill(parcel, 2160));
            // The zip with +4 is stored unchanged on the link.
            Assert.Equal("65101-4321", Scalar("SELECT ad.zip FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id JOIN parcel p ON p.id = d.parcel_id WHERE p.parcel = @p0", Clean(parcel)));
        }

        [Fact]
        public void FennovioPersonalRoll_WritesAccountBillAndItems()
        {
            int owner = Next();
            // The owner id becomes the account id, so it is recorded before the call in case the
            // roll fails midway.
            accts.Add(owner);
            string[] result = Soap("fennovioRollPPTaxBook", "pathToFennovioOwnerCSV", WriteFile(FennovioOwner(owner, 2161, "ZROLL PP OWNER", 18)),
                "pathToFennovioItemCsv", WriteFile(FennovioItem(owner, 2161, owner)));

            // The message counts matched and new accounts and the vehicles imported.
            Assert.Equal("Success! 0 accounts were matched to a prior year and 1 new accounts were created. 1 total vehicles were imported.", result[0]);
            // The account is created as type 1.
            Assert.Equal("1|ZROLL PP OWNER|2 ROLL RD", Scalar("SELECT CONCAT_WS('|', type, name, addr1) FROM acct WHERE id = @p0", owner));
            // Valuation 5000 from the owner row, foreignID from the item number (the owner id
            // here) and type 1 through the code map.
            Assert.Equal(ppCode + "|5000|ZROLL PP OWNER|" + owner + "|1|2010|FORD|F150|PICKUP|4000|VIN" + owner + "|S93",
                Scalar(@"SELECT CONCAT_WS('|', d.entityCode, d.valuation, ad.name, p.foreignID, p.typeId, p.year, p.make, p.model, p.descrip, p.value, p.VIN, p.code)
                      FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id JOIN detail_prop dp ON dp.detail_id = d.id JOIN persprop p ON p.id = dp.persProp_id
                      WHERE ad.acct_id = @p0 AND ad.acct_type = 1 AND d.taxYear = 2161", owner));
        }

        [Fact]
        public void MeltarelRealRoll_WritesTheTabDelimitedRowsThroughTheSharedRealRoll()
        {
            string parcel = Parcel();
            var row = Enumerable.Repeat("", 21).ToArray();
            // Owner id, year, district name mapped to realCode, and the dashless parcel followed
            // by nine zeros.
            row[0] = "930000401.0"; row[1] = "2167"; row[2] = "ZROLL MELTAREL"; row[3] = Clean(parcel) + "000000000";
            row[4] = "1000"; row[5] = "200"; row[6] = "300"; row[7] = "1500";
            // City, state and zip come from one "TOWN, MO 65101-1234" field.
            row[10] = row[20] = "ZROLL MELT OWNER"; row[12] = "4 ROLL RD"; row[14] = "TOWN, MO 65101-1234";
            // A header line of c0 to c20 goes ahead of the data row.
            string[] result = Soap("meltarelRollRealTaxbook", "pathToTaxbook", WriteFile(string.Join("\t", Enumerable.Range(0, 21).Select(i => "c" + i)), string.Join("\t", row)));

            Assert.Equal("true", result[0]);
            Assert.Contains("And 1 NEW ACCOUNTS were created.", result[1]);
            // The parcel is laid out by the parcelFormat setting (##-#.#-##-###-###-###.###).
            string d = parcel.Substring(3), formatted = "93-" + d[0] + "." + d[1] + "-" + d.Substring(2, 2) + "-" + d.Substring(4) + "-000-000.000";
            // Recorded so Dispose also tries this form, dashes removed.
            parcels.Add(formatted);
            Assert.Equal(realCode + "|1000|200|300|" + formatted + "|0|65101-1234|TOWN|MO",
                Scalar(@"SELECT CONCAT_WS('|', d.entityCode, d.res_val, d.ag_val, d.comm_val, p.formattedParcel, ad.acct_type, ad.zip, ad.city, ad.state)
                      FROM parcel p JOIN detail d ON d.parcel_id = p.id JOIN acct_detail ad ON ad.detail_id = d.id WHERE d.taxYear = 2167"));
        }

        [Fact]
        public void MeltarelPersonalRoll_WritesOwnersAndItemsFromThePrefixFiles()
        {
            int owner = Next();
            accts.Add(owner);
            // The roll takes a prefix and reads <prefix>.txt for owners and <prefix>Items.txt for
            // items.
            string prefix = "/tmp/taxbookroll-" + Guid.NewGuid().ToString("N");
            var o = Enumerable.Repeat("", 15).ToArray();
            // Owner id, year, district, valuation 7000, name, address, and "TOWN, MO 65101" to be
            // split.
            o[0] = owner.ToString(); o[1] = "2168"; o[2] = "ZROLL MELTAREL PP"; o[8] = "7000"; o[10] = "ZROLL MELT PP"; o[12] = "5 ROLL RD"; o[14] = "TOWN, MO 65101";
            File.WriteAllLines(prefix + ".txt", new[] { string.Join("\t", Enumerable.Range(0, 15).Select(i => "h" + i)), string.Join("\t", o) });
            // Owner id, a description that starts with its model year, value 2500 and VIN.
            File.WriteAllLines(prefix + "Items.txt", new[] { "h0\th1\th2\th3\th4\th5", owner + "\tx\t2012 FORD F150 PICKUP\tx\t2500\tVIN" + owner });
            files.Add(prefix + ".txt"); files.Add(prefix + "Items.txt");

            string[] result = Soap("meltarelRollPPTaxbook", "pathToTaxbookCSV", prefix);

            Assert.StartsWith("Success!\n0 accounts were matched and 1 new accounts were created\n", result[0]);
            // The item's year comes from the front of its description; its type is the other-property type.
            Assert.Equal("ZROLL MELT PP|65101|" + ppCode + "|7000|13|2012|FORD|F150|PICKUP|2500|VIN" + owner,
                Scalar(@"SELECT CONCAT_WS('|', a.name, a.zip, d.entityCode, d.valuation, p.typeId, p.year, p.make, p.model, p.descrip, p.value, p.VIN)
                      FROM acct a JOIN acct_detail ad ON ad.acct_id = a.id AND ad.acct_type = a.type JOIN detail d ON d.id = ad.detail_id
                      JOIN detail_prop dp ON dp.detail_id = d.id JOIN persprop p ON p.id = dp.persProp_id WHERE a.id = @p0 AND a.type = 1 AND d.taxYear = 2168", owner));
        }

        /// <summary>An owner id repeated in the accounts file stops the roll, with the row it stopped at.</summary>
        [Fact]
        public void MeltarelPersonalRoll_StopsOnARepeatedOwnerId()
        {
            // Owner rows go owner, owner, other, so the repeat is the second data row.
            int owner = Next(), other = Next();
            accts.Add(owner); accts.Add(other);
            string prefix = "/tmp/taxbookroll-" + Guid.NewGuid().ToString("N");
            File.WriteAllLines(prefix + ".txt", new[] { "h" }.Concat(new[] { owner, owner, other }.Select(id => id + "\t2168\tZROLL MELTAREL PP\t\t\t\t\t\t7000\t\tZROLL MELT PP\t\t5 ROLL RD\t\tTOWN, MO 65101")));
            File.WriteAllLines(prefix + "Items.txt", new[] { "h", other + "\tx\t2012 FORD F150 PICKUP\tx\t2500\tVIN" + other });
            files.Add(prefix + ".txt"); files.Add(prefix + "Items.txt");

            string[] result = Soap("meltarelRollPPTaxbook", "pathToTaxbookCSV", prefix);

            // The message ends with the row it stopped at, 2 here.
            Assert.EndsWith("issue occured at2", result[0]);
            // Neither the repeated owner nor the owner after it is kept.
            Assert.Null(Scalar("SELECT id FROM acct WHERE id IN (@p0, @p1)", owner, other));
        }

        /// <summary>An account row of the Vanguard roll that fails to parse stops the roll, with the row it stopped at.</summary>
        [Fact]
        public void VanguardPersonalRoll_StopsOnAnAccountRowThatFailsToParse()
        {
            int owner = Next();
            accts.Add(owner);
            string prefix = "/tmp/taxbookroll-" + Guid.NewGuid().ToString("N");
            // The first account row has the id 9x, which is not a number; a valid owner follows
            // it.
            File.WriteAllLines(prefix + "_A.CSV", new[] { "h", "9x,,ZROLL BAD,1 ROLL RD,,TOWN,MO,,65101,Y,", owner + ",,ZROLL VANG PP,1 ROLL RD,,TOWN,MO,,65101,Y," });
            File.WriteAllLines(prefix + "_G.CSV", new[] { "h", owner + ",,2,,0,0,4000,ZROLL MELTAREL PP" + new string(',', 22) });
            File.WriteAllLines(prefix + "_I.CSV", new[] { "h", owner + "," + owner + ",,Y,ZZ,,2012,,2012 FORD F150,MO,VIN" + owner + ",,,,,2500" });
            // All three files share the prefix; only the _A file is passed.
            files.AddRange(new[] { "_A.CSV", "_G.CSV", "_I.CSV" }.Select(f => prefix + f));

            string[] result = Soap("vanguardRollPPTaxbook", "pathToVanguardTaxbookCSV", prefix + "_A.CSV");

            // Stops at row 0, and the valid owner after it is not created.
            Assert.EndsWith("issue occured at0", result[0]);
            Assert.Null(Scalar("SELECT id FROM acct WHERE id = @p0", owner));
        }

        [Fact]
        public void CappsPersonalRoll_WritesOwnerAndSummaryRowsAsAccountBillAndItem()
        {
            int owner = Next();
            accts.Add(owner);
            // A header line, then rows told apart by their first field, Owner or Summary.
            string[] result = Soap("cappsRollTaxbook", "pathToCappsTaxbookCSV", WriteFile("RecordType,TaxYear,OwnerId",
                "Owner,2165," + owner + ",ZROLL CAPPS OWNER,,3 ROLL RD,,TOWN,MO,65101,6000,No Penalty,0,18,0,0,0,0,0,0,0,,Business,",
                "Summary,2165," + owner + ",OTH1," + owner + ",S93,2011,CHEVY MALIBU SEDAN,3000,VIN" + owner));

            Assert.Equal("Success! 0 accounts were matched to a prior year and 1 new accounts were created. 1 total vehicles were imported.", result[0]);
            // An item type the roll does not know becomes the other-property type (otherPropTypeId 13).
            Assert.Equal(ppCode + "|6000|1|ZROLL CAPPS OWNER|13|2011|CHEVY|MALIBU|SEDAN|3000|VIN" + owner + "|S93",
                Scalar(@"SELECT CONCAT_WS('|', d.entityCode, d.valuation, d.commercial, a.name, p.typeId, p.year, p.make, p.model, p.descrip, p.value, p.VIN, p.code)
                      FROM acct a JOIN acct_detail ad ON ad.acct_id = a.id AND ad.acct_type = a.type JOIN detail d ON d.id = ad.detail_id
                      JOIN detail_prop dp ON dp.detail_id = d.id JOIN persprop p ON p.id = dp.persProp_id WHERE a.id = @p0 AND a.type = 1 AND d.taxYear = 2165", owner));
        }

        /// <summary>
        /// The TIF update file puts the parcel of its year into the TIF, writes the three base
        /// values to the bill and recalculates the bill, keeping the old amount in desc3.
        /// </summary>
        [Fact]
        public void TifUpdateFile_SetsTheTifAndBaseValuesAndRecalculatesTheBill()
        {
            string parcel = Parcel();
            // A TIF at 100 percent, removed in the finally block.
            int tif = Convert.ToInt32(Scalar("INSERT INTO tifs (name, appliesAll, percentage) VALUES ('ZROLL TIF', 0, 100); SELECT LAST_INSERT_ID()"));
            int p = Convert.ToInt32(Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p1, 2169); SELECT LAST_INSERT_ID()", Clean(parcel), parcel));
            // A 2169 bill with amt_due 10 and res_val 1000 on a new parcel.
            int bill = Convert.ToInt32(Scalar("INSERT INTO detail (township, taxYear, entityCode, amt_due, surdue, parcel_id, res_val) VALUES ('', 2169, @p0, 10, 0, @p1, 1000); SELECT LAST_INSERT_ID()", realCode, p));
            try
            {
                // Dashless parcel, values 150, 250 and 350, the TIF id and the year.
                string[] result = Soap("TaxbookAddTIFParcels", "pathToTifUpdateFile", WriteFile(Clean(parcel) + ",150,250,350," + tif + ",2169"));

                // The result lists the ids of the recalculated bills.
                Assert.Equal(new[] { bill.ToString() }, result);
                // The file's 150, 250, 350 are expected as ag, comm and res bases; amt_due drops
                // to 0.00 and the old 10.00 moves to desc3.
                Assert.Equal(tif + "|350|150|250|0.00|10.00", Scalar(@"SELECT CONCAT_WS('|', p.tifsId, d.res_base, d.ag_base, d.comm_base, d.amt_due, d.desc3)
                    FROM detail d JOIN parcel p ON p.id = d.parcel_id WHERE d.id = @p0", bill));
            }
            finally
            {
                // Runs even when an assertion fails; the parcel and bill go in Dispose's year
                // sweep.
                Scalar("DELETE FROM tifs WHERE id = @p0", tif);
            }
        }

        [Fact]
        public void AddressUpdateFile_RewritesTheAccountAndItsBillOfTheYear()
        {
            int acct = Next();
            accts.Add(acct);
            Scalar("INSERT INTO acct (id, type, name, addr1, city, state, zip) VALUES (@p0, 1, 'ZROLL ADDR', '1 OLD RD', 'TOWN', 'MO', '65101')", acct);
            // A 2169 bill under ppCode without a parcel.
            int bill = Convert.ToInt32(Scalar("INSERT INTO detail (township, taxYear, entityCode, amt_due, surdue) VALUES ('', 2169, @p0, 10, 0); SELECT LAST_INSERT_ID()", ppCode));
            // The link holds its own copy of the name and address, which the update must rewrite
            // too.
            Scalar("INSERT INTO acct_detail (acct_id, acct_type, detail_id, PIN, name, addr1, city, state, zip) VALUES (@p0, 1, @p1, '', 'ZROLL ADDR', '1 OLD RD', 'TOWN', 'MO', '65101')", acct, bill);

            // A header line, then one row; AcctType 1 limits the update to personal accounts.
            string[] result = Soap("UpdateAccountInfo", "pathToAddressUpdateFile", WriteFile("TaxYear,OwnerID,Name,Name2,Address1,Address2,City,State,Zip",
                "2169," + acct + ",ZROLL NEW NAME,C/O X,9 NEW RD,APT 2,CITY2,KS,66002"), "AcctType", 1);

            // A finish line, a count, then the ids of the changed accounts.
            Assert.Equal(new[] { "Finished processing file.", "Changed address info for 1 accounts", acct.ToString() }, result);
            // Name2 goes to ico; both address lines, city, state and zip are replaced on the link.
            Assert.Equal("ZROLL NEW NAME|C/O X|9 NEW RD|APT 2|CITY2|KS|66002", Scalar("SELECT CONCAT_WS('|', name, ico, addr1, addr2, city, state, zip) FROM acct_detail WHERE detail_id = @p0", bill));
            // The account row takes the new name and address as well.
            Assert.Equal("ZROLL NEW NAME|9 NEW RD", Scalar("SELECT CONCAT_WS('|', name, addr1) FROM acct WHERE id = @p0 AND type = 1", acct));
        }

        /// <summary>
        /// The lender is set on the parcels of the year that the file's fixed-width column names;
        /// the others are listed as not found.
        /// </summary>
        [Fact]
        public void LenderFile_SetsAKnownLenderOnTheParcelsFoundAndListsTheRest()
        {
            // Both dashless; only found gets a 2169 parcel row.
            string found = Clean(Parcel()), missing = Clean(Parcel());
            int lender = Convert.ToInt32(Scalar("INSERT INTO lender (lenderCode, lenderName) VALUES ('ZROLL', 'ZROLL LENDER'); SELECT LAST_INSERT_ID()"));
            Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p0, 2169)", found);
            try
            {
                // Each line's first 12 characters are the parcel; the rest is ignored.
                string file = WriteFile(found.PadRight(12) + "OTHER DATA", missing.PadRight(12) + "OTHER DATA");
                // Column 0 of a file cut into 12-character columns, for tax year 2169.
                string[] result = Soap("setLendersForParcels", "pathToLenderUpdateFile", file, "ZeroBasedColumnIndexToRead", 0, "lenderIdToSet", lender,
                    "taxyear", 2169, "fixedWidth", 12);

                // Total, the not-found heading and numbers, then the set heading and numbers.
                Assert.Equal(new[] { "Processed 2 total rows", "The following parcels were not found", missing, "The following parcels had lenders successfully set", found }, result);
                Assert.Equal(lender, Convert.ToInt32(Scalar("SELECT lenderId FROM parcel WHERE parcel = @p0 AND taxyear = 2169", found)));
            }
            finally
            {
                // Runs even when an assertion fails, so the lender row never remains.
                Scalar("DELETE FROM lender WHERE lenderId = @p0", lender);
            }
        }

        /// <summary>
        /// A fixed-width lender file is cut into columns before a formatted parcel number loses its
        /// dots and dashes, so the second column holds the whole parcel number.
        /// </summary>
        [Fact]
        public void LenderFile_ReadsAFormattedParcelFromTheSecondFixedWidthColumn()
        {
            string parcel = Parcel();
            int lender = Convert.ToInt32(Scalar("INSERT INTO lender (lenderCode, lenderName) VALUES ('ZROLL', 'ZROLL LENDER'); SELECT LAST_INSERT_ID()"));
            Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p1, 2169)", Clean(parcel), parcel);
            try
            {
                // A 12-character filler column, then the parcel with its dashes in the second
                // column.
                string file = WriteFile("OTHER DATA".PadRight(12) + parcel.PadRight(12));
                // The flag says the parcel is formatted; the parameter name is written as the
                // service spells it.
                string[] result = Soap("setLendersForParcels", "pathToLenderUpdateFile", file, "ZeroBasedColumnIndexToRead", 1, "lenderIdToSet", lender,
                    "taxyear", 2169, "fixedWidth", 12, "pacelNumberIsFormatted", true);

                // The parcel is reported without dashes, and the not-found list is empty.
                Assert.Equal(new[] { "Processed 1 total rows", "The following parcels were not found", "The following parcels had lenders successfully set", Clean(parcel) }, result);
                Assert.Equal(lender, Convert.ToInt32(Scalar("SELECT lenderId FROM parcel WHERE parcel = @p0 AND taxyear = 2169", Clean(parcel))));
            }
            finally
            {
                Scalar("DELETE FROM lender WHERE lenderId = @p0", lender);
            }
        }

        /// <summary>A real bill of the year on its own parcel row (same parcel number every year).</summary>
        static int YearBill(string parcel, int year, string set)
        {
            // A new parcel row per year, all with the same dashless number.
            int p = Convert.ToInt32(Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p0, @p1); SELECT LAST_INSERT_ID()", Clean(parcel), year));
            // amt_due 10, values 1000, 200 and 300, PIA 0 and entity 1 unless set changes them.
            int d = Convert.ToInt32(Scalar("INSERT INTO detail (township, taxYear, entityCode, amt_due, surdue, parcel_id, PIA, res_val, ag_val, comm_val) VALUES ('', @p0, 1, 10, 0, @p1, 0, 1000, 200, 300); SELECT LAST_INSERT_ID()", year, p));
            // The join lets set name detail columns as d. and parcel columns as p.
            if (set.Length > 0) Scalar("UPDATE detail d JOIN parcel p ON p.id = d.parcel_id SET " + set + " WHERE d.id = @p0", d);
            return d;
        }

        /// <summary>
        /// Forwarding to 2169 copies last year's CID names (an IDS fee is 4 per 100 of value) to
        /// one parcel's new bill and the TIF id and bases to another's, then recalculates both
        /// bills, keeping the old amount in desc3.
        /// </summary>
        [Fact]
        public void ForwardCidAndTif_CopiesLastYearsCidOrTifAndBasesToTheNewBill()
        {
            string cid = Parcel(), tifParcel = Parcel();
            int tif = Convert.ToInt32(Scalar("INSERT INTO tifs (name, appliesAll, percentage) VALUES ('ZROLL TIF', 0, 100); SELECT LAST_INSERT_ID()"));
            try
            {
                // Last year's bill with CID IDS at fee 1 in slot 1 and an empty slot 2.
                YearBill(cid, 2168, "d.cid1name = 'IDS', d.cidfee1 = 1, d.cid2name = ''");
                // Last year's parcel in the TIF, with bases 11, 22 and 33.
                YearBill(tifParcel, 2168, "p.tifsId = " + tif + ", d.res_base = 11, d.ag_base = 22, d.comm_base = 33");
                // This year's bills under realCode, which the forward fills in.
                int cidBill = YearBill(cid, 2169, "d.entityCode = " + realCode);
                int tifBill = YearBill(tifParcel, 2169, "d.entityCode = " + realCode);

                // With false, the copied bases are kept instead of zeroed.
                string[] result = Soap("TaxbookForwardCIDandTIFParcels", "taxyear", 2169, "forceTifBaseToZero", false);

                // Bill ids come back in this order.
                Assert.Equal(new[] { cidBill.ToString(), tifBill.ToString() }, result);
                const string sql = @"SELECT CONCAT_WS('|', d.cid1name, d.cidfee1, p.tifsId, d.res_base, d.ag_base, d.comm_base, d.amt_due, d.desc3)
                    FROM detail d JOIN parcel p ON p.id = d.parcel_id WHERE d.id = @p0";
                // IDS at 4 per 100 of 1000 + 200 + 300: 1500 / 100 × 4 = 60.00; amt_due 0.00 with
                // the old 10.00 in desc3.
                Assert.Equal("IDS|60.00|0|0|0|0.00|10.00", Scalar(sql, cidBill));
                // cid1name is NULL, so CONCAT_WS drops it and the line starts with the fee 0.00.
                Assert.Equal("0.00|" + tif + "|11|22|33|0.00|10.00", Scalar(sql, tifBill));
            }
            finally
            {
                Scalar("DELETE FROM tifs WHERE id = @p0", tif);
            }
        }

        /// <summary>
        /// Last year's second CID takes the place of a W15 in the first slot, and the second slot of
        /// the new bill is emptied, so that CID is billed once.
        /// </summary>
        [Fact]
        public void ForwardCid_MovesTheSecondCidIntoAW15SlotOnce()
        {
            string parcel = Parcel();
            // Last year: W15 at fee 5 in slot 1, IDS at fee 1 in slot 2.
            YearBill(parcel, 2168, "d.cid1name = 'W15', d.cidfee1 = 5, d.cid2name = 'IDS', d.cidfee2 = 1");
            int bill = YearBill(parcel, 2169, "d.entityCode = " + realCode);

            Soap("TaxbookForwardCIDandTIFParcels", "taxyear", 2169, "forceTifBaseToZero", false);

            // IDS in slot 1 at 60.00 (4 per 100 of 1500); slot 2 has an empty name, not NULL, so
            // it shows as an empty field, and fee 0.00.
            Assert.Equal("IDS|60.00||0.00", Scalar("SELECT CONCAT_WS('|', cid1name, cidfee1, cid2name, cidfee2) FROM detail WHERE id = @p0", bill));
        }

        /// <summary>
        /// Merchant licenses of 2168 go to the accounts' 2169 bills; with forwardaddons an account
        /// without a 2169 bill gets a new one carrying its license number.
        /// </summary>
        [Fact]
        public void ForwardMerch_PutsTheLicenseOnTheNewBillOrMakesOne()
        {
            // billed has bills in 2168 and 2169; unbilled only in 2168.
            int billed = Next(), unbilled = Next();
            accts.Add(billed); accts.Add(unbilled);
            foreach (int a in new[] { billed, unbilled })
            {
                Scalar("INSERT INTO acct (id, type, name, addr1, city, state, zip) VALUES (@p0, 1, 'ZROLL MERCH', '1 SHOP RD', 'TOWN', 'MO', '65101')", a);
                foreach (int year in a == billed ? new[] { 2168, 2169 } : new[] { 2168 })
                {
                    // 2168 bills carry merch 25 and 2169 bills 0; the license is 71 or 72 by
                    // account.
                    int d = Convert.ToInt32(Scalar("INSERT INTO detail (township, taxYear, entityCode, amt_due, surdue, merch, merchLicNo) VALUES ('', @p0, 1, 0, 0, @p1, @p2); SELECT LAST_INSERT_ID()", year, year == 2168 ? 25 : 0, a == billed ? 71 : 72));
                    Scalar("INSERT INTO acct_detail (acct_id, acct_type, detail_id, PIN, name, addr1, city, state, zip) VALUES (@p0, 1, @p1, '', 'ZROLL MERCH', '1 SHOP RD', 'TOWN', 'MO', '65101')", a, d);
                }
            }

            // forwardaddons true allows a bill to be made for an account that has none.
            string[] result = Soap("TaxbookForwardMerch", "taxyear", 2169, "forwardaddons", true);

            // The order of returned ids is not fixed, so both sides are sorted.
            Assert.Equal(new[] { billed, unbilled }.OrderBy(a => a).Select(a => a.ToString()), result.OrderBy(a => a));
            // Ordered by license, so billed (71) comes first; both carry 25.00.
            Assert.Equal(billed + "|25.00|71," + unbilled + "|25.00|72", Scalar(@"SELECT GROUP_CONCAT(CONCAT_WS('|', ad.acct_id, d.merch, d.merchLicNo) ORDER BY d.merchLicNo SEPARATOR ',')
                FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE d.taxYear = 2169 AND ad.acct_id IN (@p0, @p1)", billed, unbilled));
        }

        /// <summary>
        /// The roll reuses the account of the parcel's prior-year (2016) bill instead of making a
        /// new one, and a pay-in-advance bill of the system year (2017) on the parcel is moved into
        /// the roll year and points at the new bill.
        /// </summary>
        [Fact]
        public void CamaRoll_ReusesThePriorYearAccountAndTakesOverThePayInAdvanceBill()
        {
            string parcel = Parcel();
            int acct = Next();
            accts.Add(acct);
            // Same account for both years, under the previous owner's name.
            Scalar("INSERT INTO acct (id, type, name, addr1, city, state, zip) VALUES (@p0, 0, 'ZROLL OLD OWNER', '9 OLD RD', 'TOWN', 'MO', '65101')", acct);
            int prior = 0, pia = 0;
            foreach (var year in new[] { 2016, 2017 })
            {
                int p = Convert.ToInt32(Scalar("INSERT INTO parcel (parcel, formattedParcel, taxyear) VALUES (@p0, @p1, @p2); SELECT LAST_INSERT_ID()", Clean(parcel), parcel, year));
                // @p2 is the PIA flag, true only for 2017, and @p3 the amount, 50 for 2017 and 0
                // otherwise.
                int d = Convert.ToInt32(Scalar("INSERT INTO detail (township, taxYear, entityCode, amt_due, surdue, parcel_id, PIA) VALUES ('', @p0, 1, @p3, 0, @p1, @p2); SELECT LAST_INSERT_ID()", year, p, year == 2017, year == 2017 ? 50 : 0));
                Scalar("INSERT INTO acct_detail (acct_id, acct_type, detail_id, PIN, name, addr1, city, state, zip) VALUES (@p0, 0, @p1, '', 'ZROLL OLD OWNER', '9 OLD RD', 'TOWN', 'MO', '65101')", acct, d);
                // Recorded because 2016 and 2017 lie outside Dispose's year sweep.
                details.Add(d);
                if (year == 2016) prior = d; else pia = d;
            }

            // The roll names a new owner for 2162.
            string[] result = Soap("camaRollTaxbook", "pathToCamaTaxbookCSV", WriteFile(CamaRow(parcel, 2162, "ZROLL NEW OWNER", 17)));

            Assert.Equal("true", result[0]);
            Assert.Contains("The routine MATCHED 1 accounts.", result[1]);
            Assert.Contains("And 0 NEW ACCOUNTS were created.", result[1]);
            // PIA 0 tells the roll's own bill from the moved PIA bill, which is also in 2162 now.
            int bill = Convert.ToInt32(Scalar("SELECT d.id FROM detail d JOIN parcel p ON p.id = d.parcel_id WHERE p.parcel = @p0 AND d.taxYear = 2162 AND d.PIA = 0", Clean(parcel)));
            Assert.Equal(acct, Convert.ToInt32(Scalar("SELECT acct_id FROM acct_detail WHERE detail_id = @p0", bill)));
            // The reused account is not duplicated.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM acct WHERE id = @p0", acct)));
            // The PIA bill is now of 2162 under realCode with res 1000, points at the new bill and
            // carries the new owner's name.
            Assert.Equal("2162|" + realCode + "|1000|" + bill + "|ZROLL NEW OWNER",
                Scalar("SELECT CONCAT_WS('|', d.taxYear, d.entityCode, d.res_val, d.piareference, ad.name) FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE d.id = @p0", pia));
            // The prior-year bill and its owner's name are left as they were.
            Assert.Equal("2016|ZROLL OLD OWNER", Scalar("SELECT CONCAT_WS('|', d.taxYear, ad.name) FROM detail d JOIN acct_detail ad ON ad.detail_id = d.id WHERE d.id = @p0", prior));
        }

        /// <summary>
        /// A row whose group codes map to no entity code is left out and reported; the rows around
        /// it are still rolled.
        /// </summary>
        [Fact]
        public void CamaRoll_SkipsAndReportsARowWithAnUnmatchedEntityCode()
        {
            string good = Parcel(), bad = Parcel();
            // The unmapped row (group code 19) comes first, so the row after it tests that the
            // roll goes on.
            string[] result = Soap("camaRollTaxbook", "pathToCamaTaxbookCSV",
                WriteFile(CamaRow(bad, 2163, "ZROLL NOBODY", 19), CamaRow(good, 2163, "ZROLL SOMEBODY", 17)));

            Assert.Equal("true", result[0]);
            // Reported with its zero-based line index.
            Assert.Contains("Line 0: Parcel " + bad + " had no valid tracxentitycode!", result[1]);
            // No parcel is written for the skipped row.
            Assert.Null(Scalar("SELECT id FROM parcel WHERE parcel = @p0", Clean(bad)));
            // The following row still gets its bill.
            Assert.NotNull(RealBill(good, 2163));
        }

        /// <summary>
        /// The personal roll reuses an owner id that is already a personal account; an owner whose
        /// groups map to no entity code stops the roll and nothing of it is kept.
        /// </summary>
        [Fact]
        public void FennovioPersonalRoll_MatchesAnExistingAccountAndStopsOnAnUnmatchedEntity()
        {
            int owner = Next(), stranger = Next();
            accts.Add(owner); accts.Add(stranger);
            // An existing type-1 account with the owner's id, for the roll to match.
            Scalar("INSERT INTO acct (id, type, name, addr1, city, state, zip) VALUES (@p0, 1, 'ZROLL PP KNOWN', '2 ROLL RD', 'TOWN', 'MO', '65101')", owner);

            string[] matched = Soap("fennovioRollPPTaxBook", "pathToFennovioOwnerCSV", WriteFile(FennovioOwner(owner, 2164, "ZROLL PP KNOWN", 18)),
                "pathToFennovioItemCsv", WriteFile(FennovioItem(owner, 2164, owner)));
            // Matched to the existing account and no new one made.
            Assert.StartsWith("Success! 1 accounts were matched to a prior year and 0 new accounts were created.", matched[0]);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM acct WHERE id = @p0", owner)));
            // Exactly one 2164 bill is linked to the account.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id WHERE ad.acct_id = @p0 AND d.taxYear = 2164", owner)));

            // Group code 19 maps to no entity code.
            string[] stopped = Soap("fennovioRollPPTaxBook", "pathToFennovioOwnerCSV", WriteFile(FennovioOwner(stranger, 2166, "ZROLL PP STRANGER", 19)),
                "pathToFennovioItemCsv", WriteFile(FennovioItem(stranger, 2166, stranger)));
            // The message names the account and its four group values, 19 0 0 0.
            Assert.Equal("Error: tracxEntityRowId == -1 on acct " + stranger + " values 19 0 0 0", stopped[0]);
            // Nothing of the stopped roll remains: no account and no 2166 bill.
            Assert.Null(Scalar("SELECT id FROM acct WHERE id = @p0", stranger));
            Assert.Null(Scalar("SELECT id FROM detail WHERE taxYear = 2166"));
        }
    }
}
