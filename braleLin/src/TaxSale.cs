/*
 * Builds the text list of parcels for one tax sale publication from a delinquent notice. The
 * constructor works out a window of tax years from the publication settings and the current year.
 * It then walks the notice's sale items and drops those outside the valuation band, or whose
 * oldest delinquent year falls outside the window. Each kept item that has a parcel number is
 * rendered by one of two builders, chosen by the format setting, and appended to ParcelList in the
 * notice's order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using braleLin.generic;
using MelriRia;

namespace braleLin
{
    public class TaxSale
    {
        public taxsalePublicationSettings PublicationSettings;
        /// <summary>
        /// Filled only by the constructor; each entry is one rendered parcel ending in a newline.
        /// </summary>
        public List<string> ParcelList = new List<string>();

        public TaxSale(delinquentNotice delqNote, taxsalePublicationSettings settings)
        {
            // Sale cutoff
            PublicationSettings = settings;
            // Both numbers are shifted down by one, so the upper limit is current year minus
            // (cutoff - 1) minus (publication - 1); for example, cutoff 3 and publication 2 give
            // current year minus 3.
            int cutoffYear = settings.taxSaleCutoff - 1;
            int publicationNumber = settings.publicationNumber - 1;

            // -1 means no upper limit on the oldest tax year; it stays -1 when publicationNumber
            // is zero or negative.
            int taxYearToSearchFrom = -1;
            if (settings.publicationNumber > 0)
                taxYearToSearchFrom = MelriRia.sqlCollector.currentYear() - cutoffYear - publicationNumber;

            int lastPublicationNumber = settings.lastPublicationNumber - 1;
            // With lastPublicationNumber 4 and cutoff 3 the lower limit is current year minus 5,
            // so the window covers oldest years from current year minus 5 to minus 3; without a
            // last publication number the window is the single year taxYearToSearchFrom.
            int taxYearToSearchTo = -1;
            if (settings.lastPublicationNumber > 0)
                taxYearToSearchTo = MelriRia.sqlCollector.currentYear() - cutoffYear - lastPublicationNumber;
            else
                taxYearToSearchTo = taxYearToSearchFrom;
            // Removing the lower limit also admits parcels whose oldest year is earlier than any
            // year in the window.
            if (settings.includeLaterPublications)
                taxYearToSearchTo = -1;
            try
            {
                foreach (delinquentNoticeItem dni in delqNote.taxSaleList)
                {
                    tracxItem ti = dni.trxItem;
                    // The valuation split applies only from the second publication on; the first
                    // publication takes parcels of any value.
                    if (settings.publicationNumber > 1)
                    {
                        // Valuation threshold of 1000 splits parcels between publications
                        int valuation = (int)(ti.resValue + ti.agrValue + ti.comValue);
                        if ((valuation < 1000 && settings.value == taxsalePublicationValuationSettings.VALUATION_OVER1000) ||
                            (valuation >= 1000 && settings.value == taxsalePublicationValuationSettings.VALUATION_UNDER1000))
                            continue;
                    }

                    // Starts above any real year; an item with no tax years keeps 9999 and is
                    // dropped whenever an upper limit is set.
                    int oldestTaxYear = 9999;
                    foreach (taxYearItem tyi in dni.taxYearItem)
                    {
                        if (tyi.taxYear < oldestTaxYear)
                            oldestTaxYear = tyi.taxYear;
                    }
                    // An item is kept only when its oldest year lies between taxYearToSearchTo and
                    // taxYearToSearchFrom inclusive; a limit of zero or below is not checked.
                    if (taxYearToSearchFrom > 0 && oldestTaxYear > taxYearToSearchFrom)
                        continue;
                    if (taxYearToSearchTo > 0 && oldestTaxYear < taxYearToSearchTo)
                        continue;

                    // Items without a parcel number are skipped and never reach a builder.
                    if (ti.parcelNum != null)
                    {
                        string description = "";
                        // Any format other than FORMAT_BUTLER is rendered with the Wash layout.
                        if (settings.format == taxsalePublicationFormat.FORMAT_BUTLER)
                            description = buildParcelButler(dni, ref ti);
                        else
                            description = buildParcelWash(dni, ref ti);

                        if (description.Length > 0)
                            ParcelList.Add(description);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and passed on, so no partial list is published.
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("Taxsale Publication: {0}", ex.Message));
                throw;
            }
        }

        #region === parcel list builders ===
        /// <summary>
        /// Renders one parcel as a single comma-separated paragraph: parcel, legal description,
        /// acreage, section/township/range, optional situs, owner, then the per-year base amounts
        /// followed by fee, cost-of-sale and total figures.
        /// </summary>
        private string buildParcelWash(delinquentNoticeItem dni, ref tracxItem ti)
        {
            // Read on every call; a missing key means no situs, and a value that bool.Parse
            // rejects throws, which the constructor logs and rethrows.
            bool includeSitus = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAXSALE_INCLUDE_SITUS) ?
              bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_TAXSALE_INCLUDE_SITUS]) : false;

            // The space is inserted only when both parts are non-empty, so an empty ico yields
            // just the name.
            string ownerName = ti.name + (ti.name.Length > 0 && ti.ico.Length > 0 ? " " : "") + ti.ico;

            // Placeholder {7} is written before {6}, so the situs text comes before the owner
            // name.
            string description =
              string.Format("{0}, {1},{2} S{3}T{4}R{5}, {7}{6}, ",
                ti.parcelNum,
                string.Format("{0} {1}", ti.legalDesc1.Trim(), ti.legalDesc2.Trim()),
                ti.acres.ToString().Trim().Length > 0 ? " " + ti.acres.ToString() + "A" : "",
                ti.sec, ti.twn, ti.rng,
                ownerName,
                includeSitus && ti.situsAddr.Trim().Length > 0 ? "Situs: " + ti.situsAddr + ", " : "");

            StringBuilder amounts = new StringBuilder();
            // Years follow the notice's order, separated by semicolons; the base amounts exclude
            // fees, which appear once as a separate figure after the loop.
            foreach (taxYearItem tyi in dni.taxYearItem)
            {
                if (amounts.Length > 0)
                    amounts.Append("; ");
                // The "c" format uses the current culture's currency symbol and decimal places.
                amounts.Append(string.Format("{0} {1}", tyi.taxYear, tyi.yearBaseAmountWithoutFees.ToString("c")));
            }

            amounts.Append("; Fees & Interest ");
            amounts.Append(dni.totalFeesAndInterestMinusPublicationCost.ToString("c"));
            amounts.Append("; Cost of sale ");
            amounts.Append(dni.totalCombinedPublicationCost.ToString("c"));
            amounts.Append("; Total ");
            amounts.Append(dni.totalCombinedAmountIncludingPubcost.ToString("c"));

            description += amounts.ToString() + System.Environment.NewLine;

            return description;
        }

        /// <summary>
        /// Renders one parcel as a tract entry: tract number, advertisement count as an ordinal,
        /// owner, parcel number in parentheses, legal description, section/township/range and
        /// optional situs, then per-year totals and one Total Due figure.
        /// </summary>
        private string buildParcelButler(delinquentNoticeItem dni, ref tracxItem ti)
        {
            bool includeSitus = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAXSALE_INCLUDE_SITUS) ?
              bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_TAXSALE_INCLUDE_SITUS]) : false;

            int startPublicationYear = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ?
              int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : -1;

            int endPublicationYear = MelriRia.sqlCollector.currentYear();

            string ordinal;
            // Counts 1 to 3 take st, nd and rd, every count above 3 takes th, and 0 gets no
            // suffix.
            switch (dni.trxItem.advertisementCount)
            {
                case 0: ordinal = dni.trxItem.advertisementCount.ToString(); break;
                case 1: ordinal = dni.trxItem.advertisementCount.ToString() + "st"; break;
                case 2: ordinal = dni.trxItem.advertisementCount.ToString() + "nd"; break;
                case 3: ordinal = dni.trxItem.advertisementCount.ToString() + "rd"; break;
                default: ordinal = dni.trxItem.advertisementCount.ToString() + "th"; break;
            }

            string ownerName = ti.name + (ti.name.Length > 0 && ti.ico.Length > 0 ? " " : "") + ti.ico;

            // Placeholder {9} is the character with code 11, used as the separator between fields;
            // legalDesc2 goes on its own line only when non-empty.
            string description =
              string.Format("Tract No. {0} {1} Adv.{9}{2}{9}({3}){9}{4}{9}SEC: {5} TWN: {6} RNG: {7}{8}{9}",
              ti.tractNumber, ordinal, ownerName, ti.parcelNum,
              ti.legalDesc1 + (ti.legalDesc2.Length > 0 ? Environment.NewLine + ti.legalDesc2 : ""),
              ti.sec, ti.twn, ti.rng,
              includeSitus && ti.situsAddr.Trim().Length > 0 ? ((char)11).ToString() + "Situs: " + ti.situsAddr : "",
              (char)11);

            StringBuilder amounts = new StringBuilder();
            foreach (taxYearItem tyi in dni.taxYearItem)
            {
                if (amounts.Length > 0)
                    amounts.Append("; ");
                // Unlike the Wash layout, each year shows its total amount due, so no separate fee
                // or cost figures follow.
                amounts.Append(string.Format("{0} {1}", tyi.taxYear, tyi.yearTotalAmountDue.ToString("c")));
            }

            // The same code-11 separator sets the total apart from the year list.
            amounts.Append((char)11);
            amounts.Append("Total Due: ");
            amounts.Append(dni.totalCombinedAmountIncludingPubcost.ToString("c"));

            description += amounts.ToString() + System.Environment.NewLine;

            return description;
        }
        #endregion
    }
}
