using System.Web;
using System.Web.Http;

namespace MelriRia
{
    public class Application : System.Web.HttpApplication
    {
        /// <summary>
        /// The method executed on ApplicationStart. 
        /// It registers WebAPI configurations.
        /// </summary>
        protected void Application_Start()
        {
            // Registers Web API on the global configuration before the persistence factory is
            // created.
            GlobalConfiguration.Configure(WebApiConfig.Register);

            var factory = new Collector.DataAccess.MySql.PersistenceFactory("tracx");

            // The factory is stored in application state under "IPersistenceFactory"; that key
            // must match wherever it is read back.
            this.Application.Add("IPersistenceFactory", factory);
        }
    }
}
