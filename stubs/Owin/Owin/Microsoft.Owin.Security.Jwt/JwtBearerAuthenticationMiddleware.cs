// Stand-in for Microsoft.Owin.Security.Jwt: its options, SymmetricKeyIssuerSecurityTokenProvider and
// UseJwtBearerAuthentication, which checks a request's Bearer JWT (HMAC signature, issuer, audience and
// lifetime) with the served System.IdentityModel.Tokens.Jwt and makes its claims the request's user.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Web;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Jwt;

namespace Microsoft.Owin.Security.Jwt
{
    public interface IIssuerSecurityTokenProvider
    {
        string Issuer { get; }
        IEnumerable<SecurityKey> SecurityKeys { get; }
    }

    public class SymmetricKeyIssuerSecurityTokenProvider : IIssuerSecurityTokenProvider
    {
        public SymmetricKeyIssuerSecurityTokenProvider(string issuer, byte[] key)
        {
            Issuer = issuer;
            SecurityKeys = new SecurityKey[] { new SymmetricSecurityKey(key) };
        }

        public string Issuer { get; private set; }
        public IEnumerable<SecurityKey> SecurityKeys { get; private set; }
    }

    /// <summary>
    /// Only three settings are declared here; the real options also take TokenValidationParameters
    /// and a Provider, which this stub gives no way to set.
    /// </summary>
    public class JwtBearerAuthenticationOptions
    {
        public AuthenticationMode AuthenticationMode { get; set; }
        public IEnumerable<string> AllowedAudiences { get; set; }
        public IEnumerable<IIssuerSecurityTokenProvider> IssuerSecurityTokenProviders { get; set; }
    }

    public class JwtBearerAuthenticationMiddleware : OwinMiddleware
    {
        private readonly JwtBearerAuthenticationOptions _options;
        private readonly TokenValidationParameters _parameters;

        public JwtBearerAuthenticationMiddleware(JwtBearerAuthenticationOptions options)
        {
            _options = options;
            _parameters = new TokenValidationParameters
            {
                ValidAudiences = options.AllowedAudiences,
                ValidIssuers = options.IssuerSecurityTokenProviders.Select(p => p.Issuer).ToList(),
                IssuerSigningKeys = options.IssuerSecurityTokenProviders.SelectMany(p => p.SecurityKeys).ToList()
            };
        }

        public override bool Invoke(HttpContext context)
        {
            string authorization = context.Request.Headers["Authorization"];
            if (_options.AuthenticationMode != AuthenticationMode.Active || authorization == null
                || !authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            try
            {
                SecurityToken token;
                ClaimsPrincipal user = new JwtSecurityTokenHandler().ValidateToken(authorization.Substring(7).Trim(), _parameters, out token);
                context.User = user;
                Thread.CurrentPrincipal = user;
            }
            catch (Exception)
            {
                // As with the real middleware, a token that fails the checks leaves the request anonymous.
            }
            return false;
        }
    }
}

namespace Owin
{
    public static class JwtBearerAuthenticationExtensions
    {
        public static IAppBuilder UseJwtBearerAuthentication(this IAppBuilder app, JwtBearerAuthenticationOptions options)
        {
            return app.Use(new JwtBearerAuthenticationMiddleware(options));
        }
    }
}
