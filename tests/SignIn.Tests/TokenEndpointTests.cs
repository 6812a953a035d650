/*
 * Requests OAuth2 password-grant tokens from the site's token endpoint and checks the reply, the
 * JWT's signature and its claims. Each test inserts a fresh login row with a random user name.
 * PostToken posts the form-encoded grant and accepts the site's certificate. SiteAppSettings reads
 * the issuer and secret from Web.config, found by walking up from the test folder to
 * Collector.sln. Base64UrlDecode turns the secret into the signing key bytes.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.Xml.Linq;
using Microsoft.IdentityModel.Tokens;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SignIn.Tests
{
    /// <summary>
    /// Sign-in on the running 008 site (scripts/site.sh): POST /oauth2/token over HTTPS with a user of the
    /// login table, through Startup.ConfigureOAuth, CustomOAuthProvider and CustomJwtFormat.
    /// </summary>
    public class TokenEndpointTests
    {
        private const string TokenUrl = "https://127.0.0.1:8443/oauth2/token";
        private const string ConnectionString = "server=127.0.0.1;port=3306;database=tracx;uid=collector;pwd=collector;SslMode=none;AllowPublicKeyRetrieval=true";

        [Fact]
        public void PasswordGrant_ReturnsJwtSignedWithSecret_CarryingTheUsersClaims()
        {
            // "signin-" plus 12 hex characters, unique per test run.
            string userName = "signin-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string id = InsertLogin(userName, "s3cret-pw");

            HttpResponseMessage response = PostToken(userName, "s3cret-pw");
            JObject body = JObject.Parse(response.Content.ReadAsStringAsync().Result);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("bearer", (string)body["token_type"]);
            // The token lives 1800 seconds, that is 30 minutes.
            Assert.Equal(1800, (int)body["expires_in"]);

            Dictionary<string, string> settings = SiteAppSettings();
            SecurityToken token;
            // Validation checks the issuer from Web.config, the audience "Any" and the signature
            // made with the decoded secret; the handler also checks the token's lifetime by
            // default.
            ClaimsPrincipal user = new JwtSecurityTokenHandler().ValidateToken((string)body["access_token"], new TokenValidationParameters
            {
                ValidIssuer = settings["issuer"],
                ValidAudience = "Any",
                IssuerSigningKey = new SymmetricSecurityKey(Base64UrlDecode(settings["secret"]))
            }, out token);

            Assert.Equal("HS256", ((JwtSecurityToken)token).Header.Alg);
            // The identity's name is the login row's id, not the user name.
            Assert.Equal(id, user.Identity.Name);
            Assert.Equal(userName, user.FindFirst("userName").Value);
            // Flags arrive as the strings "True" and "False", matching the values 0, 1, 1 and 0
            // written by InsertLogin.
            Assert.Equal("False", user.FindFirst("isSuperAdmin").Value);
            Assert.Equal("True", user.FindFirst("isCollAdmin").Value);
            Assert.Equal("True", user.FindFirst("isCollector").Value);
            Assert.Equal("False", user.FindFirst("isAssessor").Value);
        }

        [Fact]
        public void WrongPassword_AnswersInvalidGrant()
        {
            string userName = "signin-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            InsertLogin(userName, "right-pw");

            HttpResponseMessage response = PostToken(userName, "wrong-pw");
            JObject body = JObject.Parse(response.Content.ReadAsStringAsync().Result);

            // A wrong password answers 400 with the OAuth2 error code and no token.
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Equal("invalid_grant", (string)body["error"]);
            Assert.Null(body["access_token"]);
        }

        [Fact]
        public void PlainHttp_IsRefused_AsAllowInsecureHttpIsFalse()
        {
            string userName = "signin-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            InsertLogin(userName, "s3cret-pw");

            // The same credentials on the plain HTTP port must not yield a token.
            HttpResponseMessage response = PostToken(userName, "s3cret-pw", "http://127.0.0.1:8080/oauth2/token");

            Assert.NotEqual(HttpStatusCode.OK, response.StatusCode);
            Assert.DoesNotContain("access_token", response.Content.ReadAsStringAsync().Result);
        }

        private static HttpResponseMessage PostToken(string userName, string password, string url = TokenUrl)
        {
            // The site's certificate is self-signed: accepted for this client only.
            HttpClientHandler handler = new HttpClientHandler { ServerCertificateCustomValidationCallback = (m, c, ch, e) => true };
            using (HttpClient client = new HttpClient(handler))
            {
                // Blocks on .Result; the grant is sent form-encoded, as the password grant
                // requires.
                return client.PostAsync(url, new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "password" },
                    { "username", userName },
                    { "password", password }
                })).Result;
            }
        }

        private static string InsertLogin(string userName, string password)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                MySqlCommand cmd = conn.CreateCommand();
                // The flags are fixed: collector admin and collector set, the others clear.
                cmd.CommandText = "INSERT INTO login (un, pwd, firstName, lastName, email, isSuperAdmin, isCollAdmin, isClerkAdmin, isCollector, isAssessor) "
                    + "VALUES (@un, @pwd, 'Sign', 'In', NULL, 0, 1, 0, 1, 0); SELECT LAST_INSERT_ID();";
                cmd.Parameters.AddWithValue("@un", userName);
                cmd.Parameters.AddWithValue("@pwd", password);
                // Returned as a string so it can be compared with Identity.Name.
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        private static Dictionary<string, string> SiteAppSettings()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries until the folder holding Collector.sln.
            while (!File.Exists(Path.Combine(dir.FullName, "Collector.sln")))
            {
                dir = dir.Parent;
            }
            return XDocument.Load(Path.Combine(dir.FullName, "MelriRia", "web", "Web.config"))
                .Descendants("appSettings").Elements("add")
                .ToDictionary(e => (string)e.Attribute("key"), e => (string)e.Attribute("value"));
        }

        private static byte[] Base64UrlDecode(string text)
        {
            // Maps the URL-safe alphabet back to standard Base64.
            string base64 = text.Replace('-', '+').Replace('_', '/');
            // Pads to a multiple of 4: a length of 22 gives (4 - 2) % 4 = 2 '=' signs, and a
            // length of 24 gives none.
            return Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '='));
        }
    }
}
