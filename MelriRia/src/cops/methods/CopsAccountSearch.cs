/*
 * Looks up tax accounts for a search screen and returns them as a CopsSearchResults of
 * CopsSearchItem rows. accountSearch asks BuildSearchString for a parameterised MySqlCommand. That
 * method assembles one SELECT from fixed text plus three helpers, which append the search filter,
 * the account-type filter and then either a current-year filter or a plain ordering, each capped
 * at 50 rows. Each returned row is copied into an item; its valuation, split values, license
 * values and late fee are then adjusted by summed court orders for its detail id, and an
 * other-property value is attached.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Configuration;

using MySql.Data.MySqlClient;

using MelriRia.cops.classes;
using MelriRia.cops.utils;

namespace MelriRia.cops.methods
{
    public class CopsAccountSearch
    {
        /// <summary>
        /// Read from the "tracx" connection string entry when the class is first used; each method
        /// opens its own connection with it and closes it before returning.
        /// </summary>
        private static string mysqlTracxConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        //PARAMETERS
        public const string SearchParameterName = "@searchString";
        public const string CurrentYearName = "@currentYear";
        //RECORD TYPES
        public const string PersonalProp = "personalProp";
        public const string RealProp = "realProp";
        //SEARCH TYPES
        public const string NameSearch = "nameSearch";
        public const string AcctSearch = "acctSearch";
        public const string ParcelSearch = "parcelSearch";
        public const string AddressSearch = "addrSearch";
        /// <summary>
        /// Characters stripped from a parcel search string before it is bound, so "12-34.5" is
        /// searched as "12345".
        /// </summary>
        public const string CharsToRemoveFromParcel = ".-";

        /// <summary>
        /// Runs the built query and fills one item per row. It returns null when recordType or
        /// searchType is null. Otherwise it returns a results object even when the query fails; the
        /// error is then logged and only the rows read before the failure are kept. token and auth
        /// are not read here.
        /// </summary>
        public static CopsSearchResults accountSearch(string token, string auth, string searchType, string searchString, string recordType, bool groupOutput)
        {
            StringBuilder jsonResults = new StringBuilder();
            MySqlConnection mysqlConnection;
            MySqlDataReader mySQLReader;
            CopsSearchResults results = new CopsSearchResults();

            //DECLARES
            int detailId = 0;
            // Working copies of row values parsed back to numbers so the court-order sums can be
            // added; they are overwritten on every row.
            decimal merchVal = 0.00M;
            decimal cityStkrVal = 0.00M;
            int propVal = 0;
            int resVal = 0;
            int agVal = 0;
            int comVal = 0;
            decimal isdVal = 0.00M;

            if (recordType == null || searchType == null)
                return null;

            //EXECUTE SQL
            mysqlConnection = new MySqlConnection(mysqlTracxConn);
            try
            {
                mysqlConnection.Open();
                // The command is built inside the try, so an exception while building it is logged
                // rather than thrown. One example is a null searchString on a parcel search
                // reaching Regex.Replace.
                MySqlCommand cmd = BuildSearchString(recordType, searchType, searchString, groupOutput);
                cmd.Connection = mysqlConnection;

                mySQLReader = cmd.ExecuteReader();
                while (mySQLReader.Read())
                {
                    CopsSearchItem result = new CopsSearchItem();
                    // GetString throws on a SQL NULL, which ends the loop through the catch, so
                    // these columns must be non-null; only the columns below are checked against
                    // DBNull.
                    result.detailId = mySQLReader.GetString("detailId");
                    result.entityCode = mySQLReader.GetString("entityCode");
                    result.acct = mySQLReader.GetString("id");
                    result.name = mySQLReader.GetString("name");
                    result.ico = mySQLReader.GetString("ico");
                    result.addr = mySQLReader.GetString("addr1");
                    result.city = mySQLReader.GetString("city");
                    result.state = mySQLReader.GetString("state");
                    result.zip = mySQLReader.GetString("zip");
                    result.taxyear = mySQLReader.GetString("taxyear");
                    result.township = mySQLReader.GetString("township");

                    if (mySQLReader["merch"] != DBNull.Value)
                        result.merchLicVal = mySQLReader.GetString("merch");

                    if (mySQLReader["cityStkr"] != DBNull.Value)
                        result.cityStkrVal = mySQLReader.GetString("cityStkr");

                    if (mySQLReader["commercial"] != DBNull.Value)
                        result.ppCommAccount = mySQLReader.GetBoolean("commercial");

                    if (mySQLReader["valuation"] != DBNull.Value)
                        result.valuation = mySQLReader.GetString("valuation");

                    // True when latestYear is NULL. For real property the query selects a literal
                    // NULL, so this is always true. For other record types it is false when the
                    // account already has a detail whose taxyear equals the system table's
                    // curYear.
                    result.canFwdTaxyear = (mySQLReader["latestYear"] == DBNull.Value);

                    // The late fee is lfp plus laf, with a missing column counting as zero; for
                    // example lfp 12.50 and laf NULL gives "12.50".
                    decimal lfp = 0M;
                    if (mySQLReader["lfp"] != DBNull.Value)
                        lfp += mySQLReader.GetDecimal("lfp");

                    if (mySQLReader["laf"] != DBNull.Value)
                        lfp += mySQLReader.GetDecimal("laf");

                    result.lateFee = lfp.ToString();

                    // Parcel, acreage, split values and legal descriptions are selected only by
                    // the real-property query, so they are read only for RealProp.
                    if (recordType == RealProp)
                    {
                        result.parcelNum = mySQLReader.GetString("parcel");
                        result.fmtParcelNum = mySQLReader.GetString("fmtParcelNum");
                        result.deedAcres = mySQLReader.GetString("deedacre");
                        result.resVal = mySQLReader.GetString("res_val");
                        result.agVal = mySQLReader.GetString("ag_val");
                        result.commVal = mySQLReader.GetString("comm_val");
                        result.legalDesc1 = mySQLReader.GetString("legdesc1");
                        result.legalDesc2 = mySQLReader.GetString("legdesc2");
                    }

                    // The item's string fields are parsed back to numbers here. Convert turns a
                    // null string into 0, so any field still null, such as the split values for
                    // personal property, counts as 0.
                    detailId = Convert.ToInt32(result.detailId);
                    merchVal = Convert.ToDecimal(result.merchLicVal);
                    cityStkrVal = Convert.ToDecimal(result.cityStkrVal);
                    propVal = Convert.ToInt32(result.valuation);
                    resVal = Convert.ToInt32(result.resVal);
                    agVal = Convert.ToInt32(result.agVal);
                    comVal = Convert.ToInt32(result.commVal);
                    isdVal = Convert.ToDecimal(result.lateFee);

                    // Indexes 0 to 7 are read below in fixed order: valuation, res, ag,
                    // commercial, merch, city sticker, then two amounts that are both folded into
                    // the late fee.
                    ArrayList sumCourtOrders = GetSumCourtOrders.getSumCourtOrders(detailId);

                    //DEDUCT ANY COURT ORDER VALUES FROM FIELDS
                    int totalPropVal = Convert.ToInt32(sumCourtOrders[0]);
                    // The sums are added rather than subtracted, so negative court rows such as
                    // those addAbatement writes reduce the value. For example, a valuation of
                    // 50000 with a -5000 sum becomes "45000".
                    result.valuation = Convert.ToString(propVal + totalPropVal);

                    int totalResVal = Convert.ToInt32(sumCourtOrders[1]);
                    result.resVal = Convert.ToString(resVal + totalResVal);

                    int totalAgVal = Convert.ToInt32(sumCourtOrders[2]);
                    result.agVal = Convert.ToString(agVal + totalAgVal);

                    int totalComVal = Convert.ToInt32(sumCourtOrders[3]);
                    result.commVal = Convert.ToString(comVal + totalComVal);

                    decimal totalMerchVal = Convert.ToDecimal(sumCourtOrders[4]);
                    result.merchLicVal = Convert.ToString(merchVal + totalMerchVal);

                    decimal totalCityStkrVal = Convert.ToDecimal(sumCourtOrders[5]);
                    result.cityStkrVal = Convert.ToString(cityStkrVal + totalCityStkrVal);

                    decimal totalIsdVal = Convert.ToDecimal(sumCourtOrders[6]);
                    decimal totalInterestVal = Convert.ToDecimal(sumCourtOrders[7]);

                    // The late fee becomes the row's lfp plus laf, plus both court sums at indexes
                    // 6 and 7.
                    result.lateFee = Convert.ToString(isdVal + totalIsdVal + totalInterestVal);

                    // Only a pdfull byte of 2 maps to true; existingParcelAddOn resets this column
                    // to 0.
                    result.pdfull = (mySQLReader.GetByte("pdfull") == 2);

                    //ADD OTHER PROPERTY VALUE
                    result.otherVal = GetOtherPropertyValue.otherPropForDetailId(detailId).ToString();

                    results.addResult(result);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so a caller cannot tell a failed search from
                // an empty or partial one.
                log.writeToLog(-1, LOGTYPES.COPS_ERROR, e.Message + e.StackTrace);
            }
            finally
            {
                // If Open threw, the state is not Open and nothing is closed.
                if (mysqlConnection.State == System.Data.ConnectionState.Open)
                {
                    mysqlConnection.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Builds the SELECT text and binds its parameters on a command with no connection; the
        /// caller attaches one. Clause order matters: the columns, then FROM and the joins, then
        /// the fixed WHERE d.pia = 0. The helpers then append text starting with AND to extend that
        /// WHERE, and ORDER BY and LIMIT come last.
        /// </summary>
        public static MySqlCommand BuildSearchString (string recordType, string searchType, string searchString, bool groupOutput)
        {
            MySqlCommand cmd = new MySqlCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT a.id, ad.*, d.id AS 'detailId', d.entityCode AS entityCode, d.taxyear, ");
            sb.Append("d.valuation, d.lfp, d.laf, d.township, d.merch, d.cityStkr, d.commercial, d.pdfull");
            if (recordType == RealProp)
            {
                sb.Append(", p.parcel, p.formattedParcel AS fmtParcelNum, p.deedacre, NULL as 'latestYear'");
                sb.Append(", d.res_val, d.ag_val, d.comm_val, p.legdesc1, p.legdesc2");
            }
            else
            {
                // For non-real records, latestYear is the id of the same account's detail for the
                // system table's curYear value, if one exists. LIMIT 1 keeps the scalar subquery
                // to a single value.
                sb.Append(", "+
                    "(SELECT d2.id FROM acct_detail ad2 "+
                    "LEFT JOIN detail d2 ON ad2.detail_id = d2.id "+
                    "WHERE (ad2.acct_id = ad.acct_id AND ad2.acct_type = ad.acct_type AND d2.taxyear = (SELECT val FROM system WHERE name = 'curYear' AND d2.pia = 0)) LIMIT 1"+
                    ") AS 'latestYear'");
            }
            
            //BASE QUERY
            sb.Append(" FROM acct a ");
            sb.Append("INNER JOIN acct_detail ad ON(a.id=ad.acct_id AND a.type=ad.acct_type) ");
            sb.Append("INNER JOIN detail d ON(ad.detail_id=d.id) ");
            // The parcel table is joined only for real property, so any filter or ordering that
            // names parcel needs recordType to be RealProp.
            if (recordType == RealProp)
                sb.Append("INNER JOIN parcel p ON(d.parcel_id=p.id) ");


            //CRITERIA
            //DEFAULTS
            sb.Append(" WHERE d.pia = 0");

            BuildSearchTypeAnd(searchType, searchString, cmd, sb);
            BuildAccountTypeAnd(recordType, cmd, sb);
            BuildCurrentYearCheckAndOrderBy(groupOutput, searchType, cmd, sb);

            cmd.CommandText = sb.ToString();
            return cmd;
        }

        private static void BuildSearchTypeAnd(string searchType, string searchString, MySqlCommand cmd, StringBuilder sb)
        {
            // ADD SEARCHTYPE
            switch (searchType)
            {
                case NameSearch:
                    sb.Append(" AND ad.name LIKE @searchString"); 
                    break;
                case AcctSearch:
                    sb.Append(" AND a.id LIKE @searchString");
                    break;
                case ParcelSearch:
                    sb.Append(" AND p.parcel LIKE @searchString");
                    break;
                case AddressSearch:
                    sb.Append(" AND ad.addr1 LIKE @searchString");
                    break;
            }

            // Parcel input is stripped after the SQL text is chosen, so "01-02.3" is bound as
            // "%01023%".
            if (ParcelSearch.Equals(searchType))
                searchString = RegexRemoveCharactersFromString(searchString, CharsToRemoveFromParcel);          

            cmd.Parameters.AddWithValue(SearchParameterName, "%" + searchString + "%");
        }

        /// <summary>
        /// Adds the account-type filter using the numeric ACCT_TYPES value. An unrecognised
        /// recordType appends an empty string, which leaves every account type in the results.
        /// </summary>
        private static void BuildAccountTypeAnd(string recordType, MySqlCommand cmd, StringBuilder sb)
        {
            string str = string.Empty;
            switch (recordType)
            {
                case PersonalProp:
                    str = string.Format(" AND acct_type = {0}", (int)ACCT_TYPES.PP); break;
                case RealProp:
                    str = string.Format(" AND acct_type = {0}", (int)ACCT_TYPES.REAL); break;
            }
            sb.Append(str);
        }

        private static void BuildCurrentYearCheckAndOrderBy(bool groupOutput, string searchType, MySqlCommand cmd, StringBuilder sb)
        {
            // Ungrouped searches cover all tax years, ordered by name and then newest year first,
            // capped at 50 rows.
            if (!groupOutput)
            {
                sb.Append(" ORDER BY name, d.taxYear DESC LIMIT 50;");
                return;
            }

            // Grouped searches keep only rows whose taxyear equals sqlCollector.currentYear(),
            // which is bound as a string, and sort descending by the searched column.
            cmd.Parameters.AddWithValue(CurrentYearName, sqlCollector.currentYear().ToString());

            // A grouped search of an unknown type gets the current-year parameter bound but no
            // year filter, ORDER BY or LIMIT.
            switch (searchType)
            {
                case AcctSearch:
                    sb.Append(" AND d.taxyear=@currentYear ORDER BY a.id DESC LIMIT 50;");
                    break;
                case AddressSearch:
                    sb.Append(" AND d.taxyear=@currentYear ORDER BY ad.addr1 DESC LIMIT 50;");
                    break;
                case NameSearch: 
                    sb.Append(" AND d.taxyear=@currentYear ORDER BY name DESC LIMIT 50;");
                    break;
                case ParcelSearch:
                    sb.Append(" AND d.taxyear=@currentYear ORDER BY parcel DESC LIMIT 50;");
                    break;
            }
        }


        /// <summary>
        /// Wraps removeChars in a regex character class and deletes every match. Characters with
        /// meaning inside a class, such as ], ^ or \, would need escaping by the caller. A null
        /// testString throws ArgumentNullException.
        /// </summary>
        public static string RegexRemoveCharactersFromString(string testString, string removeChars)
        {
            string regexremove = "[" + removeChars + "]";
            return Regex.Replace(testString, regexremove, "");
        }
    }
}
