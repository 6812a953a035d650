/*
 * Builds the lists of delinquent accounts for mailed notices and for the tax sale, and writes the
 * sale's output files. getDelqNotice must run first: it fills details with one item per account
 * that has unpaid years. The notice filter, the sale filter and the third-page report then work on
 * details, and filterTaxSaleAndStripFees copies that list's reference into taxSaleList. The
 * tract-number, advertisement-count, booklet and CSV methods read taxSaleList. AssignTractNumbers
 * has to run before AssignTaxSaleAdvertisementCount, which skips parcels that have no tract row
 * for the year.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using Collector.DataAccess.MySql;
using Collector.DataContracts.Dtos;
using MelriRia;
using MySql.Data.MySqlClient;
using braleLin.generic;

namespace braleLin
{
    /// <summary>
    /// The delinquent accounts for notices and the tax sale: one delinquentNoticeItem per account with
    /// its unpaid years, the filters the notice and sale runs apply, and the sale's tract numbers and
    /// output files.
    /// </summary>
    public class delinquentNotice
    {
        /// <summary>
        /// getDelqNotice and filterTaxSaleNotices replace this list rather than changing it in
        /// place, so any reference kept from before no longer matches.
        /// </summary>
        public List<delinquentNoticeItem> details { get; set; } = new List<delinquentNoticeItem>();
        /// <summary>
        /// After filterTaxSaleAndStripFees this is the same list object as details, so later
        /// changes to either one show in both.
        /// </summary>
        public List<delinquentNoticeItem> taxSaleList { get; set; } = new List<delinquentNoticeItem>();
        public DateTime calculationDate { get; set; }

        /// <summary>
        /// Indexed by the account type's integer value; a type outside the array's range falls back
        /// to the enum's own name.
        /// </summary>
        static readonly string[] typeNames = { "Real Estate", "Personal Property", "Miscellaneous", "Drainage", "Mobile Home", "Merchant License" };

        /// <summary>
        /// Loads every account of the search type with unpaid bills up to the current tax year (before
        /// it with priorYearsOnly), each year's total figured as of calcDate; sorted by parcel or name.
        /// </summary>
        public void getDelqNotice(DateTime calcDate, SEARCH_TYPES type, bool priorYearsOnly, bool taxSale, bool sortByParcel = true)
        {
            calculationDate = calcDate;
            details = new List<delinquentNoticeItem>();
            var items = new List<tracxItem>();
            // If currentYear returns N, bills up to N are read, or up to N-1 when priorYearsOnly
            // is set.
            int lastYear = sqlCollector.currentYear() - (priorYearsOnly ? 1 : 0);
            // REALPP gives "0,1" and REALLEVEE gives "0,3"; any other search type below 4 gives
            // its own number, and the rest give an empty string.
            string types = type == SEARCH_TYPES.REALPP ? "0,1" : type == SEARCH_TYPES.REALLEVEE ? "0,3" : (int)type < 4 ? ((int)type).ToString() : "";
            // A tax sale overrides the search type and reads account type 0 only.
            if (taxSale) types = "0";
            // Both an empty list and a lone "2" widen to "0,1,3", so type 2 is never queried by
            // itself.
            if (types.Length == 0 || types == "2") types = "0,1,3";
            using (var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["tracx"].ConnectionString))
            using (var cmd = new MySqlCommand { Connection = con })
            {
                // The comma list goes in as a single parameter that FIND_IN_SET matches against.
                // Grouping by account gives one row per account, carrying its latest unpaid year.
                // The LEFT JOIN with COALESCE gives accounts with no parcel empty strings and a
                // zero acreage instead of nulls.
                cmd.CommandText = @"SELECT a.id AS acctID, a.type, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip,
                    a.name AS acctname, a.ico AS acctico, a.addr1 AS acctaddr1, a.addr2 AS acctaddr2, a.city AS acctcity, a.state AS acctstate, a.zip AS acctzip,
                    MAX(d.taxYear) AS lastYear, COALESCE(p.formattedParcel, '') AS formattedParcel, COALESCE(p.sec, '') AS sec, COALESCE(p.twn, '') AS twn,
                    COALESCE(p.rng, '') AS rng, COALESCE(p.deedacre, 0) AS deedacre, COALESCE(p.legdesc1, '') AS legdesc1, COALESCE(p.legdesc2, '') AS legdesc2,
                    TRIM(CONCAT_WS(' ', p.situsaddr, p.situsDir, p.situsstreet, p.situssuffix)) AS situs
                    FROM detail d JOIN acct_detail ad ON (ad.detail_id = d.id) JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type)
                    LEFT JOIN parcel p ON (p.id = d.parcel_id)
                    WHERE d.pdFull < 2 AND d.PIA = 0 AND d.taxYear <= @lastYear AND FIND_IN_SET(a.type, @types) GROUP BY a.id, a.type";
                cmd.Parameters.AddWithValue("@lastYear", lastYear);
                cmd.Parameters.AddWithValue("@types", types);
                con.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var ti = new tracxItem();
                        ti.getAcctInfo(r);
                        ti.getParcelInfo(r);
                        // A latest unpaid year of N is stored as N+1.
                        ti.taxYear = r.GetInt32("lastYear") + 1;
                        items.Add(ti);
                    }
                // The reader is closed before this loop, which lets getUnpaidYears reuse the same
                // command and open connection; MySQL allows only one open reader per connection.
                foreach (tracxItem ti in items)
                {
                    ti.getUnpaidYears(cmd);
                    var item = new delinquentNoticeItem
                    {
                        trxItem = ti,
                        verboseType = (int)ti.acctType < typeNames.Length ? typeNames[(int)ti.acctType] : ti.acctType.ToString(),
                        addr1 = (ti.addr1 + " " + ti.addr2).Trim(),
                        addr2 = string.Format("{0}, {1} {2}", ti.city, ti.state, ti.zip),
                        acct_parcel = ti.parcelNum.Length > 0 ? ti.parcelNum : ti.acctID.ToString()
                    };
                    foreach (taxYearItem y in ti.delinquentYears)
                    {
                        // The total is reset to the base amount without fees before AddYear.
                        // filterNoticesAddPubcostAndSum later reads the gap between these two
                        // fields as fees and interest.
                        y.yearTotalAmountDue = y.yearBaseAmountWithoutFees;
                        item.AddYear(y, calcDate, ti.acctType, y.lf, y.merch, y.vehfee, y.vehcount);
                    }
                    item.taxYearsToStrings();
                    // Accounts left with no years after AddYear get no notice.
                    if (item.taxYearItem.Count > 0) details.Add(item);
                }
            }
            // Accounts without a parcel have an empty parcelNum, so they sort ahead of those that
            // have one.
            details = (sortByParcel ? details.OrderBy(x => x.trxItem.parcelNum).ThenBy(x => x.trxItem.name) : details.OrderBy(x => x.trxItem.name)).ToList();
        }

        /// <summary>
        /// Sets each notice's totals: publication cost (the years' own, or the given cost for real
        /// estate when none was charged and includePubcost), fees and interest without it, and drops
        /// notices with nothing due.
        /// </summary>
        public void filterNoticesAddPubcostAndSum(decimal pubcost, bool includePubcost)
        {
            foreach (var item in details)
            {
                // Publication cost already charged on the account's own years.
                decimal pub = item.taxYearItem.Sum(y => y.yearPubcost);
                // Example: with pubcost 10, a real estate account whose years carry no publication
                // cost gets pub 10, and its total rises by 10. Years that already carry a cost
                // keep theirs and get nothing added.
                if (includePubcost && pub == 0 && item.trxItem.acctType == ACCT_TYPES.REAL && pubcost > 0)
                {
                    pub = pubcost;
                    item.totalCombinedAmountIncludingPubcost += pubcost;
                }
                item.totalCombinedPublicationCost = pub;
                // Example: a total of 110 that includes a cost of 10 gives 100.
                item.totalCombinedMinusPubcost = item.totalCombinedAmountIncludingPubcost - pub;
                // Summed from the years only, so a cost added at the step above is not part of
                // this figure.
                item.totalFeesAndInterestMinusPublicationCost = item.taxYearItem.Sum(y => y.yearTotalAmountDue - y.yearBaseAmountWithoutFees - y.yearPubcost);
            }
            // Runs after the totals are set, so accounts whose total comes to zero or less are
            // dropped.
            details.RemoveAll(x => x.totalCombinedAmountIncludingPubcost <= 0);
        }

        /// <summary>
        /// Keeps the real estate notices subject to the tax sale: the oldest unpaid year is at least
        /// TaxSaleCutoff (default 2) years back, counting the current one.
        /// </summary>
        public void filterTaxSaleNotices()
        {
            // int.Parse throws if the setting is present but is not an integer.
            int cutoff = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_CUTOFF) ? int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_CUTOFF]) : 2;
            // Example: with the default cutoff 2 and current year N, saleYear is N-1, so an oldest
            // unpaid year of N-1 or earlier qualifies. A cutoff of 3 moves the limit back to N-2.
            int saleYear = sqlCollector.currentYear() - (cutoff - 1);
            // The Count check keeps Min from throwing on an empty sequence.
            details = details.Where(x => x.trxItem.acctType == ACCT_TYPES.REAL && x.taxYearItem.Count > 0 && x.taxYearItem.Min(y => y.taxYear) <= saleYear).ToList();
        }

        /// <summary>The sale list: the tax sale notices with the publication cost, their years showing base tax only.</summary>
        public void filterTaxSaleAndStripFees(decimal pubcost)
        {
            // The totals have to be set, and zero-due accounts removed, before the sale filter and
            // fee stripping change the year values.
            filterNoticesAddPubcostAndSum(pubcost, true);
            filterTaxSaleNotices();
            details.ForEach(x => x.taxYearsToString_TaxSaleValues());
            taxSaleList = details;
        }

        /// <summary>Gives each parcel of the sale its tract number for the sale year, keeping numbers already given.</summary>
        public void AssignTractNumbers(PersistenceFactory pf, int saleYear)
        {
            var dao = pf.GetTaxSaleDao();
            var tracts = dao.GetTaxSaleTractNumbers(saleYear) ?? new List<TaxSaleDto>();
            // Example: stored tracts 1 to 40 make the next number 41; a year with none stored
            // starts at 1.
            int next = tracts.Count > 0 ? tracts.Max(t => t.TractNumber) + 1 : 1;
            // Walking in parcel order hands new numbers out in ascending parcel order.
            foreach (var item in taxSaleList.OrderBy(x => x.trxItem.parcelNum))
            {
                var tract = tracts.FirstOrDefault(t => t.ParcelNumber == item.trxItem.parcelNum);
                if (tract == null)
                {
                    var dto = new TaxSaleDto { TaxSaleYear = saleYear, ParcelNumber = item.trxItem.parcelNum, TractNumber = next++ };
                    // If Save returns null, the unsaved dto is used so the parcel still gets its
                    // number.
                    tract = dao.Save(dto) ?? dto;
                    // Added so a repeated parcel later in the list reuses this number instead of
                    // taking a new one.
                    tracts.Add(tract);
                }
                item.trxItem.tractNumber = tract.TractNumber.ToString();
            }
        }

        /// <summary>How many sale years running a parcel has been advertised: last year's count plus one, once per sale year.</summary>
        public void AssignTaxSaleAdvertisementCount(PersistenceFactory pf, int saleYear)
        {
            var dao = pf.GetTaxSaleDao();
            // Reads the rows AssignTractNumbers wrote for this sale year.
            var tracts = dao.GetTaxSaleTractNumbers(saleYear) ?? new List<TaxSaleDto>();
            var last = dao.GetTaxSaleTractNumbers(saleYear - 1) ?? new List<TaxSaleDto>();
            foreach (var item in taxSaleList)
            {
                var tract = tracts.FirstOrDefault(t => t.ParcelNumber == item.trxItem.parcelNum);
                if (tract == null) continue;
                // A count of zero means it is not yet set; once saved, later runs for the same
                // year leave it alone instead of adding to it again.
                if (tract.AdvertisementCount == 0)
                {
                    var before = last.FirstOrDefault(t => t.ParcelNumber == tract.ParcelNumber);
                    // Example: a parcel advertised 2 times in last year's sale gets 3; a parcel
                    // missing from last year's sale gets 1.
                    tract.AdvertisementCount = (before == null ? 0 : before.AdvertisementCount) + 1;
                    dao.Save(tract);
                }
                item.trxItem.advertisementCount = tract.AdvertisementCount;
            }
        }

        /// <summary>
        /// Rows of the third-page notice: the owner's address, up to five years, the collector's
        /// details and the notes of boilerplate/thirdPageDelinquentNotice.txt ({0} the total due, {1} the
        /// publication cost).
        /// </summary>
        public List<Models.DelinquentNoticeItem> createListOfDelinquentNoticeItemForThirdPageRep(decimal pubcost)
        {
            var sys = new systemInfo();
            // Returns the value of the first configuration property with this name, or an empty
            // string if none exists.
            Func<string, string> sv = n => sys.SystemConfigurationProperty.Where(v => v.name == n).Select(v => v.value).FirstOrDefault() ?? "";
            Dictionary<string, string> notes;
            // Outside a hosted web app MapPath gives null, so the application base directory is
            // used as the root.
            tracxUtil.GetStringForDelinquentNotice(sys, HostingEnvironment.MapPath("~/") ?? AppDomain.CurrentDomain.BaseDirectory, out notes);
            // A note key missing from the file yields an empty note instead of an error. The "c"
            // format follows the current culture.
            Func<string, delinquentNoticeItem, string> note = (k, i) => notes.ContainsKey(k)
                ? string.Format(notes[k], i.totalCombinedAmountIncludingPubcost.ToString("c"), pubcost.ToString("c")) : "";
            // Built from details, not taxSaleList, so the report covers whatever the last filter
            // left.
            return details.Select(i => new Models.DelinquentNoticeItem
            {
                TaxYear1 = i.year1, TaxYear2 = i.year2, TaxYear3 = i.year3, TaxYear4 = i.year4, TaxYear5 = i.year5,
                TaxAmount1 = i.amount1, TaxAmount2 = i.amount2, TaxAmount3 = i.amount3, TaxAmount4 = i.amount4, TaxAmount5 = i.amount5,
                Address1 = i.trxItem.name, Address2 = i.trxItem.ico, Address3 = i.addr1, Address4 = i.addr2,
                CollectorInfo1 = sv("collectorName"), CollectorInfo2 = sv("collectorAddress1"), CollectorInfo3 = sv("collectorAddress2"),
                CollectorInfo4 = sv("countyName"), CollectorInfo5 = sv("collectorPhoneNumber"),
                ParcelOrAccountNumber = i.acct_parcel, SitusAddress = i.trxItem.situsAddr,
                NoteNotPaidHeader = note("++NOTPAIDHEADER++", i), NotePaidDuringMonthPlusTotal = note("++PAIDDURINGMONTH++", i),
                NoteTaxSaleWarning = note("++TAXSALEWARNING++", i), NotePublicationCostAddedDuringMonth = note("++PUBLICATIONCOST++", i),
                NoteCertMailingAndTitleSearchFee = note("++CERTMAILING++", i), NoteAdditionalTaxSaleNotice = note("++ADDITIONALNOTICE++", i)
            }).ToList();
        }

        static string owner(tracxItem t) { return (t.name + " " + t.ico).Trim(); }

        static string years(delinquentNoticeItem i)
        {
            // Lists each year's base amount only, oldest first, for example "N-1 $5.00; N $7.00".
            return string.Join("; ", i.taxYearItem.OrderBy(y => y.taxYear).Select(y => string.Format("{0} {1:c}", y.taxYear, y.yearBaseAmountWithoutFees)));
        }

        /// <summary>The sale booklet as plain text, one block per tract.</summary>
        public void createTextSaleBooklet(string file)
        {
            // Each block already ends in \r\n, and WriteAllLines adds another line break, so
            // blocks are separated by a blank line. The advertisement count is printed only when
            // it exceeds 1.
            File.WriteAllLines(file, taxSaleList.Select(i => string.Format("Tract {0}  {1}  {2}{6}  {3} S{4}\r\n  {5}; Fees & Interest {7:c}; Cost of sale {8:c}; Total {9:c}\r\n",
                i.trxItem.tractNumber, i.trxItem.parcelNum, owner(i.trxItem), (i.trxItem.legalDesc1 + " " + i.trxItem.legalDesc2).Trim(),
                i.trxItem.sec + "-" + i.trxItem.twn + "-" + i.trxItem.rng, years(i), i.trxItem.advertisementCount > 1 ? " (adv. " + i.trxItem.advertisementCount + ")" : "",
                i.totalFeesAndInterestMinusPublicationCost, i.totalCombinedPublicationCost, i.totalCombinedAmountIncludingPubcost)));
        }

        /// <summary>The sale list as CSV, one line per tract.</summary>
        public void createTaxSaleCSV(string file)
        {
            // Each field is wrapped in double quotes, with inner quotes doubled; a null field
            // becomes an empty quoted field.
            Func<object, string> q = v => "\"" + (v ?? "").ToString().Replace("\"", "\"\"") + "\"";
            var lines = new List<string> { "Tract,Parcel,Owner,Legal,SecTwpRng,Situs,Years,FeesAndInterest,CostOfSale,Total,Advertisements" };
            lines.AddRange(taxSaleList.Select(i => string.Join(",", new object[] { i.trxItem.tractNumber, i.trxItem.parcelNum, owner(i.trxItem),
                (i.trxItem.legalDesc1 + " " + i.trxItem.legalDesc2).Trim(), i.trxItem.sec + "-" + i.trxItem.twn + "-" + i.trxItem.rng, i.trxItem.situsAddr, years(i),
                i.totalFeesAndInterestMinusPublicationCost, i.totalCombinedPublicationCost, i.totalCombinedAmountIncludingPubcost, i.trxItem.advertisementCount }.Select(q))));
            File.WriteAllLines(file, lines);
        }
    }
}
