/*
 * Serves system settings: misc types and the current tax year from sqlCollector, and the version
 * from the systemInfo configuration list. It also writes the version and printer names, reads
 * display settings from AppSettings with fixed fallbacks, and runs a backup whose transfer happens
 * only after a successful local backup.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web.Http;

namespace MelriRia.controllers
{
    public class SystemController : ApiController
    {
        private Collector.DataContracts.IPersistenceFactory factory;
        public SystemController(Collector.DataContracts.IPersistenceFactory _factory) { factory = _factory; }        

       [System.Web.Http.Route("api/system/settings/misctypes")]
        [System.Web.Http.HttpGet]
        public List<miscType> miscTypes()
        {
            return(sqlCollector.getMiscTypes());
        }

		[System.Web.Http.Route("api/system/settings/taxyear")]
        [System.Web.Http.HttpGet]
        public int currentTaxYear()
        {
            return(sqlCollector.currentYear());
        }

        [System.Web.Http.Route("api/system/settings/version")]
        [System.Web.Http.HttpGet]
        public string currentVersion()
        {   systemInfo si = new systemInfo();
            
            // Scans the properties in order and returns the first one named tracxVersion. With
            // none, the caller gets a plain message string instead of an error status, so clients
            // must compare the text.
            foreach(systemValue value in si.SystemConfigurationProperty)
            {                    
                if(value.name == "tracxVersion"){
                    return (value.value);
                }
            }

            
            return("Problem finding TRACX version");
        }
		
		/// <summary>
		/// POST on the version path stores a new version through sqlCollector; GET reads it back
		/// from systemInfo instead.
		/// </summary>
		[System.Web.Http.Route("api/system/settings/version/")]
        [System.Web.Http.HttpPost]
        public bool writeNewVersion([FromBody] string versionNum )
        {   
            return(sqlCollector.writeVersionToSystemTable(versionNum));
        }

        public bool writeCourtOrderPrinters(string coll, string clerk, string assr)
        {
            return (sqlCollector.writePrinterListToSystemTable(coll, clerk, assr));

        }

        [System.Web.Http.Route("api/system/settings/clientdata")]
        public clientData getClientData()
        {
            // The parcel mask falls back to the built-in pattern when the parcelFormat key is
            // missing or empty.
            clientData data = new clientData();

            // build parcel mask
            data.parcelFormat = string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["parcelFormat"])
                ? "##-#.#-##-###-###-###.###"
                : System.Configuration.ConfigurationManager.AppSettings["parcelFormat"];

            data.commaSeparator = false;
            // The compare ignores case, so "TRUE" counts; any other value or a missing key leaves
            // it false.
            if (string.Compare(System.Configuration.ConfigurationManager.AppSettings["commaSeparator"], "true", true) == 0)
                data.commaSeparator = true;

            int timeoutMinutes = 150; // 2.5 hours
            // A missing key keeps 150. A present but unparsable value makes TryParse write 0, so
            // it is reset to 150; for example, "abc" gives 150 and "30" gives 30.
            if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("loginTimeout") && !int.TryParse(System.Configuration.ConfigurationManager.AppSettings["loginTimeout"], out timeoutMinutes))
            { timeoutMinutes = 150; }
            data.lockTimeout = timeoutMinutes;

            bool lockPostDate = false;
            // Same pattern: only a value that bool.TryParse accepts changes it, so "yes" or a
            // missing key give false.
            if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("lockPostDate") && !bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["lockPostDate"], out lockPostDate))
            { lockPostDate = false; }
            data.lockPostingDate = lockPostDate;

            return (data);
        }

        [System.Web.Http.Route("api/system/backup")]
        public string RSYNC()
        {
            MelriRia.utilities.RSYNCBackup backup = new utilities.RSYNCBackup();
            // A failed backup returns "False" without attempting the transfer; otherwise the
            // string form of the transfer result is returned.
            if (!backup.backup("tracx"))
                return false.ToString();
            return (backup.transfer().ToString());
        }
    }
}
