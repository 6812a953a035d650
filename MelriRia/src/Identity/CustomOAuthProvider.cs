/*
 * Implements the resource-owner password grant: the token request's user name and password are
 * checked against the "tracx" login store, and on a match the login's fields become claims on a
 * validated ticket. Client authentication is accepted unconditionally, and both overrides finish
 * synchronously by returning completed tasks.
 */
using Collector.DataAccess.MySql;
using Collector.DataContracts.Dtos;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.OAuth;
using System.Security.Claims;
using System.Threading.Tasks;

namespace MelriRia.Identity
{
    public class CustomOAuthProvider : OAuthAuthorizationServerProvider
    {
        public override Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
        {  
            LoginDto login = new PersistenceFactory("tracx").getLoginDao().get(context.UserName, context.Password);
            // A lookup that finds no matching login is marked by a null id; the request then fails
            // with the standard invalid_grant error.
            if (login.id == null)
            {
                context.SetError("invalid_grant", "The user name or password is incorrect");
                context.Rejected();
                return Task.FromResult<object>(null);
            }

            var ticket = new AuthenticationTicket(SetClaimsIdentity(context, login), new AuthenticationProperties());
            context.Validated(ticket);

            return Task.FromResult<object>(null);
        }

        public override Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
        {
            // No client id or secret is checked, so every client reaches the password grant.
            context.Validated();
            return Task.FromResult<object>(null);
        }

        private static ClaimsIdentity SetClaimsIdentity(OAuthGrantResourceOwnerCredentialsContext context, LoginDto user)
        {
            var identity = new ClaimsIdentity("JWT");
            // The Name claim carries the numeric id, not the user name; null text fields become
            // empty strings because a Claim cannot hold a null value.
            identity.AddClaim(new Claim(ClaimTypes.Name, user.id.ToString()));
            identity.AddClaim(new Claim("userName", user.un != null ? user.un : ""));
            identity.AddClaim(new Claim("email", user.email != null ? user.email : ""));
            identity.AddClaim(new Claim("firstName", user.firstName != null ? user.firstName : ""));
            identity.AddClaim(new Claim("lastName", user.lastName != null ? user.lastName : ""));
            identity.AddClaim(new Claim("lastLogin", user.lastLogin != null ? user.lastLogin : ""));
            identity.AddClaim(new Claim("isAssessor", user.isAssessor.ToString()));
            identity.AddClaim(new Claim("isClerkAdmin", user.isClerkAdmin.ToString()));
            identity.AddClaim(new Claim("isCollAdmin", user.isCollAdmin.ToString()));
            identity.AddClaim(new Claim("isCollector", user.isCollector.ToString()));
            identity.AddClaim(new Claim("isSuperAdmin", user.isSuperAdmin.ToString()));
            return identity;
        }
    }
}
