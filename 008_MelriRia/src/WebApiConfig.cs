using System;
using System.Web;
using System.Web.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace MelriRia
{
    public class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Also serves JSON when a client asks for text/html, as browsers do.
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/html"));
            // These settings come from the global configuration, not the config argument, so they
            // take effect only when the two are the same object.
            var settings = GlobalConfiguration.Configuration.Formatters.JsonFormatter.SerializerSettings;

            settings.Formatting = Formatting.Indented;
            settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

            // Controllers are built by CompositionRoot instead of the default activator.
            GlobalConfiguration.Configuration.Services.Replace(typeof(System.Web.Http.Dispatcher.IHttpControllerActivator), new App_Start.CompositionRoot());
            // Web API configuration and services

            // Web API routes
            config.MapHttpAttributeRoutes();

            // Convention routes are mapped after attribute routes.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

        }
    }
}
