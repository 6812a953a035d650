/*
 * Answers a request with the printers installed on the server machine: one entry per printer name,
 * each paired with fixed status values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.UI.WebControls;
using System.Drawing.Printing;
using MelriRia.DataAccess;
using braleLin.controllers;
using braleLin.reportbuilders;
using braleLin.generic;
using MelriRia.generic;
using DevExpress.XtraReports.UI;
using MelriRia;
using MelriRia.DataAccess.dto;

using System.Management;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using System.Security.Principal;



namespace braleLin.controllers
{
    public class PrintSettingsController: ApiController
    {
        [Route("api/printsettings/printers")]
        [HttpGet]
        public List<printerInfo> GetPrinters()
        {
            List<printerInfo> ret = new List<printerInfo>();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * from Win32_Printer");

            // Every entry gets online set to true and lastOnline set to the current local time, so
            // these two fields carry no real status for any printer.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                printerInfo info = new printerInfo();
                info.name = printer;
                info.online = true;
                info.lastOnline = DateTime.Now;
                
                ret.Add(info);
            }

            return ret;
        }

        /// <summary>
        /// Value type that is serialized to the client as one element of the returned list.
        /// </summary>
        public struct printerInfo
        {
            public string name;
            public bool online;
            public DateTime lastOnline;
        }
    }
}
