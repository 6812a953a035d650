/*
 * Holds the print service settings, kept as JSON in printersettings.json under a
 * CollectorPrintServer folder in local application data. load fills an instance from that file and
 * save writes one back. Each printmap ties a report type and a drawer to a printer.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using MelriRiaClientProxy;
using MelriRiaClientProxy.TracxServiceProxy;

namespace Collector.CollectorPrintService
{
    public class printmap {
        public string reporttype;
        public string drawerid;
        public string destinationprinter;
        public bool delete;
        public printmap()
        {
            // Fields missing from a JSON entry keep these empty values, because deserialization
            // runs this constructor first.
            reporttype = drawerid = destinationprinter = "";
            delete = false;
        }
    }
    public class PrintConfig {
        public string configdirectory;
        public const string configfile = "printersettings.json";
        public string serverURL;
        public List<printmap> reportmappings;
        public PrintConfig()
        {
            // Resolved for the account the service runs as, which the installer sets to
            // LocalSystem.
            configdirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            configdirectory = System.IO.Path.Combine(configdirectory,"CollectorPrintServer");
            serverURL = "";
            reportmappings = new List<printmap>();
        }
        public void load()
        {
            // These defaults remain if the file is missing, empty or not valid JSON, because the
            // parse error is swallowed.
            PrintConfig cfg = new PrintConfig();
            if (!Directory.Exists(configdirectory))
            {
                Directory.CreateDirectory(configdirectory);
            }
            string dtext = "";
            string fName = System.IO.Path.Combine(configdirectory, PrintConfig.configfile);
            if (File.Exists(fName))
            {
                dtext = File.ReadAllText(fName);
            }
            try
            {
                if (dtext.Length > 0)
                {
                    cfg = JsonConvert.DeserializeObject<PrintConfig>(dtext);
                }
            }
            catch (Exception)
            {
            }
            // Only serverURL and the mappings are copied, so a configdirectory stored in the file
            // is ignored.
            serverURL = cfg.serverURL;
            foreach (printmap pm in cfg.reportmappings)
            {
                // Lowercased to match the lowercased reportArgs in the service. Mappings are
                // appended to the existing list.
                pm.reporttype = pm.reporttype.ToLower();
                reportmappings.Add(pm);
            }
        }
        public void save()
        {
            //Create Folder if not exists
            if (!Directory.Exists(configdirectory))
            {
                Directory.CreateDirectory(configdirectory);
            }
            string fileContents = JsonConvert.SerializeObject(this);
            File.WriteAllText(System.IO.Path.Combine(configdirectory, configfile), fileContents);
        }
    }
}
