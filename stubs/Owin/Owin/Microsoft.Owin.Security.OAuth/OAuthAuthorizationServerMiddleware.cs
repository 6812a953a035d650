// Stand-in for Microsoft.Owin.Security.OAuth's authorization server: its options, UseOAuthAuthorizationServer
// and the token endpoint for the resource owner password grant (grant_type=password).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.Script.Serialization;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.OAuth;

namespace Microsoft.Owin.Security.OAuth
{
    public class OAuthAuthorizationServerOptions
    {
        public bool AllowInsecureHttp { get; set; }
        public PathString TokenEndpointPath { get; set; }
        public TimeSpan AccessTokenExpireTimeSpan { get; set; }
        public OAuthAuthorizationServerProvider Provider { get; set; }
        public ISecureDataFormat<AuthenticationTicket> AccessTokenFormat { get; set; }
    }

    public class OAuthAuthorizationServerMiddleware : OwinMiddleware
    {
        private readonly OAuthAuthorizationServerOptions _options;

        public OAuthAuthorizationServerMiddleware(OAuthAuthorizationServerOptions options)
        {
            _options = options;
        }

        public override bool Invoke(HttpContext context)
        {
            HttpRequest request = context.Request;
            if (!_options.TokenEndpointPath.Matches(request.AppRelativeCurrentExecutionFilePath.Substring(1))
                || !string.Equals(request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Like the real server, a plain-http request is not handled here when AllowInsecureHttp is false.
            if (!_options.AllowInsecureHttp && !request.IsSecureConnection)
            {
                return false;
            }

            NameValueCollection form = request.Form;
            // Built empty in this stub, so the provider cannot read a client id; the real context
            // carries the request's form parameters.
            OAuthValidateClientAuthenticationContext clientContext = new OAuthValidateClientAuthenticationContext();
            _options.Provider.ValidateClientAuthentication(clientContext).GetAwaiter().GetResult();
            if (!clientContext.IsValidated)
            {
                return WriteError(context, clientContext.HasError ? clientContext.Error : "invalid_client", clientContext.ErrorDescription);
            }
            // Only grant_type=password is served here; the real server also handles
            // authorization_code, client_credentials and refresh_token.
            if (form["grant_type"] != "password")
            {
                return WriteError(context, "unsupported_grant_type", null);
            }

            DateTimeOffset currentUtc = DateTimeOffset.UtcNow;
            OAuthGrantResourceOwnerCredentialsContext grantContext = new OAuthGrantResourceOwnerCredentialsContext(form["username"], form["password"]);
            _options.Provider.GrantResourceOwnerCredentials(grantContext).GetAwaiter().GetResult();
            if (!grantContext.IsValidated || grantContext.Ticket == null)
            {
                return WriteError(context, grantContext.HasError ? grantContext.Error : "invalid_grant", grantContext.ErrorDescription);
            }

            AuthenticationTicket ticket = grantContext.Ticket;
            ticket.Properties.IssuedUtc = currentUtc;
            ticket.Properties.ExpiresUtc = currentUtc.Add(_options.AccessTokenExpireTimeSpan);
            // A null AccessTokenFormat is not given a default here, unlike the real server, which
            // fills in a data-protection format.
            string accessToken = _options.AccessTokenFormat.Protect(ticket);

            // Unlike the real server, no refresh token or ticket properties are added, and the
            // provider's TokenEndpoint step is not run.
            return WriteJson(context, 200, new Dictionary<string, object>
            {
                { "access_token", accessToken },
                { "token_type", "bearer" },
                { "expires_in", (long)(ticket.Properties.ExpiresUtc.Value - currentUtc).TotalSeconds }
            });
        }

        private static bool WriteError(HttpContext context, string error, string errorDescription)
        {
            Dictionary<string, object> body = new Dictionary<string, object> { { "error", error } };
            if (!string.IsNullOrEmpty(errorDescription))
            {
                body.Add("error_description", errorDescription);
            }
            return WriteJson(context, 400, body);
        }

        private static bool WriteJson(HttpContext context, int statusCode, Dictionary<string, object> body)
        {
            HttpResponse response = context.Response;
            response.StatusCode = statusCode;
            response.ContentType = "application/json";
            response.Charset = "UTF-8";
            response.AppendHeader("Cache-Control", "no-cache");
            response.AppendHeader("Pragma", "no-cache");
            response.AppendHeader("Expires", "-1");
            response.Write(new JavaScriptSerializer().Serialize(body));
            return true;
        }
    }
}

namespace Owin
{
    public static class OAuthAuthorizationServerExtensions
    {
        public static IAppBuilder UseOAuthAuthorizationServer(this IAppBuilder app, OAuthAuthorizationServerOptions options)
        {
            return app.Use(new OAuthAuthorizationServerMiddleware(options));
        }
    }
}
