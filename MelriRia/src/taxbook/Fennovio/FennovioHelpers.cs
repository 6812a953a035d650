/*
 * Helpers that expand a signed year number into a full year and join a company name with its trade
 * name.
 */
using System.Linq;
using System.Text;
using MelriRia.AnnualTaxbookRoll;

namespace MelriRia.taxbook.Fennovio
{
    public class FennovioHelpers
    {
        /// <summary>
        /// Non-negative values are read as 2000-based years and negative values as 1900-based; for
        /// example, "07" gives 2007 and "-3" gives 1897. Non-numeric text throws FormatException.
        /// </summary>
        public static int expandFennovioYear(string twoDigitYear)
        {

            int temp = int.Parse(twoDigitYear);
            if (temp < 0)
            {
                // older
                return (temp + 1900);
            }
            return (temp + 2000); // new

        }

        /// <summary>
        /// For example, ("ABC", "Shop") gives "ABC Shop", while ("", "Shop") gives " Shop" with a
        /// leading space because the separator is added whenever dba is non-empty.
        /// </summary>
        public static string mergeIcoAndDba(string ico, string dba)
        {
            StringBuilder sb = new StringBuilder();
            if (ico.Length > 0)
            {
                sb.Append(ico);
            }
            if (dba.Length > 0)
            {
                sb.Append(" ");
                sb.Append(dba);
            }
            return sb.ToString();
        }

    }

}
