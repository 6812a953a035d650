// Stand-in for Microsoft.Owin.Security.DataHandler.Encoder.TextEncodings: Base64Url text to bytes.
using System;

namespace Microsoft.Owin.Security.DataHandler.Encoder
{
    /// <summary>
    /// Only Decode is declared here; the real ITextEncoder also has Encode.
    /// </summary>
    public interface ITextEncoder
    {
        byte[] Decode(string text);
    }

    public static class TextEncodings
    {
        public static ITextEncoder Base64Url { get; } = new Base64UrlTextEncoder();

        private sealed class Base64UrlTextEncoder : ITextEncoder
        {
            public byte[] Decode(string text)
            {
                if (text == null)
                {
                    throw new ArgumentNullException("text");
                }
                string base64 = text.Replace('-', '+').Replace('_', '/');
                return Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '='));
            }
        }
    }
}
