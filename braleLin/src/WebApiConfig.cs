/*
 * Sets up Web API at startup: the passed config's JSON formatter also answers text/html requests,
 * and GlobalConfiguration's JSON formatter writes indented camelCase. Attribute routes are mapped
 * before the conventional api/{controller}/{id} route, whose id is optional.
 */
using System.Web;
using System.Web.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace braleLin
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            //make it OK for returning HTML
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/html"));

            // These serializer settings go on GlobalConfiguration's formatter, not on the config
            // passed in, and only apply to it when both are the same object.
            var json = GlobalConfiguration.Configuration.Formatters.JsonFormatter;
            json.SerializerSettings.Formatting = Newtonsoft.Json.Formatting.Indented;
            json.SerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver();
           
            // Web API routes
            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
