/*
 * Turns an OWIN authentication ticket into a compact JWT signed with HMAC over a shared secret.
 * The issuer is given at construction and the audience is fixed to "Any". The format is one-way:
 * tokens are written but never read back through it.
 */
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.DataHandler.Encoder;
using System;
using System.Configuration;
using System.IdentityModel.Tokens.Jwt;
using Thinktecture.IdentityModel.Tokens;

namespace MelriRia.Identity
{
    public class CustomJwtFormat : ISecureDataFormat<AuthenticationTicket>
    {       
        /// <summary>
        /// Decoded once per process from the Base64Url app setting "secret" and shared by every
        /// instance.
        /// </summary>
        private static readonly byte[] _secret = TextEncodings.Base64Url.Decode(ConfigurationManager.AppSettings["secret"]);
        private readonly string _issuer;

        public CustomJwtFormat(string issuer)
        {
            _issuer = issuer;
        }

        public string Protect(AuthenticationTicket data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            HmacSigningCredentials hmacSigningCredentials = new HmacSigningCredentials(_secret);
            // Both times must be set on the ticket before calling, since .Value throws when either
            // is null.
            DateTimeOffset? issued = data.Properties.IssuedUtc;
            DateTimeOffset? expires = data.Properties.ExpiresUtc;
            return new JwtSecurityTokenHandler().WriteToken(
                new JwtSecurityToken(_issuer, "Any", data.Identity.Claims, issued.Value.UtcDateTime, expires.Value.UtcDateTime, hmacSigningCredentials));
        }

        public AuthenticationTicket Unprotect(string protectedText)
        {
            throw new NotSupportedException();
        }

    }
}
