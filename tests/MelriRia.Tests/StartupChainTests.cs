using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MySql.Data.MySqlClient;
using Xunit;
using static MelriRia.Tests.SiteDatabase;

// The classes share one site and database; run one at a time (Mono's test host crashed running them at once).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelriRia.Tests
{
    /// <summary>
    /// MelriRia on the running site (scripts/site.sh): its start-up chain (Global, WebApiConfig.Register,
    /// CompositionRoot, a controller) and its ASMX service, both reading rows the test stores in MariaDB.
    /// </summary>
    public class StartupChainTests
    {
        [Fact]
        public async Task MiscTypesAreServedThroughGlobalWebApiConfigAndCompositionRoot()
        {
            int id = 900000 + new Random().Next(99999);
            string desc = "misc type " + Guid.NewGuid().ToString("N");
            Scalar("INSERT INTO misctypes (id, `desc`, rollover, defAmt) VALUES (@p0, @p1, 1, 12.50)", id, desc);
            try
            {
                // The site's Global.Application_Start runs WebApiConfig.Register, which routes
                // api/system/... to SystemController built by CompositionRoot.
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(Site + "api/system/settings/misctypes");
                    string body = await response.Content.ReadAsStringAsync();
                    Assert.True(response.StatusCode == HttpStatusCode.OK, body);
                    var row = Newtonsoft.Json.Linq.JArray.Parse(body).Single(t => (int)t["id"] == id);
                    Assert.Equal(desc, (string)row["desc"]);
                    Assert.Equal(12.50m, (decimal)row["defAmt"]);
                    Assert.True((bool)row["rollover"]);
                }
            }
            finally
            {
                Scalar("DELETE FROM misctypes WHERE id = @p0", id);
            }
        }

        [Fact]
        public async Task CopsServiceAnswersSoapOnTheRunningSite()
        {
            string name = "entity code " + Guid.NewGuid().ToString("N");
            Scalar("INSERT INTO entitycodes (name, isvalid, chargeCityStkr, cityStkrStartYear) VALUES (@p0, 1, 1, 2019)", name);
            try
            {
                string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + "<loadEntityTypes xmlns=\"http://selremex.com/\"><token></token><auth></auth></loadEntityTypes></soap:Body></soap:Envelope>";
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, Site + "CopsService.asmx")
                    {
                        Content = new StringContent(envelope, Encoding.UTF8, "text/xml")
                    };
                    request.Headers.Add("SOAPAction", "\"http://selremex.com/loadEntityTypes\"");
                    var response = await client.SendAsync(request);
                    string body = await response.Content.ReadAsStringAsync();
                    Assert.Equal(HttpStatusCode.OK, response.StatusCode);

                    XNamespace ns = "http://selremex.com/";
                    var code = XDocument.Parse(body).Descendants(ns + "name").Single(e => e.Value == name).Parent;
                    Assert.Equal("true", code.Element(ns + "chargeCityStkr").Value);
                    Assert.Equal("2019", code.Element(ns + "cityStkrStartYear").Value);
                }
            }
            finally
            {
                Scalar("DELETE FROM entitycodes WHERE name = @p0", name);
            }
        }
    }
}
