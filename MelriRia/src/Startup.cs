using System;
using System.Linq;
using Microsoft.Owin;
using Owin;
using System.Web.Http;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.OAuth;
using MelriRia.Identity;
using System.Configuration;
using System.IdentityModel.Tokens;
using Microsoft.Owin.Security.Jwt;
using Microsoft.Owin.Cors;

namespace MelriRia
{
    public class Startup
    {

        public void ConfigureOAuth(IAppBuilder app)
        {
            var issuer     = ConfigurationManager.AppSettings["issuer"];
            var secretKey  = ConfigurationManager.AppSettings["secret"];

            // The "secret" setting must be Base64Url text; its decoded bytes are the symmetric key
            // used to check token signatures.
            byte[] keyBytes = Microsoft.Owin.Security.DataHandler.Encoder.TextEncodings.Base64Url.Decode(secretKey);

            var issuerSecurityKeyProviders = new[]
            {
                new SymmetricKeyIssuerSecurityTokenProvider(issuer, keyBytes)
            };

            // Bearer tokens are accepted only if their audience is "Any" and their issuer is the
            // configured one.
            var validAudiences = new string[] { "Any" };
            app.UseJwtBearerAuthentication(new JwtBearerAuthenticationOptions
            {
                AuthenticationMode = AuthenticationMode.Active,                
                AllowedAudiences = validAudiences,
                IssuerSecurityTokenProviders = issuerSecurityKeyProviders
            });


            // CORS is set up before the token endpoint, so cross-origin calls to /oauth2/token get
            // CORS headers.
            app.UseCors(CorsOptions.AllowAll);

            OAuthAuthorizationServerOptions OAuthServerOptions = new OAuthAuthorizationServerOptions
            {
                AllowInsecureHttp = false,
                /*The Path For generating the Toekn*/
                TokenEndpointPath = new Microsoft.Owin.PathString("/oauth2/token"),

                /*Setting the Token Expired Time (30 minutes)*/
                AccessTokenExpireTimeSpan = TimeSpan.FromMinutes(30),
                /*CustomOAuthProvider which is derived from OAuthAuthorizationServerProvider which is responsibale for validate the Client application and user credentials */
                Provider = new CustomOAuthProvider(),
                /*CustomJwtFormat which is derived from ISecureDataFormat which is reposable for creating Token and validating while each request*/
                AccessTokenFormat = new CustomJwtFormat(issuer)
            };
            /*TokenServer which is reposible for validate the user and generating the Token and UseOAuthAuthorizationServer is an Middleware */
            app.UseOAuthAuthorizationServer(OAuthServerOptions);
        }

        public void Configuration(IAppBuilder app)
        {            
            // This configuration is a new, empty HttpConfiguration, separate from the global one
            // that WebApiConfig.Register fills in.
            HttpConfiguration config = new HttpConfiguration();
                                    
            ConfigureOAuth(app);
            app.UseWebApi(config);            
        }      
   }
}
