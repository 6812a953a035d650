using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using MelriRia;
using braleLin.generic;

namespace braleLin
{
    /// <summary>The reporting service's own configuration.</summary>
    public class tracx
    {
        /// <summary>
        /// Makes the reports use the given county's images and boilerplate (the folders
        /// images/[county] and boilerplate/[county] of the site) by storing it as the system's
        /// countyName. Returns the county's reporting files; empty, and nothing switched, when the
        /// site has none for it.
        /// </summary>
        public List<string> SwitchReportingConfig(string countyName)
        {
            string root = HostingEnvironment.MapPath("~/") ?? System.AppDomain.CurrentDomain.BaseDirectory, county = tracxUtil.SanitizeCountyName(countyName);
            var files = new[] { "images", "boilerplate" }.Select(f => Path.Combine(root, f, county))
                .Where(d => county.Length > 0 && Directory.Exists(d)).SelectMany(d => Directory.GetFiles(d)).ToList();
            if (files.Count > 0) new systemInfo().save("countyName", countyName);
            return files;
        }
    }
}
