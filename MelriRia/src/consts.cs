/*
 * Supplies shared static helpers and named values: two formatters that turn a DateTime into the
 * text layout MySQL accepts for DATETIME and DATE literals, a one-way MD5 digest of a string, and
 * long runs of string and integer constants grouped by prefix. Nothing here holds state beyond the
 * public static fields, and no member depends on another member or on call order.
 */
using Collector.DataAccess.MySql;
using Collector.DataContracts;
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System.Data.Odbc;
using System.Security.Cryptography;

namespace MelriRia
{
    public class consts
    {
        /// <summary>
        /// The custom format uses a 24-hour clock and zero-padded parts, so nine minutes past two
        /// in the afternoon prints as 14:09:00 after the date. The DateTime is written as given,
        /// with no time zone conversion, and its Kind is ignored.
        /// </summary>
        public static string mySqlDateTime(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// Same layout as mySqlDateTime with the time part dropped, so any time of day on the value
        /// is lost rather than rounded.
        /// </summary>
        public static string mySqlDate(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Appends a fixed suffix to pas, encodes the result as UTF-8, hashes it with MD5 and turns
        /// the 16 bytes into text. BitConverter writes pairs such as 0A-FF; the hyphens are removed
        /// and the letters lowercased, giving 32 lowercase hex characters. The same input always
        /// yields the same text, so a stored value can be checked by hashing again and comparing.
        /// Changing the suffix or the casing would stop every stored value from matching.
        /// String.Format turns a null pas into empty text.
        /// </summary>
        public static String enc(String pas)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byte[] dataToEncode = encoding.GetBytes(String.Format("{0}sadlui", pas));
            dataToEncode = md5.ComputeHash(dataToEncode);
            return BitConverter.ToString(dataToEncode).Replace("-", "").ToLower();
        }

        /// <summary>
        /// These fields are static but neither readonly nor const, so any code can reassign them at
        /// run time and every later reader sees the new text. A const, by contrast, would be copied
        /// into callers when they compile.
        /// </summary>
        public static string SYSTEM_KEY_CUR_YEAR = "curYear";
        public static string SYSTEM_KEY_CLERK_FEE = "commFee";
        public static string SYSTEM_KEY_ASSOR_PH_NUM = "assessorPhoneNumber";
        public static string SYSTEM_KEY_COLL_ADDR_1 = "collectorAddress1";
        public static string SYSTEM_KEY_COLL_ADDR_2 = "collectorAddress2";
        public static string SYSTEM_KEY_COLL_NAME = "collectorName";
        public static string SYSTEM_KEY_COLL_PH_NUM = "collectorPhoneNumber";
        public static string SYSTEM_KEY_COMM_FEE = "commFee";
        public static string SYSTEM_KEY_CNTY_NAME = "countyName";
        public static string SYSTEM_KEY_CNTY_STATE = "countyState";
        public static string SYSTEM_KEY_PRINT_SRVR_PATH = "printServerPath";
        public static string SYSTEM_KEY_COLL_PRINTER_NAME = "collrPrinterName";
        public static string SYSTEM_KEY_CLRK_PRINTER_NAME = "clrkPrinterName";
        public static string SYSTEM_KEY_ASSR_PRINTER_NAME = "assrPrinterName";
        public static string SYSTEM_KEY_CAPPS_EXPORT_FOLDER = "cappsExportFolder";
        public static string SYSTEM_KEY_COPS_MON_LOG_FILE = "copsMonLogFile";


        /// <summary>
        /// A field's name and its string don't always match word for word (the drainage fields
        /// carry levee text), so search for the string itself when tracing where a setting is used.
        /// </summary>
        public static string APP_SETTING_TOWNSHIP = "township";
        public static string APP_SETTING_ENTCOLUMNS = "sharedEntityCount";
        public static string APP_SETTING_REALFEETYPE = "realCalcType";
        public static string APP_SETTING_PPFEETYPE = "ppCalcType";
        public static string APP_SETTING_DRAINAGEFEETYPE = "leveeCalcType";
        public static string APP_SETTING_DRAINAGECERFRATE = "leveeCERFRate";
        public static string APP_SETTING_PENALTYFEETYPE = "penaltyCalcType";
        public static string APP_SETTING_PPCITYSTICKERCALC = "ppCitystkrPen";
        public static string APP_SETTING_PPCITYSTICKERCALCOVERRIDETOPERCENTAGE = "ppCitySkrPenPercentage"; // the percentage of the homestead amount 
        public static string APP_SETTING_ABSTRACTNOREVESALS = "AbstractIgnoreReversals";
        public static string APP_SETTING_ROUNDINGADJUST = "entityCalculationRoundingAdjust";
        public static string APP_SETTING_ANNUAL_COLLECTOR_FEE = "penaltyAnnualCollectorFee";
        public static string APP_SETTING_TIF_PERCENTAGE = "TIFPercentage";
        public static string APP_SETTING_CITY_COLUMN = "citycolumn";
        public static string APP_SETTING_COMMERCIAL_VEHFEE_ENTITYCODES = "cityStkrCommercialVehFeeCodes";
        public static string APP_SETTING_COMMERCIAL_VEHFEE_MODIFIER = "cityStkrCommercialVehFeeModifier";
        public static string APP_SETTING_INCLUDE_APPLY_CITYSTKR_NO_VAL_VEH = "ApplyVehFeeNoValVehDuringRollover";
        public static string APP_SETTING_PIA_NUM_PAYMENTS = "PIANumberofPayments";
        public static string APP_SETTING_DELINQUENT_PERSPROP_YEARS = "numberofdelinquentPPyears";
        public static string APP_SETTING_TAXSALE_INCLUDE_SITUS = "taxSalePublicationIncludesSitus";
        public static string APP_SETTING_TAX_SALE_CUTOFF = "TaxSaleCutoff";
        public static string APP_SETTING_TAX_SALE_CERT_MAILING_FEE = "TaxsaleCertifiedMailingFeeMiscType";
        public static string APP_SETTING_TAX_SALE_TITLE_SEARCH_FEE = "TaxsaleTitleSearchFeeMiscType";
        public static string APP_SETTING_TAX_SALE_SURPLUS_FEE = "TaxSaleSurplusCollectionsFeeMiscType";
        public static string APP_SETTING_TAX_SALE_TO_BEAR_INTEREST_RATE = "TaxsaleToBearInterestRate";
        public static string APP_SETTING_FULL_PAGE_STATEMENT_WITH_TEAROFF = "fullPageStatementTearoff";
        public static string APP_SETTING_FULL_PAGE_MERCHANT_TEAROFF = "fullPageMerchantLicenseTearoff";
        public static string APP_SETTING_REPRINT_MERCHANT_WITH_RECEIPT = "printMerchantLicenseWithReceipt";
        public static string APP_SETTING_PRINT_TRAY_FOR_PERSONAL = "printPersonalStatementsTray";
        public static string APP_SETTING_PRINT_TRAY_FOR_REAL = "printRealStatementsTray";
        public static string APP_SETTING_SHOW_ZERO_VALUE_PERSPROP = "ShowZeroValuePersprop";
        public static string APP_SETTING_PP_CITYSTKR_CAUSE_DELINQUENT = "CityStkrCausesDelinquent";
        public static string APP_SETTING_IGNORE_PIA_ACCOUNTS_ON_STATEMENTS = "PrintPIAAccountsWithTaxStatements";
        public static string APP_SETTING_SHOW_CALC_ACRES_ON_STATEMENTS = "ShowCalcAcresOnStatements";
        public static string APP_SETTING_SHOW_TIF_DIFFERENCE_ON_MONTHLY_DISTRIBUTION = "ShowTifDifferenceOnMonthlyDistribution";
        public static string APP_SETTING_CAMA_EXPORT_CODE_ORDER = "camaEntityCodeOrder";
        public static string APP_SETTING_EXCLUDE_MERCHANT_LICENSES = "excludeZeroValueMerchantLicensesFromTaxStatementExports";
        public static string APP_SETTING_LOG_PROTOCOL_DURING_EMAIL = "emailLog";

        /// <summary>
        /// The exact spelling, spacing and punctuation of these texts, such as the period in Veh.
        /// Fee, is the value itself, so editing one changes every place that reads the field.
        /// </summary>
        public static string REFUND_INVALID_DRAWER = "--";
        public static string REFUND_REVERSAL_DRAWER = "RV";
        public static string REFUND_REFUND_DRAWER = "REF";
        public static string PIA_TRANSFER_DRAWER = "PIAPAID";
        public static string MISC_ENT_DESC_LFP = "LF Penalty";
        public static string MISC_ENT_DESC_MERCHANT = "Merch. Lic";
        public static string MISC_ENT_DESC_VEHFEE = "Veh. Fee";
        public static string MISC_ENT_DESC_PIAPAID = "Pre-Paid";

        /// <summary>
        /// Each _PHASE number pairs by name with the _DESC text beside it. The numbers run 1 to 5
        /// and then 7, and no constant here holds 6, so don't assume they are consecutive.
        /// </summary>
        public static int TAXSALE_CERTIFIED_MAILING_PHASE = 1;
        public static string TAXSALE_CERTIFIED_MAILING_DESC = "Certified Mailing Fee";
        public static int TAXSALE_DELINQUENT_NOTICE_PHASE = 2;
        public static string TAXSALE_DELINQUENT_NOTICE_DESC = "Delinquent Notices";
        public static int TAXSALE_TITLE_SEARCH_PHASE = 3;
        public static string TAXSALE_TITLE_SEARCH_DESC = "Title Search Fee";
        public static int TAXSALE_PUBLICATION_FILE_PHASE = 4;
        public static string TAXSALE_PUBLICATION_FILE_DESC = "Create Publication File";
        public static int TAXSALE_PUBLICATION_COST_PHASE = 5;
        public static string TAXSALE_PUBLICATION_COST_DESC = "Publication Cost";
        public static int TAXSALE_TAXSALE_BOOKLET_PHASE = 7;
        public static string TAXSALE_TAXSALE_BOOKLET__DESC = "Create Tax Sale Booklet";

        /// <summary>
        /// Four misc type ids in sequence, 40 through 43, one for each fee kind the field names.
        /// </summary>
        public static int TAXSALE_SURPLUS_COLLECTIONS_MISC_TYPE = 40;
        public static int TAXSALE_RECORDING_FEE_MISC_TYPE = 41;
        public static int TAXSALE_OTHER_FEE_MISC_TYPE = 42;
        public static int TAXSALE_PUB_COST_MISC_TYPE = 43;

        public static string TAXSALE_SYSTEMVAL_CERTIFICATE_NUM_NAME = "certificateNumber";

    }
}
