/*
 * Sets up the web application at start. It registers the Web API routes and filters, stores one
 * PersistenceFactory built with the "tracx" name in application state under the key
 * "IPersistenceFactory", and copies the "tracx" connection string into a process environment
 * variable of the same name. The other application and session handlers are empty.
 */
using System;
using System.Configuration;
using System.Web;
using System.Timers;
using System.Web.Http;
using System.Web.SessionState;

using Collector.DataAccess.MySql;

namespace MelriRia
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            GlobalConfiguration.Configure(FilterConfig.Configure);

            PersistenceFactory pf = new PersistenceFactory("tracx");
            Application.Add("IPersistenceFactory", pf);

            // If the config has no "tracx" entry, the indexer yields null and reading
            // ConnectionString throws, which stops application start.
            string constring = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
            Environment.SetEnvironmentVariable("tracx", constring);
        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {
        }

        protected void Application_End(object sender, EventArgs e)
        {

        }

    }
}
