/*
 * Sets up the Web API pipeline and defines a parameter binder for actions that take several body
 * values. Register makes the JSON formatter also answer text/html requests and switches its output
 * to indented camelCase. It then swaps in the controller activator and the custom action value
 * binder, and maps attribute routes before the conventional route. When an action has more than
 * one [FromBody] parameter, each body-reading parameter becomes a JsonMemberBinding. The first
 * such binding to run reads and parses the request body. It stores the parsed object in the
 * request properties, so later parameters of the same request reuse it instead of reading the
 * content again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Metadata;
using System.Web.Http.ModelBinding;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace MelriRia
{
    public class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // A browser usually sends Accept: text/html, so this makes it get JSON rather than the
            // XML formatter's output.
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/html"));
            // Settings and the activator are changed on GlobalConfiguration.Configuration, which
            // is the same object Register receives when it is called through
            // GlobalConfiguration.Configure.
            var settings = GlobalConfiguration.Configuration.Formatters.JsonFormatter.SerializerSettings;

            settings.Formatting = Formatting.Indented;
            // A property such as PdfName is written as "pdfName".
            settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

            GlobalConfiguration.Configuration.Services.Replace(typeof(System.Web.Http.Dispatcher.IHttpControllerActivator), new App_Start.CompositionRoot());
            // Web API configuration and services
            // An action with more than one [FromBody] parameter takes one JSON object, each of those
            // parameters binding from the member of its name.
            config.Services.Replace(typeof(IActionValueBinder), new JsonMembersActionValueBinder());

            // Web API routes
            config.MapHttpAttributeRoutes();

            // For example, api/orders/5 selects the "orders" controller with id 5, and api/orders
            // matches too because id is optional.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

        }
    }

    /// <summary>
    /// Binds the body parameters of an action that has several [FromBody] parameters from the
    /// members of one JSON object, read once per request; other parameters bind as usual.
    /// </summary>
    public class JsonMembersActionValueBinder : DefaultActionValueBinder
    {
        protected override HttpParameterBinding GetParameterBinding(HttpParameterDescriptor parameter)
        {
            HttpParameterBinding binding = base.GetParameterBinding(parameter);
            // The default binding is kept for any parameter that does not read the body, and for
            // actions with at most one parameter explicitly marked [FromBody].
            if (binding.WillReadBody && parameter.ActionDescriptor.GetParameters().Count(p => p.ParameterBinderAttribute is FromBodyAttribute) > 1)
                return new JsonMemberBinding(parameter);
            return binding;
        }

        class JsonMemberBinding : HttpParameterBinding
        {
            public JsonMemberBinding(HttpParameterDescriptor descriptor) : base(descriptor) { }

            public override async Task ExecuteBindingAsync(ModelMetadataProvider metadataProvider, HttpActionContext actionContext, CancellationToken cancellationToken)
            {
                var settings = Descriptor.Configuration.Formatters.JsonFormatter.SerializerSettings;
                object body;
                // The cache key is shared by all parameters of one request.
                if (!actionContext.Request.Properties.TryGetValue("JsonMembersBody", out body))
                {
                    string text = await actionContext.Request.Content.ReadAsStringAsync();
                    // An empty body deserializes to null and is replaced by an empty object, so
                    // every parameter then falls back to its default value.
                    body = JsonConvert.DeserializeObject<JObject>(text, settings) ?? new JObject();
                    actionContext.Request.Properties["JsonMembersBody"] = body;
                }
                // The lookup ignores case, so parameter orderId matches a member named "OrderID".
                JToken member = ((JObject)body).GetValue(Descriptor.ParameterName, StringComparison.OrdinalIgnoreCase);
                // A missing member yields the type's default, null for reference types and 0 for
                // int. A present member is converted with a serializer built from the formatter's
                // own settings.
                SetValue(actionContext, member == null ? MediaTypeFormatter.GetDefaultValueForType(Descriptor.ParameterType)
                    : member.ToObject(Descriptor.ParameterType, JsonSerializer.Create(settings)));
            }
        }
    }
}
