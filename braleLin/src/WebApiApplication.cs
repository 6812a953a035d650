/*
 * Starts the Web API application by passing WebApiConfig.Register to the global configuration.
 */
using System.Web;
using System.Web.Http;
using System.Web.Routing;

namespace braleLin
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
