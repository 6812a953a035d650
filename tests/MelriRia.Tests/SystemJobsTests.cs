using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

using static MelriRia.Tests.SiteDatabase;

namespace MelriRia.Tests
{
    /// <summary>
    /// MelriRia's system and administration jobs on the running site: users and admin sign-off
    /// logging, levies and the commission roll, lenders, TIFs, drainage accounts, settings and the
    /// database backup; then the rules those jobs rest on. Rows: user names "sysjobs-…", lender and
    /// account ids in 920000000-929999999.
    /// </summary>
    public class SystemJobsTests : IDisposable
    {
        static readonly Random random = new Random();
        readonly string tag;
        readonly List<string> cleanup = new List<string>();
        readonly HttpClient client = new HttpClient();

        public SystemJobsTests()
        {
            lock (random) tag = random.Next(100000000).ToString();
        }

        /// <summary>A new id in 920000000-929999999 (this class's range).</summary>
        static int NewId()
        {
            lock (random) return 920000000 + random.Next(10000000);
        }

        /// <summary>Stores a login row and returns its id; it is deleted after the test.</summary>
        int User(string un, string pwd, bool collAdmin, bool clerkAdmin)
        {
            cleanup.Add("DELETE FROM login WHERE un = '" + un + "'");
            return Convert.ToInt32(Scalar(@"INSERT INTO login (un, pwd, firstName, lastName, email, isSuperAdmin, isCollAdmin, isClerkAdmin, isCollector, isAssessor)
                VALUES (@p0, @p1, 'Ann', 'Lee', 'ann@example.com', 0, @p2, @p3, 1, 0); SELECT LAST_INSERT_ID()", un, pwd, collAdmin, clerkAdmin));
        }

        string Send(HttpMethod method, string path, string json = null)
        {
            var request = new HttpRequestMessage(method, Site + path);
            request.Content = new StringContent(json ?? "", Encoding.UTF8, "application/json");
            var response = client.SendAsync(request).Result;
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + body);
            return body;
        }

        static string LogSince(int logId, string like)
        {
            return (string)Scalar("SELECT msg FROM log WHERE id > @p0 AND msg LIKE @p1 ORDER BY id DESC LIMIT 1", logId, like);
        }

        static int LastLogId()
        {
            return Convert.ToInt32(Scalar("SELECT IFNULL(MAX(id), 0) FROM log"));
        }

        [Fact]
        public void UsersAreListedAndReadByName()
        {
            string un = "sysjobs-" + tag;
            int id = User(un, "pw", true, false);

            var listed = JArray.Parse(Send(HttpMethod.Get, "api/users")).Single(u => (string)u["un"] == un);
            Assert.Equal(id, (int)listed["id"]);

            // loginGetUser has no verb attribute: Web API serves it on POST.
            var info = JObject.Parse(Send(HttpMethod.Post, "api/users/" + un));
            Assert.Equal("AL", (string)info["initials"]);
            Assert.Equal("ann@example.com", (string)info["email"]);
            Assert.True((bool)info["permissions"]["isCollAdmin"]);
            Assert.False((bool)info["permissions"]["isClerkAdmin"]);
            Assert.Equal("null", Send(HttpMethod.Post, "api/users/sysjobs-nobody-" + tag));
        }

        [Fact]
        public void SetPasswordStoresTheNewPasswordOnlyForAKnownUser()
        {
            int id = User("sysjobs-" + tag, "old", false, true);

            Assert.Equal("true", Send(HttpMethod.Post, "api/users/" + id + "/setpassword", "\"new\""));
            Assert.Equal("new", Scalar("SELECT pwd FROM login WHERE id = @p0", id));
            // The update writes back the admin flags read from the row: they stay as they were.
            Assert.Equal("0,1,0", Scalar("SELECT CONCAT(isSuperAdmin, ',', isClerkAdmin, ',', isCollAdmin) FROM login WHERE id = @p0", id));

            int unknown = Convert.ToInt32(Scalar("SELECT IFNULL(MAX(id), 0) + 1000 FROM login"));
            Assert.Equal("false", Send(HttpMethod.Post, "api/users/" + unknown + "/setpassword", "\"x\""));
        }

        [Fact]
        public void AdminSignOffIsLoggedAndReadBackByDate()
        {
            string un = "sysjobs-" + tag;
            User(un, "pw", true, false);

            string json = new JObject { ["un"] = un, ["pwd"] = "pw", ["reason"] = "Refund " + tag }.ToString();
            Assert.Equal("true", Send(HttpMethod.Post, "api/logging/adminauthorization", json));

            var entries = JArray.Parse(Send(HttpMethod.Get, "api/logging/" + DateTime.Now.ToString("yyyy-MM-dd")));
            var entry = entries.Single(e => (string)e["message"] == "User " + un + " validated credentials for reason(Refund " + tag + ")");
            Assert.Equal("Lee, Ann", (string)entry["uName"]);
        }

        [Fact]
        public void SignOffPassesCollectorAdminsAndClerkAdminsOnlyForAbatementApproval()
        {
            string clerk = "sysjobs-c" + tag, coll = "sysjobs-a" + tag;
            User(clerk, "pw", false, true);
            User(coll, "pw", true, false);
            Func<string, string, string, string> signOff = (un, pwd, reason) =>
                Send(HttpMethod.Post, "api/logging/adminauthorization", new JObject { ["un"] = un, ["pwd"] = pwd, ["reason"] = reason }.ToString());

            Assert.Equal("true", signOff(clerk, "pw", "Approve abatement " + tag));
            int before = LastLogId();
            Assert.Equal("false", signOff(clerk, "pw", "Refund " + tag));
            Assert.NotNull(LogSince(before, "Failed to validate credentials for user " + clerk + " to perform Refund " + tag));
            // A wrong password is refused and logged against no user.
            Assert.Equal("false", signOff(coll, "bad", "Refund " + tag));
            Assert.Equal(-1, Convert.ToInt32(Scalar("SELECT userID FROM log WHERE msg = @p0 ORDER BY id DESC LIMIT 1",
                "Failed to validate credentials for user " + coll + " to perform Refund " + tag)));

            // validatepermissions takes the password from the body and passes collector admins alone, whatever the reason.
            Func<string, string> check = un => Send(HttpMethod.Post, "api/logging/validatepermissions?un=" + un + "&permission=abate&reason=Approve+abatement&token=t", "\"pw\"");
            Assert.Equal("true", check(coll));
            Assert.Equal("false", check(clerk));
        }

        [Fact]
        public void LevyDescriptionsAndRatesAreWrittenForListedEntitiesOnly()
        {
            int id = Convert.ToInt32(Scalar(@"INSERT INTO entitydetails (groupCode, groupDesc, entityCode, entityDesc, fee, rate, curYear, tifApplies, hide, showOnlyReal)
                VALUES ('92', 'SYSJOBS', @p0, 'SYSJOBS LEVY', 0, 0, 0.5, 0, 1, 0); SELECT LAST_INSERT_ID()", "SJ" + tag));
            cleanup.Add("DELETE FROM entitydetails WHERE id = " + id);
            // Every levy-year column gets a rate, as the list reader needs.
            string years = (string)Scalar("SELECT GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '` = 0.5')) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'tracx' AND TABLE_NAME = 'entitydetails' AND COLUMN_NAME REGEXP '^[0-9]+$'");
            Scalar("UPDATE entitydetails SET " + years + " WHERE id = @p0", id);

            var mine = JArray.Parse(Send(HttpMethod.Get, "api/entities")).Single(e => (int)e["id"] == id);
            Assert.Equal(0.5m, (decimal)mine["curRate"]);
            mine["entityDesc"] = "SYSJOBS LEVY 2";
            mine["curRate"] = 0.75m;
            var unknown = (JObject)mine.DeepClone();
            unknown["id"] = int.MaxValue;
            Assert.Equal("true", Send(HttpMethod.Put, "api/entities", new JArray(mine, unknown).ToString()));

            Assert.Equal("SYSJOBS LEVY 2", Scalar("SELECT entityDesc FROM entitydetails WHERE id = @p0", id));
            Assert.Equal(0.75m, Convert.ToDecimal(Scalar("SELECT curYear FROM entitydetails WHERE id = @p0", id)));
            Assert.Null(Scalar("SELECT id FROM entitydetails WHERE id = @p0", int.MaxValue));
            Assert.Equal("false", Send(HttpMethod.Put, "api/entities", "[]"));
        }

        [Fact]
        public void FailedLevySaveThatAddsYearColumnsChangesNoEntity()
        {
            string yearColumns = "FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'tracx' AND TABLE_NAME = 'entitydetails' AND COLUMN_NAME REGEXP '^[0-9]+$'";
            int year = Convert.ToInt32(Scalar("SELECT MAX(CAST(COLUMN_NAME AS UNSIGNED)) " + yearColumns)) + 1;
            cleanup.Add(string.Format("ALTER TABLE entitydetails DROP COLUMN IF EXISTS `{0}`, DROP COLUMN IF EXISTS `{1}`", year, year + 1));
            int[] ids = new[] { "A", "B" }.Select(c => Convert.ToInt32(Scalar(@"INSERT INTO entitydetails (groupCode, groupDesc, entityCode, entityDesc, fee, rate, curYear, tifApplies, hide, showOnlyReal)
                VALUES ('92', 'SYSJOBS', @p0, 'SYSJOBS LEVY', 0, 0, 0.5, 0, 1, 0); SELECT LAST_INSERT_ID()", "SJ" + c + tag))).ToArray();
            cleanup.Add("DELETE FROM entitydetails WHERE id IN (" + string.Join(",", ids) + ")");
            Scalar("UPDATE entitydetails SET " + (string)Scalar("SELECT GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '` = 0.5')) " + yearColumns) + " WHERE id IN (" + string.Join(",", ids) + ")");

            // The first entity brings the next levy year; the second's description is too long to store.
            var mine = JArray.Parse(Send(HttpMethod.Get, "api/entities")).Where(e => ids.Contains((int)e["id"])).OrderBy(e => (int)e["id"]).ToArray();
            mine[0]["entityDesc"] = "SYSJOBS LEVY 2";
            ((JArray)mine[0]["years"]).Add(new JObject { ["year"] = year, ["rate"] = 0.6m });
            mine[1]["entityDesc"] = new string('X', 300);
            Assert.Equal("false", Send(HttpMethod.Put, "api/entities", new JArray(mine).ToString()));

            Assert.Equal("SYSJOBS LEVY", Scalar("SELECT entityDesc FROM entitydetails WHERE id = @p0", ids[0]));
        }

        [Fact]
        public void CommissionRollIsRefusedWhileTheNewYearHasNoLevyColumn()
        {
            // The roll copies the levy column named after the calendar year into curYear and moves
            // the tax year on: with no such column it must stop before the tax year changes.
            Assert.Null(Scalar("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'tracx' AND TABLE_NAME = 'entitydetails' AND COLUMN_NAME = @p0", DateTime.Now.Year.ToString()));
            string year = (string)Scalar("SELECT val FROM system WHERE name = 'curYear'");
            int before = LastLogId();

            Assert.Equal("false", Send(HttpMethod.Put, "api/commissions/rates"));
            Assert.Equal(year, Scalar("SELECT val FROM system WHERE name = 'curYear'"));
            Assert.NotNull(LogSince(before, "Annual commission rates were NOT updated for year: %"));
        }

        [Fact]
        public void LendersAreReplacedByIdAndListedWithWhetherTheyCanBeDeleted()
        {
            int id = NewId(), other = NewId();
            cleanup.Add("DELETE FROM lender WHERE lenderId IN (" + id + "," + other + ")");
            cleanup.Add("DELETE FROM parcel WHERE parcel = 'SYSJOBS" + tag + "'");
            Func<int, string, JObject> lender = (i, name) => new JObject { ["id"] = i, ["code"] = "SJ" + i, ["name"] = name, ["active"] = true };

            Assert.Equal("true", Send(HttpMethod.Post, "api/lenders/replace", new JArray(lender(id, "SYSJOBS BANK"), lender(other, "SYSJOBS TRUST")).ToString()));
            Assert.Equal("true", Send(HttpMethod.Post, "api/lenders/replace", new JArray(lender(id, "SYSJOBS BANK 2")).ToString()));
            Scalar("INSERT INTO parcel (parcel, taxyear, lenderId) VALUES (@p0, 2017, @p1)", "SYSJOBS" + tag, id);

            var listed = JArray.Parse(Send(HttpMethod.Get, "api/lenders"));
            var mine = listed.Single(l => (int)l["id"] == id);
            Assert.Equal("SYSJOBS BANK 2", (string)mine["name"]);
            Assert.False((bool)mine["deleteable"]);
            Assert.True((bool)listed.Single(l => (int)l["id"] == other)["deleteable"]);
        }

        [Fact]
        public void LenderReplaceIsOneTransaction()
        {
            int id = NewId();
            cleanup.Add("DELETE FROM lender WHERE lenderId = " + id);
            var first = new JObject { ["id"] = id, ["code"] = "SJ1", ["name"] = "SYSJOBS ONE", ["active"] = true };
            var twice = new JObject { ["id"] = id, ["code"] = "SJ2", ["name"] = "SYSJOBS TWO", ["active"] = true };

            // Both new entries take the insert path; the second breaks the key and the first is rolled back.
            Assert.Equal("false", Send(HttpMethod.Post, "api/lenders/replace", new JArray(first, twice).ToString()));
            Assert.Null(Scalar("SELECT lenderId FROM lender WHERE lenderId = @p0", id));
        }

        [Fact]
        public void TifsListNoneFirstThenTheStoredTifs()
        {
            int id = Convert.ToInt32(Scalar("INSERT INTO tifs (name) VALUES (@p0); SELECT LAST_INSERT_ID()", "SYSJOBS TIF " + tag));
            cleanup.Add("DELETE FROM tifs WHERE id = " + id);

            var tifs = JArray.Parse(Send(HttpMethod.Get, "api/tifs"));
            Assert.Equal(0, (int)tifs[0]["id"]);
            Assert.Equal("None", (string)tifs[0]["name"]);
            Assert.Equal("SYSJOBS TIF " + tag, (string)tifs.Single(t => (int)t["id"] == id)["name"]);
        }

        [Fact]
        public void DrainageAccountIsCreatedLoadedUpdatedAndDeleted()
        {
            int code = Convert.ToInt32(Scalar("INSERT INTO drainage (name, code, acre, percent, minimum) VALUES (@p0, 'SJD', 2.5, 10, 5); SELECT LAST_INSERT_ID()", "SYSJOBS DRAIN " + tag));
            cleanup.Add("DELETE FROM drainage WHERE id = " + code);
            int acct = NewId();
            cleanup.Add(@"DELETE ad, d, p, dd FROM acct_detail ad JOIN detail d ON d.id = ad.detail_id LEFT JOIN parcel p ON p.id = d.parcel_id
                LEFT JOIN drainagedesc dd ON dd.parcel_id = p.id WHERE ad.acct_id = " + acct);
            Assert.Equal(2.5m, (decimal)JArray.Parse(Send(HttpMethod.Get, "api/drainagecodes")).Single(c => (int)c["id"] == code)["chargePerAcre"]);

            var bill = new JObject
            {
                ["acctID"] = acct, ["a_name"] = "SYSJOBS DRAIN", ["a_ico"] = "", ["a_addr1"] = "1 Levee Rd", ["a_addr2"] = "",
                ["a_city"] = "Town", ["a_state"] = "MO", ["a_zip"] = "63000", ["p_taxyear"] = 2017, ["drainageID"] = code,
                ["drainageRecords"] = new JArray(new JObject { ["desc"] = "NE 1/4", ["acre"] = 10.5m, ["total"] = 21m }, new JObject { ["desc"] = "SE 1/4", ["acre"] = 2m, ["total"] = 4.5m })
            };
            Assert.Equal("true", Send(HttpMethod.Post, "api/drainagecodes/", bill.ToString()));
            int detail = Convert.ToInt32(Scalar("SELECT detail_id FROM acct_detail WHERE acct_id = @p0 AND acct_type = 3", acct));
            Assert.Equal(25.50m, Convert.ToDecimal(Scalar("SELECT amt_due FROM detail WHERE id = @p0", detail)));

            // The retrieve action has no verb attribute: Web API serves it on POST.
            var loaded = JObject.Parse(Send(HttpMethod.Post, "api/drainagecodes/fordetail/" + detail));
            Assert.Equal(code, (int)loaded["drainageID"]);
            Assert.Equal(new[] { "NE 1/4", "SE 1/4" }, loaded["drainageRecords"].Select(r => (string)r["desc"]).OrderBy(d => d));
            Assert.True((decimal)loaded["totalDue"] > 25.50m, "a 2017 bill carries interest: " + loaded["totalDue"]);

            loaded["a_name"] = "SYSJOBS DRAIN 2";
            loaded["drainageRecords"] = new JArray(new JObject { ["desc"] = "ALL", ["acre"] = 3m, ["total"] = 9m });
            Assert.Equal("true", Send(HttpMethod.Put, "api/drainagecodes/" + acct, loaded.ToString()));
            Assert.Equal(9m, Convert.ToDecimal(Scalar("SELECT amt_due FROM detail WHERE id = @p0", detail)));
            Assert.Equal("SYSJOBS DRAIN 2", Scalar("SELECT name FROM acct_detail WHERE detail_id = @p0", detail));
            Assert.Equal("ALL", Scalar("SELECT GROUP_CONCAT(description) FROM drainagedesc WHERE parcel_id = @p0", (int)loaded["parcelID"]));

            Assert.Equal("true", Send(HttpMethod.Delete, "api/drainagecodes/" + acct, loaded.ToString()));
            Assert.Null(Scalar("SELECT id FROM detail WHERE id = @p0", detail));
            Assert.Null(Scalar("SELECT id FROM parcel WHERE id = @p0", (int)loaded["parcelID"]));
        }

        [Fact]
        public void SettingsReadTheTaxYearFromTheSystemTableAndClientDataFromAppSettings()
        {
            Assert.Equal(Convert.ToInt32(Scalar("SELECT val FROM system WHERE name = 'curYear'")), Convert.ToInt32(Send(HttpMethod.Get, "api/system/settings/taxyear")));

            var data = JObject.Parse(Send(HttpMethod.Get, "api/system/settings/clientdata"));
            Assert.Equal("##-#.#-##-###-###-###.###", (string)data["parcelFormat"]);
            Assert.Equal(150, (int)data["lockTimeout"]);
            Assert.False((bool)data["lockPostingDate"]);
        }

        [Fact]
        public void VersionIsWrittenToTheSystemTableAndReadBack()
        {
            object old = Scalar("SELECT val FROM system WHERE name = 'tracxVersion'");
            if (old == null)
            {
                Scalar("INSERT INTO system (name, val) VALUES ('tracxVersion', '0')");
                cleanup.Add("DELETE FROM system WHERE name = 'tracxVersion'");
            }
            else
            {
                cleanup.Add("UPDATE system SET val = '" + old + "' WHERE name = 'tracxVersion'");
            }

            Assert.Equal("true", Send(HttpMethod.Post, "api/system/settings/version/", "\"9.9." + tag + "\""));
            Assert.Equal("\"9.9." + tag + "\"", Send(HttpMethod.Get, "api/system/settings/version"));
        }

        [Fact]
        public void BackupDumpsAndZipsTheDatabaseThenHandsTheZipToTheSftpTransfer()
        {
            // RSYNC_local_backup_dir in the site's Web.config; the job expects the folder to be there.
            const string dir = "/tmp/collector-backup/";
            Directory.CreateDirectory(dir);
            string un = "sysjobs-" + tag;
            User(un, "pw", false, false);
            DateTime start = DateTime.Now.AddSeconds(-2);

            // The SFTP host scripts/site.sh starts takes the zip into its folder sftp/.
            Assert.Equal("\"True\"", Send(HttpMethod.Post, "api/system/backup"));

            var zip = new DirectoryInfo(dir).GetFiles("tracx*.zip").Single(f => f.LastWriteTime >= start);
            string sql = File.ReadAllText(Path.ChangeExtension(zip.FullName, ".sql"));
            Assert.Contains("CREATE TABLE `login`", sql);
            Assert.Contains("'" + un + "'", sql);
            Assert.Contains("RETURN (SELECT COALESCE(SUM(dt.amt), 0) FROM detail_trans dt WHERE dt.detail_id = did) |", sql);   // a function's body
            byte[] bytes = File.ReadAllBytes(zip.FullName);
            Assert.Equal("PK", Encoding.ASCII.GetString(bytes, 0, 2));
            Assert.Contains(Path.GetFileNameWithoutExtension(zip.Name) + ".sql", Encoding.ASCII.GetString(bytes));
            string remote = Path.Combine(Environment.GetEnvironmentVariable("COLLECTOR_SITE_DIR") ?? "/tmp/collector-site", "sftp", zip.Name);
            Assert.Equal(bytes, File.ReadAllBytes(remote));
        }

        public void Dispose()
        {
            foreach (string sql in cleanup) Scalar(sql);
            client.Dispose();
        }
    }
}
