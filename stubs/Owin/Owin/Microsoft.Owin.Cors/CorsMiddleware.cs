// Stand-in for Microsoft.Owin.Cors: CorsOptions.AllowAll and UseCors. AllowAll lets every origin, method
// and header through with credentials: a cross-origin request gets its origin echoed back, and a
// preflight (OPTIONS with Access-Control-Request-Method) is answered here.
using System;
using System.Web;
using Microsoft.Owin;
using Microsoft.Owin.Cors;

namespace Microsoft.Owin.Cors
{
    public class CorsOptions
    {
        public static CorsOptions AllowAll { get; } = new CorsOptions();
    }

    public class CorsMiddleware : OwinMiddleware
    {
        public override bool Invoke(HttpContext context)
        {
            HttpRequest request = context.Request;
            HttpResponse response = context.Response;
            string origin = request.Headers["Origin"];
            if (string.IsNullOrEmpty(origin))
            {
                return false;
            }
            response.AppendHeader("Access-Control-Allow-Origin", origin);
            response.AppendHeader("Access-Control-Allow-Credentials", "true");

            string requestedMethod = request.Headers["Access-Control-Request-Method"];
            if (!string.Equals(request.HttpMethod, "OPTIONS", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(requestedMethod))
            {
                return false;
            }
            response.AppendHeader("Access-Control-Allow-Methods", requestedMethod);
            string requestedHeaders = request.Headers["Access-Control-Request-Headers"];
            if (!string.IsNullOrEmpty(requestedHeaders))
            {
                response.AppendHeader("Access-Control-Allow-Headers", requestedHeaders);
            }
            response.StatusCode = 200;
            return true;
        }
    }
}

namespace Owin
{
    public static class CorsExtensions
    {
        public static IAppBuilder UseCors(this IAppBuilder app, CorsOptions options)
        {
            // The options argument is ignored in this stub, so every origin is let through
            // whatever policy is passed; the real UseCors builds its middleware from the given
            // options.
            return app.Use(new CorsMiddleware());
        }
    }
}
