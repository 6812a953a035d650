// Stand-in for Microsoft.Owin.Security's AuthenticationTicket, AuthenticationProperties,
// AuthenticationMode and ISecureDataFormat<TData>.
using System;
using System.Security.Claims;

namespace Microsoft.Owin.Security
{
    public enum AuthenticationMode
    {
        Active,
        Passive
    }

    /// <summary>
    /// Only issue and expiry times here; the library's class also has an Items dictionary and
    /// IsPersistent.
    /// </summary>
    public class AuthenticationProperties
    {
        public DateTimeOffset? IssuedUtc { get; set; }
        public DateTimeOffset? ExpiresUtc { get; set; }
    }

    public class AuthenticationTicket
    {
        public AuthenticationTicket(ClaimsIdentity identity, AuthenticationProperties properties)
        {
            Identity = identity;
            Properties = properties ?? new AuthenticationProperties();
        }

        public ClaimsIdentity Identity { get; private set; }
        public AuthenticationProperties Properties { get; private set; }
    }

    public interface ISecureDataFormat<TData>
    {
        string Protect(TData data);
        TData Unprotect(string protectedText);
    }
}
