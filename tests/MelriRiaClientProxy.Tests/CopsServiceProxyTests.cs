using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using MelriRiaClientProxy.CopsServiceProxy;
using Xunit;

// The classes share one site and database; run one at a time (Mono's test host crashed running them at once).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelriRiaClientProxy.Tests
{
    /// <summary>
    /// CopsServiceSoapClient against CopsService.asmx on the running 008 site (scripts/site.sh):
    /// the request goes out as the proxy's SOAP message and the server's result comes back.
    /// </summary>
    public class CopsServiceProxyTests
    {
        [Fact]
        public void FormatRawParcelString_ReturnsTheRawDigitsLaidOutInTheSitesParcelFormat()
        {
            const string raw = "051007300200830701123456789012";
            string fmt = SiteAppSetting("parcelFormat");
            var client = new CopsServiceSoapClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8080/CopsService.asmx"));

            string formatted = client.formatRawParcelString(raw);

            // '-' and '.' come from the format; every other format character takes the next raw one.
            int next = 0;
            Assert.Equal(string.Concat(fmt.Select(c => c == '-' || c == '.' ? c : raw[next++])), formatted);
            Assert.NotEmpty(formatted);
        }

        static string SiteAppSetting(string key)
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Collector.sln")))
            {
                dir = dir.Parent;
            }
            return XDocument.Load(Path.Combine(dir.FullName, "MelriRia", "web", "Web.config"))
                .Descendants("appSettings").Elements("add")
                .Single(e => (string)e.Attribute("key") == key).Attribute("value").Value;
        }
    }
}
