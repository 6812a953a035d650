/*
 * Turns each row's column array from a Fennovio real-property export into a CamaRecord for
 * CsvHelper. Most fields copy one fixed column. Owner zip, situs address and deed book and page
 * are derived by splitting or truncating a single column. Tax year and care-of go through
 * FennovioHelpers. CamaRollTaxbook.FennovioRollRealTaxbook registers this map and passes the
 * records it produces to extendTaxes.
 */
using System;
using System.Linq;
using System.Web;
using MelriRia.taxbook;
using MelriRia.taxbook.Fennovio;
using MelriRia.cama.classes;
using CsvHelper.Configuration.Attributes;
using CsvHelper.Configuration;
using CsvHelper;
using Collector.DataAccess.MySql;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using MySql.Data.MySqlClient;
using MelriRia.cops.classes;
using MelriRia.cops.sql;

namespace MelriRia.cama
{
    /// <summary>
    /// Maps pipe-delimited Fennovio real-property rows to CamaRecord by zero-based column position.
    /// The file has no header row, so these indexes must match the export's column order exactly.
    /// </summary>
    public class FennovioCamaClassMap : ClassMap<CamaRecord>
    {
        public FennovioCamaClassMap()
        {
            // Column 6 becomes fmtParcelNumber. extendTaxes uses it trimmed for the account match
            // key and unchanged for the drainage lookup, so a wrong index here breaks both
            // matches.
            Map(m => m.fmtParcelNumber).Index(6);
            // Column 8 holds the year in Fennovio form. FennovioHelpers.expandFennovioYear turns it into
            // the tax year.
            Map(m=>m.taxYear).Convert(args => FennovioHelpers.expandFennovioYear(args.Row[8]));
            Map(m=>m.camaId).Index(11);
            Map(m => m.owner1).Index(13);
            Map(m => m.owner2).Index(14);
            // Two columns feed this one field. Moving either column 15 or column 21 in the export
            // changes the care-of text that is written to new accounts.
            Map(m => m.ownerCareOf).Convert(args=> FennovioHelpers.mergeIcoAndDba(args.Row[15],args.Row[21]));
            Map(m => m.ownerAddress1).Index(16);
            Map(m => m.ownerAddress2).Index(17);
            Map(m => m.ownerCity).Index(18);
            Map(m => m.ownerState).Index(19);
            // Both zip parts read column 20. getZip1 and getZip2 split it at the hyphen.
            Map(m => m.ownerZip1).Convert(args => getZip1(args.Row[20]));
            Map(m => m.ownerZip2).Convert(args => getZip2(args.Row[20]));

            // Situs address keeps only its first 45 characters, so a 60-character value keeps
            // characters 0 to 44. Direction, street and suffix are set to empty strings, not
            // parsed, so the whole address stays in situsAddr.
            Map(m => m.situsAddr).Convert(args => (args.Row[22].Length > 45) ? args.Row[22].Substring(0, 45) : args.Row[22]);
            Map(m => m.situsDir).Constant("");
            Map(m => m.situsStreet).Constant("");
            Map(m => m.situsSuffix).Constant("");
            Map(m => m.code1).Index(24);
            Map(m => m.code2).Index(25);
            Map(m => m.code3).Index(26);
            Map(m => m.code4).Index(27);

            Map(m => m.legal1).Index(34);

            Map(m => m.section).Index(38);
            Map(m => m.township).Index(39);
            Map(m => m.range).Index(40);
            // Column 42 holds book and page joined by a hyphen. "123-45" gives book "123" and page
            // "45". "123" gives book "123" and an empty page. "1-2-3" keeps only "1" and "2". Each
            // of the two fields splits the column on its own.
            Map(m => m.deedBook).Convert(args => (args.Row[42].Split('-').Length > 1) ? args.Row[42].Split('-')[0] : args.Row[42]);
            Map(m=>m.deedPage).Convert(args=> (args.Row[42].Split('-').Length > 1) ? args.Row[42].Split('-')[1] : "");

            Map(m => m.calcAcre).Index(43);
            Map(m => m.deedAcre).Index(44);
            Map(m => m.totalVal).Index(46);
            Map(m => m.resVal).Index(47);
            Map(m => m.ag_Val).Index(48);
            Map(m => m.comVal).Index(49);
        }

        /// <summary>
        /// Returns the text before the first hyphen, or the whole value when there is none. For
        /// example, "12345-6789" gives "12345".
        /// </summary>
        private string getZip1(string inputZip)
        {
            return inputZip.Split('-')[0];
        }
        /// <summary>
        /// Returns the text after the first hyphen, or an empty string when there is none. So
        /// "12345" gives "", and extendTaxes then uses the five-digit zip alone.
        /// </summary>
        private string getZip2(string inputZip)
        {
            var split = inputZip.Split('-');
            if (split.Length > 1)
                return split[1];

            return "";
        }

        private string getLegal1(string inputLegal)
        {
            if (inputLegal.Length > 500)
            {
                return inputLegal.Substring(0,499);
            }
            return inputLegal;
        }

        private string getLegal2(string inputLegal)
        {
            if (inputLegal.Length > 500)
            {
                string legal2 = inputLegal.Substring(499);

                int legalLength = (legal2.Length > 120) ? 120 : legal2.Length;

                return legal2.Substring(0, legalLength);
            }
            return "";
        }

    }
}
