/*
 * Splits a legal description into at most two strings for storage. The first string holds up to
 * 500 characters and the second holds the next 120 at most. Any text past 620 characters is
 * dropped.
 */
using System.Web;

namespace MelriRia.cops.utils
{
    public class FormatTwoPartLegalString
    {
        public static string[] makeTwoPartLegalString(string token, string auth, string fullLegalString)
        {

            string part1 = "";
            string part2 = "";
            if (fullLegalString.Length > 500)
            {
                // For a 700-character text, limit is 620, so part1 gets 500 characters and part2
                // gets 120. For a 550-character text, part2 gets 50. For text of 500 characters or
                // fewer, part2 stays "".
                int limit = fullLegalString.Length > 620 ? 620 : fullLegalString.Length;
                string finalString = fullLegalString.Substring(0, limit);
                part1 = finalString.Substring(0, 500);
                part2 = finalString.Substring(500);
            }
            else
            {
                part1 = fullLegalString;
            }

            return new string[] { part1, part2 };
        }
    }
}
