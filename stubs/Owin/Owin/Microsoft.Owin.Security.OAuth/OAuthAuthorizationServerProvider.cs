// Stand-in for Microsoft.Owin.Security.OAuth's OAuthAuthorizationServerProvider and the two contexts the
// token endpoint hands it (client authentication and the resource owner password grant).
using System.Threading.Tasks;

namespace Microsoft.Owin.Security.OAuth
{
    public class OAuthAuthorizationServerProvider
    {
        public virtual Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
        {
            return Task.FromResult<object>(null);
        }

        public virtual Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
        {
            return Task.FromResult<object>(null);
        }
    }

    public abstract class BaseValidatingContext
    {
        public bool IsValidated { get; private set; }
        public bool HasError { get; private set; }
        public string Error { get; private set; }
        public string ErrorDescription { get; private set; }

        public virtual bool Validated()
        {
            IsValidated = true;
            HasError = false;
            return true;
        }

        public virtual void Rejected()
        {
            IsValidated = false;
            HasError = false;
        }

        public void SetError(string error, string errorDescription)
        {
            Rejected();
            Error = error;
            ErrorDescription = errorDescription;
            HasError = true;
        }
    }

    /// <summary>
    /// Empty here; the library's context also has ClientId, Parameters, TryGetBasicCredentials,
    /// TryGetFormCredentials and Validated(clientId).
    /// </summary>
    public class OAuthValidateClientAuthenticationContext : BaseValidatingContext
    {
    }

    public class OAuthGrantResourceOwnerCredentialsContext : BaseValidatingContext
    {
        /// <summary>
        /// Built from user name and password only; the library's constructor also takes the OWIN
        /// context, options, client id and scope.
        /// </summary>
        public OAuthGrantResourceOwnerCredentialsContext(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; private set; }
        public string Password { get; private set; }
        public AuthenticationTicket Ticket { get; private set; }

        public bool Validated(AuthenticationTicket ticket)
        {
            Ticket = ticket;
            return Validated();
        }
    }
}
