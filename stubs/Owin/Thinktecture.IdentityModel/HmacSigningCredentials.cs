// Stand-in for Thinktecture.IdentityModel.Tokens.HmacSigningCredentials: HMAC-SHA256 (HS256) signing
// credentials over a symmetric key, on the served Microsoft.IdentityModel.Tokens.
using Microsoft.IdentityModel.Tokens;

namespace Thinktecture.IdentityModel.Tokens
{
    public class HmacSigningCredentials : SigningCredentials
    {
        public HmacSigningCredentials(byte[] key)
            : base(new SymmetricSecurityKey(key), SecurityAlgorithms.HmacSha256)
        {
        }
    }
}
