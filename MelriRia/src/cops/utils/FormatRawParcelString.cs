/*
 * Lays raw parcel characters into a format pattern read from configuration or passed in; a null
 * pattern, such as a missing parcelFormat setting, throws at ToCharArray.
 */
using System.Configuration;

/*
 * Formats a raw database parcel number, e.g.,
 * 051007300200830701 using the format stored in the app.config.
 */
namespace MelriRia.cops.utils
{
    public class FormatRawParcelString
    {
        public static string formatRawParcelString(string rawParcelString)
        {
            //check 'parcelFormat' web.config entry
            string fmt = System.Configuration.ConfigurationManager.AppSettings["parcelFormat"];
            return formatRawParcelStringUsingFormat(rawParcelString, fmt);
        }

        public static string formatRawParcelStringUsingFormat(string rawParcelString, string fmt)
        {
            string formattedParcelStr = "";
            char[] fmtArr = fmt.ToCharArray();
            char[] rawArr = rawParcelString.ToCharArray();

            var rci = 0; //raw char index

            foreach (char c in fmtArr)
            {
                if (c.ToString() == "-" || c.ToString() == ".")
                {
                    formattedParcelStr += c.ToString();
                }
                else
                {
                    // A '-' or '.' is copied as is, and every other pattern character takes the
                    // next raw character. With pattern "XX-XX.X", raw "12345" gives "12-34.5",
                    // while raw "123" gives "12-3." because slots past the raw length are skipped;
                    // raw characters beyond the slots are dropped.
                    if (rawArr.Length >= rci + 1)
                    {
                        formattedParcelStr += rawArr[rci];
                    }
                    rci++;
                }
            }

            return formattedParcelStr;
        }


    }
}
