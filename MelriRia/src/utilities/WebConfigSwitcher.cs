/*
 * Fetches a county-specific XML file over HTTP from the running application's own site and keeps
 * the key/value pairs from its appSettings "add" elements. It can then overwrite the application's
 * web.config appSettings with them. The constructor does the loading, settings() reports the
 * loaded pairs as "key: value" lines, and ApplyChanges writes them. Both the constructor and
 * ApplyChanges read HttpContext.Current, so they only work during a request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Linq;

namespace MelriRia.utilities
{
    public class WebConfigSwitcher
    {

        private Dictionary<string, string> appSettings;
        private string _countyname = "";
        public WebConfigSwitcher(string countyname, string filename)
        {
            _countyname = countyname;
            appSettings = new Dictionary<string, string>();
            Uri reqUrl = HttpContext.Current.Request.Url;
            //extending WindowsServer, so never will be https
            string host = reqUrl.Host;
            int port = reqUrl.Port;

            //application path used to build the base url
            string basePath = HttpContext.Current.Request.ApplicationPath;

            //On resource servers, we removed the "tracx2020" from the url, so we need to make sure the base URL doesn't look for that
            //  so, strip /reporting
            
            basePath = basePath.Replace("/reporting", "");

            // Example: host h on port 8080 under application path /app/reporting gives base path
            // /app, so the file is requested from /app/config/{county}/{filename}.xml on the same
            // host and port over plain http.
            string baseUrl = "http://" + host + 
                                ":" + port +
                                basePath;

            string webconfig = baseUrl + "/config/" + countyname + "/" + filename + ".xml";
            //read in the webconfig from the \config\county folder
            foreach (XElement node in XDocument.Load(string.Format("{0}",webconfig.Replace(@"\", "/"))).Descendants("appSettings").Select(item => item).Descendants())
            {
                // Only add elements count, and other children such as remove or clear are skipped.
                // An add element lacking a key or value attribute is also skipped, because its
                // null lookup is swallowed by the empty catch.
                if (node.Name.LocalName == "add")
                {
                    try
                    {
                        string key = node.Attribute("key").Value;
                        string value = node.Attribute("value").Value;

                        //first remove that node
                        if (appSettings.ContainsKey(key))
                        {
                            // When a key repeats, the later value replaces the earlier one.
                            appSettings.Remove(key);
                        }
                        appSettings.Add(key, value);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        public List<string> settings()
        {
            List<string> currSettings = new List<string>();
            foreach (string key in appSettings.Keys)
            {
                currSettings.Add(string.Format("{0}: {1}", key, appSettings[key]));
            }
            return currSettings;
        }
        public void ApplyChanges()
        {
            //apply only if settings have been set.
            if (appSettings.Keys.Count == 0)
                return;

            System.Configuration.Configuration config =
                System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration(HttpContext.Current.Request.ApplicationPath);
            List<string> allKeys = new List<string>();
            foreach (string key in config.AppSettings.Settings.AllKeys)
            {
                if (!allKeys.Contains(key)) { allKeys.Add(key); }
            }

            // Every existing key is cleared first, so settings missing from the county file are
            // dropped from web.config.
            foreach (string key in allKeys)
            {
                config.AppSettings.Settings.Remove(key);
            }

            config.AppSettings.Settings.Add("current_config", _countyname);

            foreach (string key in appSettings.Keys)
            {
                config.AppSettings.Settings.Add(key, appSettings[key]);
            }

            // Saving writes web.config to disk, which makes ASP.NET restart the application.
            config.Save();
        }
    }
}
